namespace EasyFeed
{
	// PLACEHOLDER: replaced by the real form
	public class frmOptions : System.Windows.Forms.Form
	{
		public System.Windows.Forms.CheckBox chkNewMessageBox = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox chkNewSound = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox chkMinimize = new System.Windows.Forms.CheckBox();
	}
}
