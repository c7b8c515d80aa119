/*
 * Pairs a command-bar or ribbon control with its numeric ID, its derived group and its wanted
 * visibility and enabled state. Those stored states can differ from what the control currently
 * shows while its group is hidden.
 */
namespace SelveNex
{
    using System.ComponentModel;

    internal class OutlookCommandBarItem
    {
        public System.ComponentModel.Component Control;
        public int RibbonGroup;
        public bool Visible;
        public bool Enabled;
        public int ItemID;

        public OutlookCommandBarItem(System.ComponentModel.Component control, int itemID, int ribbonGroup, bool visible, bool enabled)
        {
            this.Control = control;
            this.ItemID = itemID;
            this.RibbonGroup = ribbonGroup;
            this.Visible = visible;
            this.Enabled = enabled;
        }
    }
}
