/*
 * A named group holding a list of address strings.
 */
using System.Collections.Generic;

namespace Solterix.Appliance.Api.Types
{
    public class CommonDeputyGroup
    {
        public string Name { get; set; }
        public List<string> Addresses { get; set; }
    }
}
