namespace EasyFeed
{
	// PLACEHOLDER: replaced by the real form
	public class frmNew : System.Windows.Forms.Form
	{
		public System.Windows.Forms.TextBox txtFeed = new System.Windows.Forms.TextBox();
	}
}
