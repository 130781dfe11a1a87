/*
 * Imports the feeds listed in an OPML file into one group. Open reads the chosen file and lists
 * each feed outline as a row with its title and address. Add passes every row's address, together
 * with the group box's text, to frmNew.AddFeed, then has the main window reload its tree and
 * closes. The group box is filled on load through frmNew.FillGroups, so it starts on the main
 * window's group.
 */
namespace EasyFeed
{
	/// <summary>
	/// Summary description for frmOPML.
	/// </summary>
	public class frmOPML : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button cmdOpen;
		private System.Windows.Forms.ListView lstFeeds;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cmbGroup;
		private System.Windows.Forms.Button cmdAdd;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		// The main window, this form is opened from its menu or toolbar while it is active
		Form1 frm = System.Windows.Forms.Form.ActiveForm as Form1;

		public frmOPML()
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
			this.cmdOpen = new System.Windows.Forms.Button();
			this.lstFeeds = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.label1 = new System.Windows.Forms.Label();
			this.cmbGroup = new System.Windows.Forms.ComboBox();
			this.cmdAdd = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.SuspendLayout();
			// 
			// cmdOpen
			// 
			this.cmdOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdOpen.Location = new System.Drawing.Point(16, 16);
			this.cmdOpen.Name = "cmdOpen";
			this.cmdOpen.Size = new System.Drawing.Size(128, 24);
			this.cmdOpen.TabIndex = 0;
			this.cmdOpen.Text = "Open OPML File ...";
			this.cmdOpen.Click += new System.EventHandler(this.cmdOpen_Click);
			// 
			// lstFeeds
			// 
			this.lstFeeds.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					   this.columnHeader1,
																					   this.columnHeader2});
			this.lstFeeds.FullRowSelect = true;
			this.lstFeeds.GridLines = true;
			this.lstFeeds.Location = new System.Drawing.Point(16, 48);
			this.lstFeeds.Name = "lstFeeds";
			this.lstFeeds.Size = new System.Drawing.Size(432, 200);
			this.lstFeeds.TabIndex = 1;
			this.lstFeeds.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Title";
			this.columnHeader1.Width = 160;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Address";
			this.columnHeader2.Width = 268;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 260);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(160, 16);
			this.label1.TabIndex = 2;
			this.label1.Text = "Group :";
			// 
			// cmbGroup
			// 
			this.cmbGroup.Location = new System.Drawing.Point(16, 276);
			this.cmbGroup.Name = "cmbGroup";
			this.cmbGroup.Size = new System.Drawing.Size(160, 21);
			this.cmbGroup.TabIndex = 3;
			// 
			// cmdAdd
			// 
			this.cmdAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdAdd.Location = new System.Drawing.Point(272, 274);
			this.cmdAdd.Name = "cmdAdd";
			this.cmdAdd.Size = new System.Drawing.Size(80, 24);
			this.cmdAdd.TabIndex = 4;
			this.cmdAdd.Text = "Add";
			this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCancel.Location = new System.Drawing.Point(368, 274);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(80, 24);
			this.cmdCancel.TabIndex = 5;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = "OPML Files (*.opml)|*.opml|All Files (*.*)|*.*";
			// 
			// frmOPML
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(464, 314);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdAdd);
			this.Controls.Add(this.cmbGroup);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lstFeeds);
			this.Controls.Add(this.cmdOpen);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmOPML";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Import OPML File";
			this.Load += new System.EventHandler(this.frmOPML_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void frmOPML_Load(object sender, System.EventArgs e)
		{
			frmNew.FillGroups(this.cmbGroup,frm);
		}

		private void cmdOpen_Click(object sender, System.EventArgs e)
		{
			// Cancelling the dialog leaves the current list as it is.
			if(this.openFileDialog1.ShowDialog()!=System.Windows.Forms.DialogResult.OK) return;
			try{
				System.Xml.XmlDocument Doc=new System.Xml.XmlDocument();
				Doc.Load(this.openFileDialog1.FileName);
				// The list is cleared only after Load succeeds, so a file that can't be parsed
				// keeps the rows of the previous one.
				this.lstFeeds.Items.Clear();
				// Outlines with an xmlUrl are feeds, the others only group them
				foreach(System.Xml.XmlElement Outline in Doc.SelectNodes("//outline[@xmlUrl]")) {
					string Title=Outline.GetAttribute("text");
					// Falls back to the title attribute when text is missing or empty. If both are
					// empty, the row has a blank title but is still added.
					if(Title=="") Title=Outline.GetAttribute("title");
					// The address goes in column 1, which cmdAdd_Click reads back for AddFeed.
					this.lstFeeds.Items.Add(Title).SubItems.Add(Outline.GetAttribute("xmlUrl"));
				}
			}catch(System.Exception f){
				System.Windows.Forms.MessageBox.Show("The OPML file could not be read, the reason is : \r\n\r\n "+f.Message,"Error :",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
			}
		}

		private void cmdAdd_Click(object sender, System.EventArgs e)
		{
			// A feed that fails is reported and the others are still added
			foreach(System.Windows.Forms.ListViewItem Item in this.lstFeeds.Items) {
				try{
					frmNew.AddFeed(Item.SubItems[1].Text,this.cmbGroup.Text);
				}catch(System.Exception f){
					System.Windows.Forms.MessageBox.Show("The feed below could not be added, the reason is : \r\n\r\n "+Item.Text+"\r\n "+Item.SubItems[1].Text+"\r\n\r\n "+f.Message,"Error :",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
				}
			}
			// Show the new feeds in the main window's tree
			frm.LoadFiles();
			// The form closes after the loop even when some feeds failed. With no rows, Add only
			// reloads the tree.
			this.Close();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
