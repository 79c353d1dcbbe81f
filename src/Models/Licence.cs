/*
 * Holds licence details as a serializable data contract and derives an integer checksum from them.
 * The constructor fills trial defaults, then stores the result of CalcCheckSum. CalcCheckSum adds
 * up per-field scores from static overloads for strings, booleans, ints and dates, weighting some
 * of them by fixed multipliers. GetResponseCode separately maps any integer to a value from 0 to
 * 99998.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
#pragma warning disable 1591

namespace BrateTro.Models
{
    [DataContract]
    public class Licence
    {
        [DataMember]
        public string LicenceNumber;

        [DataMember]
        public bool IsTrial;

        [DataMember]
        public DateTime? Expiry;

        [DataMember]
        public string LastVersion;

        [DataMember]
        public string ExtraData;

        [DataMember]
        public string HDSerialNum;

        [DataMember]
        public string ComputerName;

        [DataMember]
        public string Email;

        [DataMember]
        public int CheckSum;

        [DataMember]
        public DateTime CreatedAt;

        [DataMember]
        public bool? IsEducational;

        [DataMember]
        public bool? IsPartner;

        /// <summary>
        /// Fields are set before CheckSum is computed so that the stored sum matches them.
        /// ComputerName stays null here, which the string overload scores as -1, so its term adds
        /// 0. Changing any field afterwards leaves CheckSum stale until CalcCheckSum is run again.
        /// </summary>
        public Licence()
        {
            CreatedAt = DateTime.UtcNow;

            this.LicenceNumber = "";
            this.IsTrial = true;
            this.Expiry = DateTime.UtcNow.AddDays(14);
            this.LastVersion = "";
            this.Email = "";
            this.ExtraData = "";
            this.HDSerialNum = "";

            this.CheckSum = this.CalcCheckSum();
        }


        /// <summary>
        /// Sums the field scores in int arithmetic, so field order does not matter. A null Expiry
        /// adds nothing, and IsEducational and IsPartner do not affect the result.
        /// </summary>
        public int CalcCheckSum()
        {
            var cs = 0;

            cs += Licence.CalcCheckSum(this.LicenceNumber);
            cs += Licence.CalcCheckSum(this.IsTrial);

            if (this.Expiry.HasValue)
                cs += Licence.CalcCheckSum(this.Expiry.Value);

            cs += Licence.CalcCheckSum(this.LastVersion);
            cs += Licence.CalcCheckSum(this.ExtraData);

            cs += Licence.CalcCheckSum(this.Email) * 13;
            cs += Licence.CalcCheckSum(this.HDSerialNum) * 11;
            cs += Licence.CalcCheckSum(this.CreatedAt) * 7;
            cs += Licence.CalcCheckSum(this.ComputerName) + 1;

            return cs;
        }


        protected static int CalcCheckSum(bool? b)
        {
            if (!b.HasValue)
                return 0;

            return CalcCheckSum(b.Value);
        }

        protected static int CalcCheckSum(bool b)
        {
            if (b)
                return -8;

            return 92;
        }

        protected static int CalcCheckSum(int? i)
        {
            if (!i.HasValue)
                return 0;

            return CalcCheckSum(i.Value);
        }

        protected static int CalcCheckSum(int i)
        {
            return (i * 3);
        }

        /// <summary>
        /// Adds the UTF-16 code units, so "AB" scores 65 + 66 = 131. An empty string scores 0 and
        /// null scores -1.
        /// </summary>
        protected static int CalcCheckSum(string str)
        {
            if (str == null)
                return -1;

            var cs = 0;

            foreach (var ch in str)
                cs += (int)ch;

            return cs;
        }

        protected static int CalcCheckSum(DateTime? date)
        {
            if (!date.HasValue)
                return 0;

            return CalcCheckSum(date.Value);
        }

        /// <summary>
        /// Scores only the date part, so two times on the same day give the same value. The first
        /// of January scores the year plus 7 + 19.
        /// </summary>
        protected static int CalcCheckSum(DateTime date)
        {
            return 0
            + date.Year
            + (date.Month * 7)
            + (date.Day * 19);
        }

        protected static int CalcCheckSum(List<CheckedOutUser> list)
        {
            if (list == null)
                return 0;

            if (list.Count == 0)
                return 0;

            var cs = 0;

            foreach (var co in list)
            {
                cs += Licence.CalcCheckSum(co.Email);
                cs += Licence.CalcCheckSum(co.ComputerName);
                cs += Licence.CalcCheckSum(co.CheckedOut);
                cs += Licence.CalcCheckSum(co.Expires);
            }

            return cs;
        }


        /// <summary>
        /// The remainder lies strictly between -99999 and 99999, so Math.Abs never receives
        /// int.MinValue. For i = 1, (1 ^ 3) = 2 and 2 * 8 * 99 = 1584. In an unchecked context the
        /// products wrap on overflow.
        /// </summary>
        public static int GetResponseCode(int i)
        {
            return Math.Abs(((((i ^ 3) * 8) * (i * 99)) % 99999));
        }

    }
}
