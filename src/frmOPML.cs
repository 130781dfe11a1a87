namespace EasyFeed
{
	// PLACEHOLDER: replaced by the real form
	public class frmOPML : System.Windows.Forms.Form
	{
	}
}
