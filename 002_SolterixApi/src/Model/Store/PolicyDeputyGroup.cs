/*
 * Names a group of deputy addresses; Addresses returns the live list, so callers add and remove
 * entries on it directly.
 */
using System.Collections.Generic;

namespace Solterix.Api.Model.Store
{
	public class PolicyDeputyGroup
	{
		private string name;
		public string Name 
		{
			get { return name; }
			set 
			{
				if (name == value) return;
				name = value;
			}
		}
		private List<DeputyAddress> addresses = new List<DeputyAddress>();
		public List<DeputyAddress> Addresses { get { return addresses; } }
		
		public PolicyDeputyGroup(string name)
		{
			this.name = name;
		}
	}
}
