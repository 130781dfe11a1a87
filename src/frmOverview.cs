namespace EasyFeed
{
	/// <summary>
	/// Summary description for frmOverview.
	/// </summary>
	public class frmOverview : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ColumnHeader CNew;
		public System.Windows.Forms.ColumnHeader CTitle;
		public System.Windows.Forms.ColumnHeader CDescription;
		private System.Windows.Forms.ColumnHeader CRecieved;
		private System.Windows.Forms.ColumnHeader CPublished;
		private System.Windows.Forms.ColumnHeader CAuthor;
		private System.Windows.Forms.ColumnHeader CLink;
		public System.Windows.Forms.ColumnHeader CRead;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		public System.Windows.Forms.ColumnHeader columnHeader2;
		public System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		public System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		public System.Windows.Forms.ColumnHeader columnHeader10;
		public System.Windows.Forms.ColumnHeader columnHeader11;
		private System.Windows.Forms.ColumnHeader columnHeader12;
		private System.Windows.Forms.ColumnHeader columnHeader13;
		public System.Windows.Forms.ListView lstOld;
		public System.Windows.Forms.ListView lstNew;
		public System.Windows.Forms.ListView lstProcess;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Button cmdStart;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// These hold the header fields of the feed being processed. SaveToFile writes them back as
		/// the file's first line.
		/// </summary>
		public string Feed="";
		public string Title="";
		public string Description="";
		public string Link="";
		public string Pub="";
		public string Author="";
		public string Read="";
		public string Language="";
		/// <summary>
		/// The number of new items: the index of the lstNew row that matched a stored title, just
		/// before that row is removed, or all the rows when none matched.
		/// </summary>
		public int NewCount=0;
		public int CurrentFeed=-1;
		private System.Windows.Forms.ProgressBar Bar;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cmbGroup;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button cmdAll;

		public frmOverview()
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
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmOverview));
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lstOld = new System.Windows.Forms.ListView();
			this.CNew = new System.Windows.Forms.ColumnHeader();
			this.CTitle = new System.Windows.Forms.ColumnHeader();
			this.CDescription = new System.Windows.Forms.ColumnHeader();
			this.CRecieved = new System.Windows.Forms.ColumnHeader();
			this.CPublished = new System.Windows.Forms.ColumnHeader();
			this.CAuthor = new System.Windows.Forms.ColumnHeader();
			this.CLink = new System.Windows.Forms.ColumnHeader();
			this.CRead = new System.Windows.Forms.ColumnHeader();
			this.lstNew = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.lstProcess = new System.Windows.Forms.ListView();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdStart = new System.Windows.Forms.Button();
			this.Bar = new System.Windows.Forms.ProgressBar();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.label2 = new System.Windows.Forms.Label();
			this.cmbGroup = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.cmdAll = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Location = new System.Drawing.Point(-8, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(594, 64);
			this.panel1.TabIndex = 17;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(480, 16);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(40, 32);
			this.pictureBox1.TabIndex = 6;
			this.pictureBox1.TabStop = false;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(24, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(144, 24);
			this.label1.TabIndex = 5;
			this.label1.Text = "New Feeds Overview";
			// 
			// lstOld
			// 
			this.lstOld.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lstOld.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					 this.CNew,
																					 this.CTitle,
																					 this.CDescription,
																					 this.CRecieved,
																					 this.CPublished,
																					 this.CAuthor,
																					 this.CLink,
																					 this.CRead});
			this.lstOld.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.lstOld.FullRowSelect = true;
			this.lstOld.GridLines = true;
			this.lstOld.Location = new System.Drawing.Point(0, 512);
			this.lstOld.MultiSelect = false;
			this.lstOld.Name = "lstOld";
			this.lstOld.Size = new System.Drawing.Size(528, 48);
			this.lstOld.TabIndex = 18;
			this.lstOld.View = System.Windows.Forms.View.Details;
			// 
			// CNew
			// 
			this.CNew.Text = "";
			this.CNew.Width = 22;
			// 
			// CTitle
			// 
			this.CTitle.Text = "Title";
			this.CTitle.Width = 225;
			// 
			// CDescription
			// 
			this.CDescription.Text = "Description";
			this.CDescription.Width = 353;
			// 
			// CRecieved
			// 
			this.CRecieved.Text = "Recieved";
			this.CRecieved.Width = 102;
			// 
			// CPublished
			// 
			this.CPublished.Text = "Published";
			this.CPublished.Width = 97;
			// 
			// CAuthor
			// 
			this.CAuthor.Text = "Author";
			this.CAuthor.Width = 128;
			// 
			// CLink
			// 
			this.CLink.Text = "Link";
			this.CLink.Width = 225;
			// 
			// CRead
			// 
			this.CRead.Text = "Read";
			this.CRead.Width = 50;
			// 
			// lstNew
			// 
			this.lstNew.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lstNew.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					 this.columnHeader1,
																					 this.columnHeader2,
																					 this.columnHeader3,
																					 this.columnHeader4,
																					 this.columnHeader5,
																					 this.columnHeader6,
																					 this.columnHeader7,
																					 this.columnHeader8});
			this.lstNew.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.lstNew.FullRowSelect = true;
			this.lstNew.GridLines = true;
			this.lstNew.Location = new System.Drawing.Point(0, 560);
			this.lstNew.MultiSelect = false;
			this.lstNew.Name = "lstNew";
			this.lstNew.Size = new System.Drawing.Size(528, 48);
			this.lstNew.TabIndex = 19;
			this.lstNew.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "";
			this.columnHeader1.Width = 22;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Title";
			this.columnHeader2.Width = 225;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Description";
			this.columnHeader3.Width = 353;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Recieved";
			this.columnHeader4.Width = 102;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Published";
			this.columnHeader5.Width = 97;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Author";
			this.columnHeader6.Width = 128;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "Link";
			this.columnHeader7.Width = 225;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "Read";
			this.columnHeader8.Width = 50;
			// 
			// lstProcess
			// 
			this.lstProcess.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lstProcess.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						 this.columnHeader9,
																						 this.columnHeader10,
																						 this.columnHeader11,
																						 this.columnHeader12,
																						 this.columnHeader13});
			this.lstProcess.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.lstProcess.FullRowSelect = true;
			this.lstProcess.GridLines = true;
			this.lstProcess.LargeImageList = this.imageList1;
			this.lstProcess.Location = new System.Drawing.Point(16, 176);
			this.lstProcess.MultiSelect = false;
			this.lstProcess.Name = "lstProcess";
			this.lstProcess.Size = new System.Drawing.Size(512, 248);
			this.lstProcess.SmallImageList = this.imageList1;
			this.lstProcess.TabIndex = 20;
			this.lstProcess.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "Items";
			this.columnHeader9.Width = 79;
			// 
			// columnHeader10
			// 
			this.columnHeader10.Text = "Title";
			this.columnHeader10.Width = 225;
			// 
			// columnHeader11
			// 
			this.columnHeader11.Text = "URL";
			this.columnHeader11.Width = 353;
			// 
			// columnHeader12
			// 
			this.columnHeader12.Text = "Group";
			this.columnHeader12.Width = 102;
			// 
			// columnHeader13
			// 
			this.columnHeader13.Text = "File Link";
			this.columnHeader13.Width = 97;
			// 
			// cmdCancel
			// 
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdCancel.Location = new System.Drawing.Point(432, 432);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(96, 24);
			this.cmdCancel.TabIndex = 33;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdStart
			// 
			this.cmdStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdStart.Image = ((System.Drawing.Image)(resources.GetObject("cmdStart.Image")));
			this.cmdStart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdStart.Location = new System.Drawing.Point(320, 432);
			this.cmdStart.Name = "cmdStart";
			this.cmdStart.Size = new System.Drawing.Size(96, 24);
			this.cmdStart.TabIndex = 32;
			this.cmdStart.Text = "Start";
			this.cmdStart.Click += new System.EventHandler(this.cmdStart_Click);
			// 
			// Bar
			// 
			this.Bar.Location = new System.Drawing.Point(16, 464);
			this.Bar.Name = "Bar";
			this.Bar.Size = new System.Drawing.Size(512, 16);
			this.Bar.Step = 1;
			this.Bar.TabIndex = 34;
			// 
			// imageList1
			// 
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 80);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(512, 40);
			this.label2.TabIndex = 35;
			this.label2.Text = "You can see if there are any new feed items for all feeds you have here, if feeds" +
				" are found they are added to the data file for the feed, simply click the feed i" +
				"n the main treeview to load the new posts, a re-Update will not be neccesary.";
			// 
			// cmbGroup
			// 
			this.cmbGroup.Location = new System.Drawing.Point(16, 152);
			this.cmbGroup.Name = "cmbGroup";
			this.cmbGroup.Size = new System.Drawing.Size(160, 22);
			this.cmbGroup.TabIndex = 36;
			this.cmbGroup.Text = "General";
			this.cmbGroup.SelectedIndexChanged += new System.EventHandler(this.cmbGroup_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(16, 128);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 16);
			this.label3.TabIndex = 37;
			this.label3.Text = "Pick Group";
			// 
			// cmdAll
			// 
			this.cmdAll.Enabled = false;
			this.cmdAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdAll.Image = ((System.Drawing.Image)(resources.GetObject("cmdAll.Image")));
			this.cmdAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdAll.Location = new System.Drawing.Point(408, 144);
			this.cmdAll.Name = "cmdAll";
			this.cmdAll.Size = new System.Drawing.Size(120, 24);
			this.cmdAll.TabIndex = 38;
			this.cmdAll.Text = "Load All Feeds";
			// 
			// frmOverview
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(544, 486);
			this.Controls.Add(this.cmdAll);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.cmbGroup);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.Bar);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdStart);
			this.Controls.Add(this.lstProcess);
			this.Controls.Add(this.lstNew);
			this.Controls.Add(this.lstOld);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frmOverview";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "New Feeds Overview";
			this.Load += new System.EventHandler(this.frmOverview_Load);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		public void LoadFiles()
		{
			// Load all feed data files into a list, but not the actual data
			// of the file...

			// Clear the list
			this.lstProcess.Items.Clear();
			// Get the items in the data files folder
			System.IO.DirectoryInfo f = new System.IO.DirectoryInfo(System.Windows.Forms.Application.StartupPath +"\\Files\\Groups\\"+cmbGroup.Text);
			string Title;
			System.Windows.Forms.ListViewItem Item;
			foreach (System.IO.FileInfo d in f.GetFiles("*.*")) 
			{
				// If found, add the data file into the list
			
				// Setup the title
				Title = d.Name.Remove(d.Name.Length-4,4);
				// Add the Items to the list
				Item = this.lstProcess.Items.Add("");
				// Column order must match the column 4 lookups in StartNow and SaveToFile.
				Item.SubItems.Add(Title);
				Item.SubItems.Add("");
				Item.SubItems.Add(this.cmbGroup.Text);
				Item.SubItems.Add(d.FullName);
			}

			// Setup the progress bar to the amount of data files
			this.Bar.Value=0;
			// The bar's maximum equals the feed count. StartNow steps it once per feed, so it
			// fills exactly at the last feed.
			this.Bar.Maximum=this.lstProcess.Items.Count;
			// CurrentFeed starts at -1 because StartNow increments it before use, so the first
			// feed is index 0.
			this.CurrentFeed=-1;
			this.NewCount=0;
		}

		private void frmOverview_Load(object sender, System.EventArgs e)
		{
			// LoadFiles at the end of FillGroups uses cmbGroup.Text, which starts out as
			// "General".
			this.FillGroups();
		}

		public void FillGroups()
		{
			// Let the user choose which group to load
			System.IO.DirectoryInfo f = new System.IO.DirectoryInfo(System.Windows.Forms.Application.StartupPath +"\\Files\\Groups\\");
			// Clear the groups
			this.cmbGroup.Items.Clear();
			// Add the new group names
			foreach (System.IO.DirectoryInfo d in f.GetDirectories()) 
			{
				// Each subfolder of Files\Groups is one group.
				this.cmbGroup.Items.Add(d.Name);
			}
			
			//Then Load the associated directory into the other list to be processed...
			this.LoadFiles();
		}

		public void StartNow()
		{
			// Make sure the list isn't at the end already
			// Check the count variable
			if(this.CurrentFeed<this.lstProcess.Items.Count-1) {
				// Count isn't big ederge, Itterate the counter
				this.CurrentFeed++;
				// Update the progress bar
				this.Bar.Value=this.Bar.Value+1;
				// Column 4 holds the data file's full path, as set up in LoadFiles (column 0 is
				// the item text, then title, URL, group, path).
				string Location=this.lstProcess.Items[this.CurrentFeed].SubItems[4].Text;
				// Start calls SaveToFile, which calls StartNow again, so one click runs every feed
				// in turn on the UI thread. If Start hits an exception, its catch shows the
				// message and the chain stops at that feed.
				this.Start(Location);			
			}else{
				System.Windows.Forms.MessageBox.Show("Feeds overview has completed succesfully, the highlighted blue feeds have new items","Completed :",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
			}
			
		}
		public void Start(string Location) {
			try{
				// Clear the listnews
				this.lstOld.Items.Clear();
				// Start!
				// First load each item in the listview
				// Assign the text to the right values
				using(System.IO.StreamReader FILE=new System.IO.StreamReader(Location)) {
					string Line="";int i=0;
					string []stringArray;
					while((Line=FILE.ReadLine())!=null) {
							
						// Each later line is one stored item with seven fields: title,
						// description, received, published, author, link and read flag.
						stringArray = Line.Split('%');
						// The first line of a data file is the feed header, with eight
						// '%'-separated fields. A line with fewer fields throws here and ends up
						// in Start's catch.
						if(i==0) {
							this.Feed=stringArray[0];
							this.Title=stringArray[1];
							this.Description=stringArray[2];
							this.Link=stringArray[3];
							this.Pub=stringArray[4];
							this.Author=stringArray[5];
							this.Read=stringArray[6];
							this.Language=stringArray[7];
						}else{
							// The "p" fills column 0 so that stored fields 0 to 6 land in SubItems
							// 1 to 7, the same layout lstNew uses and SaveToFile reads.
							System.Windows.Forms.ListViewItem NewsItem=this.lstOld.Items.Add("p");
							NewsItem.SubItems.Add(stringArray[0]);
							NewsItem.SubItems.Add(stringArray[1]);
							NewsItem.SubItems.Add(stringArray[2]);
							NewsItem.SubItems.Add(stringArray[3]);
							NewsItem.SubItems.Add(stringArray[4]);
							NewsItem.SubItems.Add(stringArray[5]);
							NewsItem.SubItems.Add(stringArray[6]);
						}
						i++;
					}
					FILE.Close();
				}


				// Get the start location
				string Loc = System.Windows.Forms.Application.StartupPath +"\\Files\\"+"DataD.xml";
		
				// Download the file
				System.Net.WebClient Web=new System.Net.WebClient();

				// Save this feed to a file
				Web.DownloadFile(this.Feed,Loc);

				// Load the feed (from the file) into a dataset
				System.Xml.XmlDataDocument Data=new System.Xml.XmlDataDocument();
				// The schema is inferred from the downloaded file before the same file is loaded
				// into the document below.
				Data.DataSet.ReadXmlSchema(Loc);

				// Load the feed into an XMLDocument
				Web.Dispose();
				System.Xml.XmlTextReader XRead=new System.Xml.XmlTextReader(Loc);
				// Setting the resolver to null keeps the reader from fetching external resources
				// that the feed refers to.
				XRead.XmlResolver=null;
				XRead.MoveToContent();
				Data.Load(XRead);
				XRead.Close();
			

				//Collect the Xml document
				System.Xml.XmlNode Document=Data.FirstChild;

				//Move onto the channel
				System.Xml.XmlNode Channel=Document.FirstChild;

				// Reset the new list
				this.lstNew.Items.Clear();

				for(int r=0;r!=Channel.ChildNodes.Count;r++){

					// Check if this is an item
					if(Channel.ChildNodes[r].LocalName=="item") {

						// Start a count for the subnodes
						int rr=0;
						
						// Add the item to the list
						System.Windows.Forms.ListViewItem NewsItem=this.lstNew.Items.Add("",4);NewsItem.SubItems.Add("");NewsItem.SubItems.Add("");NewsItem.SubItems.Add("");NewsItem.SubItems.Add("");NewsItem.SubItems.Add("");NewsItem.SubItems.Add("");NewsItem.SubItems.Add("");NewsItem.SubItems.Add("");

						// Now go through each item item
						for(;rr!=Channel.ChildNodes[r].ChildNodes.Count;rr++){
						
							// Check the first Subitem against the current file data
							if(Channel.ChildNodes[r].ChildNodes[rr].LocalName=="title") {
								
								// Check if this item is the same as the first news posting
								if(this.lstOld.Items.Count>0 && frmNew.Clean(Channel.ChildNodes[r].ChildNodes[rr].InnerText)==this.lstOld.Items[0].SubItems[1].Text) {
									// If so, then we don't want to put an item into the new posting listview,
								    // simply remove it and close the file and finish off the feed save operation
									this.NewCount=this.lstNew.Items.Count-1;
									// The row for the matching item was added before its title was
									// read, so it is removed here. NewCount ends up as the index
									// that row had.
									this.lstNew.Items[this.NewCount].Remove();
									// Close the feed document
									XRead.Close();
									Data.DataSet.Dispose();
									this.SaveToFile();
									return;
								}else{
									// If they're not the same then this is a new feed item
									// So place it in the new feed ListView
									NewsItem.SubItems[1].Text=Channel.ChildNodes[r].ChildNodes[rr].InnerText;
								}
							
							}
							else if(Channel.ChildNodes[r].ChildNodes[rr].LocalName=="description"){
								NewsItem.SubItems[2].Text=Channel.ChildNodes[r].ChildNodes[rr].InnerText;
							}
							else if(Channel.ChildNodes[r].ChildNodes[rr].LocalName=="pubDate"){
								NewsItem.SubItems[4].Text=Channel.ChildNodes[r].ChildNodes[rr].InnerText;
							}
							else if(Channel.ChildNodes[r].ChildNodes[rr].LocalName=="author"){
								NewsItem.SubItems[5].Text=Channel.ChildNodes[r].ChildNodes[rr].InnerText;
							}
							else if(Channel.ChildNodes[r].ChildNodes[rr].LocalName=="link"){
								NewsItem.SubItems[6].Text=Channel.ChildNodes[r].ChildNodes[rr].InnerText;
							}
							// The received time is the moment this feed is processed, not a value
							// from the feed. It is written again for every child node, so it ends
							// as the time of the item's last node.
							NewsItem.SubItems[3].Text=System.Convert.ToString(System.DateTime.Now);
							// New items are stored with a read flag of "0".
							NewsItem.SubItems[7].Text="0";						
						}

					}else{

						// If we're not on an item node then collect the details about the feed

						// Check the channel to see what it is..(LocalName)
						if(Channel.ChildNodes[r].LocalName=="title") {
							// Channel values overwrite the header read from the data file, so the
							// saved header follows the latest download.
							this.Title=Channel.ChildNodes[r].InnerText;
						}else if(Channel.ChildNodes[r].LocalName=="description") {
							this.Description=Channel.ChildNodes[r].InnerText;
						}else if(Channel.ChildNodes[r].LocalName=="link") {
							this.Link=Channel.ChildNodes[r].InnerText;
						}else if(Channel.ChildNodes[r].LocalName=="lastBuildDate") {
							this.Pub=Channel.ChildNodes[r].InnerText;
						}
						else if(Channel.ChildNodes[r].LocalName=="pubDate") {
							this.Pub=Channel.ChildNodes[r].InnerText;
						}
						else if(Channel.ChildNodes[r].LocalName=="author") {
							this.Author=Channel.ChildNodes[r].InnerText;
						}
						else if(Channel.ChildNodes[r].LocalName=="language") {
							this.Language=Channel.ChildNodes[r].InnerText;
						}
			
					}
				}

				// No stored title matched, so every row is a new item
				this.NewCount=this.lstNew.Items.Count;

				// Close the feed document
				XRead.Close();
				Data.DataSet.Dispose();

				// Save the file
				this.SaveToFile();
			
			}catch(System.Exception f){System.Windows.Forms.MessageBox.Show("An error has occured, the reasons are : \r\n\r\n "+f.Message+"\r\n"+f.StackTrace);}
		}

		public void SaveToFile()
		{
			// Because the data in the list lacks any "structure", we need to do a minor tweak.
			// Firstly, we erase all teh old & new news data in the listviews.  Next, we create the
			// new file based on the data and then send the user around here again and we'll reload the
			// new data into the list because it will be newer;y downloaded...


			///////////////////////////////
			// Create the file structure //
			///////////////////////////////

			// Save to the file, firstly we remove the old file if it exists, then we create a new one
			string Loc=this.lstProcess.Items[this.CurrentFeed].SubItems[4].Text;
			// The file is rebuilt whole. New items go first, then the old ones, so line two always
			// holds the newest title for the next check.
			if(System.IO.File.Exists(Loc)) {
				System.IO.File.Delete(Loc);
			}
			using(System.IO.StreamWriter FILE=new System.IO.StreamWriter(Loc)) {
				FILE.Write(this.Feed+"%");
				FILE.Write(frmNew.Clean(this.Title)+"%");
				FILE.Write(frmNew.Clean(this.Description)+"%");
				FILE.Write(frmNew.Clean(this.Link)+"%");
				FILE.Write(frmNew.Clean(this.Pub)+"%");
				FILE.Write(frmNew.Clean(this.Author)+"%");
				FILE.Write(this.Read+"%");
				FILE.WriteLine(frmNew.Clean(this.Language));
			
				for(int I=0;I!=this.lstNew.Items.Count;I++) {
				
					// '%' is the field separator and each record is one line, so '%' and line
					// breaks are replaced before writing.
					FILE.Write(frmNew.Clean(this.lstNew.Items[I].SubItems[1].Text)+"%");

					// We do the same of the item, simply we make sure the "%" charactor and line breaks don't crash our new line
					FILE.Write(frmNew.Clean(this.lstNew.Items[I].SubItems[2].Text)+"%");
				
					FILE.Write(this.lstNew.Items[I].SubItems[3].Text+"%");
					FILE.Write(frmNew.Clean(this.lstNew.Items[I].SubItems[4].Text)+"%");
					FILE.Write(frmNew.Clean(this.lstNew.Items[I].SubItems[5].Text)+"%");
					FILE.Write(frmNew.Clean(this.lstNew.Items[I].SubItems[6].Text)+"%");
					FILE.WriteLine(this.lstNew.Items[I].SubItems[7].Text);
				}

				// Add the old data back in
				for(int I=0;I!=this.lstOld.Items.Count;I++) {
				
					FILE.Write(this.lstOld.Items[I].SubItems[1].Text.Replace("%","&permil; ")+"%");

					// We do the same of the item, simply we make sure the "%" charactor and line breaks don't crash our new line
					FILE.Write(frmNew.Clean(this.lstOld.Items[I].SubItems[2].Text)+"%");
				
					FILE.Write(this.lstOld.Items[I].SubItems[3].Text+"%");
					FILE.Write(this.lstOld.Items[I].SubItems[4].Text+"%");
					FILE.Write(this.lstOld.Items[I].SubItems[5].Text+"%");
					FILE.Write(this.lstOld.Items[I].SubItems[6].Text+"%");
					FILE.WriteLine(this.lstOld.Items[I].SubItems[7].Text);
				}

				FILE.Close();
			}

			// Continue with the system
		
			// Indicate the number of new feeds
			if(this.lstNew.Items.Count==0) {
				this.lstProcess.Items[this.CurrentFeed].SubItems[0].Text=this.lstNew.Items.Count+" Feeds";
			}else{
				this.lstProcess.Items[this.CurrentFeed].SubItems[0].Text=this.lstNew.Items.Count+" Feeds";
				// Feeds with new items turn blue and get image 0, matching the completion message.
				this.lstProcess.Items[this.CurrentFeed].ForeColor=System.Drawing.Color.Blue;
				this.lstProcess.Items[this.CurrentFeed].ImageIndex=0;
			}
			// Column 2 is the URL column, which LoadFiles leaves empty until the feed has been
			// processed.
			this.lstProcess.Items[this.CurrentFeed].SubItems[2].Text=this.Feed;

			// Clear the listview
			this.lstOld.Items.Clear();
			this.lstNew.Items.Clear();

			// Load the next file
			this.StartNow();
		}

		private void cmdStart_Click(object sender, System.EventArgs e)
		{
			this.StartNow();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			// The form is hidden rather than closed, so its lists and counters stay as they are.
			this.Hide();
		}

		private void cmbGroup_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Re-load our feed-files
			this.LoadFiles();
		}
	}
}
