using System.Collections.Generic;

namespace Solterix.Appliance.Api.Types
{
    public class SavedQueryFolder
    {
        /// <summary>Human-readable designation of query, default: New Queryxx (xx follows from count of 'New Query'-substrings)</summary>
        public string Name { get; set; }

        /// <summary>
        /// Folders nest recursively, so a walk of the tree must recurse through them.
        /// </summary>
        public List<SavedQueryFolder> Folders { get; set; }
        public List<SavedQuery> Queries { get; set; }
    }
}
