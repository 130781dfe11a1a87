/*
 * Manages groups, which are the folders under Files\Groups beside the program. The list box shows
 * one entry per folder. Add creates a folder, and Delete moves a folder's files into Files\Trash
 * and removes the folder. After any change the list is rebuilt through FillGroups and the main
 * window re-reads its tree through LoadFiles, so both show the same folders.
 */
namespace EasyFeed
{
	/// <summary>
	/// Adds and deletes groups. A group is a folder of Files\Groups.
	/// </summary>
	public class frmGroup : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListBox lstGroups;
		private System.Windows.Forms.Button cmdDelete;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtGroup;
		private System.Windows.Forms.Button cmdAdd;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		// The main window, whose group box and tree are refreshed after a change
		Form1 frm = System.Windows.Forms.Form.ActiveForm as Form1;

		public frmGroup()
		{
			InitializeComponent();
			// The list box only exists after InitializeComponent, so the groups are read after it.
			this.FillGroups();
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
			this.lstGroups = new System.Windows.Forms.ListBox();
			this.cmdDelete = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.txtGroup = new System.Windows.Forms.TextBox();
			this.cmdAdd = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(248, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Groups :";
			// 
			// lstGroups
			// 
			this.lstGroups.Location = new System.Drawing.Point(16, 32);
			this.lstGroups.Name = "lstGroups";
			this.lstGroups.Size = new System.Drawing.Size(248, 160);
			this.lstGroups.TabIndex = 1;
			// 
			// cmdDelete
			// 
			this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdDelete.Location = new System.Drawing.Point(168, 200);
			this.cmdDelete.Name = "cmdDelete";
			this.cmdDelete.Size = new System.Drawing.Size(96, 24);
			this.cmdDelete.TabIndex = 2;
			this.cmdDelete.Text = "Delete";
			this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 240);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(248, 16);
			this.label2.TabIndex = 3;
			this.label2.Text = "New group :";
			// 
			// txtGroup
			// 
			this.txtGroup.Location = new System.Drawing.Point(16, 258);
			this.txtGroup.Name = "txtGroup";
			this.txtGroup.Size = new System.Drawing.Size(144, 20);
			this.txtGroup.TabIndex = 4;
			this.txtGroup.Text = "";
			// 
			// cmdAdd
			// 
			this.cmdAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdAdd.Location = new System.Drawing.Point(168, 256);
			this.cmdAdd.Name = "cmdAdd";
			this.cmdAdd.Size = new System.Drawing.Size(96, 24);
			this.cmdAdd.TabIndex = 5;
			this.cmdAdd.Text = "Add";
			this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
			// 
			// frmGroup
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(280, 296);
			this.Controls.Add(this.cmdAdd);
			this.Controls.Add(this.txtGroup);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cmdDelete);
			this.Controls.Add(this.lstGroups);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmGroup";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Add / Delete Groups";
			this.ResumeLayout(false);

		}
		#endregion

		private void FillGroups()
		{
			System.IO.DirectoryInfo f = new System.IO.DirectoryInfo(System.Windows.Forms.Application.StartupPath +"\\Files\\Groups\\");
			// Add and Delete call this again, so the list is cleared first; without it every
			// refresh would append all the folders a second time.
			this.lstGroups.Items.Clear();
			foreach (System.IO.DirectoryInfo d in f.GetDirectories()) 
			{
				this.lstGroups.Items.Add(d.Name);
			}
		}

		private void cmdAdd_Click(object sender, System.EventArgs e)
		{
			// With an empty name this path is the Groups folder itself, which exists, so the empty
			// check must come before the existence check to give the right message.
			string Loc=System.Windows.Forms.Application.StartupPath +"\\Files\\Groups\\"+this.txtGroup.Text;
			if(this.txtGroup.Text=="") {
				System.Windows.Forms.MessageBox.Show("You have not entered a name for the group!","Error :",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
			}else if(System.IO.Directory.Exists(Loc)) {
				System.Windows.Forms.MessageBox.Show("The group : "+this.txtGroup.Text+" already exists!","Error :",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
			}else{
				System.IO.Directory.CreateDirectory(Loc);
				this.txtGroup.Text="";
				this.FillGroups();
				frm.LoadFiles();
			}
		}

		private void cmdDelete_Click(object sender, System.EventArgs e)
		{
			if(this.lstGroups.SelectedIndex==-1) {
				System.Windows.Forms.MessageBox.Show("You have not chosen a group to delete!","Error :",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
				return;
			}
			// With an item selected, Text is the selected folder name.
			string Group=this.lstGroups.Text;
			if(Group=="General") {
				// The program starts on the default group, so it stays
				System.Windows.Forms.MessageBox.Show("The group : General is the default group and can't be deleted!","Error :",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
				return;
			}
			if(System.Windows.Forms.MessageBox.Show("Are you sure you want to delete the below group and move its feeds to the 'Trash Can'? : \r\n\r\n"+Group,"Delete Group :",System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question)==System.Windows.Forms.DialogResult.Yes) {
				// Move the feeds to the trash as Form1.DeleteFeed does, then remove the empty folder
				System.IO.DirectoryInfo f = new System.IO.DirectoryInfo(System.Windows.Forms.Application.StartupPath +"\\Files\\Groups\\"+Group);
				// Only the files directly in the folder are moved. DirectoryInfo.Delete without
				// arguments needs an empty folder, so the files have to go first.
				foreach (System.IO.FileInfo d in f.GetFiles("*.*")) 
				{
					// Overwrite is on, so a file in the trash with the same name, such as a feed
					// with the same title, is replaced.
					System.IO.File.Copy(d.FullName,System.Windows.Forms.Application.StartupPath +"\\Files\\Trash\\"+d.Name,true);
					System.IO.File.Delete(d.FullName);
				}
				f.Delete();
				// Form1.LoadFiles stops at a missing folder, so the main window goes back to
				// the default group when its group is the one deleted, and lets go of the open
				// feed so SaveFile doesn't write it again.
				if(frm.cmbGroup.ControlText==Group) {
					frm.cmbGroup.ControlText="General";
					frm.EmptyAll();
				}
				this.FillGroups();
				frm.LoadFiles();
			}
		}
	}
}
