using System.ComponentModel;
using DevExpress.XtraEditors;

namespace CalroRia.Base
{
  public class BaseView : XtraUserControl
  {
    #region Member

    private IContainer components;

    #endregion

    #region Property

    /// <summary>
    /// ReadOnly-Property. True, wenn die View gerade beschäftigt ist.
    /// </summary>
    protected bool IsBusy { get; private set; }

    /// <summary>
    /// Name der View. Entspricht dem Klassennamen der View. Wird für das Menümanagement verwendet.
    /// </summary>
    public string ViewName { get; }

    /// <summary>
    /// True, wenn der Inhalt der View geladen ist. Wird verwendet um ein unötiges Neuladen der View zu verhindern.
    /// </summary>
    protected bool IsLoaded { get; set; } = false;

    #endregion

    #region Constructor

    /// <summary>
    /// Konstruktor.
    /// </summary>
    public BaseView()
    {
      this.InitializeComponent();
      // GetType returns the runtime type, so each derived view gets its own class name here, not
      // "BaseView".
      this.ViewName = this.GetType().Name;
    }

    #endregion

    #region Methods

    /// <summary>
    /// Wird aufgerufen wenn die View aktiviert wird.
    /// </summary>
    public virtual void OnActivated()
    {
    }

    /// <summary>
    /// Wird aufgerufen wenn die View deaktiviert wird.
    /// </summary>
    public virtual void OnDeactivated()
    {
    }

    /// <summary>
    /// Wird aufgerufen wenn die View als in Betrieb gesetzt wird. Wird durch <see cref="SetBusy" /> angestoßen.
    /// </summary>
    public virtual void OnBusy()
    {
    }

    /// <summary>
    /// Wird aufgerufen wenn die View als im Leerlauf gesetzt wird. Wird durch <see cref="SetBusy" /> angestoßen.
    /// </summary>
    public virtual void OnIdle()
    {
    }

    /// <summary>
    /// Setzt den Betriebszustand der View.
    /// </summary>
    protected void SetBusy(bool busy)
    {
      this.IsBusy = busy;
      if (this.IsBusy)
        this.OnBusy();
      else
        this.OnIdle();
    }

    #endregion

    #region Dispose

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing"> true if managed resources should be disposed; otherwise, false. </param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
        this.components.Dispose();
      base.Dispose(disposing);
    }

    #endregion

    #region Windows Controls Designer-Code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(BaseView));
      this.SuspendLayout();
      // 
      // $this
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "BaseView";
      this.ResumeLayout(false);
    }

    #endregion
  }
}
