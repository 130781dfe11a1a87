/*
 * Drives the windows the main window opens (adding a feed, OPML import, groups, properties,
 * export, options and clean-up) and checks what each one leaves on disk and in the main window.
 * Each test body runs through ProgramTest.Run after Setup has written Daily into General. Controls
 * of a child window are set on the window's thread through Ui. Message boxes are answered in the
 * order the program raises them, because Answer waits for whichever box comes next.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EasyFeed.Tests
{
	/// The jobs of the windows that the main window opens.
	public class FormsTests : ProgramTest
	{
		/// <summary>
		/// Runs before the main window opens, so Daily is already listed under General, and its
		/// address is the local server's /daily.rss, so updating it fetches the same two items.
		/// </summary>
		protected override void Setup()
		{
			Dat("General", Serve("/daily.rss", Rss("Daily", "Second", "First")), "Daily", "Second", "First");
		}

		/// <summary>
		/// Sorted so that the assertions do not depend on the order in which the file system
		/// returns names.
		/// </summary>
		string[] Feeds(string group)
		{
			return Directory.GetFiles(Path.Combine(Files, "Groups", group)).Select(Path.GetFileName).OrderBy(f => f).ToArray();
		}

		[Fact]
		public void Add_feed_writes_the_feed_to_its_group_and_lists_it()
		{
			Run(() =>
			{
				// The feed title holds ':', '|' and '/', which the expected file name shows
				// replaced by '-'. An item title holds '%', which is the field separator of every
				// .DAT line.
				string feed = Serve("/news.rss", Rss("News: Today|Now/Then", "Late 50% news", "Early"));
				Click("File", "New ...", "Add Feed");
				frmNew f = Wait<frmNew>();
				// A bare scheme counts as no address at all.
				Ui(() => f.txtFeed.Text = "http://");
				Click<frmNew>("cmdAdd");
				Assert.Equal("You have not entered the address of a feed!", Answer());
				// Replacing "news" with "none" asks for a path the server has no page for, so it
				// answers 404 and no file is written.
				Ui(() => f.txtFeed.Text = feed.Replace("news", "none"));
				Click<frmNew>("cmdAdd");
				Assert.Contains("404", Answer());
				Assert.Equal(new[] { "Daily.DAT" }, Feeds("General"));

				Ui(() => f.txtFeed.Text = feed);
				Click<frmNew>("cmdAdd");
				string[] lines = File.ReadAllLines(Path.Combine(General, "News- Today-Now-Then.DAT"));
				// This is the header line. It matches the layout Dat writes, except that the
				// program puts 0 in the seventh field where Dat leaves it empty.
				Assert.Equal(feed + "%News: Today|Now/Then%About News: Today|Now/Then%http://127.0.0.1/%%%0%en", lines[0]);
				// The '%' of "50%" is stored as "&permil; " followed by the original space, so the
				// line still splits into the seven fields checked below. Each new item ends with
				// the flag 0.
				Assert.Equal(new[] { "Late 50&permil;  news", "Early" }, lines.Skip(1).Select(l => l.Split('%')[0]));
				Assert.All(lines.Skip(1), l => Assert.EndsWith("%0", l));
				Assert.Equal(7, lines[1].Split('%').Length);

				Open("News- Today-Now-Then");
				Assert.Equal(new[] { "Late 50&permil;  news", "Early" }, Titles());
				// Picking the second row, First, marks it read, so the third file line (header,
				// Second, First) ends in %1.
				Pick(frm.listView1, 1);
				Assert.EndsWith("%1", File.ReadAllLines(Path.Combine(General, "News- Today-Now-Then.DAT"))[2]);
				Assert.Equal(new[] { "Daily.DAT", "News- Today-Now-Then.DAT" }, Feeds("General"));
			});
		}

		[Fact]
		public void Opml_import_adds_each_feed_and_reports_a_failing_one()
		{
			Run(() =>
			{
				// The OPML file is written beside Files, not inside it.
				string opml = Path.Combine(Files, "..", "feeds.opml");
				// Gone asks for a path the server lacks, so it fails. Two has an empty text
				// attribute but a title, and the list shows it as Two.
				File.WriteAllText(opml, "<opml><body><outline text=\"Folder\"><outline text=\"One\" xmlUrl=\"" + Serve("/one.rss", Rss("One", "A")) + "\"/>"
					+ "<outline text=\"Gone\" xmlUrl=\"" + Serve("/one.rss", Rss("One", "A")).Replace("one", "gone") + "\"/>"
					+ "<outline title=\"Two\" text=\"\" xmlUrl=\"" + Serve("/two.rss", Rss("Two", "B")) + "\"/></outline></body></opml>");
				Click("Add From OPML");
				Click<frmOPML>("cmdOpen");
				Choose(Path.GetFullPath(opml));
				ListView list = Control<ListView>(Wait<frmOPML>(), "lstFeeds");
				// Polls because the rows appear only after the file dialog has been answered.
				Until(() => Ui(() => list.Items.Count) == 3, "the feeds listed");
				Assert.Equal(new[] { "One", "Gone", "Two" }, Ui(() => list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray()));

				Click<frmOPML>("cmdAdd");
				// The failing feed is reported in one box, and the other two feeds are still
				// written to General.
				Assert.Contains("Gone", Answer());
				Assert.Equal(new[] { "Daily.DAT", "One.DAT", "Two.DAT" }, Feeds("General"));
				// The second root node of the tree holds the current group's feeds. They are
				// sorted here because the tree's order is not asserted.
				Assert.Equal("General(Daily,One,Two)", Ui(() => "General(" + string.Join(",", frm.treeView1.Nodes[1].Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t)) + ")"));
			});
		}

		[Fact]
		public void Groups_are_added_and_deleted_and_feeds_move_between_them()
		{
			Run(() =>
			{
				Click("File", "New ...", "Add / Delete Groups");
				frmGroup groups = Wait<frmGroup>();
				// An empty name is refused. Adding Tech puts it into the main window's group
				// combo, and adding it a second time is refused.
				Click<frmGroup>("cmdAdd");
				Assert.Equal("You have not entered a name for the group!", Answer());
				Ui(() => Control<TextBox>(groups, "txtGroup").Text = "Tech");
				Click<frmGroup>("cmdAdd");
				Assert.Contains("Tech", Ui(() => frm.cmbGroup.Items.Cast<string>().ToArray()));
				Ui(() => Control<TextBox>(groups, "txtGroup").Text = "Tech");
				Click<frmGroup>("cmdAdd");
				Assert.Equal("The group : Tech already exists!", Answer());

				// Tech already holds a Daily.DAT with one item, Old. After the move is confirmed,
				// opening Daily in Tech lists General's two items, so the moved file replaces it.
				Dat("Tech", "http://127.0.0.1:1/old.rss", "Daily", "Old");
				Click("Edit", "Move/Sort Feed");
				frmSort sort = Wait<frmSort>();
				Ui(() => Control<ListBox>(sort, "lstFeeds").SelectedItem = "Daily");
				Ui(() => Control<ComboBox>(sort, "cmbTarget").SelectedItem = "Tech");
				Click<frmSort>("cmdMove");
				// Answering No leaves Daily in General.
				Answer(DialogResult.No);
				Assert.Equal(new[] { "Daily.DAT" }, Feeds("General"));
				Click<frmSort>("cmdMove");
				Answer(DialogResult.Yes);
				Assert.Empty(Feeds("General"));
				Assert.Equal(0, Ui(() => frm.treeView1.Nodes[1].Nodes.Count));
				// Setting the combo's text makes Tech the group that Open searches in the tree.
				Ui(() => frm.cmbGroup.ControlText = "Tech");
				Open("Daily");
				Assert.Equal(new[] { "Second", "First" }, Titles());

				// General can't be deleted and its folder stays. Deleting Tech removes its folder,
				// puts its Daily.DAT in the trash and drops Tech from the combo.
				Ui(() => Control<ListBox>(groups, "lstGroups").SelectedItem = "General");
				Click<frmGroup>("cmdDelete");
				Assert.Contains("can't be deleted", Answer());
				Assert.True(Directory.Exists(General));
				Ui(() => Control<ListBox>(groups, "lstGroups").SelectedItem = "Tech");
				Click<frmGroup>("cmdDelete");
				Answer(DialogResult.Yes);
				Assert.False(Directory.Exists(Path.Combine(Files, "Groups", "Tech")));
				Assert.True(File.Exists(Path.Combine(Files, "Trash", "Daily.DAT")));
				Assert.Equal(new[] { "General" }, Ui(() => frm.cmbGroup.Items.Cast<string>().ToArray()));
			});
		}

		[Fact]
		public void Properties_show_the_open_feed()
		{
			Run(() =>
			{
				// With no feed open, the properties window shows only a notice in its first label.
				Click("Feed Properties");
				Assert.Equal("No feed is open, pick a feed in the list first.", Control<Label>(Wait<frmProperties>(), "label1").Text);
				Ui(() => Wait<frmProperties>().Close());

				Open("Daily");
				Click("Edit", "Feed Properties");
				frmProperties f = Wait<frmProperties>();
				Assert.Equal(Ui(() => frm.Feed), Control<TextBox>(f, "txtFeed").Text);
				Assert.Equal("Daily", Control<TextBox>(f, "txtTitle").Text);
				Assert.Equal("About Daily", Control<TextBox>(f, "txtDescription").Text);
				Assert.Equal("en", Control<TextBox>(f, "txtLanguage").Text);
				// The item count is the two items Setup wrote.
				Assert.Equal("2", Control<TextBox>(f, "txtItems").Text);
			});
		}

		[Fact]
		public void Export_writes_the_selected_item_to_a_page()
		{
			Run(() =>
			{
				Open("Daily");
				// The focused row chooses the exported item. Row 1 is First, so the page must not
				// mention Second.
				Ui(() => frm.listView1.Items[1].Focused = true);
				Click("File", "Export ...", "Feed Item");
				Click<frmExport>("cmdSave");
				string page = Path.GetFullPath(Path.Combine(Files, "..", "item.htm"));
				// Deleted first, so the wait below can only be met by a freshly written page,
				// together with the export window having closed.
				File.Delete(page);
				Choose(page);
				Until(() => File.Exists(page) && Ui(() => Application.OpenForms.Count) == 1, "the page");
				string text = File.ReadAllText(page);
				Assert.Contains("<a href=\"http://127.0.0.1/First\" >First</a>", text);
				Assert.Contains("Text of First", text);
				Assert.Contains("Posted : Mon, 01 Jan 2024", text);
				Assert.DoesNotContain("Second", text);
			});
		}

		[Fact]
		public void Options_are_kept_and_obeyed()
		{
			Run(() =>
			{
				Click("Tools", "Options");
				frmOptions f = Wait<frmOptions>();
				Ui(() => f.chkNewMessageBox.Checked = false);
				// Cancel discards the change, as a fresh options window still shows the box
				// checked.
				Click<frmOptions>("cmdCancel");
				Assert.True(Ui(() => new frmOptions().chkNewMessageBox.Checked));

				Click("Options");
				f = Wait<frmOptions>();
				Ui(() => f.chkNewMessageBox.Checked = false);
				Ui(() => f.chkMinimize.Checked = false);
				// OK stores both changes. A fresh window reads them back, while the untouched
				// sound option keeps its default.
				Click<frmOptions>("cmdOK");
				Assert.False(Ui(() => new frmOptions().chkNewMessageBox.Checked));
				Assert.True(Ui(() => new frmOptions().chkNewSound.Checked));

				// Serving a third item gives the update one new item. With the message box option
				// off, no box opens and only the main window stays.
				Serve("/daily.rss", Rss("Daily", "Third", "Second", "First"));
				Open("Daily");
				Click("Update 1 Feed");
				Assert.Equal(3, Titles().Length);
				Assert.Equal(1, Ui(() => Application.OpenForms.Count));

				// With the minimize option off, the minimized window stays visible instead of
				// hiding.
				Ui(() => frm.WindowState = FormWindowState.Minimized);
				Until(() => Ui(() => frm.WindowState) == FormWindowState.Minimized, "the window to minimize");
				Assert.True(Ui(() => frm.Visible));
			});
		}

		[Fact]
		public void Clean_up_removes_the_read_items()
		{
			Run(() =>
			{
				// Cleaning with no feed open only shows a notice.
				Click("Clean Feed");
				Click<frmCleanUp>("cmdClean");
				Assert.Equal("No feed is open, pick a feed in the list first.", Answer());
				Ui(() => Wait<frmCleanUp>().Close());

				Open("Daily");
				// Reading row 0, Second, marks it read, so cleaning removes that one item and
				// leaves the header and First in the file.
				Pick(frm.listView1, 0);
				Click("Tools", "Clean Up Wizard");
				Click<frmCleanUp>("cmdClean");
				Assert.Equal("1 read items have been removed from Daily.", Answer());
				Assert.Equal(new[] { "First" }, Titles());
				Assert.Equal(2, File.ReadAllLines(Path.Combine(General, "Daily.DAT")).Length);
			});
		}
	}
}
