/*
 * Holds one address and whether it is selected, unselected unless stated.
 */
using System.Windows;

namespace Solterix.Api.Model.Store {
	public class DeputyAddress {
		public string Address;
		public bool Selected;

		public DeputyAddress(string address, bool selected = false) {
			Address = address;
			Selected = selected;
		}
	}
}
