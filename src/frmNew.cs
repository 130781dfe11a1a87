namespace EasyFeed
{
	/// <summary>
	/// Summary description for frmNew.
	/// </summary>
	public class frmNew : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.TextBox txtFeed;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cmbGroup;
		private System.Windows.Forms.Button cmdAdd;
		private System.Windows.Forms.Button cmdCancel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		// The main window, this form is opened from its menu or toolbar while it is active
		Form1 frm = System.Windows.Forms.Form.ActiveForm as Form1;

		public frmNew()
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
			this.txtFeed = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cmbGroup = new System.Windows.Forms.ComboBox();
			this.cmdAdd = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(360, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Feed Address :";
			// 
			// txtFeed
			// 
			this.txtFeed.Location = new System.Drawing.Point(16, 32);
			this.txtFeed.Name = "txtFeed";
			this.txtFeed.Size = new System.Drawing.Size(360, 20);
			this.txtFeed.TabIndex = 1;
			this.txtFeed.Text = "http://";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 64);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(160, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "Group :";
			// 
			// cmbGroup
			// 
			this.cmbGroup.Location = new System.Drawing.Point(16, 80);
			this.cmbGroup.Name = "cmbGroup";
			this.cmbGroup.Size = new System.Drawing.Size(160, 21);
			this.cmbGroup.TabIndex = 3;
			// 
			// cmdAdd
			// 
			this.cmdAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdAdd.Location = new System.Drawing.Point(200, 120);
			this.cmdAdd.Name = "cmdAdd";
			this.cmdAdd.Size = new System.Drawing.Size(80, 24);
			this.cmdAdd.TabIndex = 4;
			this.cmdAdd.Text = "Add";
			this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCancel.Location = new System.Drawing.Point(296, 120);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(80, 24);
			this.cmdCancel.TabIndex = 5;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// frmNew
			// 
			this.AcceptButton = this.cmdAdd;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(392, 160);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdAdd);
			this.Controls.Add(this.cmbGroup);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtFeed);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmNew";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Add Feed";
			this.Load += new System.EventHandler(this.frmNew_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void frmNew_Load(object sender, System.EventArgs e)
		{
			FillGroups(this.cmbGroup,frm);
		}

		/// <summary>
		/// Each subfolder of Files\Groups is one group, the main window's group is the default.
		/// frmOPML fills its group box through here too.
		/// </summary>
		public static void FillGroups(System.Windows.Forms.ComboBox Groups,Form1 frm)
		{
			System.IO.DirectoryInfo f = new System.IO.DirectoryInfo(System.Windows.Forms.Application.StartupPath +"\\Files\\Groups\\");
			foreach (System.IO.DirectoryInfo d in f.GetDirectories()) 
			{
				Groups.Items.Add(d.Name);
			}
			Groups.Text=frm.cmbGroup.ControlText;
		}

		/// <summary>
		/// Downloads the feed at Feed and writes it to Files\Groups\Group\title.DAT in the format
		/// Form1.LoadF reads. A download or parse failure throws before anything is written.
		/// frmOPML adds its feeds through here too.
		/// </summary>
		public static void AddFeed(string Feed,string Group)
		{
			string Title="",Description="",Link="",Pub="",Author="",Language="";
			System.Text.StringBuilder Items=new System.Text.StringBuilder();

			// Download the feed into an XmlDocument
			System.Net.WebClient Web=new System.Net.WebClient();
			System.Xml.XmlTextReader XRead=new System.Xml.XmlTextReader(Web.OpenRead(Feed));
			// Setting the resolver to null keeps the reader from fetching external resources
			// that the feed refers to.
			XRead.XmlResolver=null;
			System.Xml.XmlDocument Data=new System.Xml.XmlDocument();
			Data.Load(XRead);
			XRead.Close();
			Web.Dispose();

			System.Xml.XmlNode Channel=Data.DocumentElement["channel"];
			if(Channel==null) throw new System.Exception("There is no RSS channel at this address.");

			// Collect the channel details and every item, in feed order, as Form1.Update does
			foreach(System.Xml.XmlNode Node in Channel.ChildNodes) {
				if(Node.LocalName=="item") {
					string ITitle="",IDescription="",IPub="",IAuthor="",ILink="";
					foreach(System.Xml.XmlNode Sub in Node.ChildNodes) {
						if(Sub.LocalName=="title") ITitle=Sub.InnerText;
						else if(Sub.LocalName=="description") IDescription=Sub.InnerText;
						else if(Sub.LocalName=="pubDate") IPub=Sub.InnerText;
						else if(Sub.LocalName=="author") IAuthor=Sub.InnerText;
						else if(Sub.LocalName=="link") ILink=Sub.InnerText;
					}
					// Title, description, received (now), published, author, link and read flag 0
					Items.AppendLine(Clean(ITitle)+"%"+Clean(IDescription)+"%"+System.DateTime.Now+"%"+Clean(IPub)+"%"+Clean(IAuthor)+"%"+Clean(ILink)+"%0");
				}
				else if(Node.LocalName=="title") Title=Clean(Node.InnerText);
				else if(Node.LocalName=="description") Description=Clean(Node.InnerText);
				else if(Node.LocalName=="link") Link=Clean(Node.InnerText);
				else if(Node.LocalName=="lastBuildDate") Pub=Clean(Node.InnerText);
				else if(Node.LocalName=="pubDate") Pub=Clean(Node.InnerText);
				else if(Node.LocalName=="author") Author=Clean(Node.InnerText);
				else if(Node.LocalName=="language") Language=Clean(Node.InnerText);
			}

			// The file is named from the title as in Form1.SaveFile
			string TitleName=Title.Replace("|","-").Replace("\\","-").Replace(":","-").Replace("/","-");
			using(System.IO.StreamWriter FILE=new System.IO.StreamWriter(System.Windows.Forms.Application.StartupPath+"\\Files\\Groups\\"+Group+"\\"+TitleName+".DAT")) {
				FILE.WriteLine(Feed+"%"+Title+"%"+Description+"%"+Link+"%"+Pub+"%"+Author+"%0%"+Language);
				FILE.Write(Items.ToString());
			}
		}

		// '%' is the field separator and each record is one line, so '%' and line breaks are
		// replaced before writing. Form1 and frmOverview write their feed files through here too.
		internal static string Clean(string Text)
		{
			return Text.Replace("%","&permil; ").Replace("\n"," ").Replace("\r"," ");
		}

		private void cmdAdd_Click(object sender, System.EventArgs e)
		{
			if(this.txtFeed.Text=="" || this.txtFeed.Text=="http://") {
				System.Windows.Forms.MessageBox.Show("You have not entered the address of a feed!","Error :",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
				return;
			}
			try{
				AddFeed(this.txtFeed.Text,this.cmbGroup.Text);
			}catch(System.Exception f){
				System.Windows.Forms.MessageBox.Show("The feed could not be added, the reason is : \r\n\r\n "+f.Message,"Error :",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
				return;
			}
			// Show the new feed in the main window's tree
			frm.LoadFiles();
			this.Close();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
