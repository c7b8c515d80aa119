using System.Collections.Generic;

namespace Solterix.Appliance.Api.Types
{
    /// <summary>A stored query, serialized as json in storage container.</summary>
    public class SavedQuery
    {
        /// <summary>
        /// QueryType tells which of SimpleQuery, AdvancedQuery or RawQuery holds the query.
        /// </summary>
        public string QueryType { get; set; }
        public string Name { get; set; }
        
        public string SimpleQuery { get; set; }
        public List<string> AdvancedQuery { get; set; }
        
        public string RawQuery { get; set; }
    }
}
