namespace BrateTro.Helper
{
    /// <summary>
    /// Names of registry values (ModelHelper), for use with nameof.
    /// </summary>
    public enum Settings
    {
        UserEmail,
        NetworkLicenceLocation
    }
}
