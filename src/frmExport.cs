namespace EasyFeed
{
	// PLACEHOLDER: replaced by the real form
	public class frmExport : System.Windows.Forms.Form
	{
	}
}
