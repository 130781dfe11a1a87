namespace EasyFeed
{
	/// <summary>
	/// Saves the feed item selected in the main window as a web page.
	/// </summary>
	public class frmExport : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button cmdSave;
		private System.Windows.Forms.Button cmdCancel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The main window, which is the active form when this one is made from its menu.
		/// </summary>
		Form1 frm = System.Windows.Forms.Form.ActiveForm as Form1;

		public frmExport()
		{
			InitializeComponent();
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
			this.label1 = new System.Windows.Forms.Label();
			this.cmdSave = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(320, 40);
			this.label1.TabIndex = 0;
			this.label1.Text = "Saves the feed item selected in the item list as a web page, with its title, link" +
				", description and posted date. Click Save and pick where to put the file.";
			// 
			// cmdSave
			// 
			this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSave.Location = new System.Drawing.Point(128, 72);
			this.cmdSave.Name = "cmdSave";
			this.cmdSave.Size = new System.Drawing.Size(96, 24);
			this.cmdSave.TabIndex = 1;
			this.cmdSave.Text = "Save";
			this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCancel.Location = new System.Drawing.Point(240, 72);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(96, 24);
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// frmExport
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(352, 112);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdSave);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmExport";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Export Feed Item";
			this.ResumeLayout(false);

		}
		#endregion

		private void cmdSave_Click(object sender, System.EventArgs e)
		{
			// The item is the one focused in the main window's list when Save is clicked
			System.Windows.Forms.ListViewItem Item=frm.listView1.FocusedItem;
			if(Item==null)
			{
				System.Windows.Forms.MessageBox.Show("No feed item is selected, click one in the item list first.","Export Feed Item :",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
				return;
			}
			System.Windows.Forms.SaveFileDialog Dialog=new System.Windows.Forms.SaveFileDialog();
			Dialog.Filter="Web Page (*.htm)|*.htm";
			if(Dialog.ShowDialog()==System.Windows.Forms.DialogResult.OK)
			{
				// The same lines Form1.SaveOne shows for the item: the title linked to the
				// item's link, the description and the posted date
				using(System.IO.StreamWriter sw=new System.IO.StreamWriter(Dialog.FileName))
				{
					sw.WriteLine("<html><body>");
					sw.WriteLine("<p><b><a href=\""+Form1.HtmlText(Item.SubItems[6].Text)+"\" >"+Form1.HtmlText(Item.SubItems[1].Text)+"</a></b><br>");
					sw.WriteLine("<p>"+Form1.HtmlText(Item.SubItems[2].Text)+"</p><br>");
					sw.WriteLine("<p align=right>Posted : "+Form1.HtmlText(Item.SubItems[4].Text)+"</p>");
					sw.WriteLine("</body></html>");
				}
				this.Close();
			}
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
