/*
 * An address entry of a PolicyDeputyGroup, with a selection flag that defaults to false.
 */
namespace CalroRia
{
    public class DeputyAddress
    {
        public string Address;
        public bool Selected;

        public DeputyAddress(string address, bool selected = false)
        {
            this.Address = address;
            this.Selected = selected;
        }
    }
}
