/*
 * Serializable data contract for a user registration: name, email, login credentials, newsletter
 * and terms flags, district id and user type, all sent as-is.
 */
using System;
using System.Runtime.Serialization;

namespace jalbeLia.Data.Models
{
    [DataContract]
    [Serializable]
    public class StudentUser
    {
        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public bool ReceiveNewsletter { get; set; }

        [DataMember]
        public bool AcceptedTerms { get; set; }

        [DataMember]
        public int DistrictId { get; set; }

        /// <summary>
        /// Plain text; nothing here limits which user types are accepted.
        /// </summary>
        [DataMember]
        public string UserType { get; set; }
    }
}
