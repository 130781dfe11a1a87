namespace EasyFeed
{
	// PLACEHOLDER: replaced by the real form
	public class frmGroup : System.Windows.Forms.Form
	{
	}
}
