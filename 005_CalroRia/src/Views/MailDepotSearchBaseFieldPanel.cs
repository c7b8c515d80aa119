/*
 * Base control for the value editor shown inside a criteria row. Subclasses override GetState,
 * SetState and GetExpression, and call OnOperationChanged or OnValueChanged so the owning row can
 * rebuild its query.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace CalroRia.Views
{
	/// <summary>
	/// Description of MailDepotSearchBaseFieldPanel.
	/// </summary>
	public partial class MailDepotSearchBaseFieldPanel : DevExpress.XtraEditors.XtraUserControl
	{
		public event EventHandler OperationChanged;
		public event EventHandler ValueChanged;
		
		public MailDepotSearchBaseFieldPanel()
		{
			InitializeComponent();
		}
		
		// Virtual members
		public virtual String GetState()
		{
			return String.Empty;
		}
		
		public virtual void SetState(String state)
		{
		}
		
		public virtual String GetExpression()
		{
			// This empty default means the row contributes no criterion, since the row skips an
			// empty expression.
			return String.Empty;
		}
		
		public virtual void OnOperationChanged()
		{
			OperationChanged?.Invoke(this, new EventArgs());
		}
		
		public virtual void OnValueChanged()
		{
			ValueChanged?.Invoke(this, new EventArgs());			
		}
	}
}
