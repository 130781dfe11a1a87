/*
 * Runs the main window of a desktop feed reader that stores each subscribed feed as a
 * '%'-separated .DAT file in a group folder under Files\Groups, and moves removed feeds to
 * Files\Trash. LoadFiles builds the left tree from those folders. Selecting a feed calls LoadF,
 * which fills listView1 and the header fields (Feed, Title, Description and the rest); SaveOutput
 * then writes Files\Output.htm and shows it in the embedded browser. Update downloads the URL held
 * in Feed and parses the channel into the hidden listView2 until it meets the title already at the
 * top of listView1. FillNew then merges new and old rows back, saves the .DAT and redraws the
 * page. Methods address the tree's fixed node order (0 refresh, 1 group, 2 archive, 3 trash) and
 * listView1's columns (1 title, 2 description, 3 received, 4 published, 5 author, 6 link, 7 read
 * flag '0' or '1') by index, so a feed must be loaded before Update, saving or any per-item
 * command has data to work on.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.Data;
using System.Xml;
using System.Net;
using System.IO;

using SHDocVw;

namespace EasyFeed
{
	/// <summary>
	/// Form and entry point in one: Main near the designer code runs an instance, and the
	/// constructor loads the current group's feed list at startup.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Visible list of the loaded feed's items. Each row has an empty main text, whose image
		/// marks it as new, read or unread, followed by seven sub-items in the order SaveFile
		/// writes and LoadF reads them.
		/// </summary>
		public System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader CNew;
		public System.Windows.Forms.ColumnHeader CTitle;
		public System.Windows.Forms.ColumnHeader CDescription;
		private System.Windows.Forms.ColumnHeader CRecieved;
		private System.Windows.Forms.ColumnHeader CPublished;
		private System.Windows.Forms.ColumnHeader CAuthor;
		public System.Windows.Forms.ColumnHeader CRead;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ColumnHeader CLink;
		private TD.SandBar.SandBarManager sandBarManager1;
		private TD.SandBar.ToolBarContainer leftSandBarDock;
		private TD.SandBar.ButtonItem buttonItem1;
		private TD.SandBar.ButtonItem buttonItem2;
        private TD.SandBar.ButtonItem buttonItem4;
		private TD.SandBar.ToolBarContainer rightSandBarDock;
		private TD.SandBar.ToolBarContainer bottomSandBarDock;
        private System.Windows.Forms.Panel panel1;
        private TD.SandBar.ToolBarContainer topSandBarDock;
        private TD.SandBar.ToolBar toolBar1;
        private System.Windows.Forms.Panel panel2;
        private TD.SandBar.ToolBar toolBar3;
        private TD.SandBar.ToolBar toolBar2;
        /// <summary>
        /// Hidden scratch list (Visible is false): Update fills it with downloaded items, and
        /// FillNew appends the old rows before copying everything back into listView1.
        /// </summary>
        public System.Windows.Forms.ListView listView2;
        public AxSHDocVw.AxWebBrowser WebBrowser1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        public System.Windows.Forms.ColumnHeader columnHeader2;
        public System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        public System.Windows.Forms.ColumnHeader columnHeader8;
        private TD.SandBar.ButtonItem buttonItem5;
        private TD.SandBar.ButtonItem buttonItem6;
        private TD.SandBar.ButtonItem buttonItem7;
        public TD.SandBar.ComboBoxItem comboBoxItem3;
        public TD.SandBar.ComboBoxItem comboBoxItem4;
        private TD.SandBar.ButtonItem cmdGo;
	    /// <summary>
	    /// These fields hold the header of the loaded feed. LoadF fills them from the first line of
	    /// the .DAT, Update from channel elements, SaveFile writes them back and EmptyAll clears
	    /// them. Feed holds the URL that Update downloads.
	    /// </summary>
	    public string Feed = "";
		public string Title = "";
        public string Description = "";
		public string Link = "";
		public string Pub = "";
		public string Author = "";
		public string Read = "";
        public string Language = "";
		/// <summary>
		/// Number of rows at the top of listView2 that Update found to be new; FillNew gives those
		/// rows the new-item image and reports the count.
		/// </summary>
		public int NewCount = 0;
        public bool ShowLinks = true;
        public bool MinimizeTray = true;
        public bool SoundNew = true;
        public bool CleanUp = false;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Left-hand tree whose top-level nodes LoadFiles adds in a fixed order that other handlers
        /// rely on by index and by Tag.
        /// </summary>
        public System.Windows.Forms.TreeView treeView1;
        private TD.SandBar.ToolBar toolBar4;
        private TD.SandBar.ButtonItem buttonItem8;
        /// <summary>
        /// Its text chooses the group folder used when loading the tree, saving a feed, deleting a
        /// feed and restoring from the trash.
        /// </summary>
        public TD.SandBar.ComboBoxItem cmbGroup;
        private TD.SandBar.MenuBar menuBar1;
        private TD.SandBar.MenuBarItem menuBarItem1;
        private TD.SandBar.MenuBarItem menuBarItem2;
        private TD.SandBar.MenuBarItem menuBarItem3;
        private TD.SandBar.MenuBarItem menuBarItem5;
        private TD.SandBar.MenuBarItem menuBarItem4;
        private TD.SandBar.MenuButtonItem menuButtonItem1;
        private TD.SandBar.MenuButtonItem menuButtonItem5;
        private TD.SandBar.MenuButtonItem menuButtonItem7;
        private TD.SandBar.MenuButtonItem menuButtonItem8;
        private TD.SandBar.MenuBar menuBar2;
        private TD.SandBar.MenuBarItem menuBarItem6;
        public TD.SandBar.MenuBarItem menuBarItem7;
        private TD.SandBar.MenuBarItem menuBarItem8;
        private TD.SandBar.MenuBarItem menuBarItem10;
        public TD.SandBar.ButtonItem buttonItem9;
        public TD.SandBar.ComboBoxItem cmbBrowser;
        private TD.SandBar.MenuButtonItem menuButtonItem14;
        private TD.SandBar.MenuButtonItem menuButtonItem15;
        private TD.SandBar.MenuButtonItem menuButtonItem18;
        private TD.SandBar.MenuButtonItem menuButtonItem20;
        private TD.SandBar.MenuButtonItem menuButtonItem23;
        private TD.SandBar.MenuButtonItem menuButtonItem26;
        private TD.SandBar.MenuButtonItem cmdCopyLink;
        private TD.SandBar.MenuButtonItem cmdCopyItem;
        private TD.SandBar.MenuButtonItem cmdAddFeed;
        private TD.SandBar.MenuButtonItem cmdExit;
        private TD.SandBar.MenuButtonItem cmdItemRead;
        private TD.SandBar.MenuButtonItem cmdItemUnRead;
        private TD.SandBar.MenuButtonItem cmdDeleteFeedItem;
        private TD.SandBar.MenuButtonItem cmdDeleteFeed;
        private TD.SandBar.MenuButtonItem cmdFeedProperties;
        private TD.SandBar.MenuButtonItem cmdWebBack;
        private TD.SandBar.MenuButtonItem cmdWebForward;
        private TD.SandBar.ButtonItem buttonItem10;
        private TD.SandBar.ButtonItem buttonItem11;
        private TD.SandBar.MenuButtonItem cmdFeedRefreshOutput;
        private TD.SandBar.MenuButtonItem cmdAbout;
        private TD.SandBar.MenuButtonItem cmdViewExternal;
        private TD.SandBar.ButtonItem buttonItem12;
        private TD.SandBar.ButtonItem buttonItem13;
        /// <summary>
        /// Tray icon, made visible when the window hides to the tray and hidden again when the
        /// window is restored.
        /// </summary>
        public System.Windows.Forms.NotifyIcon nIcon;
        /// <summary>
        /// Tray menu; before hiding to the tray, the entry at index 3 is refilled with the names of
        /// the group's feeds.
        /// </summary>
        public System.Windows.Forms.ContextMenu contextMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem menuItem5;
        private TD.SandBar.MenuButtonItem cmdSort;
        private TD.SandBar.MenuButtonItem ImportOPML;
        private System.Windows.Forms.MenuItem menuItem6;
        private TD.SandBar.ButtonItem buttonItem14;
        private TD.SandBar.MenuButtonItem cmdUpdate;
        private TD.SandBar.DropDownMenuItem dropDownMenuItem1;
        private TD.SandBar.MenuButtonItem menuButtonItem2;
        /// <summary>
        /// Its text is the stylesheet name linked into every generated page, for example
        /// Styles/Blue.css.
        /// </summary>
        public TD.SandBar.ComboBoxItem cmbStyle;
        private TD.SandBar.MenuButtonItem menuButtonItem4;
        private TD.SandBar.MenuButtonItem menuOptions;
        private TD.SandBar.MenuButtonItem cmdCleanUp;
        private TD.SandBar.ButtonItem buttonItem3;
        private System.Windows.Forms.Panel panelSearch;
        private TD.SandBar.ToolBar toolBar5;
        private TD.SandBar.ButtonItem cmdSearch;
        private TD.SandBar.DropDownMenuItem dropDownMenuItem2;
        /// <summary>
        /// Search results list; lstSearch_Click hands the clicked row's index to Search.SaveOne.
        /// </summary>
        public System.Windows.Forms.ListView lstSearch;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        public System.Windows.Forms.ColumnHeader columnHeader10;
        public System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        public System.Windows.Forms.ColumnHeader columnHeader16;
        public TD.SandBar.ComboBoxItem cmbSearch;
        private System.Windows.Forms.ColumnHeader FeedTitle;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private TD.SandBar.MenuButtonItem cmdEmptyResults;
        private TD.SandBar.MenuBarItem menuBarItem9;
        private TD.SandBar.MenuButtonItem menuButtonItem12;
        private TD.SandBar.MenuButtonItem menuButtonItem13;
        private TD.SandBar.MenuButtonItem menuButtonItem16;
        private TD.SandBar.MenuButtonItem cmdHelp;
        public TD.SandBar.MenuButtonItem mnuColorWord;
        private TD.SandBar.MenuButtonItem mnuExportItem;
        private System.ComponentModel.IContainer components;
        private TD.SandBar.MenuButtonItem mnuGroups;
        public TD.SandBar.MenuButtonItem mnuSearchTitle;
        /// <summary>
        /// While checked, FillNew runs the search again after each update.
        /// </summary>
        public TD.SandBar.MenuButtonItem mnuReSearch;
        public TD.SandBar.MenuButtonItem mnuShowMessageBox;
        private TD.SandBar.ButtonItem cmdSortFeeds;
        /// <summary>
        /// Shows the embedded browser's load progress, driven by WebBrowser1_ProgressChange.
        /// </summary>
        public System.Windows.Forms.ProgressBar progressBar1;
        private TD.SandBar.ButtonItem cmdGroups;
        private TD.SandBar.MenuButtonItem mnuSearchDescription;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Collects links ending in .xml or .rss that StripURL finds on pages shown in the browser.
        /// </summary>
        public System.Windows.Forms.ListView listView3;
        private TD.SandBar.ToolBar toolBar6;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        public TD.SandBar.LabelItem labelItem1;
        private TD.SandBar.ButtonItem cmdFoundFeedsDelete;
        private TD.SandBar.ButtonItem cmdFoundFeedOpen;
        private TD.SandBar.DropDownMenuItem cmdBrowserMenu;
        private TD.SandBar.MenuButtonItem menuButtonItem6;
        private TD.SandBar.MenuButtonItem menuButtonItem9;
        private TD.SandBar.MenuButtonItem menuButtonItem10;
        private TD.SandBar.MenuButtonItem menuButtonItem11;
        private TD.SandBar.MenuButtonItem menuButtonItem17;
        /// <summary>
        /// While checked, WebBrowser1_NewWindow2 cancels every new window the browser tries to
        /// open.
        /// </summary>
        private TD.SandBar.MenuButtonItem mnuBrowserPopup;
        private TD.SandBar.ButtonItem mnuFeedItemDown;
        private TD.SandBar.ButtonItem mnuFeedItemUp;
        private TD.SandBar.MenuButtonItem mnuBrowserPrint;
        private TD.SandBar.ButtonItem cmdBrowserStop;
        private TD.SandBar.MenuButtonItem menuButtonItem3;
        private TD.SandBar.MenuButtonItem mnuRestoreFeed;
        private TD.SandBar.MenuButtonItem menuButtonItem22;
        private TD.SandBar.MenuButtonItem mnuEmptyTrash;
        private TD.SandBar.MenuButtonItem mnuEmptyTrashCan;
        private TD.SandBar.MenuButtonItem mnuOverview;
        private TD.SandBar.ButtonItem cmdUpdateAll;

		public Form1()
		{	//Windows Form Designer support needed for the following line
			InitializeComponent();

			// Setting this after InitializeComponent makes the window open maximized instead of at
			// the designer's 872 by 590 size.
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			// LoadFiles needs the controls made by InitializeComponent above, because it reads
			// cmbGroup's text and fills treeView1.
			LoadFiles();
		}

        ///
		/// Loads the contents of the storage folder
		///
        public void LoadFiles()
		{     
            // The whole rebuild sits in one try. A missing group folder or an error midway leaves
            // the nodes added so far, and the catch still expands them. Other methods address
            // nodes by position (Nodes[1] for the group, Nodes[3] for the trash), so the four
            // top-level nodes must be added in this order.
            try
			{
				// Clearing first lets Refresh, group changes, deletions and restores call this
				// method again without duplicating nodes.
				treeView1.Nodes.Clear();
				treeView1.Refresh();

                treeView1.Nodes.Add("Refresh List");
                treeView1.Nodes[0].ImageIndex = 5;
                // The Tag strings, not the captions, are what treeView1_AfterSelect and the delete
                // and restore handlers test to tell the fixed nodes apart.
                treeView1.Nodes[0].Tag = "Refresh";
                treeView1.Nodes[0].SelectedImageIndex = 5;

                // The group node takes its caption from cmbGroup, and its children come from the
                // folder of the same name.
                treeView1.Nodes.Add (cmbGroup.ControlText);
                treeView1.Nodes[1].ImageIndex = 2;
                treeView1.Nodes[1].SelectedImageIndex = 2;
                treeView1.Nodes[1].Tag ="Main";

                //Starts the code to load the contents of the folders containing the Feeds
                DirectoryInfo d = new DirectoryInfo (Application.StartupPath + @"\Files\Groups\" + cmbGroup.ControlText + @"\");

                // GetFiles("*.*") lists every file in the group folder whatever its extension.
                // Each file becomes a child whose Tag is its full path, which
                // treeView1_AfterSelect passes to LoadF.
                foreach (System.IO.FileInfo FileItem in d.GetFiles("*.*"))
				{
					// Dropping the last four characters strips the '.DAT' extension, so 'Tech.DAT'
					// shows as 'Tech'; DeleteFeed appends '.DAT' to this text again to rebuild the
					// path. A file name shorter than four characters makes Remove throw, which
					// ends the rebuild in the catch.
					string FeedName = FileItem.Name.Remove(FileItem.Name.Length-4,4);
                    TreeNode aNode = treeView1.Nodes[1].Nodes.Add (FeedName);
                    aNode.Tag = FileItem.FullName;
                    aNode.ImageIndex = 3;
                    aNode.SelectedImageIndex = 9;
				}
                DirectoryInfo Dir = new DirectoryInfo (Application.StartupPath + @"\Files\Groups\");
                // The group list is refilled from the folder names on disk each time, replacing
                // the designer's preset entries.
                cmbGroup.Items.Clear();

                foreach (DirectoryInfo Item in Dir.GetDirectories())
				{
                    cmbGroup.Items.Add (Item.Name);
                }

                treeView1.Nodes.Add("Archived Feed Items");
                treeView1.Nodes[2].ImageIndex =13;
                treeView1.Nodes[2].SelectedImageIndex = 13;
                treeView1.Nodes[2].Tag = "Archive";

                treeView1.Nodes.Add("Trash Can");
                treeView1.Nodes[3].ImageIndex = 10;
                treeView1.Nodes[3].SelectedImageIndex = 10;
                treeView1.Nodes[3].Tag = "Trash";

                    //Starts the code to load the contents of the folders containing the Feeds
                DirectoryInfo t = new DirectoryInfo (Application.StartupPath + @"\Files\Trash\");
                // Trash children get the fixed Tag 'TrashFile' rather than a path; when one is
                // selected, its path is rebuilt from the node text under Files\Trash.
                foreach (System.IO.FileInfo FileItem in t.GetFiles("*.*"))
                {
                    string FeedName = FileItem.Name.Remove(FileItem.Name.Length-4,4);
                    TreeNode aNode = treeView1.Nodes[3].Nodes.Add (FeedName);
                    aNode.Tag = "TrashFile";
                    aNode.ImageIndex = 12;
                    aNode.SelectedImageIndex = 12;
                }
				treeView1.ExpandAll();
			}
			catch (Exception)
			{
				// Expanding in the catch still shows whatever nodes were added before the failure.
				treeView1.ExpandAll();
			}
		}

 		/// <summary>
 		/// Releases the components container, which holds imageList1 and nIcon, before the base
 		/// form disposes its controls.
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

		///
		/// Designers code
		///
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			this.listView1 = new System.Windows.Forms.ListView();
			this.CNew = new System.Windows.Forms.ColumnHeader();
			this.CTitle = new System.Windows.Forms.ColumnHeader();
			this.CDescription = new System.Windows.Forms.ColumnHeader();
			this.CRecieved = new System.Windows.Forms.ColumnHeader();
			this.CPublished = new System.Windows.Forms.ColumnHeader();
			this.CAuthor = new System.Windows.Forms.ColumnHeader();
            this.CLink = new System.Windows.Forms.ColumnHeader();
            this.CRead = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.sandBarManager1 = new TD.SandBar.SandBarManager();
            this.bottomSandBarDock = new TD.SandBar.ToolBarContainer();
            this.leftSandBarDock = new TD.SandBar.ToolBarContainer();
            this.rightSandBarDock = new TD.SandBar.ToolBarContainer();
            this.topSandBarDock = new TD.SandBar.ToolBarContainer();
            this.menuBar2 = new TD.SandBar.MenuBar();
            this.menuBarItem6 = new TD.SandBar.MenuBarItem();
            this.menuButtonItem1 = new TD.SandBar.MenuButtonItem();
            this.cmdAddFeed = new TD.SandBar.MenuButtonItem();
            this.mnuGroups = new TD.SandBar.MenuButtonItem();
            this.menuButtonItem5 = new TD.SandBar.MenuButtonItem();
            this.mnuExportItem = new TD.SandBar.MenuButtonItem();
            this.menuButtonItem7 = new TD.SandBar.MenuButtonItem();
            this.menuButtonItem8 = new TD.SandBar.MenuButtonItem();
            this.ImportOPML = new TD.SandBar.MenuButtonItem();
            this.menuButtonItem14 = new TD.SandBar.MenuButtonItem();
            this.cmdExit = new TD.SandBar.MenuButtonItem();
            this.menuBarItem7 = new TD.SandBar.MenuBarItem();
            this.menuButtonItem15 = new TD.SandBar.MenuButtonItem();
            this.cmdItemRead = new TD.SandBar.MenuButtonItem();
            this.cmdItemUnRead = new TD.SandBar.MenuButtonItem();
            this.menuButtonItem18 = new TD.SandBar.MenuButtonItem();
            this.cmdDeleteFeedItem = new TD.SandBar.MenuButtonItem();
            this.cmdDeleteFeed = new TD.SandBar.MenuButtonItem();
            this.menuButtonItem20 = new TD.SandBar.MenuButtonItem();
            this.mnuEmptyTrashCan = new TD.SandBar.MenuButtonItem();
            this.menuButtonItem3 = new TD.SandBar.MenuButtonItem();
            this.mnuRestoreFeed = new TD.SandBar.MenuButtonItem();
            this.menuButtonItem22 = new TD.SandBar.MenuButtonItem();
            this.cmdFeedProperties = new TD.SandBar.MenuButtonItem();
            this.cmdSort = new TD.SandBar.MenuButtonItem();
            this.menuButtonItem23 = new TD.SandBar.MenuButtonItem();
            this.cmdCopyLink = new TD.SandBar.MenuButtonItem();
            this.cmdCopyItem = new TD.SandBar.MenuButtonItem();
            this.menuButtonItem26 = new TD.SandBar.MenuButtonItem();
            this.menuBarItem9 = new TD.SandBar.MenuBarItem();
            this.menuButtonItem12 = new TD.SandBar.MenuButtonItem();
            this.menuButtonItem13 = new TD.SandBar.MenuButtonItem();
            this.menuButtonItem16 = new TD.SandBar.MenuButtonItem();
            this.menuBarItem8 = new TD.SandBar.MenuBarItem();
            this.cmdWebBack = new TD.SandBar.MenuButtonItem();
            this.cmdWebForward = new TD.SandBar.MenuButtonItem();
            this.cmdFeedRefreshOutput = new TD.SandBar.MenuButtonItem();
            this.cmdViewExternal = new TD.SandBar.MenuButtonItem();
            this.menuBarItem10 = new TD.SandBar.MenuBarItem();
            this.cmdUpdate = new TD.SandBar.MenuButtonItem();
            this.cmdCleanUp = new TD.SandBar.MenuButtonItem();
            this.menuOptions = new TD.SandBar.MenuButtonItem();
            this.cmdHelp = new TD.SandBar.MenuButtonItem();
            this.cmdAbout = new TD.SandBar.MenuButtonItem();
            this.toolBar1 = new TD.SandBar.ToolBar();
            this.buttonItem1 = new TD.SandBar.ButtonItem();
            this.buttonItem2 = new TD.SandBar.ButtonItem();
            this.dropDownMenuItem1 = new TD.SandBar.DropDownMenuItem();
            this.menuButtonItem2 = new TD.SandBar.MenuButtonItem();
            this.menuButtonItem4 = new TD.SandBar.MenuButtonItem();
            this.mnuEmptyTrash = new TD.SandBar.MenuButtonItem();
            this.buttonItem14 = new TD.SandBar.ButtonItem();
            this.buttonItem3 = new TD.SandBar.ButtonItem();
            this.buttonItem12 = new TD.SandBar.ButtonItem();
            this.cmdGroups = new TD.SandBar.ButtonItem();
            this.cmdSortFeeds = new TD.SandBar.ButtonItem();
            this.buttonItem13 = new TD.SandBar.ButtonItem();
            this.buttonItem4 = new TD.SandBar.ButtonItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolBar3 = new TD.SandBar.ToolBar();
            this.cmbBrowser = new TD.SandBar.ComboBoxItem();
            this.cmdGo = new TD.SandBar.ButtonItem();
            this.toolBar2 = new TD.SandBar.ToolBar();
            this.cmdBrowserMenu = new TD.SandBar.DropDownMenuItem();
            this.mnuBrowserPrint = new TD.SandBar.MenuButtonItem();
            this.menuButtonItem6 = new TD.SandBar.MenuButtonItem();
            this.menuButtonItem9 = new TD.SandBar.MenuButtonItem();
            this.menuButtonItem10 = new TD.SandBar.MenuButtonItem();
            this.menuButtonItem11 = new TD.SandBar.MenuButtonItem();
            this.menuButtonItem17 = new TD.SandBar.MenuButtonItem();
            this.mnuBrowserPopup = new TD.SandBar.MenuButtonItem();
            this.mnuFeedItemUp = new TD.SandBar.ButtonItem();
            this.mnuFeedItemDown = new TD.SandBar.ButtonItem();
            this.buttonItem5 = new TD.SandBar.ButtonItem();
            this.buttonItem11 = new TD.SandBar.ButtonItem();
            this.buttonItem6 = new TD.SandBar.ButtonItem();
            this.cmdBrowserStop = new TD.SandBar.ButtonItem();
            this.buttonItem7 = new TD.SandBar.ButtonItem();
            this.buttonItem10 = new TD.SandBar.ButtonItem();
            this.cmbStyle = new TD.SandBar.ComboBoxItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.WebBrowser1 = new AxSHDocVw.AxWebBrowser();
            this.listView2 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.comboBoxItem3 = new TD.SandBar.ComboBoxItem();
            this.comboBoxItem4 = new TD.SandBar.ComboBoxItem();
            this.panel3 = new System.Windows.Forms.Panel();
            this.toolBar4 = new TD.SandBar.ToolBar();
            this.buttonItem8 = new TD.SandBar.ButtonItem();
            this.cmbGroup = new TD.SandBar.ComboBoxItem();
            this.buttonItem9 = new TD.SandBar.ButtonItem();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.menuBar1 = new TD.SandBar.MenuBar();
            this.menuBarItem1 = new TD.SandBar.MenuBarItem();
            this.menuBarItem2 = new TD.SandBar.MenuBarItem();
            this.menuBarItem3 = new TD.SandBar.MenuBarItem();
            this.menuBarItem4 = new TD.SandBar.MenuBarItem();
            this.menuBarItem5 = new TD.SandBar.MenuBarItem();
            this.nIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.panelSearch = new System.Windows.Forms.Panel();
            this.lstSearch = new System.Windows.Forms.ListView();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.FeedTitle = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.toolBar5 = new TD.SandBar.ToolBar();
            this.cmbSearch = new TD.SandBar.ComboBoxItem();
            this.cmdSearch = new TD.SandBar.ButtonItem();
            this.dropDownMenuItem2 = new TD.SandBar.DropDownMenuItem();
            this.mnuColorWord = new TD.SandBar.MenuButtonItem();
            this.mnuSearchDescription = new TD.SandBar.MenuButtonItem();
            this.mnuSearchTitle = new TD.SandBar.MenuButtonItem();
            this.mnuReSearch = new TD.SandBar.MenuButtonItem();
            this.mnuShowMessageBox = new TD.SandBar.MenuButtonItem();
            this.cmdEmptyResults = new TD.SandBar.MenuButtonItem();
            this.panel4 = new System.Windows.Forms.Panel();
            this.listView3 = new System.Windows.Forms.ListView();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.toolBar6 = new TD.SandBar.ToolBar();
            this.labelItem1 = new TD.SandBar.LabelItem();
            this.cmdFoundFeedOpen = new TD.SandBar.ButtonItem();
            this.cmdFoundFeedsDelete = new TD.SandBar.ButtonItem();
            this.mnuOverview = new TD.SandBar.MenuButtonItem();
            this.cmdUpdateAll = new TD.SandBar.ButtonItem();
            this.topSandBarDock.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WebBrowser1)).BeginInit();
            this.panel3.SuspendLayout();
            this.panelSearch.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CNew,
            this.CTitle,
            this.CDescription,
            this.CRecieved,
            this.CPublished,
            this.CAuthor,
            this.CLink,
            this.CRead});
            this.listView1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.LargeImageList = this.imageList1;
            this.listView1.Location = new System.Drawing.Point(256, 48);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(616, 240);
            this.listView1.SmallImageList = this.imageList1;
            this.listView1.TabIndex = 2;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.Click += new System.EventHandler(this.listView1_Click);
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
            // imageList1
            // 
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // sandBarManager1
            // 
            this.sandBarManager1.BottomContainer = this.bottomSandBarDock;
            this.sandBarManager1.LeftContainer = this.leftSandBarDock;
            this.sandBarManager1.OwnerForm = this;
            this.sandBarManager1.RightContainer = this.rightSandBarDock;
            this.sandBarManager1.TopContainer = this.topSandBarDock;
            // 
            // bottomSandBarDock
            // 
            this.bottomSandBarDock.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomSandBarDock.Location = new System.Drawing.Point(0, 590);
            this.bottomSandBarDock.Manager = this.sandBarManager1;
            this.bottomSandBarDock.Name = "bottomSandBarDock";
            this.bottomSandBarDock.Size = new System.Drawing.Size(872, 0);
            this.bottomSandBarDock.TabIndex = 6;
            // 
            // leftSandBarDock
            // 
            this.leftSandBarDock.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftSandBarDock.Location = new System.Drawing.Point(0, 49);
            this.leftSandBarDock.Manager = this.sandBarManager1;
            this.leftSandBarDock.Name = "leftSandBarDock";
            this.leftSandBarDock.Size = new System.Drawing.Size(0, 541);
            this.leftSandBarDock.TabIndex = 4;
            // 
            // rightSandBarDock
            // 
            this.rightSandBarDock.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightSandBarDock.Location = new System.Drawing.Point(872, 49);
            this.rightSandBarDock.Manager = this.sandBarManager1;
            this.rightSandBarDock.Name = "rightSandBarDock";
            this.rightSandBarDock.Size = new System.Drawing.Size(0, 541);
            this.rightSandBarDock.TabIndex = 5;
            // 
            // topSandBarDock
            // 
            this.topSandBarDock.Controls.Add(this.menuBar2);
            this.topSandBarDock.Controls.Add(this.toolBar1);
            this.topSandBarDock.Dock = System.Windows.Forms.DockStyle.Top;
            this.topSandBarDock.Location = new System.Drawing.Point(0, 0);
            this.topSandBarDock.Manager = this.sandBarManager1;
            this.topSandBarDock.Name = "topSandBarDock";
            this.topSandBarDock.Size = new System.Drawing.Size(872, 49);
            this.topSandBarDock.TabIndex = 7;
            // 
            // menuBar2
            // 
            this.menuBar2.Buttons.AddRange(new TD.SandBar.ToolbarItemBase[] {
            this.menuBarItem6,
            this.menuBarItem7,
            this.menuBarItem9,
            this.menuBarItem8,
            this.menuBarItem10});
            this.menuBar2.Guid = new System.Guid("caa8dcc5-3714-4f0c-9a89-b0eef46fd22e");
            this.menuBar2.ImageList = null;
            this.menuBar2.Location = new System.Drawing.Point(2, 0);
            this.menuBar2.Name = "menuBar2";
            this.menuBar2.Size = new System.Drawing.Size(870, 24);
            this.menuBar2.TabIndex = 2;
            // 
            // menuBarItem6
            // 
            this.menuBarItem6.Icon = null;
            this.menuBarItem6.MenuItems.AddRange(new TD.SandBar.MenuButtonItem[] {
            this.menuButtonItem1,
            this.mnuOverview,
            this.menuButtonItem5,
            this.ImportOPML,
            this.menuButtonItem14,
            this.cmdExit});
            this.menuBarItem6.Tag = null;
            this.menuBarItem6.Text = "&File";
            // 
            // menuButtonItem1
            // 
            this.menuButtonItem1.Icon = ((System.Drawing.Icon)(resources.GetObject("menuButtonItem1.Icon")));
            this.menuButtonItem1.MenuItems.AddRange(new TD.SandBar.MenuButtonItem[] {
            this.cmdAddFeed,
            this.mnuGroups});
            this.menuButtonItem1.Shortcut = System.Windows.Forms.Shortcut.None;
            this.menuButtonItem1.Tag = null;
            this.menuButtonItem1.Text = "&New ...";
            // 
            // cmdAddFeed
            // 
            this.cmdAddFeed.Icon = ((System.Drawing.Icon)(resources.GetObject("cmdAddFeed.Icon")));
            this.cmdAddFeed.Shortcut = System.Windows.Forms.Shortcut.None;
            this.cmdAddFeed.Tag = null;
            this.cmdAddFeed.Text = "Add Feed";
            this.cmdAddFeed.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.cmdAddFeed_Activate);
            // 
            // mnuGroups
            // 
            this.mnuGroups.BeginGroup = true;
            this.mnuGroups.Icon = ((System.Drawing.Icon)(resources.GetObject("mnuGroups.Icon")));
            this.mnuGroups.Shortcut = System.Windows.Forms.Shortcut.None;
            this.mnuGroups.Tag = null;
            this.mnuGroups.Text = "Add / Delete Groups";
            this.mnuGroups.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.mnuGroups_Activate);
            // 
            // menuButtonItem5
            // 
            this.menuButtonItem5.BeginGroup = true;
            this.menuButtonItem5.Icon = ((System.Drawing.Icon)(resources.GetObject("menuButtonItem5.Icon")));
            this.menuButtonItem5.MenuItems.AddRange(new TD.SandBar.MenuButtonItem[] {
            this.mnuExportItem,
            this.menuButtonItem7,
            this.menuButtonItem8});
            this.menuButtonItem5.Shortcut = System.Windows.Forms.Shortcut.None;
            this.menuButtonItem5.Tag = null;
            this.menuButtonItem5.Text = "Export ...";
            // 
            // mnuExportItem
            // 
            this.mnuExportItem.Icon = null;
            this.mnuExportItem.Shortcut = System.Windows.Forms.Shortcut.None;
            this.mnuExportItem.Tag = null;
            this.mnuExportItem.Text = "Feed Item";
            this.mnuExportItem.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.mnuExportItem_Activate);
            // 
            // menuButtonItem7
            // 
            this.menuButtonItem7.Icon = null;
            this.menuButtonItem7.Shortcut = System.Windows.Forms.Shortcut.None;
            this.menuButtonItem7.Tag = null;
            this.menuButtonItem7.Text = "Whole Feed";
            this.menuButtonItem7.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.menuButtonItem7_Activate);
            // 
            // menuButtonItem8
            // 
            this.menuButtonItem8.Enabled = false;
            this.menuButtonItem8.Icon = null;
            this.menuButtonItem8.Shortcut = System.Windows.Forms.Shortcut.None;
            this.menuButtonItem8.Tag = null;
            this.menuButtonItem8.Text = "Whole Group";
            this.menuButtonItem8.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.menuButtonItem8_Activate);
            // 
            // ImportOPML
            // 
            this.ImportOPML.Icon = null;
            this.ImportOPML.Shortcut = System.Windows.Forms.Shortcut.None;
            this.ImportOPML.Tag = null;
            this.ImportOPML.Text = "Import OPML File ...";
            this.ImportOPML.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.ImportOPML_Activate);
            // 
            // menuButtonItem14
            // 
            this.menuButtonItem14.Enabled = false;
            this.menuButtonItem14.Icon = null;
            this.menuButtonItem14.Shortcut = System.Windows.Forms.Shortcut.None;
            this.menuButtonItem14.Tag = null;
            this.menuButtonItem14.Text = "Export Group To OPML File ...";
            // 
            // cmdExit
            // 
            this.cmdExit.BeginGroup = true;
            this.cmdExit.Icon = ((System.Drawing.Icon)(resources.GetObject("cmdExit.Icon")));
            this.cmdExit.Shortcut = System.Windows.Forms.Shortcut.None;
            this.cmdExit.Tag = null;
            this.cmdExit.Text = "E&xit EasyFeed";
            this.cmdExit.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.cmdExit_Activate);
            // 
            // menuBarItem7
            // 
            this.menuBarItem7.Icon = null;
            this.menuBarItem7.MenuItems.AddRange(new TD.SandBar.MenuButtonItem[] {
            this.menuButtonItem15,
            this.menuButtonItem18,
            this.menuButtonItem3,
            this.cmdFeedProperties,
            this.cmdSort,
            this.menuButtonItem23});
            this.menuBarItem7.Tag = null;
            this.menuBarItem7.Text = "&Edit";
            // 
            // menuButtonItem15
            // 
            this.menuButtonItem15.Icon = ((System.Drawing.Icon)(resources.GetObject("menuButtonItem15.Icon")));
            this.menuButtonItem15.MenuItems.AddRange(new TD.SandBar.MenuButtonItem[] {
            this.cmdItemRead,
            this.cmdItemUnRead});
            this.menuButtonItem15.Shortcut = System.Windows.Forms.Shortcut.None;
            this.menuButtonItem15.Tag = null;
            this.menuButtonItem15.Text = "Mark as Read/Unread";
            // 
            // cmdItemRead
            // 
            this.cmdItemRead.Icon = ((System.Drawing.Icon)(resources.GetObject("cmdItemRead.Icon")));
            this.cmdItemRead.Shortcut = System.Windows.Forms.Shortcut.None;
            this.cmdItemRead.Tag = null;
            this.cmdItemRead.Text = "Mark Item As Read";
            this.cmdItemRead.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.cmdItemRead_Activate);
            // 
            // cmdItemUnRead
            // 
            this.cmdItemUnRead.Icon = ((System.Drawing.Icon)(resources.GetObject("cmdItemUnRead.Icon")));
            this.cmdItemUnRead.Shortcut = System.Windows.Forms.Shortcut.None;
            this.cmdItemUnRead.Tag = null;
            this.cmdItemUnRead.Text = "Mark Item As Unread";
            this.cmdItemUnRead.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.cmdItemUnRead_Activate);
            // 
            // menuButtonItem18
            // 
            this.menuButtonItem18.BeginGroup = true;
            this.menuButtonItem18.Icon = ((System.Drawing.Icon)(resources.GetObject("menuButtonItem18.Icon")));
            this.menuButtonItem18.MenuItems.AddRange(new TD.SandBar.MenuButtonItem[] {
            this.cmdDeleteFeedItem,
            this.cmdDeleteFeed,
            this.menuButtonItem20,
            this.mnuEmptyTrashCan});
            this.menuButtonItem18.Shortcut = System.Windows.Forms.Shortcut.None;
            this.menuButtonItem18.Tag = null;
            this.menuButtonItem18.Text = "Delete ...";
            // 
            // cmdDeleteFeedItem
            // 
            this.cmdDeleteFeedItem.Icon = null;
            this.cmdDeleteFeedItem.Shortcut = System.Windows.Forms.Shortcut.None;
            this.cmdDeleteFeedItem.Tag = null;
            this.cmdDeleteFeedItem.Text = "Delete Feed Item";
            this.cmdDeleteFeedItem.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.cmdDeleteFeedItem_Activate);
            // 
            // cmdDeleteFeed
            // 
            this.cmdDeleteFeed.Icon = ((System.Drawing.Icon)(resources.GetObject("cmdDeleteFeed.Icon")));
            this.cmdDeleteFeed.Shortcut = System.Windows.Forms.Shortcut.None;
            this.cmdDeleteFeed.Tag = null;
            this.cmdDeleteFeed.Text = "Delete Whole Feed";
            this.cmdDeleteFeed.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.cmdDeleteFeed_Activate);
            // 
            // menuButtonItem20
            // 
            this.menuButtonItem20.Enabled = false;
            this.menuButtonItem20.Icon = null;
            this.menuButtonItem20.Shortcut = System.Windows.Forms.Shortcut.None;
            this.menuButtonItem20.Tag = null;
            this.menuButtonItem20.Text = "Delete Group";
            // 
            // mnuEmptyTrashCan
            // 
            this.mnuEmptyTrashCan.BeginGroup = true;
            this.mnuEmptyTrashCan.Icon = ((System.Drawing.Icon)(resources.GetObject("mnuEmptyTrashCan.Icon")));
            this.mnuEmptyTrashCan.Shortcut = System.Windows.Forms.Shortcut.None;
            this.mnuEmptyTrashCan.Tag = null;
            this.mnuEmptyTrashCan.Text = "Empty \'Trash Can\'";
            this.mnuEmptyTrashCan.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.mnuEmptyTrashCan_Activate);
            // 
            // menuButtonItem3
            // 
            this.menuButtonItem3.Icon = null;
            this.menuButtonItem3.MenuItems.AddRange(new TD.SandBar.MenuButtonItem[] {
            this.mnuRestoreFeed,
            this.menuButtonItem22});
            this.menuButtonItem3.Shortcut = System.Windows.Forms.Shortcut.None;
            this.menuButtonItem3.Tag = null;
            this.menuButtonItem3.Text = "Restore ...";
            // 
            // mnuRestoreFeed
            // 
            this.mnuRestoreFeed.Icon = ((System.Drawing.Icon)(resources.GetObject("mnuRestoreFeed.Icon")));
            this.mnuRestoreFeed.Shortcut = System.Windows.Forms.Shortcut.None;
            this.mnuRestoreFeed.Tag = null;
            this.mnuRestoreFeed.Text = "One Feed";
            this.mnuRestoreFeed.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.mnuRestoreFeed_Activate);
            // 
            // menuButtonItem22
            // 
            this.menuButtonItem22.Enabled = false;
            this.menuButtonItem22.Icon = ((System.Drawing.Icon)(resources.GetObject("menuButtonItem22.Icon")));
            this.menuButtonItem22.Shortcut = System.Windows.Forms.Shortcut.None;
            this.menuButtonItem22.Tag = null;
            this.menuButtonItem22.Text = "All Feeds";
            // 
            // cmdFeedProperties
            // 
            this.cmdFeedProperties.BeginGroup = true;
            this.cmdFeedProperties.Icon = ((System.Drawing.Icon)(resources.GetObject("cmdFeedProperties.Icon")));
            this.cmdFeedProperties.Shortcut = System.Windows.Forms.Shortcut.None;
            this.cmdFeedProperties.Tag = null;
            this.cmdFeedProperties.Text = "Feed Properties";
            this.cmdFeedProperties.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.cmdFeedProperties_Activate);
            // 
            // cmdSort
            // 
            this.cmdSort.BeginGroup = true;
            this.cmdSort.Icon = null;
            this.cmdSort.Shortcut = System.Windows.Forms.Shortcut.None;
            this.cmdSort.Tag = null;
            this.cmdSort.Text = "Move/Sort Feed";
            this.cmdSort.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.cmdSort_Activate);
            // 
            // menuButtonItem23
            // 
            this.menuButtonItem23.BeginGroup = true;
            this.menuButtonItem23.Icon = ((System.Drawing.Icon)(resources.GetObject("menuButtonItem23.Icon")));
            this.menuButtonItem23.MenuItems.AddRange(new TD.SandBar.MenuButtonItem[] {
            this.cmdCopyLink,
            this.cmdCopyItem,
            this.menuButtonItem26});
            this.menuButtonItem23.Shortcut = System.Windows.Forms.Shortcut.None;
            this.menuButtonItem23.Tag = null;
            this.menuButtonItem23.Text = "Copy ...";
            // 
            // cmdCopyLink
            // 
            this.cmdCopyLink.Icon = null;
            this.cmdCopyLink.Shortcut = System.Windows.Forms.Shortcut.None;
            this.cmdCopyLink.Tag = null;
            this.cmdCopyLink.Text = "Feed Item Link";
            this.cmdCopyLink.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.cmdCopyLink_Activate);
            // 
            // cmdCopyItem
            // 
            this.cmdCopyItem.Icon = null;
            this.cmdCopyItem.Shortcut = System.Windows.Forms.Shortcut.None;
            this.cmdCopyItem.Tag = null;
            this.cmdCopyItem.Text = "Feed Item Description";
            this.cmdCopyItem.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.cmdCopyItem_Activate);
            // 
            // menuButtonItem26
            // 
            this.menuButtonItem26.BeginGroup = true;
            this.menuButtonItem26.Enabled = false;
            this.menuButtonItem26.Icon = null;
            this.menuButtonItem26.Shortcut = System.Windows.Forms.Shortcut.None;
            this.menuButtonItem26.Tag = null;
            this.menuButtonItem26.Text = "Whole Feed Item";
            // 
            // menuBarItem9
            // 
            this.menuBarItem9.Enabled = false;
            this.menuBarItem9.Icon = null;
            this.menuBarItem9.MenuItems.AddRange(new TD.SandBar.MenuButtonItem[] {
            this.menuButtonItem12,
            this.menuButtonItem13,
            this.menuButtonItem16});
            this.menuBarItem9.Tag = null;
            this.menuBarItem9.Text = "View";
            // 
            // menuButtonItem12
            // 
            this.menuButtonItem12.Icon = null;
            this.menuButtonItem12.Shortcut = System.Windows.Forms.Shortcut.None;
            this.menuButtonItem12.Tag = null;
            this.menuButtonItem12.Text = "Search ...";
            // 
            // menuButtonItem13
            // 
            this.menuButtonItem13.Icon = null;
            this.menuButtonItem13.Shortcut = System.Windows.Forms.Shortcut.None;
            this.menuButtonItem13.Tag = null;
            this.menuButtonItem13.Text = "Auto Find URL ...";
            // 
            // menuButtonItem16
            // 
            this.menuButtonItem16.Icon = null;
            this.menuButtonItem16.Shortcut = System.Windows.Forms.Shortcut.None;
            this.menuButtonItem16.Tag = null;
            this.menuButtonItem16.Text = "Feed Properties";
            // 
            // menuBarItem8
            // 
            this.menuBarItem8.Icon = null;
            this.menuBarItem8.MenuItems.AddRange(new TD.SandBar.MenuButtonItem[] {
            this.cmdWebBack,
            this.cmdWebForward,
            this.cmdFeedRefreshOutput,
            this.cmdViewExternal});
            this.menuBarItem8.Tag = null;
            this.menuBarItem8.Text = "&Browse";
            // 
            // cmdWebBack
            // 
            this.cmdWebBack.Icon = ((System.Drawing.Icon)(resources.GetObject("cmdWebBack.Icon")));
            this.cmdWebBack.Shortcut = System.Windows.Forms.Shortcut.None;
            this.cmdWebBack.Tag = null;
            this.cmdWebBack.Text = "Back";
            this.cmdWebBack.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.cmdWebBack_Activate);
            // 
            // cmdWebForward
            // 
            this.cmdWebForward.Icon = ((System.Drawing.Icon)(resources.GetObject("cmdWebForward.Icon")));
            this.cmdWebForward.Shortcut = System.Windows.Forms.Shortcut.None;
            this.cmdWebForward.Tag = null;
            this.cmdWebForward.Text = "Forward";
            this.cmdWebForward.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.cmdWebForward_Activate);
            // 
            // cmdFeedRefreshOutput
            // 
            this.cmdFeedRefreshOutput.Icon = ((System.Drawing.Icon)(resources.GetObject("cmdFeedRefreshOutput.Icon")));
            this.cmdFeedRefreshOutput.Shortcut = System.Windows.Forms.Shortcut.None;
            this.cmdFeedRefreshOutput.Tag = null;
            this.cmdFeedRefreshOutput.Text = "Refresh Feed Output";
            this.cmdFeedRefreshOutput.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.cmdFeedRefreshOutput_Activate);
            // 
            // cmdViewExternal
            // 
            this.cmdViewExternal.BeginGroup = true;
            this.cmdViewExternal.Icon = ((System.Drawing.Icon)(resources.GetObject("cmdViewExternal.Icon")));
            this.cmdViewExternal.Shortcut = System.Windows.Forms.Shortcut.None;
            this.cmdViewExternal.Tag = null;
            this.cmdViewExternal.Text = "View In External Browser";
            this.cmdViewExternal.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.cmdViewExternal_Activate);
            // 
            // menuBarItem10
            // 
            this.menuBarItem10.Icon = null;
            this.menuBarItem10.MenuItems.AddRange(new TD.SandBar.MenuButtonItem[] {
            this.cmdUpdate,
            this.cmdCleanUp,
            this.menuOptions,
            this.cmdHelp,
            this.cmdAbout});
            this.menuBarItem10.Tag = null;
            this.menuBarItem10.Text = "&Tools";
            // 
            // cmdUpdate
            // 
            this.cmdUpdate.Icon = ((System.Drawing.Icon)(resources.GetObject("cmdUpdate.Icon")));
            this.cmdUpdate.Shortcut = System.Windows.Forms.Shortcut.None;
            this.cmdUpdate.Tag = null;
            this.cmdUpdate.Text = "Update Active Feed";
            this.cmdUpdate.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.cmdUpdate_Activate);
            // 
            // cmdCleanUp
            // 
            this.cmdCleanUp.BeginGroup = true;
            this.cmdCleanUp.Icon = ((System.Drawing.Icon)(resources.GetObject("cmdCleanUp.Icon")));
            this.cmdCleanUp.Shortcut = System.Windows.Forms.Shortcut.None;
            this.cmdCleanUp.Tag = null;
            this.cmdCleanUp.Text = "Clean Up Wizard";
            this.cmdCleanUp.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.cmdCleanUp_Activate);
            // 
            // menuOptions
            // 
            this.menuOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("menuOptions.Icon")));
            this.menuOptions.Shortcut = System.Windows.Forms.Shortcut.None;
            this.menuOptions.Tag = null;
            this.menuOptions.Text = "Options";
            this.menuOptions.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.menuOptions_Activate);
            // 
            // cmdHelp
            // 
            this.cmdHelp.BeginGroup = true;
            this.cmdHelp.Icon = ((System.Drawing.Icon)(resources.GetObject("cmdHelp.Icon")));
            this.cmdHelp.Shortcut = System.Windows.Forms.Shortcut.None;
            this.cmdHelp.Tag = null;
            this.cmdHelp.Text = "Help";
            this.cmdHelp.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.cmdHelp_Activate);
            // 
            // cmdAbout
            // 
            this.cmdAbout.Icon = null;
            this.cmdAbout.Shortcut = System.Windows.Forms.Shortcut.None;
            this.cmdAbout.Tag = null;
            this.cmdAbout.Text = "About";
            this.cmdAbout.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.cmdAbout_Activate);
            // 
            // toolBar1
            // 
            this.toolBar1.Buttons.AddRange(new TD.SandBar.ToolbarItemBase[] {
            this.buttonItem1,
            this.buttonItem2,
            this.cmdUpdateAll,
            this.dropDownMenuItem1,
            this.buttonItem14,
            this.buttonItem3,
            this.buttonItem12,
            this.cmdGroups,
            this.cmdSortFeeds,
            this.buttonItem13,
            this.buttonItem4});
            this.toolBar1.DockLine = 1;
            this.toolBar1.Guid = new System.Guid("c990fbfa-e6b6-4360-b6f9-634866f76368");
            this.toolBar1.ImageList = null;
            this.toolBar1.Location = new System.Drawing.Point(2, 24);
            this.toolBar1.Name = "toolBar1";
            this.toolBar1.Size = new System.Drawing.Size(779, 25);
            this.toolBar1.TabIndex = 1;
            this.toolBar1.ButtonClick += new TD.SandBar.ToolBar.ButtonClickEventHandler(this.toolBar1_ButtonClick);
            // 
            // buttonItem1
            // 
            this.buttonItem1.BuddyMenu = null;
            this.buttonItem1.Icon = ((System.Drawing.Icon)(resources.GetObject("buttonItem1.Icon")));
            this.buttonItem1.Padding.Bottom = 1;
            this.buttonItem1.Tag = null;
            this.buttonItem1.Text = "Add Feed";
            // 
            // buttonItem2
            // 
            this.buttonItem2.BuddyMenu = null;
            this.buttonItem2.Icon = ((System.Drawing.Icon)(resources.GetObject("buttonItem2.Icon")));
            this.buttonItem2.Padding.Bottom = 1;
            this.buttonItem2.Tag = null;
            this.buttonItem2.Text = "Update 1 Feed";
            // 
            // dropDownMenuItem1
            // 
            this.dropDownMenuItem1.Icon = ((System.Drawing.Icon)(resources.GetObject("dropDownMenuItem1.Icon")));
            this.dropDownMenuItem1.MenuImageList = null;
            this.dropDownMenuItem1.MenuItems.AddRange(new TD.SandBar.MenuButtonItem[] {
            this.menuButtonItem2,
            this.menuButtonItem4,
            this.mnuEmptyTrash});
            this.dropDownMenuItem1.Padding.Bottom = 1;
            this.dropDownMenuItem1.Tag = null;
            this.dropDownMenuItem1.Text = "Delete ...";
            // 
            // menuButtonItem2
            // 
            this.menuButtonItem2.Icon = ((System.Drawing.Icon)(resources.GetObject("menuButtonItem2.Icon")));
            this.menuButtonItem2.Shortcut = System.Windows.Forms.Shortcut.None;
            this.menuButtonItem2.Tag = null;
            this.menuButtonItem2.Text = "Delete Feed";
            this.menuButtonItem2.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.menuButtonItem2_Activate);
            // 
            // menuButtonItem4
            // 
            this.menuButtonItem4.Icon = ((System.Drawing.Icon)(resources.GetObject("menuButtonItem4.Icon")));
            this.menuButtonItem4.Shortcut = System.Windows.Forms.Shortcut.None;
            this.menuButtonItem4.Tag = null;
            this.menuButtonItem4.Text = "Delete Feed Item";
            this.menuButtonItem4.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.menuButtonItem4_Activate);
            // 
            // mnuEmptyTrash
            // 
            this.mnuEmptyTrash.BeginGroup = true;
            this.mnuEmptyTrash.Icon = ((System.Drawing.Icon)(resources.GetObject("mnuEmptyTrash.Icon")));
            this.mnuEmptyTrash.Shortcut = System.Windows.Forms.Shortcut.None;
            this.mnuEmptyTrash.Tag = null;
            this.mnuEmptyTrash.Text = "Empty \'Trash Can\'";
            this.mnuEmptyTrash.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.mnuEmptyTrash_Activate);
            // 
            // buttonItem14
            // 
            this.buttonItem14.BeginGroup = true;
            this.buttonItem14.BuddyMenu = null;
            this.buttonItem14.Icon = null;
            this.buttonItem14.Padding.Bottom = 1;
            this.buttonItem14.Tag = null;
            this.buttonItem14.Text = "Add From OPML";
            this.buttonItem14.ToolTipText = "Add feeds from an opml file";
            // 
            // buttonItem3
            // 
            this.buttonItem3.BeginGroup = true;
            this.buttonItem3.BuddyMenu = null;
            this.buttonItem3.Icon = ((System.Drawing.Icon)(resources.GetObject("buttonItem3.Icon")));
            this.buttonItem3.Padding.Bottom = 1;
            this.buttonItem3.Tag = null;
            this.buttonItem3.Text = "Clean Feed";
            this.buttonItem3.ToolTipText = "Clean active feed contents";
            // 
            // buttonItem12
            // 
            this.buttonItem12.BeginGroup = true;
            this.buttonItem12.BuddyMenu = null;
            this.buttonItem12.Icon = ((System.Drawing.Icon)(resources.GetObject("buttonItem12.Icon")));
            this.buttonItem12.Padding.Bottom = 1;
            this.buttonItem12.Tag = null;
            this.buttonItem12.ToolTipText = "Feed Properties";
            // 
            // cmdGroups
            // 
            this.cmdGroups.BuddyMenu = null;
            this.cmdGroups.Icon = ((System.Drawing.Icon)(resources.GetObject("cmdGroups.Icon")));
            this.cmdGroups.Padding.Bottom = 1;
            this.cmdGroups.Tag = null;
            this.cmdGroups.ToolTipText = "Add / Remove Feed Groups ";
            // 
            // cmdSortFeeds
            // 
            this.cmdSortFeeds.BuddyMenu = null;
            this.cmdSortFeeds.Icon = ((System.Drawing.Icon)(resources.GetObject("cmdSortFeeds.Icon")));
            this.cmdSortFeeds.Padding.Bottom = 1;
            this.cmdSortFeeds.Tag = null;
            this.cmdSortFeeds.ToolTipText = "Move the feeds to other groups";
            // 
            // buttonItem13
            // 
            this.buttonItem13.BuddyMenu = null;
            this.buttonItem13.Icon = ((System.Drawing.Icon)(resources.GetObject("buttonItem13.Icon")));
            this.buttonItem13.Padding.Bottom = 1;
            this.buttonItem13.Tag = null;
            this.buttonItem13.ToolTipText = "Minimize to tray";
            // 
            // buttonItem4
            // 
            this.buttonItem4.BeginGroup = true;
            this.buttonItem4.BuddyMenu = null;
            this.buttonItem4.Icon = ((System.Drawing.Icon)(resources.GetObject("buttonItem4.Icon")));
            this.buttonItem4.Padding.Bottom = 1;
            this.buttonItem4.Tag = null;
            this.buttonItem4.Text = "Options";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Top)));
            this.panel1.Controls.Add(this.toolBar3);
            this.panel1.Controls.Add(this.toolBar2);
            this.panel1.Location = new System.Drawing.Point(256, 288);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(616, 56);
            this.panel1.TabIndex = 9;
            // 
            // toolBar3
            // 
            this.toolBar3.Buttons.AddRange(new TD.SandBar.ToolbarItemBase[] {
            this.cmbBrowser,
            this.cmdGo});
            this.toolBar3.Guid = new System.Guid("c35d1cb2-d655-4f45-8d6f-9e151a008113");
            this.toolBar3.ImageList = null;
            this.toolBar3.Location = new System.Drawing.Point(0, 27);
            this.toolBar3.Movable = false;
            this.toolBar3.Name = "toolBar3";
            this.toolBar3.Size = new System.Drawing.Size(616, 27);
            this.toolBar3.Stretch = true;
            this.toolBar3.TabIndex = 13;
            this.toolBar3.Tearable = false;
            this.toolBar3.Text = "toolBar3";
            this.toolBar3.ButtonClick += new TD.SandBar.ToolBar.ButtonClickEventHandler(this.toolBar3_ButtonClick);
            // 
            // cmbBrowser
            // 
            this.cmbBrowser.BeginGroup = true;
            this.cmbBrowser.ControlText = "http://";
            this.cmbBrowser.ControlWidth = 500;
            this.cmbBrowser.Items.AddRange(new object[] {
            "http://",
            "http://www.feedsite.example",
            "http://www.developerfusion.com",
            "http://www.bbc.co.uk"});
            this.cmbBrowser.Padding.Bottom = 1;
            this.cmbBrowser.Padding.Left = 1;
            this.cmbBrowser.Padding.Right = 1;
            this.cmbBrowser.Tag = null;
            this.cmbBrowser.Text = "Address :";
            // 
            // cmdGo
            // 
            this.cmdGo.BuddyMenu = null;
            this.cmdGo.Icon = ((System.Drawing.Icon)(resources.GetObject("cmdGo.Icon")));
            this.cmdGo.Padding.Bottom = 1;
            this.cmdGo.Tag = null;
            this.cmdGo.Text = "Go";
            this.cmdGo.ToolTipText = "Go";
            // 
            // toolBar2
            // 
            this.toolBar2.Buttons.AddRange(new TD.SandBar.ToolbarItemBase[] {
            this.cmdBrowserMenu,
            this.mnuFeedItemUp,
            this.mnuFeedItemDown,
            this.buttonItem5,
            this.buttonItem11,
            this.buttonItem6,
            this.cmdBrowserStop,
            this.buttonItem7,
            this.buttonItem10,
            this.cmbStyle});
            this.toolBar2.Guid = new System.Guid("c35d1cb2-d655-4f45-8d6f-9e151a008113");
            this.toolBar2.ImageList = null;
            this.toolBar2.Location = new System.Drawing.Point(0, 0);
            this.toolBar2.Name = "toolBar2";
            this.toolBar2.Size = new System.Drawing.Size(616, 27);
            this.toolBar2.TabIndex = 12;
            this.toolBar2.Text = "toolBar2";
            this.toolBar2.ButtonClick += new TD.SandBar.ToolBar.ButtonClickEventHandler(this.toolBar2_ButtonClick);
            // 
            // cmdBrowserMenu
            // 
            this.cmdBrowserMenu.Icon = ((System.Drawing.Icon)(resources.GetObject("cmdBrowserMenu.Icon")));
            this.cmdBrowserMenu.MenuImageList = null;
            this.cmdBrowserMenu.MenuItems.AddRange(new TD.SandBar.MenuButtonItem[] {
            this.mnuBrowserPrint,
            this.menuButtonItem6,
            this.menuButtonItem9,
            this.mnuBrowserPopup});
            this.cmdBrowserMenu.Padding.Bottom = 1;
            this.cmdBrowserMenu.Tag = null;
            this.cmdBrowserMenu.Text = "";
            this.cmdBrowserMenu.ToolTipText = "Brower Options";
            // 
            // mnuBrowserPrint
            // 
            this.mnuBrowserPrint.Icon = ((System.Drawing.Icon)(resources.GetObject("mnuBrowserPrint.Icon")));
            this.mnuBrowserPrint.Shortcut = System.Windows.Forms.Shortcut.None;
            this.mnuBrowserPrint.Tag = null;
            this.mnuBrowserPrint.Text = "Print";
            this.mnuBrowserPrint.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.mnuBrowserPrint_Activate);
            // 
            // menuButtonItem6
            // 
            this.menuButtonItem6.Enabled = false;
            this.menuButtonItem6.Icon = ((System.Drawing.Icon)(resources.GetObject("menuButtonItem6.Icon")));
            this.menuButtonItem6.Shortcut = System.Windows.Forms.Shortcut.None;
            this.menuButtonItem6.Tag = null;
            this.menuButtonItem6.Text = "Find ...";
            // 
            // menuButtonItem9
            // 
            this.menuButtonItem9.BeginGroup = true;
            this.menuButtonItem9.Icon = null;
            this.menuButtonItem9.MenuItems.AddRange(new TD.SandBar.MenuButtonItem[] {
            this.menuButtonItem10,
            this.menuButtonItem11,
            this.menuButtonItem17});
            this.menuButtonItem9.Shortcut = System.Windows.Forms.Shortcut.None;
            this.menuButtonItem9.Tag = null;
            this.menuButtonItem9.Text = "Font Size";
            // 
            // menuButtonItem10
            // 
            this.menuButtonItem10.Icon = null;
            this.menuButtonItem10.Shortcut = System.Windows.Forms.Shortcut.None;
            this.menuButtonItem10.Tag = null;
            this.menuButtonItem10.Text = "Small";
            // 
            // menuButtonItem11
            // 
            this.menuButtonItem11.Icon = null;
            this.menuButtonItem11.Shortcut = System.Windows.Forms.Shortcut.None;
            this.menuButtonItem11.Tag = null;
            this.menuButtonItem11.Text = "Medium";
            // 
            // menuButtonItem17
            // 
            this.menuButtonItem17.Icon = null;
            this.menuButtonItem17.Shortcut = System.Windows.Forms.Shortcut.None;
            this.menuButtonItem17.Tag = null;
            this.menuButtonItem17.Text = "Large";
            // 
            // mnuBrowserPopup
            // 
            this.mnuBrowserPopup.BeginGroup = true;
            this.mnuBrowserPopup.Checked = true;
            this.mnuBrowserPopup.Icon = null;
            this.mnuBrowserPopup.Shortcut = System.Windows.Forms.Shortcut.None;
            this.mnuBrowserPopup.Tag = null;
            this.mnuBrowserPopup.Text = "Block Popups?";
            this.mnuBrowserPopup.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.mnuBrowserPopup_Activate);
            // 
            // mnuFeedItemUp
            // 
            this.mnuFeedItemUp.BeginGroup = true;
            this.mnuFeedItemUp.BuddyMenu = null;
            this.mnuFeedItemUp.Icon = ((System.Drawing.Icon)(resources.GetObject("mnuFeedItemUp.Icon")));
            this.mnuFeedItemUp.Padding.Bottom = 1;
            this.mnuFeedItemUp.Tag = null;
            this.mnuFeedItemUp.ToolTipText = "View the previous feed item";
            // 
            // mnuFeedItemDown
            // 
            this.mnuFeedItemDown.BuddyMenu = null;
            this.mnuFeedItemDown.Icon = ((System.Drawing.Icon)(resources.GetObject("mnuFeedItemDown.Icon")));
            this.mnuFeedItemDown.Padding.Bottom = 1;
            this.mnuFeedItemDown.Tag = null;
            this.mnuFeedItemDown.ToolTipText = "View the next feed item";
            // 
            // buttonItem5
            // 
            this.buttonItem5.BeginGroup = true;
            this.buttonItem5.BuddyMenu = null;
            this.buttonItem5.Icon = ((System.Drawing.Icon)(resources.GetObject("buttonItem5.Icon")));
            this.buttonItem5.Padding.Bottom = 1;
            this.buttonItem5.Tag = null;
            this.buttonItem5.ToolTipText = "Refresh the complete feed";
            // 
            // buttonItem11
            // 
            this.buttonItem11.BuddyMenu = null;
            this.buttonItem11.Icon = ((System.Drawing.Icon)(resources.GetObject("buttonItem11.Icon")));
            this.buttonItem11.Tag = null;
            this.buttonItem11.ToolTipText = "Refresh Active WebBrowser Content";
            // 
            // buttonItem6
            // 
            this.buttonItem6.BeginGroup = true;
            this.buttonItem6.BuddyMenu = null;
            this.buttonItem6.Icon = ((System.Drawing.Icon)(resources.GetObject("buttonItem6.Icon")));
            this.buttonItem6.Padding.Bottom = 1;
            this.buttonItem6.Tag = null;
            this.buttonItem6.ToolTipText = "Go backwards";
            // 
            // cmdBrowserStop
            // 
            this.cmdBrowserStop.BuddyMenu = null;
            this.cmdBrowserStop.Icon = ((System.Drawing.Icon)(resources.GetObject("cmdBrowserStop.Icon")));
            this.cmdBrowserStop.Tag = null;
            this.cmdBrowserStop.ToolTipText = "Stop the browser from loading";
            // 
            // buttonItem7
            // 
            this.buttonItem7.BuddyMenu = null;
            this.buttonItem7.Icon = ((System.Drawing.Icon)(resources.GetObject("buttonItem7.Icon")));
            this.buttonItem7.Padding.Bottom = 1;
            this.buttonItem7.Tag = null;
            this.buttonItem7.ToolTipText = "Go forwards";
            // 
            // buttonItem10
            // 
            this.buttonItem10.BeginGroup = true;
            this.buttonItem10.BuddyMenu = null;
            this.buttonItem10.Icon = ((System.Drawing.Icon)(resources.GetObject("buttonItem10.Icon")));
            this.buttonItem10.Tag = null;
            this.buttonItem10.ToolTipText = "View in external Browser";
            // 
            // cmbStyle
            // 
            this.cmbStyle.BeginGroup = true;
            this.cmbStyle.ControlText = "Blue";
            this.cmbStyle.ControlWidth = 121;
            this.cmbStyle.Items.AddRange(new object[] {
            "Blue",
            "Red",
            "Smooth Blue",
            "Black"});
            this.cmbStyle.Padding.Bottom = 1;
            this.cmbStyle.Padding.Left = 1;
            this.cmbStyle.Padding.Right = 1;
            this.cmbStyle.Tag = null;
            this.cmbStyle.Text = "Style";
            this.cmbStyle.ToolTipText = "Choose a visual style for the output feed";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Gray;
            this.panel2.Controls.Add(this.progressBar1);
            this.panel2.Controls.Add(this.WebBrowser1);
            this.panel2.Location = new System.Drawing.Point(256, 340);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(616, 252);
            this.panel2.TabIndex = 10;
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(8, 232);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(600, 12);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 1;
            // 
            // WebBrowser1
            // 
            this.WebBrowser1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WebBrowser1.ContainingControl = this;
            this.WebBrowser1.Enabled = true;
            this.WebBrowser1.Location = new System.Drawing.Point(8, 8);
            this.WebBrowser1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("WebBrowser1.OcxState")));
            this.WebBrowser1.Size = new System.Drawing.Size(600, 224);
            this.WebBrowser1.TabIndex = 0;
            this.WebBrowser1.DocumentComplete += new AxSHDocVw.DWebBrowserEvents2_DocumentCompleteEventHandler(this.WebBrowser1_DocumentComplete);
            this.WebBrowser1.ProgressChange += new AxSHDocVw.DWebBrowserEvents2_ProgressChangeEventHandler(this.WebBrowser1_ProgressChange);
            this.WebBrowser1.NewWindow2 += new AxSHDocVw.DWebBrowserEvents2_NewWindow2EventHandler(this.WebBrowser1_NewWindow2);
            // 
            // listView2
            // 
            this.listView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.listView2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.listView2.FullRowSelect = true;
            this.listView2.GridLines = true;
            this.listView2.LargeImageList = this.imageList1;
            this.listView2.Location = new System.Drawing.Point(32, 192);
            this.listView2.MultiSelect = false;
            this.listView2.Name = "listView2";
            this.listView2.Size = new System.Drawing.Size(136, 112);
            this.listView2.SmallImageList = this.imageList1;
            this.listView2.TabIndex = 11;
            this.listView2.View = System.Windows.Forms.View.Details;
            this.listView2.Visible = false;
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
            // comboBoxItem3
            // 
            this.comboBoxItem3.BeginGroup = true;
            this.comboBoxItem3.ControlText = "http://";
            this.comboBoxItem3.ControlWidth = 500;
            this.comboBoxItem3.Items.AddRange(new object[] {
            "http://"});
            this.comboBoxItem3.Padding.Bottom = 1;
            this.comboBoxItem3.Padding.Left = 1;
            this.comboBoxItem3.Padding.Right = 1;
            this.comboBoxItem3.Tag = null;
            this.comboBoxItem3.Text = "Address :";
            // 
            // comboBoxItem4
            // 
            this.comboBoxItem4.BeginGroup = true;
            this.comboBoxItem4.ControlText = "http://";
            this.comboBoxItem4.ControlWidth = 500;
            this.comboBoxItem4.Items.AddRange(new object[] {
            "http://"});
            this.comboBoxItem4.Padding.Bottom = 1;
            this.comboBoxItem4.Padding.Left = 1;
            this.comboBoxItem4.Padding.Right = 1;
            this.comboBoxItem4.Tag = null;
            this.comboBoxItem4.Text = "Address :";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.toolBar4);
            this.panel3.Location = new System.Drawing.Point(0, 48);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(256, 26);
            this.panel3.TabIndex = 12;
            // 
            // toolBar4
            // 
            this.toolBar4.Buttons.AddRange(new TD.SandBar.ToolbarItemBase[] {
            this.buttonItem8,
            this.cmbGroup,
            this.buttonItem9});
            this.toolBar4.Guid = new System.Guid("c35d1cb2-d655-4f45-8d6f-9e151a008113");
            this.toolBar4.ImageList = null;
            this.toolBar4.Location = new System.Drawing.Point(0, 0);
            this.toolBar4.Name = "toolBar4";
            this.toolBar4.Size = new System.Drawing.Size(256, 27);
            this.toolBar4.TabIndex = 14;
            this.toolBar4.Text = "toolBar4";
            this.toolBar4.ButtonClick += new TD.SandBar.ToolBar.ButtonClickEventHandler(this.toolBar4_ButtonClick);
            // 
            // buttonItem8
            // 
            this.buttonItem8.BuddyMenu = null;
            this.buttonItem8.Icon = ((System.Drawing.Icon)(resources.GetObject("buttonItem8.Icon")));
            this.buttonItem8.Tag = null;
            // 
            // cmbGroup
            // 
            this.cmbGroup.BeginGroup = true;
            this.cmbGroup.ControlText = "General";
            this.cmbGroup.ControlWidth = 150;
            this.cmbGroup.Items.AddRange(new object[] {
            "General",
            "News",
            "Technology",
            "Blogs",
            "Software",
            "Health",
            "CNET - Download.com"});
            this.cmbGroup.Padding.Bottom = 1;
            this.cmbGroup.Padding.Left = 1;
            this.cmbGroup.Padding.Right = 1;
            this.cmbGroup.Tag = null;
            this.cmbGroup.Text = "Group :";
            // 
            // buttonItem9
            // 
            this.buttonItem9.BuddyMenu = null;
            this.buttonItem9.Icon = ((System.Drawing.Icon)(resources.GetObject("buttonItem9.Icon")));
            this.buttonItem9.Tag = null;
            // 
            // treeView1
            // 
            this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.treeView1.HotTracking = true;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(0, 72);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 9;
            this.treeView1.Size = new System.Drawing.Size(256, 248);
            this.treeView1.TabIndex = 8;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // menuBar1
            // 
            this.menuBar1.Buttons.AddRange(new TD.SandBar.ToolbarItemBase[] {
            this.menuBarItem1,
            this.menuBarItem2,
            this.menuBarItem3,
            this.menuBarItem4,
            this.menuBarItem5});
            this.menuBar1.Guid = new System.Guid("c5c56d67-1c94-49b9-9202-646b08da6952");
            this.menuBar1.ImageList = null;
            this.menuBar1.Location = new System.Drawing.Point(2, 0);
            this.menuBar1.Name = "menuBar1";
            this.menuBar1.Size = new System.Drawing.Size(870, 24);
            this.menuBar1.TabIndex = 2;
            // 
            // menuBarItem1
            // 
            this.menuBarItem1.Icon = null;
            this.menuBarItem1.Tag = null;
            this.menuBarItem1.Text = "&File";
            // 
            // menuBarItem2
            // 
            this.menuBarItem2.Icon = null;
            this.menuBarItem2.Tag = null;
            this.menuBarItem2.Text = "&Edit";
            // 
            // menuBarItem3
            // 
            this.menuBarItem3.Icon = null;
            this.menuBarItem3.Tag = null;
            this.menuBarItem3.Text = "&View";
            // 
            // menuBarItem4
            // 
            this.menuBarItem4.Icon = null;
            this.menuBarItem4.Tag = null;
            this.menuBarItem4.Text = "&Window";
            // 
            // menuBarItem5
            // 
            this.menuBarItem5.Icon = null;
            this.menuBarItem5.Tag = null;
            this.menuBarItem5.Text = "&Help";
            // 
            // nIcon
            // 
            this.nIcon.ContextMenu = this.contextMenu1;
            this.nIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("nIcon.Icon")));
            this.nIcon.Text = "EasyFeed 2004";
            this.nIcon.DoubleClick += new System.EventHandler(this.nIcon_DoubleClick);
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.menuItem2,
            this.menuItem3,
            this.menuItem6,
            this.menuItem4,
            this.menuItem5});
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.Text = "&Restore EasyFeed";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 1;
            this.menuItem2.Text = "-";
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 2;
            this.menuItem3.Text = "Re&fresh Open Feed";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Enabled = false;
            this.menuItem6.Index = 3;
            this.menuItem6.Text = "Update Other ...";
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 4;
            this.menuItem4.Text = "-";
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 5;
            this.menuItem5.Text = "E&xit EasyFeed";
            this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
            // 
            // panelSearch
            // 
            this.panelSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Top)));
            this.panelSearch.Controls.Add(this.lstSearch);
            this.panelSearch.Controls.Add(this.toolBar5);
            this.panelSearch.Location = new System.Drawing.Point(0, 320);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(256, 144);
            this.panelSearch.TabIndex = 13;
            // 
            // lstSearch
            // 
            this.lstSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstSearch.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9,
            this.FeedTitle,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16,
            this.columnHeader17});
            this.lstSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lstSearch.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lstSearch.FullRowSelect = true;
            this.lstSearch.GridLines = true;
            this.lstSearch.LargeImageList = this.imageList1;
            this.lstSearch.Location = new System.Drawing.Point(0, 25);
            this.lstSearch.MultiSelect = false;
            this.lstSearch.Name = "lstSearch";
            this.lstSearch.Size = new System.Drawing.Size(256, 119);
            this.lstSearch.SmallImageList = this.imageList1;
            this.lstSearch.TabIndex = 14;
            this.lstSearch.View = System.Windows.Forms.View.Details;
            this.lstSearch.Click += new System.EventHandler(this.lstSearch_Click);
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "";
            this.columnHeader9.Width = 22;
            // 
            // FeedTitle
            // 
            this.FeedTitle.Text = "Feed Title";
            this.FeedTitle.Width = 123;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Title";
            this.columnHeader10.Width = 225;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Description";
            this.columnHeader11.Width = 353;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Recieved";
            this.columnHeader12.Width = 102;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Published";
            this.columnHeader13.Width = 97;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Author";
            this.columnHeader14.Width = 128;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Link";
            this.columnHeader15.Width = 225;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "Read";
            this.columnHeader16.Width = 50;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "Feed Link";
            // 
            // toolBar5
            // 
            this.toolBar5.Buttons.AddRange(new TD.SandBar.ToolbarItemBase[] {
            this.cmbSearch,
            this.cmdSearch,
            this.dropDownMenuItem2});
            this.toolBar5.Guid = new System.Guid("c35d1cb2-d655-4f45-8d6f-9e151a008113");
            this.toolBar5.ImageList = null;
            this.toolBar5.Location = new System.Drawing.Point(0, 0);
            this.toolBar5.Name = "toolBar5";
            this.toolBar5.Size = new System.Drawing.Size(256, 27);
            this.toolBar5.TabIndex = 13;
            this.toolBar5.Text = "toolBar5";
            this.toolBar5.ButtonClick += new TD.SandBar.ToolBar.ButtonClickEventHandler(this.toolBar5_ButtonClick);
            // 
            // cmbSearch
            // 
            this.cmbSearch.BeginGroup = true;
            this.cmbSearch.ControlText = "...";
            this.cmbSearch.ControlWidth = 121;
            this.cmbSearch.Padding.Bottom = 1;
            this.cmbSearch.Padding.Left = 1;
            this.cmbSearch.Padding.Right = 1;
            this.cmbSearch.Tag = null;
            this.cmbSearch.Text = "Search";
            this.cmbSearch.ToolTipText = "Enter a search word";
            // 
            // cmdSearch
            // 
            this.cmdSearch.BuddyMenu = null;
            this.cmdSearch.Icon = ((System.Drawing.Icon)(resources.GetObject("cmdSearch.Icon")));
            this.cmdSearch.Padding.Top = 2;
            this.cmdSearch.Tag = null;
            this.cmdSearch.ToolTipText = "Search for the specified word in the active feed";
            // 
            // dropDownMenuItem2
            // 
            this.dropDownMenuItem2.BeginGroup = true;
            this.dropDownMenuItem2.Icon = ((System.Drawing.Icon)(resources.GetObject("dropDownMenuItem2.Icon")));
            this.dropDownMenuItem2.MenuImageList = null;
            this.dropDownMenuItem2.MenuItems.AddRange(new TD.SandBar.MenuButtonItem[] {
            this.mnuColorWord,
            this.mnuSearchDescription,
            this.mnuSearchTitle,
            this.mnuReSearch,
            this.mnuShowMessageBox,
            this.cmdEmptyResults});
            this.dropDownMenuItem2.Padding.Top = 2;
            this.dropDownMenuItem2.Tag = null;
            this.dropDownMenuItem2.Text = "";
            // 
            // mnuColorWord
            // 
            this.mnuColorWord.Checked = true;
            this.mnuColorWord.Icon = null;
            this.mnuColorWord.Shortcut = System.Windows.Forms.Shortcut.None;
            this.mnuColorWord.Tag = null;
            this.mnuColorWord.Text = "Color Search Word";
            this.mnuColorWord.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.mnuColorWord_Activate);
            // 
            // mnuSearchDescription
            // 
            this.mnuSearchDescription.BeginGroup = true;
            this.mnuSearchDescription.Checked = true;
            this.mnuSearchDescription.Icon = null;
            this.mnuSearchDescription.Shortcut = System.Windows.Forms.Shortcut.None;
            this.mnuSearchDescription.Tag = null;
            this.mnuSearchDescription.Text = "Search Feed Descriptions";
            this.mnuSearchDescription.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.mnuSearchDescription_Activate);
            // 
            // mnuSearchTitle
            // 
            this.mnuSearchTitle.Icon = null;
            this.mnuSearchTitle.Shortcut = System.Windows.Forms.Shortcut.None;
            this.mnuSearchTitle.Tag = null;
            this.mnuSearchTitle.Text = "Search Feed Titles";
            this.mnuSearchTitle.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.mnuSearchTitle_Activate);
            // 
            // mnuReSearch
            // 
            this.mnuReSearch.BeginGroup = true;
            this.mnuReSearch.Icon = null;
            this.mnuReSearch.Shortcut = System.Windows.Forms.Shortcut.None;
            this.mnuReSearch.Tag = null;
            this.mnuReSearch.Text = "Re-Search After Update";
            this.mnuReSearch.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.mnuReSearch_Activate);
            // 
            // mnuShowMessageBox
            // 
            this.mnuShowMessageBox.BeginGroup = true;
            this.mnuShowMessageBox.Checked = true;
            this.mnuShowMessageBox.Icon = null;
            this.mnuShowMessageBox.Shortcut = System.Windows.Forms.Shortcut.None;
            this.mnuShowMessageBox.Tag = null;
            this.mnuShowMessageBox.Text = "Show MessageBox After Search";
            this.mnuShowMessageBox.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.mnuShowMessageBox_Activate);
            // 
            // cmdEmptyResults
            // 
            this.cmdEmptyResults.BeginGroup = true;
            this.cmdEmptyResults.Icon = null;
            this.cmdEmptyResults.Shortcut = System.Windows.Forms.Shortcut.None;
            this.cmdEmptyResults.Tag = null;
            this.cmdEmptyResults.Text = "Empty Results";
            this.cmdEmptyResults.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.cmdEmptyResults_Activate);
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Top)));
            this.panel4.Controls.Add(this.listView3);
            this.panel4.Controls.Add(this.toolBar6);
            this.panel4.Location = new System.Drawing.Point(0, 464);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(256, 128);
            this.panel4.TabIndex = 14;
            // 
            // listView3
            // 
            this.listView3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView3.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader18,
            this.columnHeader19});
            this.listView3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.listView3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.listView3.FullRowSelect = true;
            this.listView3.GridLines = true;
            this.listView3.LargeImageList = this.imageList1;
            this.listView3.Location = new System.Drawing.Point(0, 24);
            this.listView3.MultiSelect = false;
            this.listView3.Name = "listView3";
            this.listView3.Size = new System.Drawing.Size(256, 105);
            this.listView3.SmallImageList = this.imageList1;
            this.listView3.TabIndex = 14;
            this.listView3.View = System.Windows.Forms.View.Details;
            this.listView3.DoubleClick += new System.EventHandler(this.listView3_DoubleClick);
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "Link URL";
            this.columnHeader18.Width = 302;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "From URL";
            this.columnHeader19.Width = 123;
            // 
            // toolBar6
            // 
            this.toolBar6.Buttons.AddRange(new TD.SandBar.ToolbarItemBase[] {
            this.labelItem1,
            this.cmdFoundFeedOpen,
            this.cmdFoundFeedsDelete});
            this.toolBar6.Guid = new System.Guid("c35d1cb2-d655-4f45-8d6f-9e151a008113");
            this.toolBar6.ImageList = null;
            this.toolBar6.Location = new System.Drawing.Point(0, 0);
            this.toolBar6.Name = "toolBar6";
            this.toolBar6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolBar6.Size = new System.Drawing.Size(256, 25);
            this.toolBar6.TabIndex = 13;
            this.toolBar6.Text = "";
            this.toolBar6.ButtonClick += new TD.SandBar.ToolBar.ButtonClickEventHandler(this.toolBar6_ButtonClick);
            // 
            // labelItem1
            // 
            this.labelItem1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelItem1.Padding.Bottom = 1;
            this.labelItem1.Padding.Right = 0;
            this.labelItem1.Padding.Top = 1;
            this.labelItem1.Tag = null;
            this.labelItem1.Text = "0 Links Found";
            // 
            // cmdFoundFeedOpen
            // 
            this.cmdFoundFeedOpen.BeginGroup = true;
            this.cmdFoundFeedOpen.BuddyMenu = null;
            this.cmdFoundFeedOpen.Icon = ((System.Drawing.Icon)(resources.GetObject("cmdFoundFeedOpen.Icon")));
            this.cmdFoundFeedOpen.Padding.Top = 2;
            this.cmdFoundFeedOpen.Tag = null;
            this.cmdFoundFeedOpen.Text = "Open";
            this.cmdFoundFeedOpen.ToolTipText = "open the selected feed";
            // 
            // cmdFoundFeedsDelete
            // 
            this.cmdFoundFeedsDelete.BeginGroup = true;
            this.cmdFoundFeedsDelete.BuddyMenu = null;
            this.cmdFoundFeedsDelete.Icon = ((System.Drawing.Icon)(resources.GetObject("cmdFoundFeedsDelete.Icon")));
            this.cmdFoundFeedsDelete.Padding.Top = 2;
            this.cmdFoundFeedsDelete.Tag = null;
            this.cmdFoundFeedsDelete.Text = "Clear All";
            this.cmdFoundFeedsDelete.ToolTipText = "Clear all items in list";
            // 
            // mnuOverview
            // 
            this.mnuOverview.BeginGroup = true;
            this.mnuOverview.Icon = ((System.Drawing.Icon)(resources.GetObject("mnuOverview.Icon")));
            this.mnuOverview.Shortcut = System.Windows.Forms.Shortcut.None;
            this.mnuOverview.Tag = null;
            this.mnuOverview.Text = "Feeds Update Overview";
            this.mnuOverview.Activate += new TD.SandBar.MenuButtonItem.ActivateEventHandler(this.mnuOverview_Activate);
            // 
            // cmdUpdateAll
            // 
            this.cmdUpdateAll.BuddyMenu = null;
            this.cmdUpdateAll.Icon = ((System.Drawing.Icon)(resources.GetObject("cmdUpdateAll.Icon")));
            this.cmdUpdateAll.Padding.Bottom = 1;
            this.cmdUpdateAll.Tag = null;
            this.cmdUpdateAll.Text = "Update All Feeds";
            this.cmdUpdateAll.ToolTipText = "Luanches the Feed overview updater";
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(872, 590);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panelSearch);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.listView2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.leftSandBarDock);
            this.Controls.Add(this.rightSandBarDock);
            this.Controls.Add(this.bottomSandBarDock);
            this.Controls.Add(this.topSandBarDock);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Easy Feed 2004 Beta 1.0.3";
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.topSandBarDock.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WebBrowser1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panelSearch.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        /// <summary>
        /// WinForms and the hosted ActiveX browser both need a single-threaded apartment, which
        /// this attribute gives the main thread.
        /// </summary>
        [STAThread]
        static void Main() 
		{
			// Application.Run keeps the message loop going until this first window closes or
			// Application.Exit is called.
			Application.Run(new Form1() );
			
		}
        ///
        /// [EOF] Designers code
        ///

        public void SaveFile()
		{
			// Builds the file name from the feed title. Besides frmNew.Clean, the characters | \ :
			// and / each become '-', so the Replace calls turn 'A/B:C' into 'A-B-C'. The file goes
			// into the folder named by cmbGroup's current text.
			string TitleName = frmNew.Clean(Title).Replace("|","-").Replace(@"\","-").Replace(":","-").Replace("/","-");

			string strFilePath = Application.StartupPath + @"\Files\Groups\" + cmbGroup.ControlText + @"\" + TitleName + ".DAT";
            // Removing the old file first means the feed is rewritten in full from the header
            // fields and listView1 on every save.
            if (File.Exists(strFilePath))
                File.Delete(strFilePath);
            StreamWriter sw = new StreamWriter(strFilePath);
			try 
			{	
				// The first line is the header: Feed, Title, Description, Link, Pub, Author, Read
				// and Language joined by '%', in the order LoadF reads back as strLine[0] to
				// strLine[7]. Feed and Read are written without Clean.
				sw.Write(Feed + "%");
				sw.Write(frmNew.Clean(Title) + "%");
                sw.Write(frmNew.Clean(Description) + "%");
				sw.Write(frmNew.Clean(Link) + "%");
				sw.Write(frmNew.Clean(Pub) + "%");
				sw.Write(frmNew.Clean(Author) + "%");
				sw.Write(Read + "%");
                sw.WriteLine(frmNew.Clean(Language));

				// Writes one line per listView1 row with sub-items 1 to 7 joined by '%'. LoadF
				// puts strLine[0..6] back into sub-items 1 to 7, so both methods must keep this
				// column order.
				for(int i=0; i != listView1.Items.Count; i++)
				{
					sw.Write(frmNew.Clean(listView1.Items[i].SubItems[1].Text) + "%");
                    sw.Write(frmNew.Clean(listView1.Items[i].SubItems[2].Text) + "%");

					// Received (sub-item 3) and the read flag (sub-item 7) are written as they
					// stand; the other columns pass through Clean.
					sw.Write(listView1.Items[i].SubItems[3].Text + "%");
					sw.Write(frmNew.Clean(listView1.Items[i].SubItems[4].Text) + "%");
					sw.Write(frmNew.Clean(listView1.Items[i].SubItems[5].Text) + "%");
					sw.Write(frmNew.Clean(listView1.Items[i].SubItems[6].Text) + "%");
					sw.WriteLine(listView1.Items[i].SubItems[7].Text);
				}	
				sw.Close();
			}
			finally 
			{
				if (sw != null) sw.Dispose();
			}
		}

        /// <summary>
        /// Regenerates Files\Output.htm for the whole loaded feed and points the browser at it.
        /// LoadF, FillNew, DeleteItem and the refresh commands call it after the list changes.
        /// </summary>
        public void SaveOutput()
		{   
			// The page is written into the Files folder, so the relative Styles/<name>.css link
			// resolves against Files\Styles, with the name taken from cmbStyle's text.
			string strFilePath = Application.StartupPath + @"\Files\Output.htm";
            if (File.Exists(strFilePath))
				File.Delete(strFilePath);

			using (StreamWriter sw = new StreamWriter(strFilePath))
			{
                    //Right menu links pane
                sw.WriteLine("<html><link href=\"Styles/" + cmbStyle.ControlText + ".css\" type=text/css rel=stylesheet /><body text=#000000 bgColor=ffffff topmargin=0 bottommargin=10 rightmargin=0>" + "\r\n" + "");
                // The right-hand pane lists every item as a link. The count in brackets comes from
                // listView1, so three rows give 'Item Links - (3)'.
                sw.WriteLine(@"<div id=rightcontent><p><font face=Arial><div id=LineBlue><b>Item Links</b>");
				sw.WriteLine(" - (" +listView1.Items.Count+")</div>");
     
				for(int i=0; i != listView1.Items.Count; i++)
				{
					// Each entry links sub-item 6 (the item link) with sub-item 1 (the title) as
					// its text. Both pass through HtmlText, so characters such as < and & are
					// encoded.
					sw.WriteLine("<a href=\"" + HtmlText(listView1.Items[i].SubItems[6].Text) + "\">" + HtmlText(listView1.Items[i].SubItems[1].Text) + "</a><br>");
				}	
				sw.WriteLine("</div>");
				sw.WriteLine("<div id=leftcontent><br>");

				sw.WriteLine("<p align=center><font face=Arial><b>" + HtmlText(Title) + "</b></p>");
				sw.WriteLine("<br>");
				// The left pane repeats every item in full: the linked title, the description
				// (sub-item 2) and the published date (sub-item 4).
				for(int i=0; i != listView1.Items.Count; i++)
				{
					sw.WriteLine("<p><b><a href=\"" + HtmlText(listView1.Items[i].SubItems[6].Text) + "\" >" + HtmlText(listView1.Items[i].SubItems[1].Text) + "</a></b><br>");
					sw.WriteLine("<p>" + HtmlText(listView1.Items[i].SubItems[2].Text) + "</p>");
					sw.WriteLine("<span id=LineBlue1><p align=right>Posted : " + HtmlText(listView1.Items[i].SubItems[4].Text) + "</span></p>");
				}
					// DateTime.Now is formatted with the current culture's default pattern.
					sw.WriteLine(@"<p align=right><font face=Arial size=1><i>Page Created on : " + DateTime.Now + "</div></body></html>");
				sw.Close();

                // Navigate takes its optional COM arguments by ref, so the flags and the empty
                // frame, post data and header values go through local object variables. The call
                // comes after Close, so the browser reads the finished file.
                object flags = 0;
                object o = "";
                this.WebBrowser1.Navigate(strFilePath, ref flags, ref o, ref o, ref o);
			}
		}

        /// <summary>
        /// Writes Output.htm for the single row at index Num of listView1 and shows it. An index
        /// outside the list throws from the Items indexer, which the callers in
        /// toolBar2_ButtonClick catch.
        /// </summary>
        public void SaveOne(int Num)
		{   
			string strFilePath = Application.StartupPath + @"\Files\Output.htm";
            if (File.Exists(strFilePath))
                File.Delete(strFilePath);

			using (StreamWriter sw = new StreamWriter(strFilePath))
			{
                // Uses the same stylesheet link as SaveOutput, so the chosen style also applies to
                // the single-item view.
                sw.WriteLine("<html><link href=\"Styles/" + cmbStyle.ControlText + ".css\" type=text/css rel=stylesheet /><body>");
                sw.WriteLine("<p align=center><font face=Arial size=2><b>" + HtmlText(Title) + "</b></p>");
				sw.WriteLine("<br>");
	
				sw.WriteLine("<p><b><a href=\"" + HtmlText(listView1.Items[Num].SubItems[6].Text) + "\" >" + HtmlText(listView1.Items[Num].SubItems[1].Text) + "</a></b><br>");
				sw.WriteLine("<p>" + HtmlText(listView1.Items[Num].SubItems[2].Text) + "</p><br>");
				sw.WriteLine("<span id=LineBlue1><p align=right>Posted : " + HtmlText(listView1.Items[Num].SubItems[4].Text) + "</span></p>");
				sw.WriteLine(@"<p align=right><font face=Arial size=1><i>Page Created on : " + DateTime.Now + "</font></p></body></html>");
				sw.Close();

                object flags = 0;
                object o = "";
                this.WebBrowser1.Navigate(strFilePath, ref flags, ref o, ref o, ref o);
			}
		}

        /// <summary>
        /// Encodes text for HTML, then undoes the double encoding of one entity. '5&amp;permil; up'
        /// encodes to '5&amp;amp;permil; up', and the Replace turns it back into '5&amp;permil;
        /// up'. The match includes the trailing space, so '&amp;permil;' at the very end of the
        /// text stays encoded.
        /// </summary>
        internal static string HtmlText(string text)
		{
			return WebUtility.HtmlEncode(text).Replace("&amp;permil; ", "&permil; ");
		}

        /// <summary>
        /// Dispatches toolBar1's buttons with separate if tests, one per button, so at most one
        /// branch matches a click. frmNew and frmProperties open with ShowDialog, which blocks this
        /// window until they close; the other forms open modeless with Show.
        /// </summary>
        private void toolBar1_ButtonClick(object sender, TD.SandBar.ToolBarItemEventArgs e)
		{
            if (e.Item == cmdUpdateAll)
            {
                    // Launch the frmOverview to update all feeds
                frmOverview f = new frmOverview();
                f.Show();
            }
            if (e.Item == cmdGroups)
            {
                    // Launch the frmGroup to Add Remove Group Folders
                    frmGroup f = new frmGroup();
                    f.Show();
            }
            if (e.Item == cmdSortFeeds)
            {
                    // Launch the frmSort to Add move the Feeds around Group Folders
                frmSort f = new frmSort();
                f.Show();
            }
            

            if (e.Item == buttonItem1)
            {
                frmNew f = new frmNew();
                f.ShowDialog();
            }
            if (e.Item == buttonItem2)
            {
                // Calls this form's Update, which downloads and merges the loaded feed, not
                // Control.Update.
                Update();
            }
            if (e.Item == buttonItem12)
            {
                frmProperties f = new frmProperties();
                f.ShowDialog();
            }

            if (e.Item == buttonItem13)
            {
                // Before hiding to the tray, the tray menu's entry at index 3 gets one sub-entry
                // per feed under the group node. The sub-entries are rebuilt from scratch on each
                // hide.
                this.contextMenu1.MenuItems[3].MenuItems.Clear();
                int Count = treeView1.Nodes[1].Nodes.Count;
                for (int i = 0; i != Count; i++)
                    this.contextMenu1.MenuItems[3].MenuItems.Add(treeView1.Nodes[1].Nodes[i].Text);

                // The tray icon is the way back: nIcon_DoubleClick and menuItem1_Click show the
                // window again.
                nIcon.Visible = true;
                this.Hide();
            }
            if (e.Item == buttonItem14)
            {
                frmOPML f = new frmOPML();
                f.Show();
            }

            if (e.Item == buttonItem4)
            {
                frmOptions f = new frmOptions();
                f.Show();
            }
            if (e.Item == buttonItem3)
            {
                    //Cleans up the feed items
                frmCleanUp f = new frmCleanUp();
                f.Show();
            }

		}

        private void listView1_Click(object sender, System.EventArgs e)
		{
            // FocusedItem is the row just clicked. An unread row (flag '0') becomes read with
            // image 1; the single-item page is then shown and the .DAT rewritten so the flag
            // persists.
            int Selected = this.listView1.FocusedItem.Index;
            if (listView1.Items[Selected].SubItems[7].Text == "0")
            {
                listView1.Items[Selected].SubItems[7].Text = "1";
                listView1.Items[Selected].ImageIndex = 1;
            }
            SaveOne(Selected);
            SaveFile();
		}

        public void FillDetails()
        {
        }

        /// <summary>
        /// Reads a .DAT file into the header fields and listView1, then redraws the page. Any read
        /// or format error is shown in a message box with its stack trace and leaves whatever rows
        /// were loaded so far.
        /// </summary>
        public void LoadF(string Location)
		{
			try
			{
				listView1.Items.Clear();

				using (StreamReader sr = new StreamReader(Location))
				{  
					string line="";
					int Num = 0;
					while ((line=sr.ReadLine())!=null)
					{
						// Splitting on '%' gives back the field indices SaveFile wrote. A line
						// with fewer fields than the code indexes throws IndexOutOfRangeException,
						// which the catch reports.
						string[] strLine = line.Split('%');
						if (Num == 0)
						{
							Feed = strLine[0];
							Title = strLine[1];
                            this.Text = "Easy Feed 2004 Beta 1.0.1 - " + Title;
                            Description = strLine[2];
							Link = strLine[3];
							Pub = strLine[4];
							Author = strLine[5];
							Read = strLine[6];
                            Language = strLine[7];
						}
						else
						{	
							int Checked = 0;
							// strLine[6] is the stored read flag: '1' selects image 1, and any
							// other value selects image 0.
							if (strLine[6] == "1")
								Checked = 1;
							else
								Checked = 0;

                            ListViewItem item;
                            item = listView1.Items.Add("",Checked);
                            item.SubItems.Add(strLine[0]);
                            item.SubItems.Add(strLine[1]);
                            item.SubItems.Add(strLine[2]);
                            item.SubItems.Add(strLine[3]);
                            item.SubItems.Add(strLine[4]);
                            item.SubItems.Add(strLine[5]);
                            item.SubItems.Add(strLine[6]);
                                //Disable UseItemStyleForSubItems
                            item.UseItemStyleForSubItems = false;
                            // The blue description and bold title take effect only because
                            // UseItemStyleForSubItems was turned off just above.
                            item.SubItems[2].ForeColor = Color.FromArgb(0,0,255);
                            item.SubItems[1].Font = new Font(this.Font, FontStyle.Bold);
						}
						Num ++;
					}
					sr.Close();
					// After the whole file is read, the page is regenerated from the rows just
					// loaded.
					SaveOutput();
					FillDetails();
				}
			}
			catch (Exception ff)
			{
				MessageBox.Show("An error has occured, the reasons are : \r\n\r\n " + ff.Message + "\r\n" + ff.StackTrace);
			}
		}
        ///
        /// History Buttons
        ///
        private void toolBar2_ButtonClick(object sender, TD.SandBar.ToolBarItemEventArgs e)
		{
			// One try covers every button. A null FocusedItem (no row focused), or a step past the
			// first or last row, throws, and the empty catch turns that click into a no-op.
			try
			{
                    // Stop

                if (e.Item == cmdBrowserStop)
                {
                    WebBrowser1.Stop();
                }
                    // Toggle to next feed item
                if (e.Item == mnuFeedItemDown)
                {
                    if (listView1.FocusedItem.Index != -1)
                    {
                        // Moves to the next row: with row 2 focused, row 3 is selected, focused
                        // and rendered by SaveOne. Unlike a click on the list, this does not mark
                        // the row as read.
                        int NextFeed = this.listView1.FocusedItem.Index + 1;
                        listView1.Items[NextFeed].Selected = true;
                        listView1.Items[NextFeed].Focused = true;
                        this.SaveOne(NextFeed);
                    }
                }
                    // Toggle to previous feed item
                if (e.Item == mnuFeedItemUp)
                {
                    if (listView1.FocusedItem.Index != -1)
                    {
                        // Moves to the previous row in the same way; from row 0 the index becomes
                        // -1 and the indexer throws.
                        int NextFeed = this.listView1.FocusedItem.Index - 1;
                        listView1.Items[NextFeed].Selected = true;
                        listView1.Items[NextFeed].Focused = true;
                        this.SaveOne(NextFeed);
                    }
                }

                    // Go backwards
				if (e.Item == buttonItem6)
				{
					WebBrowser1.GoBack();
				}
                    // Go Forwards
				else if (e.Item == buttonItem7)
				{
					WebBrowser1.GoForward();
				}

                    // Refresh output
				else if (e.Item == buttonItem5)
				{
					// Rebuilds the full-feed page, replacing any single-item view.
					SaveOutput();
				}

                    // Refresh browser window
				else if (e.Item == buttonItem11)
				{
					WebBrowser1.Refresh();
				}

                    // View in an external browser
				else if (e.Item == buttonItem10)
				{
					External();
				}
			}
			catch (Exception)
			{
			}
		}

        private void treeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			try
			{
                // Tag is typed object, so == here compares references. It matches because
                // LoadFiles set these Tags from the same string literals, which the runtime
                // interns.
                if (e.Node.Tag == "TrashFile")
                {
                    // Trash entries carry no path in their Tag, so the file is found from the node
                    // text plus '.DAT' under Files\Trash.
                    string strFilePath = Application.StartupPath + @"\Files\Trash\" + this.treeView1.SelectedNode.Text + ".DAT";
                    LoadF(strFilePath);
                }
                else
                {
                    if (e.Node.Tag == "Refresh")
                    {
                        this.LoadFiles();
                    }
                    else
                    {
                        // The fixed group, archive and trash nodes have no file behind them, so
                        // selecting them loads nothing.
                        if (e.Node.Tag == "Main" || e.Node.Tag == "Archive" || e.Node.Tag == "Trash")
                        {
                            return;
                        }
                        // Any other node is a feed child whose Tag holds the file's full path.
                        string Filepath = System.Convert.ToString(e.Node.Tag);
                        LoadF(Filepath);
                    }
                }
			}
			catch
			{
			}
		}

        /// <summary>
        /// Declaring Update here hides Control.Update, so Update and this.Update in this form run
        /// the feed download rather than a repaint. It needs Feed to hold a URL, normally set by
        /// LoadF; with Feed empty the download throws and the catch shows the message.
        /// </summary>
        public void Update()
		{
            try
            {
                    //Get Dat File
                string FilePath = Application.StartupPath + @"\Files\DataD.xml"; 
                WebClient client= new WebClient();
                // The download overwrites Files\DataD.xml on every update.
                client.DownloadFile(Feed, FilePath);

                XmlDataDocument xmlDoc = new XmlDataDocument();
                xmlDoc.DataSet.ReadXmlSchema(FilePath);
                
                client.Dispose();
                    // Initialize the stream.
                XmlTextReader reader=new XmlTextReader (FilePath);
                // With no resolver, references to external DTDs or entities are not fetched while
                // parsing.
                reader.XmlResolver = null;

                    // Parse the file and display each of the nodes
                    // Move to the first nodes agg or rdf.
                reader.MoveToContent();
                // MoveToContent above moves the reader past the XML declaration onto the root
                // element. The root's first child, the channel in an RSS 2.0 file, then supplies
                // the nodes walked below.
                xmlDoc.Load(reader);
                reader.Close();
                XmlNode root=xmlDoc.FirstChild;
                XmlNode node = root.FirstChild;

                    // Populate the Listview from the datagrid
                listView2.Items.Clear();
                // Walks the channel's children in document order. Item elements become listView2
                // rows, while channel-level title, description, link, dates, author and language
                // overwrite the header fields.
                for(int i=0; i != node.ChildNodes.Count; i++)
                {
                    if (node.ChildNodes[i].LocalName == "item")
                    {  
						int LK = 0;
                        // Image 4 marks the row as new. The eight empty sub-items give indices 1
                        // to 8, so the fields below can be assigned by position whatever order the
                        // item's elements come in.
                        ListViewItem item = listView2.Items.Add("",4);
                        item.SubItems.Add("");
                        item.SubItems.Add("");
                        item.SubItems.Add("");
                        item.SubItems.Add("");
                        item.SubItems.Add("");
                        item.SubItems.Add("");
                        item.SubItems.Add("");
                        item.SubItems.Add("");
                        for(;node.ChildNodes[i].ChildNodes.Count != LK; LK++)
                        {
                            if (node.ChildNodes[i].ChildNodes[LK].LocalName == "title")
                            {                                    //First we check if the title of feed already exists 
								// Feeds list newest first, so a title equal to the top stored row
								// (Clean applied to both) means the rest are already stored. With
								// stored top 'B' and incoming A, B, C: A becomes row 0, B's row is
								// added as row 1, and the match sets NewCount to 1. That row is
								// then removed, and listView2 holding only A goes to FillNew. An
								// empty listView1 skips the check.
								if (listView1.Items.Count > 0 && frmNew.Clean(node.ChildNodes[i].ChildNodes[LK].InnerText) == frmNew.Clean(listView1.Items[0].SubItems[1].Text))
								{
                                    NewCount = listView2.Items.Count -1;
                                        //remove the feed item which caused the if statement to be true
                                    listView2.Items[NewCount].Remove();
                                    reader.Close(); //close stream
										//Destroy the DataSet
                                    xmlDoc.DataSet.Dispose();
										//Complete the code needed to now update the listView1
										//create a ListViewItem
                                    FillNew();
									// Returning here leaves later items unread and skips any
									// channel elements after this item, so header fields that
									// follow the items keep their earlier values.
									return; //break from the function top		
								}
                                item.SubItems[1].Text = node.ChildNodes[i].ChildNodes[LK].InnerText;
                            }
							else if (node.ChildNodes[i].ChildNodes[LK].LocalName == "description")	
							{
                                item.SubItems[2].Text = node.ChildNodes[i].ChildNodes[LK].InnerText;
							}
							else if (node.ChildNodes[i].ChildNodes[LK].LocalName == "pubDate")
							{
                                item.SubItems[4].Text = node.ChildNodes[i].ChildNodes[LK].InnerText;
							}
							else if (node.ChildNodes[i].ChildNodes[LK].LocalName == "author")
							{
                                item.SubItems[5].Text = node.ChildNodes[i].ChildNodes[LK].InnerText;
							}
							else if (node.ChildNodes[i].ChildNodes[LK].LocalName == "link")
							{
                                item.SubItems[6].Text = node.ChildNodes[i].ChildNodes[LK].InnerText;
							}
							// The received time and the unread flag '0' are set while walking the
							// item's children, so an item element with no children leaves them
							// empty.
							item.SubItems[3].Text = System.Convert.ToString(DateTime.Now);
							item.SubItems[7].Text = "0";
                        }
                    }
                    else if (node.ChildNodes[i].LocalName == "title")                                       
                    {                                                                        
                        Title = node.ChildNodes[i].InnerText;
                    }
                    else if (node.ChildNodes[i].LocalName == "description")                 
                    {                                                                        
                        Description = node.ChildNodes[i].InnerText;
                    }
                    else if (node.ChildNodes[i].LocalName == "link")
                    {
                        Link = node.ChildNodes[i].InnerText;
                    }
                    else if (node.ChildNodes[i].LocalName == "lastBuildDate")                    
                    {
                        // lastBuildDate and pubDate both write Pub, so whichever appears later in
                        // the channel wins.
                        Pub = node.ChildNodes[i].InnerText;

                    }
                    else if (node.ChildNodes[i].LocalName == "pubDate")
                    {
                        Pub = node.ChildNodes[i].InnerText;
                    }
                    else if (node.ChildNodes[i].LocalName == "author")
                    {
                        Author = node.ChildNodes[i].InnerText;
                    }
					else if (node.ChildNodes[i].LocalName == "language")
					{
						Language = node.ChildNodes[i].InnerText;
					}
                }

                    //No old item matched, so every row is a new item
                NewCount = listView2.Items.Count;
                reader.Close(); //close stream

					//Destroy the DataSet
                xmlDoc.DataSet.Dispose();
					//Complete the code needed to now update the listView1
					//create a ListViewItem
				FillNew();	
            }
            catch (Exception f)
            {
                MessageBox.Show("A error has occured the reason is as follows : \r\n\r\n" + f.Message + "\r\n" + f.InnerException);
            }
		}
        ///
        /// This function Fills the two tables with new data
        ///
        public void FillNew()
		{
			// listView2 arrives holding the downloaded new rows. The old rows of listView1 are
			// appended after them with image 1, so new items end up on top.
			int Num = 0;
			for(int i=listView1.Items.Count; Num != i; Num++)
			{
                ListViewItem item = listView2.Items.Add("",1);
						//add the old listView1 items into the second ListView2 table
                item.SubItems.Add(listView1.Items[Num].SubItems[1].Text);
                item.SubItems.Add(listView1.Items[Num].SubItems[2].Text);
                item.SubItems.Add(listView1.Items[Num].SubItems[3].Text);
                item.SubItems.Add(listView1.Items[Num].SubItems[4].Text);
                item.SubItems.Add(listView1.Items[Num].SubItems[5].Text);
                item.SubItems.Add(listView1.Items[Num].SubItems[6].Text);
                item.SubItems.Add(listView1.Items[Num].SubItems[7].Text);
			}
			//remove from second ListView2, the info inside the first listView1
			Num = 0;
			// Clearing is safe here only because every old row was copied into listView2 above.
			listView1.Items.Clear();
			//Take information from the second ListView2 table and add it to the first.
			//ListView1
			for(; Num != listView2.Items.Count; Num++)
			{		
			//Shows only if the feed items is new, not previously found in the first ListView1 table
			if ( Num < NewCount)
			{
				// The first NewCount rows are the fresh downloads and keep image 4; later rows are
				// old items whose image follows their read flag.
				ListViewItem item = listView1.Items.Add("",4);
				item.SubItems.Add(listView2.Items[Num].SubItems[1].Text);
				item.SubItems.Add(listView2.Items[Num].SubItems[2].Text);
                item.SubItems.Add(listView2.Items[Num].SubItems[3].Text);
				item.SubItems.Add(listView2.Items[Num].SubItems[4].Text);
				item.SubItems.Add(listView2.Items[Num].SubItems[5].Text);
				item.SubItems.Add(listView2.Items[Num].SubItems[6].Text);
				item.SubItems.Add(listView2.Items[Num].SubItems[7].Text);
			}
			else
			{
				//Shows all the old feed items, usually marked as read or unread
				int Checked = 0;
				if (listView2.Items[Num].SubItems[7].Text == "1")
					Checked = 1;
				else
					Checked = 0;
                ListViewItem item = listView1.Items.Add("",Checked);
                item.SubItems.Add(listView2.Items[Num].SubItems[1].Text);
                item.SubItems.Add(listView2.Items[Num].SubItems[2].Text);
                item.SubItems.Add(listView2.Items[Num].SubItems[3].Text);
                item.SubItems.Add(listView2.Items[Num].SubItems[4].Text);
                item.SubItems.Add(listView2.Items[Num].SubItems[5].Text);
                item.SubItems.Add(listView2.Items[Num].SubItems[6].Text);
                item.SubItems.Add(listView2.Items[Num].SubItems[7].Text);
			}
			}
			// The order matters: SaveFile writes the merged listView1, and SaveOutput then
			// rebuilds the page from it.
			SaveFile();
			SaveOutput();
				//Research the Items on this window, also while it is hidden in the tray
			if (mnuReSearch.Checked)
			{
				// This path passes this form to Search, unlike toolBar5_ButtonClick, which
				// constructs Search with no argument.
				Search R = new Search(this);
				R.SearchFeed();
			}
			// When NewCount is 0, neither the message nor the sound happens.
			if (NewCount != 0)
			{		//we have to create a new instance of the settings form, so that the settings can be accessed at any time with no error.
				//get the save value and check it for new, and if so read it. 
				frmOptions Options = new frmOptions();
				if (Options.chkNewMessageBox.Checked)
				{
					// The message names the count, the feed title and its URL, for example 'There
					// are 3 new feed items in Feed :' followed by both.
					MessageBox.Show("There are " + System.Convert.ToString(NewCount) + " new feed items in Feed :\r\n\r\n" + Title + "\r\n" + Feed, "New Items :", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				if (Options.chkNewSound.Checked)
				{			
					string strFilePath = Application.StartupPath + @"\Files\Sounds\" + "New.WAV";
					WAVSounds Sound = new WAVSounds();
					Sound.Play(strFilePath, Sound.SND_ASYNC);
				}
				Options.Close();	
			}
			
		}
        ///
        /// This is the event called, when the menuButtonItem8_Activate is clicked
        /// Launches a second instance of the EasyFeed software
        ///
        private void menuButtonItem8_Activate(object sender, System.EventArgs e)
		{
			// Opens a second Form1 in the same process and message loop, and its constructor
			// reloads the group tree. The designer leaves this menu entry disabled.
			Form1 f = new Form1();
			f.Show();
		}

        private void toolBar4_ButtonClick(object sender, TD.SandBar.ToolBarItemEventArgs e)
		{
			// Rebuilds the tree for the group currently typed or chosen in cmbGroup.
			if (e.Item == buttonItem9)
			{
				LoadFiles();
			}
            if (e.Item == buttonItem8)
            {    //Loads all the added feeds into the combobox The Groups must have folders in the /Groups/ folder
                DirectoryInfo Dir = new DirectoryInfo (Application.StartupPath + @"\Files\Groups\");
                cmbGroup.Items.Clear();

                foreach (DirectoryInfo Item in Dir.GetDirectories())
				{
                    cmbGroup.Items.Add (Item.Name);
                }
            }
		}

        public void DeleteFeed()
		{
			try
			{
                    //Get the title of feed;
				string strTitle;
					//Make file path to the file
                strTitle = treeView1.SelectedNode.Text + ".DAT"; 
                    //Get the file path
				string strFilePath;
                // The file is found from the selected node's caption plus '.DAT' in the current
                // group's folder, so the selected node must be a feed child of the group node.
                strFilePath = Application.StartupPath + @"\Files\Groups\" + cmbGroup.ControlText + @"\" + strTitle;
				System.Windows.Forms.DialogResult MsgDelete;

					//Ask user first.
                MsgDelete = MessageBox.Show("Are you sure you want to move the below feed to the 'Trash Can'? : \r\n\r\n" + strTitle, "Delete Feed :", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (MsgDelete == DialogResult.Yes)
				{
					string strTrash = Application.StartupPath + @"\Files\Trash\" + strTitle;
					// The move is a copy followed by a delete. Copy overwrites a trash file with
					// the same name, and if Copy fails the original stays in place.
					File.Copy(strFilePath, strTrash, true);
					File.Delete(strFilePath);
                    // The tree is rebuilt and the form reset, because the loaded feed's file is
                    // gone.
                    LoadFiles();
					EmptyAll();
				}
			}
			catch (Exception f)
			{
				MessageBox.Show("A error has occured the reason is as follows : \r\n\r\n" + f.Message);
			}
		}
        /// <summary>
        /// Resets the form to its no-feed state: header fields and NewCount cleared, listView1
        /// emptied, and a placeholder page written to Output.htm and shown. After this, Feed holds
        /// no URL for Update.
        /// </summary>
        public void EmptyAll()
		{		
			this.Text = "Easy Feed 2004 Beta 1.0.1";
			Feed = "";
			Title = "";
            Description = "";
			Link = "";
			Pub = "";
			Author = "";
			Read = "";
            Language = "";
			NewCount = 0;
			listView1.Items.Clear();
			string strFilePath = Application.StartupPath + @"\Files\Output.htm";

            if (File.Exists (strFilePath))
				File.Delete( strFilePath);
            
			using (StreamWriter sw = new StreamWriter(strFilePath))
			{
				sw.WriteLine("<font face=Arial size=2>No Feed Loaded.</font>");
				sw.Close();
				
				object flags = 0;
                object o = "";
                this.WebBrowser1.Navigate(strFilePath, ref flags, ref o, ref o, ref o);
			}
		}

        private void toolBar3_ButtonClick(object sender, TD.SandBar.ToolBarItemEventArgs e)
		{
			if (e.Item == cmdGo)
			{
                // The address box text goes to the browser exactly as typed.
                string strFilePath = cmbBrowser.ControlText;
                object sFlags = 0;
                object o = "";
                this.WebBrowser1.Navigate(strFilePath, ref sFlags, ref o, ref o, ref o);
			}
		}

        private void cmdCopyLink_Activate(object sender, System.EventArgs e)
		{
			try 
			{
				// With no focused row, FocusedItem is null, and the empty catch skips both the
				// copy and the message.
				int Selected = this.listView1.FocusedItem.Index;
				Clipboard.SetDataObject(listView1.Items[Selected].SubItems[6].Text);
				MessageBox.Show("Copied to clipboard");
			}
			catch
			{
			}
		}

        private void cmdCopyItem_Activate(object sender, System.EventArgs e)
		{
			try 
			{
				int Selected = this.listView1.FocusedItem.Index;
				// Copies the description column (sub-item 2) rather than the link.
				Clipboard.SetDataObject(listView1.Items[Selected].SubItems[2].Text);
				MessageBox.Show("Copied to clipboard");
			}
			catch
			{
			}
		}

        private void cmdAddFeed_Activate(object sender, System.EventArgs e)
		{
			frmNew f = new frmNew();
			f.ShowDialog();
		}

        private void cmdExit_Activate(object sender, System.EventArgs e)
		{
			// Application.Exit closes every open form and ends Run in Main.
			Application.Exit();
		}

        private void cmdItemRead_Activate(object sender, System.EventArgs e)
		{
			try 
			{
				int Selected = this.listView1.FocusedItem.Index;
				// Sets the flag and the image that LoadF and FillNew use for read rows, then
				// rewrites the .DAT so the change persists.
				listView1.Items[Selected].SubItems[7].Text = "1"; 
				listView1.Items[Selected].ImageIndex = 1;
				SaveFile();
			}
			catch
			{
			}
		}

        private void cmdItemUnRead_Activate(object sender, System.EventArgs e)
		{
			try 
			{
				int Selected = this.listView1.FocusedItem.Index;
				listView1.Items[Selected].SubItems[7].Text = "0"; 
				// Sets the unread flag '0' with image 0, the pair LoadF gives to rows not stored
				// as read.
				listView1.Items[Selected].ImageIndex = 0;
				SaveFile();
			}
			catch
			{
			}
		}

        private void cmdDeleteFeedItem_Activate(object sender, System.EventArgs e)
		{	
			DeleteItem();
		}
		public void DeleteItem()
		{
			try 
			{
				// Asks before removing the focused row, then saves both the .DAT and the page so
				// the file and the view match. With no focused row, the empty catch ends the
				// command silently.
				int Selected = this.listView1.FocusedItem.Index;
				System.Windows.Forms.DialogResult MsgDelete;
				MsgDelete = MessageBox.Show("Are you sure you want to delete item : \r\n\r\n" + listView1.Items[Selected].SubItems[1].Text, "Delete Feed Item :", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (MsgDelete == DialogResult.Yes)
				{
					listView1.Items[Selected].Remove();
					this.SaveFile();
					this.SaveOutput();
				}
			}
			catch
			{
			}
		}

        private void cmdDeleteFeed_Activate(object sender, System.EventArgs e)
		{
            DeleteFeed();
			
		}

        private void cmdFeedProperties_Activate(object sender, System.EventArgs e)
		{
			frmProperties f = new frmProperties();
			f.ShowDialog();
		}

        private void cmdWebBack_Activate(object sender, System.EventArgs e)
		{
			try 
			{
				WebBrowser1.GoBack();
			}
			catch
			{
			}
		}

        private void cmdWebForward_Activate(object sender, System.EventArgs e)
		{
			try 
			{
				WebBrowser1.GoForward();
			}
			catch
			{
			}
		}

        private void cmdFeedRefreshOutput_Activate(object sender, System.EventArgs e)
		{
			SaveOutput();
		}

        private void cmdAbout_Activate(object sender, System.EventArgs e)
		{
			frmAbout f = new frmAbout();
			f.ShowDialog();
		}

        private void cmdViewExternal_Activate(object sender, System.EventArgs e)
		{
			External();
		}

        public void External()
		{
			// Opens the last written Output.htm outside the form, starting the file path as the
			// process's FileName; the Unix branch below hands it to xdg-open instead.
			string strFilePath = Application.StartupPath + @"\Files\Output.htm";
			System.Diagnostics.Process p;
			p=new System.Diagnostics.Process();
			p.StartInfo.FileName= strFilePath;
			if (Environment.OSVersion.Platform == PlatformID.Unix)
			{		//Mono can't hand a file to the system's handler itself, xdg-open does
				p.StartInfo.FileName = "xdg-open";
				// Backslashes become slashes and the path is quoted: '/opt/app\Files\Output.htm'
				// becomes '/opt/app/Files/Output.htm', and a path containing spaces stays one
				// argument.
				p.StartInfo.Arguments = "\"" + strFilePath.Replace('\\', '/') + "\"";
				p.StartInfo.UseShellExecute = false;
			}
			p.Start();
		}
        /// Review menuItems
        ///
        private void menuItem1_Click(object sender, System.EventArgs e)
		{
			// Reverses the hide-to-tray step: the tray icon disappears, the window shows again and
			// takes focus.
			nIcon.Visible = false;
			this.Show();
			this.Focus();
		}

        private void menuItem5_Click(object sender, System.EventArgs e)
		{	
			Application.Exit();
		}

        private void menuItem3_Click(object sender, System.EventArgs e)
		{
			// Runs this form's feed Update from the tray menu, so the loaded feed can be refreshed
			// while the window is hidden.
			this.Update();
		}
        ///
        /// Sort feed program
        ///
        private void cmdSort_Activate(object sender, System.EventArgs e)
		{
			frmSort f = new frmSort();
			f.Show();
		}
        private void ImportOPML_Activate(object sender, System.EventArgs e)
		{
            frmOPML Opml = new frmOPML();
			Opml.Show();
		}

        private void nIcon_DoubleClick(object sender, System.EventArgs e)
		{	
			this.Show();
			nIcon.Visible = false;
		}
        private void cmdUpdate_Activate(object sender, System.EventArgs e)
		{
			this.Update();
		}

        private void menuButtonItem2_Activate(object sender, System.EventArgs e)
		{
			// A trash entry is deleted for good, with no confirmation. The trash and archive nodes
			// do nothing, and any other selection goes through DeleteFeed, which asks before
			// moving the file to the trash.
			if (this.treeView1.SelectedNode.Tag == "TrashFile")
			{
				string strFilePath = Application.StartupPath + @"\Files\Trash\" + this.treeView1.SelectedNode.Text + ".DAT";
                File.Delete(strFilePath);
                this.LoadFiles();
				EmptyAll();
			}
			else
			{
				if (this.treeView1.SelectedNode.Tag == "Trash" || this.treeView1.SelectedNode.Tag == "Archive")
				{
					return;
				}
                else 
				{
					DeleteFeed();
				}
			}
		}

        private void menuButtonItem4_Activate(object sender, System.EventArgs e)
		{
			DeleteItem();
		}

        private void menuOptions_Activate(object sender, System.EventArgs e)
		{
			frmOptions f = new frmOptions();
			f.Show();
		}

		private void Form1_Resize(object sender, System.EventArgs e)
		{
            if (this.WindowState == System.Windows.Forms.FormWindowState.Minimized)
			{
				//Get setting and see if we have to minimize to tray or not
				frmOptions Options = new frmOptions();
				if (Options.chkMinimize.Checked)
				{
					// Showing nIcon before hiding keeps a way back to the hidden window.
					nIcon.Visible = true;
					this.Hide();
				}	
				Options.Close();
			}
		}

        private void cmdCleanUp_Activate(object sender, System.EventArgs e)
		{
			frmCleanUp f = new frmCleanUp();
			f.Show();
		}


        ///
        /// Searching Section
        ///
        private void toolBar5_ButtonClick(object sender, TD.SandBar.ToolBarItemEventArgs e)
		{
			if (e.Item == cmdSearch)
			{
				// A new Search object is created on each click, without the form argument that
				// FillNew passes.
				Search S = new Search();
				S.SearchFeed();
			}
		}

		private void lstSearch_Click(object sender, System.EventArgs e)
		{
			Search S = new Search();
			// The index refers to the row in lstSearch, not in listView1.
			int Selected = lstSearch.FocusedItem.Index;
			S.SaveOne(Selected);
		}

        private void cmdEmptyResults_Activate(object sender, System.EventArgs e)
		{
			lstSearch.Items.Clear();
		}

        ///
        /// Everything applying to links to find other feeds
        ///
        private void WebBrowser1_DocumentComplete(object sender, AxSHDocVw.DWebBrowserEvents2_DocumentCompleteEvent e)
		{
			// Runs each time the browser reports a completed document, including the generated
			// Output.htm. The document is cast to the MSHTML interface to read its links
			// collection, so listView3 grows as pages are browsed.
			mshtml.IHTMLDocument2 _iDoc = (mshtml.IHTMLDocument2)WebBrowser1.Document;    
			mshtml.IHTMLElementCollection elements = _iDoc.links; // Locate
			foreach (object link in elements)
			{		//the links hold image-map areas too, only anchors are looked at
				mshtml.HTMLAnchorElementClass element = link as mshtml.HTMLAnchorElementClass;
				if (element == null)
					continue;
				StripURL(element.href);
			}
		}

        public void StripURL(string URL)
		{
			//remove the txt befor the .xml or .rss
			string Ending = URL.Remove(0,URL.Length -4);
			// Keeps links whose last four characters are exactly '.xml' or '.rss'. 'news/feed.rss'
			// is listed, while '.XML' and 'feed.rss?x=1' are not, because the test is
			// case-sensitive and looks only at the very end. There is no duplicate check, so
			// loading a page twice adds its links twice.
			if (Ending == ".xml" || Ending == ".rss")
			{
				listView3.Items.Add(URL, 8);
				// The label shows the list's length after the add, for example '3 Links Found'
				// after the third match.
				labelItem1.Text = System.Convert.ToString(listView3.Items.Count) + " Links Found";
			}
		}

        private void cmdHelp_Activate(object sender, System.EventArgs e)
		{
			MessageBox.Show("There are no help files yet, please be patient.");
		}

		private void mnuColorWord_Activate(object sender, System.EventArgs e)
		{
			// Flips the check mark; these menu toggles keep their setting only in Checked.
			if (mnuColorWord.Checked)
				mnuColorWord.Checked = false;
			else
				mnuColorWord.Checked = true;
		}

		private void mnuExportItem_Activate(object sender, System.EventArgs e)
		{
			frmExport f = new frmExport();
			f.Show();
		}

		private void menuButtonItem7_Activate(object sender, System.EventArgs e)
		{
			MessageBox.Show("Feature not activated yet.", "Info :", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void mnuGroups_Activate(object sender, System.EventArgs e)
		{
			frmGroup f = new frmGroup();
			f.Show();
		}

		private void mnuSearchTitle_Activate(object sender, System.EventArgs e)
		{
			if (mnuSearchTitle.Checked)
				mnuSearchTitle.Checked = false;
			else
				mnuSearchTitle.Checked = true;
		}

		private void mnuReSearch_Activate(object sender, System.EventArgs e)
		{
			// The checked state decides whether FillNew re-runs the search after each update.
			if (mnuReSearch.Checked)
				mnuReSearch.Checked = false;
			else
				mnuReSearch.Checked = true;
		}

		private void mnuShowMessageBox_Activate(object sender, System.EventArgs e)
		{
			if (mnuShowMessageBox.Checked)
				mnuShowMessageBox.Checked = false;
			else
				mnuShowMessageBox.Checked = true;
		}

		private void WebBrowser1_ProgressChange(object sender, AxSHDocVw.DWebBrowserEvents2_ProgressChangeEvent e)
		{
			// Maximum is set before Value so that the new value fits the range. A negative
			// progress report is clamped to 0, because ProgressBar.Value throws below Minimum.
			progressBar1.Maximum = e.progressMax;
			progressBar1.Value = Math.Max(e.progress, 0);

			// The address box follows the browser's location, except when that equals the startup
			// path plus '/Files/Output.htm'; in that case the box keeps its current text.
			if (WebBrowser1.LocationURL == Application.StartupPath +  @"/Files/Output.htm")
				return;
			else
                cmbBrowser.ControlText = WebBrowser1.LocationURL;
		}

		private void mnuSearchDescription_Activate(object sender, System.EventArgs e)
		{
			// Leaves the item checked; the handler only explains that description search cannot be
			// turned off.
			MessageBox.Show("This option has to be always turned on, you can tho turn the 'Search Feed Titles' on and off.", "Message :", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void listView3_DoubleClick(object sender, System.EventArgs e)
		{
			try
			{
				// Opens the add-feed form with the clicked link's URL filled in. With nothing
				// focused, FocusedItem is null and the empty catch ignores the double-click.
				frmNew fo = new frmNew();
				fo.txtFeed.Text = listView3.FocusedItem.SubItems[0].Text;
				fo.Show();
			}
			catch
			{
			}
		}

        private void toolBar6_ButtonClick(object sender, TD.SandBar.ToolBarItemEventArgs e)
		{
			if (e.Item == cmdFoundFeedsDelete)
			{
				// Resets the counter text to match the empty list.
				listView3.Items.Clear();
				labelItem1.Text = "0 Links Found";
			}

			if (e.Item == cmdFoundFeedOpen)
			{
				try
				{
					// Does the same as a double-click on the list: the focused link fills in a
					// modeless add-feed form.
					frmNew fo = new frmNew();
					fo.txtFeed.Text = listView3.FocusedItem.SubItems[0].Text;
					fo.Show();
				}
				catch
				{
				}
			}
		}

		private void WebBrowser1_NewWindow2(object sender, AxSHDocVw.DWebBrowserEvents2_NewWindow2Event e)
		{
			if (mnuBrowserPopup.Checked)
			{
				// Setting cancel stops the browser from opening a new window while popup blocking
				// is checked; the designer starts it checked.
				e.cancel = true;
			}
		}

		private void mnuBrowserPopup_Activate(object sender, System.EventArgs e)
		{
			if (mnuBrowserPopup.Checked)
			{
				mnuBrowserPopup.Checked = false;
			}
			else
			{
				mnuBrowserPopup.Checked = true;
			}
		}

		private void mnuBrowserPrint_Activate(object sender, System.EventArgs e)
		{
			PrintPage();
		}
		private bool IsPrinterEnabled()
		{
			// QueryStatusWB returns a set of OLECMDF bits, and printing counts as available only
			// when the ENABLED bit is set. A status of SUPPORTED plus ENABLED passes, while
			// SUPPORTED alone does not.
			int intStatus = (int)WebBrowser1.QueryStatusWB(SHDocVw.OLECMDID.OLECMDID_PRINT);
			return (intStatus & (int)SHDocVw.OLECMDF.OLECMDF_ENABLED) != 0;
		}

		private void PrintPage()
		{
			object o = "";
			// Returns quietly when the browser does not report print as enabled. PROMPTUSER shows
			// the print dialog instead of printing straight away.
			if (!IsPrinterEnabled()) return;
			WebBrowser1.ExecWB(SHDocVw.OLECMDID.OLECMDID_PRINT, SHDocVw.OLECMDEXECOPT.OLECMDEXECOPT_PROMPTUSER, ref o, ref o);
		}

		private void mnuRestoreFeed_Activate(object sender, System.EventArgs e)
		{
			// Only trash entries can be restored. The file goes back into the group now selected
			// in cmbGroup, which need not be the group it came from, and overwrites a feed file of
			// the same name there.
			if (this.treeView1.SelectedNode.Tag == "TrashFile")
			{
					//Get the path of folder in Trash Can to copy
				string strFilePath = Application.StartupPath + @"\Files\Trash\" + this.treeView1.SelectedNode.Text + ".DAT";
					//Restore feed
				string strRestoreFilePath = Application.StartupPath + @"\Files\Groups\" + cmbGroup.ControlText + @"\" + treeView1.SelectedNode.Text + ".DAT";
					//Copy the files
				File.Copy(strFilePath, strRestoreFilePath, true);
					//Delete the files
				File.Delete(strFilePath);
					//Refresh the list to show alterations
				LoadFiles();
					//Clear all info
				EmptyAll();
			}
		}

		private void mnuEmptyTrash_Activate(object sender, System.EventArgs e)
		{
			EmptyTrash();
		}

		public void EmptyTrash()
		{
			System.Windows.Forms.DialogResult MsgDelete;
			MsgDelete = MessageBox.Show("Are you sure you want to empty the 'Trash Can' (Deleted Feeds)?", "Empty Trash :", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (MsgDelete == DialogResult.Yes)
			{
				string strFilePath = Application.StartupPath + @"\Files\Trash\";
				// Deleting the folder recursively and recreating it empties the trash in two
				// calls. The recreate is needed because LoadFiles lists this folder, and GetFiles
				// on a missing folder throws.
				Directory.Delete(strFilePath, true);
				Directory.CreateDirectory(strFilePath);
				LoadFiles();
				MessageBox.Show("Trash can cleared.", "Empty :", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void mnuEmptyTrashCan_Activate(object sender, System.EventArgs e)
		{
			EmptyTrash();
		}

		private void mnuOverview_Activate(object sender, System.EventArgs e)
		{
			frmOverview f = new frmOverview();
			f.Show();
		}

	}

}
