using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EasyFeed.Tests
{
	/// The jobs of the main window itself (src/Form1.cs and src/Search.cs).
	public class MainWindowTests : ProgramTest
	{
		static string Output
		{
			get { return File.ReadAllText(Path.Combine(Files, "Output.htm")); }
		}

		protected override void Setup()
		{
			Dat("General", "http://127.0.0.1:1/none.rss", "Daily", "Second", "First");
			Dat("Tech", "http://127.0.0.1:1/none.rss", "Gadgets", "Phone");
			File.WriteAllText(Path.Combine(Files, "Trash", "Old.DAT"), "http://127.0.0.1:1/old.rss%Old%%%%%%\r\n");
		}

		string[] Tree()
		{
			return Ui(() => frm.treeView1.Nodes.Cast<TreeNode>().Select(n => n.Text + "(" + string.Join(",", n.Nodes.Cast<TreeNode>().Select(c => c.Text)) + ")").ToArray());
		}

		[Fact]
		public void Start_lists_groups_and_feeds_and_a_chosen_group()
		{
			Run(() =>
			{
				Assert.Equal(new[] { "Refresh List()", "General(Daily)", "Archived Feed Items()", "Trash Can(Old)" }, Tree());
				Assert.Equal(new[] { "General", "Tech" }, Ui(() => frm.cmbGroup.Items.Cast<string>().OrderBy(g => g).ToArray()));

				Ui(() => frm.cmbGroup.ControlText = "Tech");
				Ui(() => frm.treeView1.SelectedNode = frm.treeView1.Nodes[0]);
				Assert.Equal("Tech(Gadgets)", Tree()[1]);
			});
		}
	}
}
