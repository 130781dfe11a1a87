namespace EasyFeed
{
	/// <summary>
	/// Removes the read items from the feed open in the main window.
	/// </summary>
	public class frmCleanUp : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button cmdClean;
		private System.Windows.Forms.Button cmdCancel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The main window, which is the active form when this one is made from its menu or toolbar.
		/// </summary>
		Form1 frm = System.Windows.Forms.Form.ActiveForm as Form1;

		public frmCleanUp()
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
			this.cmdClean = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(320, 40);
			this.label1.TabIndex = 0;
			this.label1.Text = "Removes every item you have already read from the open feed, only the unread item" +
				"s are kept. The removed items can't be brought back.";
			// 
			// cmdClean
			// 
			this.cmdClean.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdClean.Location = new System.Drawing.Point(128, 72);
			this.cmdClean.Name = "cmdClean";
			this.cmdClean.Size = new System.Drawing.Size(96, 24);
			this.cmdClean.TabIndex = 1;
			this.cmdClean.Text = "Clean Up";
			this.cmdClean.Click += new System.EventHandler(this.cmdClean_Click);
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
			// frmCleanUp
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(352, 112);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdClean);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCleanUp";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Clean Up Wizard";
			this.ResumeLayout(false);

		}
		#endregion

		private void cmdClean_Click(object sender, System.EventArgs e)
		{
			// Form1 empties Feed when no feed is loaded
			if(frm.Feed=="")
			{
				System.Windows.Forms.MessageBox.Show("No feed is open, pick a feed in the list first.","Clean Up :",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
				return;
			}
			// Go from the bottom up so removing a row doesn't move the ones still to check
			int Removed=0;
			for(int i=frm.listView1.Items.Count-1;i!=-1;i--)
			{
				if(frm.listView1.Items[i].SubItems[7].Text=="1")
				{
					frm.listView1.Items[i].Remove();
					Removed++;
				}
			}
			// Write the data file again and show what is left
			frm.SaveFile();
			frm.SaveOutput();
			System.Windows.Forms.MessageBox.Show(Removed+" read items have been removed from "+frm.Title+".","Clean Up :",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
			this.Close();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
