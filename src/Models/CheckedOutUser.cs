/*
 * Serializable record of one licence checkout, giving who holds it, on which computer and until
 * when, with InUse true while Expires is later than the current UTC time.
 */
using System;
using System.Runtime.Serialization;

namespace BrateTro.Models
{

    [DataContract]
    public class CheckedOutUser
    {
        [DataMember] 
        public Guid Id;
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string ComputerName { get; set; }
        [DataMember]
        public DateTime Expires { get; set; }

        [DataMember]
        public bool CheckedOut { get; private set; }

        /// <summary>
        /// Expires is compared to UtcNow by ticks, with no kind conversion.
        /// </summary>
        public bool InUse { get { return Expires > DateTime.UtcNow; } }

        public void SetCheckedOut(bool set)
        {
            CheckedOut = set;
        }
    }
}
