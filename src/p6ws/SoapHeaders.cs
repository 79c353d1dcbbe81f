/*
 * WCF message headers for outgoing SOAP calls: one writes a UsernameToken built from a P6WSCreds,
 * the other writes a database instance number. Each sets the header element's name and namespace
 * through Name and Namespace, and writes the element's inner content in OnWriteHeaderContents.
 */
using System.ServiceModel.Channels;
using BrateTro.Models;

namespace BrateTro.p6ws
{
    /// <summary>
    /// WS-Security UsernameToken header with the user name and the plain-text password.
    /// </summary>
    public class SoapSecurityHeader : MessageHeader
    {
        private const string Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        private readonly P6WSCreds _creds;

        public SoapSecurityHeader(P6WSCreds creds)
        {
            _creds = creds;
        }

        public override string Name => "Security";
        public override string Namespace => Wsse;

        protected override void OnWriteHeaderContents(System.Xml.XmlDictionaryWriter writer, MessageVersion messageVersion)
        {
            // Username and then Password sit inside UsernameToken; the two WriteEndElement calls
            // close Password first, then UsernameToken.
            writer.WriteStartElement("wsse", "UsernameToken", Wsse);
            writer.WriteElementString("wsse", "Username", Wsse, _creds.UserName);
            writer.WriteStartElement("wsse", "Password", Wsse);
            // This Type value marks the password as clear text rather than a digest.
            writer.WriteAttributeString("Type", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText");
            writer.WriteString(_creds.Password);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }
    }

    /// <summary>
    /// Names the database instance that the service call works on.
    /// </summary>
    public class SoapDatabaseInstanceId : MessageHeader
    {
        private readonly int _id;

        public SoapDatabaseInstanceId(int id)
        {
            _id = id;
        }

        public override string Name => "DatabaseInstanceId";
        public override string Namespace => "http://xmlns.oracle.com/Primavera/P6/WS/Authentication/V1";

        protected override void OnWriteHeaderContents(System.Xml.XmlDictionaryWriter writer, MessageVersion messageVersion)
        {
            // The number is the header's whole text, so id 3 yields a DatabaseInstanceId element
            // containing 3.
            writer.WriteValue(_id);
        }
    }
}
