namespace EasyFeed
{
	// PLACEHOLDER: replaced by the real form
	public class frmSort : System.Windows.Forms.Form
	{
	}
}
