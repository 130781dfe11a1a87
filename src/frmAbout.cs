namespace EasyFeed
{
	// PLACEHOLDER: replaced by the real form
	public class frmAbout : System.Windows.Forms.Form
	{
	}
}
