using System.Collections.Generic;

namespace Solterix.Appliance.Api.Types
{
    /// <summary>A (list of) documents to be reviewed by a user.</summary>
    public class ArchiveAuditSession
    {
        /// <summary>
        /// Identifies the session as a string.
        /// </summary>
        public string Guid { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// Attachment containers.
        /// Math intersection:
        /// In case there are containers and category permutations, the intersection of these is targeted.
        /// In case one of both are absent, the set of objects that match the given criteria is targeted.
        /// In case both are absent, all objects are targeted.
        /// </summary>
        public List<string> ContainerList { get; set; }

        /// <summary>
        /// Categories
        /// Math intersection:
        /// In case there are containers and category permutations, the intersection of these is targeted.
        /// In case one of both are absent, the set of objects that match the given criteria is targeted.
        /// In case both are absent, all objects are targeted.
        /// </summary>
        public List<string> Categories { get; set; }

        /// <summary>
        /// Sent next to FilterAsSavedQuery, the same filter in structured form.
        /// </summary>
        public string FilterQuery { get; set; }

        public SavedQuery FilterAsSavedQuery { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Principals allowed to access the session.
        /// </summary>
        public List<AuthPrincipal> ACL { get; set; }

        /// <summary>Indicates if the session is active, that means that the guids of documents a deputy has to review</summary>
        public bool Enabled { get; set; }

        /// <summary>Session begin time, formatted DateTime</summary>
        public System.DateTime ValidFrom { get; set; }

        /// <summary>Session end time, formatted DateTime</summary>
        public System.DateTime ValidTo { get; set; }

        /// <summary>
        /// Session participants (Only for Law Firm Packages).
        /// Intersection with category-controllers and deputies to resolve intended recipient.
        /// </summary>
        public List<AuthPrincipal> ParticipantList { get; set; }
    }
}
