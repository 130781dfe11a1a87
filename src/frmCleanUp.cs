namespace EasyFeed
{
	// PLACEHOLDER: replaced by the real form
	public class frmCleanUp : System.Windows.Forms.Form
	{
	}
}
