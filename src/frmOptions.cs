/*
 * Keeps three on/off settings in Files\Options.dat, one line each. The constructor reads the file
 * into the check boxes after the designer code has set them, so any new instance shows the saved
 * values. OK writes the boxes back in the same order and closes; Cancel closes without writing.
 */
namespace EasyFeed
{
	/// <summary>
	/// The program settings. Form1 creates a new instance and reads the check boxes whenever it
	/// needs a setting, so the constructor loads the saved values.
	/// </summary>
	public class frmOptions : System.Windows.Forms.Form
	{
		public System.Windows.Forms.CheckBox chkNewMessageBox;
		public System.Windows.Forms.CheckBox chkNewSound;
		public System.Windows.Forms.CheckBox chkMinimize;
		private System.Windows.Forms.Button cmdOK;
		private System.Windows.Forms.Button cmdCancel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmOptions()
		{
			InitializeComponent();
			// This must come after InitializeComponent, which checks every box; loading first
			// would have the saved values overwritten by those defaults.
			this.LoadOptions();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.chkNewMessageBox = new System.Windows.Forms.CheckBox();
			this.chkNewSound = new System.Windows.Forms.CheckBox();
			this.chkMinimize = new System.Windows.Forms.CheckBox();
			this.cmdOK = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// chkNewMessageBox
			// 
			this.chkNewMessageBox.Checked = true;
			this.chkNewMessageBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkNewMessageBox.Location = new System.Drawing.Point(16, 16);
			this.chkNewMessageBox.Name = "chkNewMessageBox";
			this.chkNewMessageBox.Size = new System.Drawing.Size(272, 24);
			this.chkNewMessageBox.TabIndex = 0;
			this.chkNewMessageBox.Text = "Show a message box when there are new feed items";
			// 
			// chkNewSound
			// 
			this.chkNewSound.Checked = true;
			this.chkNewSound.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkNewSound.Location = new System.Drawing.Point(16, 40);
			this.chkNewSound.Name = "chkNewSound";
			this.chkNewSound.Size = new System.Drawing.Size(272, 24);
			this.chkNewSound.TabIndex = 1;
			this.chkNewSound.Text = "Play a sound when there are new feed items";
			// 
			// chkMinimize
			// 
			this.chkMinimize.Checked = true;
			this.chkMinimize.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkMinimize.Location = new System.Drawing.Point(16, 64);
			this.chkMinimize.Name = "chkMinimize";
			this.chkMinimize.Size = new System.Drawing.Size(272, 24);
			this.chkMinimize.TabIndex = 2;
			this.chkMinimize.Text = "Minimize to the system tray";
			// 
			// cmdOK
			// 
			this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdOK.Location = new System.Drawing.Point(88, 104);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(96, 24);
			this.cmdOK.TabIndex = 3;
			this.cmdOK.Text = "OK";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCancel.Location = new System.Drawing.Point(192, 104);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(96, 24);
			this.cmdCancel.TabIndex = 4;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// frmOptions
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(304, 144);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.chkMinimize);
			this.Controls.Add(this.chkNewSound);
			this.Controls.Add(this.chkNewMessageBox);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmOptions";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Options";
			this.ResumeLayout(false);

		}
		#endregion

		private void LoadOptions()
		{
			// Options.dat holds one line a setting, 1 for on and 0 for off. Without the file the
			// check boxes keep their defaults, all on.
			string Loc=System.Windows.Forms.Application.StartupPath +"\\Files\\Options.dat";
			if(System.IO.File.Exists(Loc)) {
				using(System.IO.StreamReader FILE=new System.IO.StreamReader(Loc)) {
					// In a short file ReadLine gives null for a missing line, which is not "1", so
					// that setting turns off instead of keeping its default.
					this.chkNewMessageBox.Checked=FILE.ReadLine()=="1";
					this.chkNewSound.Checked=FILE.ReadLine()=="1";
					this.chkMinimize.Checked=FILE.ReadLine()=="1";
				}
			}
		}

		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			// Save the settings in the same order LoadOptions reads them
			using(System.IO.StreamWriter FILE=new System.IO.StreamWriter(System.Windows.Forms.Application.StartupPath +"\\Files\\Options.dat")) {
				FILE.WriteLine(this.chkNewMessageBox.Checked ? "1" : "0");
				FILE.WriteLine(this.chkNewSound.Checked ? "1" : "0");
				FILE.WriteLine(this.chkMinimize.Checked ? "1" : "0");
			}
			this.Close();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			// Nothing is written, so Options.dat stays as it was and the next new instance shows
			// the old settings.
			this.Close();
		}
	}
}
