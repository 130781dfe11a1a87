/*
 * Checks the main window's own work: the group and feed tree, opening a feed into the item list
 * and Output.htm, marking, deleting and restoring, updating from the local server, searching, the
 * built-in browser, the clipboard, the tray icon and exit. Setup gives General one feed, Daily,
 * served locally, and Tech one feed, Gadgets, whose address is not on the local server's port. It
 * also puts Old in the trash. Output reads the page the program writes for the item pane. Tree
 * flattens every root node and its children into text, so the whole tree can be compared in one
 * assertion.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EasyFeed.Tests
{
	/// The jobs of the main window itself (src/Form1.cs and src/Search.cs).
	public class MainWindowTests : ProgramTest
	{
		/// <summary>
		/// Read afresh on each use, so an assertion sees the page as it stands after the last
		/// action.
		/// </summary>
		static string Output
		{
			get { return File.ReadAllText(Path.Combine(Files, "Output.htm")); }
		}

		protected override void Setup()
		{
			Dat("General", Serve("/daily.rss", Rss("Daily", "Second", "First")), "Daily", "Second", "First");
			Dat("Tech", "http://127.0.0.1:1/none.rss", "Gadgets", "Phone");
			// Old.DAT holds only a header line, so Old shows under Trash Can with no items.
			File.WriteAllText(Path.Combine(Files, "Trash", "Old.DAT"), "http://127.0.0.1:1/old.rss%Old%%%%%%\r\n");
		}

		string[] Tree()
		{
			// Each root becomes "Text(child,child)". At start, for example, the second root reads
			// "General(Daily)".
			return Ui(() => frm.treeView1.Nodes.Cast<TreeNode>().Select(n => n.Text + "(" + string.Join(",", n.Nodes.Cast<TreeNode>().Select(c => c.Text)) + ")").ToArray());
		}

		[Fact]
		public void Start_lists_groups_and_feeds_and_a_chosen_group()
		{
			Run(() =>
			{
				// Only the current group, General, is expanded into the tree, while the combo
				// lists both group folders.
				Assert.Equal(new[] { "Refresh List()", "General(Daily)", "Archived Feed Items()", "Trash Can(Old)" }, Tree());
				Assert.Equal(new[] { "General", "Tech" }, Ui(() => frm.cmbGroup.Items.Cast<string>().OrderBy(g => g).ToArray()));

				// Changing the combo does not rebuild the tree. Selecting the first root node,
				// Refresh List, then shows Tech's feeds in the second root.
				Ui(() => frm.cmbGroup.ControlText = "Tech");
				Ui(() => frm.treeView1.SelectedNode = frm.treeView1.Nodes[0]);
				Assert.Equal("Tech(Gadgets)", Tree()[1]);

				// News is created on disk after start. Clicking buttonItem8 adds it to the combo,
				// and buttonItem9 then lists its feed in the tree.
				Dat("News", "http://127.0.0.1:1/none.rss", "Headlines", "One");
				Click("buttonItem8");
				Assert.Contains("News", Ui(() => frm.cmbGroup.Items.Cast<string>().ToArray()));
				Ui(() => frm.cmbGroup.ControlText = "News");
				Click("buttonItem9");
				Assert.Equal("News(Headlines)", Tree()[1]);
			});
		}

		[Fact]
		public void Opening_a_feed_lists_its_items_and_writes_the_output()
		{
			Run(() =>
			{
				// A third item whose description holds markup. Output shows it escaped, along with
				// the default Blue style sheet, and it stays escaped after that item is picked.
				File.AppendAllText(Path.Combine(General, "Daily.DAT"), "Marked%Text in <b>bold</b>%01/01/2024 00:00:00%Mon, 01 Jan 2024%%http://127.0.0.1/Marked%0\r\n");
				Open("Daily");
				Assert.Equal(new[] { "Second", "First", "Marked" }, Titles());
				Assert.Contains("Item Links</b>", Output);
				Assert.Contains("Text of First", Output);
				Assert.Contains("Styles/Blue.css", Output);
				Assert.Contains("<p>Text in &lt;b&gt;bold&lt;/b&gt;</p>", Output);
				Pick(frm.listView1, 2);
				Assert.Contains("<p>Text in &lt;b&gt;bold&lt;/b&gt;</p>", Output);
			});
		}

		[Fact]
		public void Reading_an_item_marks_it_read_and_shows_it_alone()
		{
			Run(() =>
			{
				Open("Daily");
				// SubItems[7] holds the read flag. The file line for First, the third one, ends in
				// %1, and Output then shows that item alone.
				Pick(frm.listView1, 1);
				Assert.Equal("1", Ui(() => frm.listView1.Items[1].SubItems[7].Text));
				Assert.EndsWith("%1", File.ReadAllLines(Path.Combine(General, "Daily.DAT"))[2]);
				Assert.Contains("Text of First", Output);
				Assert.DoesNotContain("Text of Second", Output);

				// The previous and next buttons move one item up and down the list and show each
				// item alone.
				Click("View the previous feed item");
				Assert.Contains("Text of Second", Output);
				Assert.DoesNotContain("Text of First", Output);
				Click("View the next feed item");
				Assert.Contains("Text of First", Output);
			});
		}

		[Fact]
		public void Mark_read_and_unread_are_saved()
		{
			Run(() =>
			{
				Open("Daily");
				// ImageIndex 1 shows a read item and 0 an unread one. Each change is written to
				// the item's file line straight away.
				Ui(() => frm.listView1.Items[0].Focused = true);
				Click("Edit", "Mark as Read/Unread", "Mark Item As Read");
				Assert.Equal(1, Ui(() => frm.listView1.Items[0].ImageIndex));
				Assert.EndsWith("%1", File.ReadAllLines(Path.Combine(General, "Daily.DAT"))[1]);
				Click("Edit", "Mark as Read/Unread", "Mark Item As Unread");
				Assert.Equal(0, Ui(() => frm.listView1.Items[0].ImageIndex));
				Assert.EndsWith("%0", File.ReadAllLines(Path.Combine(General, "Daily.DAT"))[1]);
			});
		}

		[Fact]
		public void Deleting_an_item_asks_first()
		{
			Run(() =>
			{
				Open("Daily");
				Ui(() => frm.listView1.Items[0].Focused = true);
				Click("Edit", "Delete ...", "Delete Feed Item");
				// The question names the focused item. No leaves both items, and Yes removes it
				// from the list and from the file, leaving the header and First.
				Assert.Contains("Second", Answer(DialogResult.No));
				Assert.Equal(2, Titles().Length);

				Click("Delete ...", "Delete Feed Item");
				Answer(DialogResult.Yes);
				Assert.Equal(new[] { "First" }, Titles());
				Assert.Equal(2, File.ReadAllLines(Path.Combine(General, "Daily.DAT")).Length);
			});
		}

		[Fact]
		public void A_deleted_feed_goes_to_the_trash_can_and_back()
		{
			Run(() =>
			{
				Open("Daily");
				// The file moves to Trash, the feed appears under the fourth root, Trash Can, and
				// the item list empties.
				Click("Edit", "Delete ...", "Delete Whole Feed");
				Answer(DialogResult.Yes);
				Assert.True(File.Exists(Path.Combine(Files, "Trash", "Daily.DAT")));
				Assert.False(File.Exists(Path.Combine(General, "Daily.DAT")));
				Assert.Contains("Daily", Ui(() => frm.treeView1.Nodes[3].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray()));
				Assert.Empty(Titles());

				// A feed in the trash still opens with its items. Restoring it moves it back to
				// General.
				Open("Daily");
				Assert.Equal(new[] { "Second", "First" }, Titles());
				Click("Edit", "Restore ...", "One Feed");
				Assert.True(File.Exists(Path.Combine(General, "Daily.DAT")));
				Assert.Equal("General(Daily)", Tree()[1]);

				// Deleting a feed that is in the trash removes its file without a question.
				Open("Old");
				Click("Delete ...", "Delete Feed");
				Assert.False(File.Exists(Path.Combine(Files, "Trash", "Old.DAT")));
				Assert.Equal("Trash Can()", Tree()[3]);
			});
		}

		[Fact]
		public void Emptying_the_trash_can_asks_first()
		{
			Run(() =>
			{
				// No keeps the trash. Yes empties it and then confirms in a second box.
				Click("Edit", "Delete ...", "Empty 'Trash Can'");
				Answer(DialogResult.No);
				Assert.True(File.Exists(Path.Combine(Files, "Trash", "Old.DAT")));
				Click("Delete ...", "Empty 'Trash Can'");
				Answer(DialogResult.Yes);
				Assert.Equal("Trash can cleared.", Answer());
				Assert.Empty(Directory.GetFiles(Path.Combine(Files, "Trash")));
				Assert.Equal("Trash Can()", Tree()[3]);
			});
		}

		[Fact]
		public void Updating_the_open_feed_puts_new_items_first_and_searches_again()
		{
			Run(() =>
			{
				// The new item's title and the channel's description both hold '%', and the
				// description also holds a newline. The file shows the newline turned into a space
				// and each '%' turned into "&permil; ".
				Serve("/daily.rss", Rss("Daily", "Third 50%", "Second", "First").Replace("About Daily", "About\n50% Daily"));
				Open("Daily");
				// mnuReSearch makes an update run the search again. Its result box comes before
				// the new-items box, which is the order the answers must follow.
				Click("mnuReSearch");
				Ui(() => frm.cmbSearch.ControlText = "Third");

				Click("Update 1 Feed");
				Assert.Contains("has been found in 1 feed items", Answer());
				Assert.Contains("There are 1 new feed items", Answer());
				Assert.Equal(new[] { "Third 50%", "Second", "First" }, Titles());
				// ImageIndex 4 shows an item added by the latest update.
				Assert.Equal(4, Ui(() => frm.listView1.Items[0].ImageIndex));
				string[] lines = File.ReadAllLines(Path.Combine(General, "Daily.DAT"));
				Assert.Equal(new[] { "Daily", "About 50&permil;  Daily" }, lines[0].Split('%').Skip(1).Take(2));
				Assert.StartsWith("Third 50&permil; %Text of Third 50&permil; %", lines[1]);
				Assert.EndsWith("%http://127.0.0.1/Third-50&permil; %0", lines[1]);
				Assert.Equal(1, Ui(() => frm.lstSearch.Items.Count));

				// Updating again finds nothing new, so only the search box appears and the list
				// keeps three items.
				Open("Daily");
				Click("Tools", "Update Active Feed");
				Assert.Contains("has been found in 1 feed items", Answer());
				Assert.Equal(3, Titles().Length);

				// Empty starts with no items. Both fetched items are new, listed in the feed's
				// order, and the search for Third finds nothing.
				Dat("General", Serve("/empty.rss", Rss("Empty", "New one", "New two")), "Empty");
				Open("Empty");
				Click("Update 1 Feed");
				Assert.Equal("No feed items have matched your search.", Answer());
				Assert.Contains("There are 2 new feed items", Answer());
				Assert.Equal(new[] { "New one", "New two" }, Titles());
			});
		}

		[Fact]
		public void Search_lists_matching_items_and_shows_one()
		{
			Run(() =>
			{
				Open("Daily");
				Ui(() => frm.cmbSearch.ControlText = "");
				// An empty search is refused.
				Click("Search for the specified word in the active feed");
				Assert.Equal("You have not entered a value to search for!", Answer());

				Ui(() => frm.cmbSearch.ControlText = "of First");
				Click("Search for the specified word in the active feed");
				Assert.Contains("has been found in 1 feed items", Answer());
				// SubItems[2] of a result holds the item title, and SubItems[3] holds the
				// description with the match wrapped in a yellow span. Picking the result carries
				// that span into Output.
				Assert.Equal("First", Ui(() => frm.lstSearch.Items[0].SubItems[2].Text));
				Assert.Contains("<span style=\"background-color: #FFFF00\">of First</span>", Ui(() => frm.lstSearch.Items[0].SubItems[3].Text));
				Pick(frm.lstSearch, 0);
				Assert.Contains("#FFFF00\">of First</span>", Output);

				Ui(() => frm.cmbSearch.ControlText = "Second");
				// After these two toggles, searching titles for Second finds one item and opens no
				// message box.
				Click("mnuShowMessageBox");
				Click("mnuSearchTitle");
				Click("Search for the specified word in the active feed");
				Assert.Equal(1, Ui(() => frm.lstSearch.Items.Count));
				Assert.Equal(1, Ui(() => Application.OpenForms.Count));
				Click("cmdEmptyResults");
				Assert.Equal(0, Ui(() => frm.lstSearch.Items.Count));
			});
		}

		[Fact]
		public void Browsing_loads_pages_keeps_history_and_finds_feeds()
		{
			Run(() =>
			{
				// Of the three links, two end in .rss or .xml. The label counts those two, and
				// listView3 lists them resolved against the page's address.
				string page = Serve("/page.html", "<html><body><p>Hello page</p><a href=\"news.rss\">n</a> <a href='/b.xml'>b</a> <a href=\"c.html\">c</a></body></html>");
				Open("Daily");
				// Controls[0] of the browser holds the rendered text. It is waited on here because
				// loading runs after the tree selection returns.
				Until(() => Ui(() => frm.WebBrowser1.Controls[0].Text).Contains("Text of First"), "the feed in the pane");

				Ui(() => frm.cmbBrowser.ControlText = page);
				Click("Go");
				Until(() => Ui(() => frm.labelItem1.Text) == "2 Links Found", "the page");
				Assert.Equal("Hello page\r\nn b c", Ui(() => frm.WebBrowser1.Controls[0].Text));
				Assert.Equal(page, Ui(() => frm.cmbBrowser.ControlText));
				Assert.Equal(new[] { page.Replace("page.html", "news.rss"), page.Replace("page.html", "b.xml") }, Ui(() => frm.listView3.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray()));

				// Back returns to Output.htm and forward to the page, so history holds both.
				Click("Go backwards");
				Until(() => Ui(() => frm.WebBrowser1.LocationURL).EndsWith("Files/Output.htm"), "the way back");
				Click("Browse", "Forward");
				Until(() => Ui(() => frm.WebBrowser1.LocationURL) == page, "the way forward");

				// Double-clicking a found link opens the add-feed window with that address filled
				// in.
				Pick(frm.listView3, 1, true);
				Assert.Equal(page.Replace("page.html", "b.xml"), Wait<frmNew>().txtFeed.Text);
				Ui(() => Wait<frmNew>().Close());
				Click("Clear All");
				Assert.Equal("0 Links Found", Ui(() => frm.labelItem1.Text));
				Assert.Equal(0, Ui(() => frm.listView3.Items.Count));

				// The chosen style takes effect when the feed is refreshed, and it is linked from
				// Output.
				Ui(() => frm.cmbStyle.ControlText = "Red");
				Click("Refresh the complete feed");
				Assert.Contains("Styles/Red.css", Output);
				// The page handed to the system's browser is Output.htm.
				Click("Browse", "View In External Browser");
				Until(() => File.Exists(Path.Combine(Home, "opened")), "the page in the system's browser");
				Assert.Equal(Path.Combine(Files, "Output.htm"), File.ReadAllText(Path.Combine(Home, "opened")).Trim());

				// Block Popups starts checked, so one click clears it.
				ToolStripMenuItem popups = (ToolStripMenuItem)Item("Brower Options", "Block Popups?");
				Click("Brower Options", "Block Popups?");
				Assert.False(Ui(() => popups.Checked));
			});
		}

		[Fact]
		public void Copy_puts_the_item_link_and_description_on_the_clipboard()
		{
			Run(() =>
			{
				Open("Daily");
				Ui(() => frm.listView1.Items[0].Focused = true);
				// The first copy shows a confirmation box. The second box is answered without
				// checking its text.
				Click("Edit", "Copy ...", "Feed Item Link");
				Assert.Equal("Copied to clipboard", Answer());
				Assert.Equal("http://127.0.0.1/Second", Ui(() => Clipboard.GetText()));
				Click("Edit", "Copy ...", "Feed Item Description");
				Answer();
				Assert.Equal("Text of Second", Ui(() => Clipboard.GetText()));
			});
		}

		[Fact]
		public void The_window_hides_to_the_tray_and_comes_back()
		{
			Run(() =>
			{
				// A third served item gives the tray update something new, and mnuReSearch makes
				// that update search again for Third.
				Serve("/daily.rss", Rss("Daily", "Third", "Second", "First"));
				Open("Daily");
				Click("mnuReSearch");
				Ui(() => frm.cmbSearch.ControlText = "Third");
				// Minimizing to the tray hides the window and shows the tray icon with an image.
				Click("Minimize to tray");
				Assert.False(Ui(() => frm.Visible));
				Assert.True(Ui(() => frm.nIcon.Visible));
				Assert.NotNull(Ui(() => frm.nIcon.Icon));
				// Menu item 2 of the tray menu updates the feed and raises the same two boxes,
				// which is why it goes through Later. Item 3 lists the open feed, and item 0
				// brings the window back.
				Later(frm.contextMenu1.MenuItems[2].PerformClick);
				Assert.Contains("has been found in 1 feed items", Answer());
				Assert.Contains("There are 1 new feed items", Answer());
				Assert.Equal(1, Ui(() => frm.lstSearch.Items.Count));
				Assert.Equal("Daily", Ui(() => frm.contextMenu1.MenuItems[3].MenuItems[0].Text));
				Ui(() => frm.contextMenu1.MenuItems[0].PerformClick());
				Assert.True(Ui(() => frm.Visible));

				// With default options, minimizing hides the window, which happens asynchronously,
				// so it is polled.
				Ui(() => frm.WindowState = FormWindowState.Minimized);
				Until(() => !Ui(() => frm.Visible), "the window to hide");
			});
		}

		[Fact]
		public void Help_about_and_exit()
		{
			Run(() =>
			{
				Click("Tools", "Help");
				Assert.Equal("There are no help files yet, please be patient.", Answer());
				Click("Tools", "About");
				Ui(() => Wait<frmAbout>().Close());
				// Exit ends the window's thread within ten seconds.
				Click("File", "Exit EasyFeed");
				Assert.True(ui.Join(10000));
			});
		}

		[Fact]
		public void The_overview_updates_every_feed_of_a_group()
		{
			Run(() =>
			{
				// Three more feeds: Live gains one new item whose title holds a newline and '%',
				// Fresh gains two items before its stored Old, and None serves no items.
				string feed = Serve("/live.rss", Rss("Live", "Third\n50%", "Second", "First").Replace("About Live", "About\n50% Live"));
				Dat("General", feed, "Live", "Second", "First");
				Dat("General", Serve("/fresh.rss", Rss("Fresh", "New one", "New two")), "Fresh", "Old");
				Dat("General", Serve("/none.rss", Rss("None")), "None");
				for (int run = 0; run != 2; run++)
				{
					Click("File", "Feeds Update Overview");
					Click<frmOverview>("cmdStart");
					Assert.Contains("Feeds overview has completed", Answer());
					frmOverview f = Wait<frmOverview>();
					// Rows are sorted by SubItems[1], giving Daily, Fresh, Live, None, so the
					// first run expects 0, 2, 1 and 0 new items, and Live's row, with one new
					// item, is blue.
					ListViewItem[] rows = Ui(() => f.lstProcess.Items.Cast<ListViewItem>().OrderBy(r => r.SubItems[1].Text).ToArray());
					// The second run finds nothing new anywhere, so fetching again adds no
					// duplicates.
					Assert.Equal(run == 0 ? new[] { "0 Feeds", "2 Feeds", "1 Feeds", "0 Feeds" } : new[] { "0 Feeds", "0 Feeds", "0 Feeds", "0 Feeds" }, rows.Select(r => Ui(() => r.Text)));
					if (run == 0)
						Assert.Equal(System.Drawing.Color.Blue, Ui(() => rows[2].ForeColor));
					Ui(() => f.Close());
				}
				string[] lines = File.ReadAllLines(Path.Combine(General, "Live.DAT"));
				Assert.Equal(new[] { "Live", "About 50&permil;  Live" }, lines[0].Split('%').Skip(1).Take(2));
				// The newline in Live's new title is stored as a space and its '%' as "&permil; ".
				// New items go before the stored ones in both files.
				Assert.Equal(new[] { "Third 50&permil; ", "Second", "First" }, lines.Skip(1).Select(l => l.Split('%')[0]));
				Assert.EndsWith("%http://127.0.0.1/Third 50&permil; %0", lines[1]);
				Assert.Equal(new[] { "New one", "New two", "Old" }, File.ReadAllLines(Path.Combine(General, "Fresh.DAT")).Skip(1).Select(l => l.Split('%')[0]));
			});
		}
	}
}
