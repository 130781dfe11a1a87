namespace EasyFeed
{
	// PLACEHOLDER: replaced by the real form
	public class frmProperties : System.Windows.Forms.Form
	{
	}
}
