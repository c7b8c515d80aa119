/*
 * A user group with a numeric Id, name, comment and member IDs held as long values.
 */
using System.Collections.Generic;

namespace Solterix.Appliance.Api.Types
{
    public class Group
    {
        public int Id { get; set; }
        public string Groupname { get; set; }
        public string Comment { get; set; }
        public List<long> Members { get; set; }
    }
}
