/*
 * A named group of deputy addresses; Addresses returns the live list, so callers add, remove and
 * select entries on it directly.
 */
using System.Collections.Generic;

namespace CalroRia
{
    public class PolicyDeputyGroup
    {
        private string name;
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                if (this.name == value)
                {
                    return;
                }

                this.name = value;
            }
        }

        public List<DeputyAddress> Addresses { get { return this.addresses; } }
        List<DeputyAddress> addresses = new List<DeputyAddress>();

        /// <summary>
        /// Sets the name without going through the setter; the address list starts empty.
        /// </summary>
        public PolicyDeputyGroup(string name)
        {
            this.name = name;
        }
    }
}
