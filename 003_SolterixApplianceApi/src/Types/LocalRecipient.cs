/*
 * A local mailbox address tied to a user and a profile, with an archiving switch, a password and
 * key fingerprint, and a list of deputies.
 */
using System.Collections.Generic;

namespace Solterix.Appliance.Api.Types
{
    public class LocalRecipient
    {
        /// <summary>
        /// 0 = Not persisted
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 0 = Not persisted
        /// </summary>
        public long UserId { get; set; }

        public long ProfileId { get; set; }
        public string EmailAddress { get; set; }
        public bool DisableArchiving { get; set; }
        public string ReddcryptPassword { get; set; }
        public string ReddcryptKeyFingerprint { get; set; }
        /// <summary>
        /// Deputies holds numeric IDs, not address strings.
        /// </summary>
        public List<long> Deputies { get; set; }
    }
}
