/*
 * Licence variant for several users, holding the checkout list and sharing policy such as user
 * count, remote and concurrent checkouts, all serialized by DataContract; CalcCheckSum folds the
 * base licence fields and these settings into one integer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BrateTro.Models
{

    [DataContract]
    public class NetworkLicence : Licence
    {
        [DataMember]
        public List<CheckedOutUser> Checkouts { get; set; }
        [DataMember]
        public bool RequireChallengeResponse;
        [DataMember]
        public bool Activated;
        [DataMember]
        public int Users;
        [DataMember]
        public int MinCheckoutDays;
        [DataMember] 
        public bool AllowRemoteCheckouts;
        [DataMember]
        public bool AutoAddUsers;
        [DataMember]
        public bool AllowConcurrent;
        [DataMember]
        public DateTime? LastModified;

        public NetworkLicence()
        {
            Checkouts = new List<CheckedOutUser>();
        }
        /// <summary>
        /// Adds Licence.CalcCheckSum of each field, most scaled by a multiplier, e.g. Email times
        /// 13. Expiry counts only when set. Int addition wraps on overflow by default.
        /// RequireChallengeResponse, Activated, MinCheckoutDays and AutoAddUsers are left out, so
        /// changing them leaves the sum unchanged.
        /// </summary>
        public int CalcCheckSum()
        {
            int ret = Licence.CalcCheckSum(LicenceNumber);
            ret += Licence.CalcCheckSum(IsTrial);
            if (Expiry.HasValue)
                ret += Licence.CalcCheckSum(Expiry.Value);
            ret += Licence.CalcCheckSum(LastVersion);
            ret += Licence.CalcCheckSum(ExtraData);
            ret += Licence.CalcCheckSum(Email) * 13;
            ret += Licence.CalcCheckSum(HDSerialNum) * 11;
            ret += Licence.CalcCheckSum(CreatedAt) * 7;
            ret += Licence.CalcCheckSum(Users) * 9;
            ret += Licence.CalcCheckSum(AllowRemoteCheckouts) * 23;
            ret += Licence.CalcCheckSum(AllowConcurrent) * 22;
            ret += Licence.CalcCheckSum(Checkouts) * 17;
            ret += Licence.CalcCheckSum(IsEducational) * 27;
            ret += Licence.CalcCheckSum(ComputerName) * 19;
            ret += Licence.CalcCheckSum(LastModified)*19;
            return ret;
        }


    }
}
