using System.Windows.Forms;

namespace CalroRia.Common
{
    /// <summary>
    /// Multi-line editor for an archive query string: a read-only preview of the query built from
    /// the criteria rows, or the query itself in expert mode.
    /// </summary>
    public class AdvancedQueryEditor : TextBox
    {
        public AdvancedQueryEditor()
        {
            Multiline = true;
            WordWrap = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }
}
