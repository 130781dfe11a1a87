namespace EasyFeed
{
	/// <summary>
	/// Moves a feed's data file from one group folder to another.
	/// </summary>
	public class frmSort : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cmbGroup;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ListBox lstFeeds;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox cmbTarget;
		private System.Windows.Forms.Button cmdMove;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		// The main window, whose tree is refreshed after a move
		Form1 frm = System.Windows.Forms.Form.ActiveForm as Form1;

		public frmSort()
		{
			InitializeComponent();
			// Each subfolder of Files\Groups is one group.
			System.IO.DirectoryInfo f = new System.IO.DirectoryInfo(System.Windows.Forms.Application.StartupPath +"\\Files\\Groups\\");
			foreach (System.IO.DirectoryInfo d in f.GetDirectories()) 
			{
				this.cmbGroup.Items.Add(d.Name);
				this.cmbTarget.Items.Add(d.Name);
			}
			// Start on the group the main window shows; this fills the feed list
			this.cmbGroup.SelectedItem=frm.cmbGroup.ControlText;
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
			this.cmbGroup = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.lstFeeds = new System.Windows.Forms.ListBox();
			this.label3 = new System.Windows.Forms.Label();
			this.cmbTarget = new System.Windows.Forms.ComboBox();
			this.cmdMove = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(248, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Group :";
			// 
			// cmbGroup
			// 
			this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbGroup.Location = new System.Drawing.Point(16, 32);
			this.cmbGroup.Name = "cmbGroup";
			this.cmbGroup.Size = new System.Drawing.Size(248, 21);
			this.cmbGroup.TabIndex = 1;
			this.cmbGroup.SelectedIndexChanged += new System.EventHandler(this.cmbGroup_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 64);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(248, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "Feeds :";
			// 
			// lstFeeds
			// 
			this.lstFeeds.Location = new System.Drawing.Point(16, 80);
			this.lstFeeds.Name = "lstFeeds";
			this.lstFeeds.Size = new System.Drawing.Size(248, 160);
			this.lstFeeds.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 248);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(248, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "Move to group :";
			// 
			// cmbTarget
			// 
			this.cmbTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTarget.Location = new System.Drawing.Point(16, 264);
			this.cmbTarget.Name = "cmbTarget";
			this.cmbTarget.Size = new System.Drawing.Size(144, 21);
			this.cmbTarget.TabIndex = 5;
			// 
			// cmdMove
			// 
			this.cmdMove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdMove.Location = new System.Drawing.Point(168, 262);
			this.cmdMove.Name = "cmdMove";
			this.cmdMove.Size = new System.Drawing.Size(96, 24);
			this.cmdMove.TabIndex = 6;
			this.cmdMove.Text = "Move";
			this.cmdMove.Click += new System.EventHandler(this.cmdMove_Click);
			// 
			// frmSort
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(280, 304);
			this.Controls.Add(this.cmdMove);
			this.Controls.Add(this.cmbTarget);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.lstFeeds);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cmbGroup);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSort";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Move/Sort Feed";
			this.ResumeLayout(false);

		}
		#endregion

		private void LoadFeeds()
		{
			// List the data files of the chosen group, without the .DAT
			this.lstFeeds.Items.Clear();
			System.IO.DirectoryInfo f = new System.IO.DirectoryInfo(System.Windows.Forms.Application.StartupPath +"\\Files\\Groups\\"+this.cmbGroup.Text);
			foreach (System.IO.FileInfo d in f.GetFiles("*.*")) 
			{
				this.lstFeeds.Items.Add(d.Name.Remove(d.Name.Length-4,4));
			}
		}

		private void cmbGroup_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.LoadFeeds();
		}

		private void cmdMove_Click(object sender, System.EventArgs e)
		{
			if(this.lstFeeds.SelectedIndex==-1 || this.cmbTarget.SelectedIndex==-1 || this.cmbTarget.Text==this.cmbGroup.Text) {
				System.Windows.Forms.MessageBox.Show("Please choose a feed and another group to move it to!","Error :",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
				return;
			}
			string Feed=this.lstFeeds.Text;
			string From=System.Windows.Forms.Application.StartupPath +"\\Files\\Groups\\"+this.cmbGroup.Text+"\\"+Feed+".DAT";
			string To=System.Windows.Forms.Application.StartupPath +"\\Files\\Groups\\"+this.cmbTarget.Text+"\\"+Feed+".DAT";
			// A feed of the same name in the target group is only replaced after a Yes
			if(System.IO.File.Exists(To) && System.Windows.Forms.MessageBox.Show("The group : "+this.cmbTarget.Text+" already has the below feed, replace it? : \r\n\r\n"+Feed,"Move Feed :",System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question)!=System.Windows.Forms.DialogResult.Yes) {
				return;
			}
			System.IO.File.Copy(From,To,true);
			System.IO.File.Delete(From);
			this.LoadFeeds();
			// The open feed may be the one moved; let go of it so SaveFile doesn't write it
			// back into the group shown
			if(frm.cmbGroup.ControlText==this.cmbGroup.Text) {
				frm.EmptyAll();
			}
			frm.LoadFiles();
		}
	}
}
