using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EasyFeed.Tests
{
	/// Under Mono, Application.StartupPath is the folder of the process's first argument, which for
	/// dotnet test is the test host's. So each test's body runs in a mono process of its own, started
	/// from this folder, where EasyFeed.exe and its Files folder lie; the main window is opened there
	/// as Form1.Main opens it, and the body drives it from the test thread.
	public abstract class ProgramTest
	{
		static bool child;
		protected Form1 frm;
		protected Thread ui;
		Exception failure;
		protected static readonly string Files = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Files");
		protected static readonly string General = Path.Combine(Files, "Groups", "General");
		protected static readonly string Home = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "home");
		static HttpListener server;
		static readonly Dictionary<string, string> pages = new Dictionary<string, string>();

		static int Main(string[] args)
		{
			child = true;
			try
			{
				Type type = Type.GetType(args[0]);
				type.GetMethod(args[1]).Invoke(Activator.CreateInstance(type), null);
			}
			catch (TargetInvocationException e)
			{
				Console.Error.WriteLine(e.InnerException);
				Environment.Exit(1);
			}
			Environment.Exit(0);
			return 0;
		}

		protected void Run(Action body, [CallerMemberName] string name = "")
		{
			if (!child)
			{
				ProcessStartInfo start = new ProcessStartInfo("mono", "--debug \"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EasyFeed.Tests.exe") + "\" " + GetType().FullName + " " + name);
				start.UseShellExecute = false;
				start.RedirectStandardError = true;
				start.EnvironmentVariables["MONO_IOMAP"] = "all";
				// This machine has no sound card: the new-items sound goes to ALSA's null device. The
				// system's handler for pages, xdg-open, notes the file it is given in Home/opened.
				Directory.CreateDirectory(Path.Combine(Home, "bin"));
				File.WriteAllText(Path.Combine(Home, ".asoundrc"), "pcm.!default { type null }\n");
				File.WriteAllText(Path.Combine(Home, "bin", "xdg-open"), "#!/bin/sh\necho \"$1\" > \"$HOME/opened\"\n");
				Process.Start("chmod", "+x \"" + Path.Combine(Home, "bin", "xdg-open") + "\"").WaitForExit();
				start.EnvironmentVariables["HOME"] = Home;
				start.EnvironmentVariables["PATH"] = Path.Combine(Home, "bin") + ":" + start.EnvironmentVariables["PATH"];
				using (Process p = Process.Start(start))
				{
					StringBuilder errors = new StringBuilder();
					p.ErrorDataReceived += (sender, e) => errors.AppendLine(e.Data);
					p.BeginErrorReadLine();
					if (!p.WaitForExit(120000))
						p.Kill();
					p.WaitForExit();
					Assert.True(p.ExitCode == 0, errors.ToString());
				}
				return;
			}
			if (Directory.Exists(Path.Combine(Files, "Groups")))
				Directory.Delete(Path.Combine(Files, "Groups"), true);
			if (Directory.Exists(Path.Combine(Files, "Trash")))
				Directory.Delete(Path.Combine(Files, "Trash"), true);
			File.Delete(Path.Combine(Files, "Options.dat"));
			File.Delete(Path.Combine(Home, "opened"));
			Directory.CreateDirectory(General);
			Directory.CreateDirectory(Path.Combine(Files, "Trash"));
			Setup();

			ManualResetEvent shown = new ManualResetEvent(false);
			ui = new Thread(() =>
			{
				Application.ThreadException += (sender, e) => failure = e.Exception;
				frm = new Form1();
				frm.Activated += delegate { shown.Set(); };
				Application.Run(frm);
			});
			ui.SetApartmentState(ApartmentState.STA);
			ui.IsBackground = true;
			ui.Start();
			Assert.True(shown.WaitOne(30000), "the main window did not open");
			try
			{
				body();
			}
			finally
			{
				if (ui.IsAlive)
					frm.BeginInvoke(new MethodInvoker(Application.Exit));
				ui.Join(10000);
			}
			if (failure != null)
				throw new InvalidOperationException("the program failed", failure);
		}

		/// Files that must be there before the main window opens.
		protected virtual void Setup()
		{
		}

		protected T Ui<T>(Func<T> f)
		{
			if (failure != null)
				throw new InvalidOperationException("the program failed", failure);
			return (T)frm.Invoke(f);
		}

		protected void Ui(Action a)
		{
			Ui(() => { a(); return 0; });
		}

		/// Clicks what a user clicks: a menu path by the items' texts, a toolbar button by its text or
		/// tooltip, or one that has neither by its field. It returns once the click has been handled
		/// or has opened a modal window.
		protected void Click(params string[] path)
		{
			if (Ui(() => Form.ActiveForm) != frm)
			{
				Ui(() => frm.Activate());
				Until(() => Ui(() => Form.ActiveForm) == frm, "the main window to come forward");
			}
			Later(Item(path).PerformClick);
		}

		protected ToolStripItem Item(params string[] path)
		{
			return Ui(() =>
			{
				FieldInfo field = typeof(Form1).GetField(path[0], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
				if (field != null)
					return (ToolStripItem)field.FieldType.GetProperty("Item", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(field.GetValue(frm));
				return Find(Strips(frm).SelectMany(s => s.Items.Cast<ToolStripItem>()), path, 0);
			});
		}

		/// Clicks or double-clicks a row of a list, as a user does.
		protected void Pick(ListView list, int row, bool twice = false)
		{
			Later(() =>
			{
				list.Items[row].Selected = true;
				list.Items[row].Focused = true;
				typeof(Control).GetMethod(twice ? "OnDoubleClick" : "OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
			});
		}

		/// The same, on another open window of the program.
		protected void Click<T>(string button) where T : Form
		{
			Form f = Wait<T>();
			Later(f.Controls.Find(button, true).OfType<Button>().Single().PerformClick);
		}

		static IEnumerable<ToolStrip> Strips(Control c)
		{
			foreach (Control child in c.Controls)
			{
				if (child is ToolStrip)
					yield return (ToolStrip)child;
				foreach (ToolStrip s in Strips(child))
					yield return s;
			}
		}

		static ToolStripItem Find(IEnumerable<ToolStripItem> items, string[] path, int at)
		{
			ToolStripItem item = items.First(i => i.Available && ((i.Text ?? "").Replace("&", "") == path[at] || i.ToolTipText == path[at]));
			return at == path.Length - 1 ? item : Find(((ToolStripDropDownItem)item).DropDownItems.Cast<ToolStripItem>(), path, at + 1);
		}

		/// Runs a user's action on the window's thread; it returns once the action is done or has
		/// opened a modal window.
		protected void Later(Action a)
		{
			frm.BeginInvoke(new MethodInvoker(() =>
			{
				try
				{
					a();
				}
				catch (Exception e)
				{
					failure = e;
				}
			}));
			Ui(() => { });
		}

		/// A control of another window, by its name.
		protected T Control<T>(Form f, string name) where T : Control
		{
			return Ui(() => (T)f.Controls.Find(name, true).Single());
		}

		/// Waits for the open or save file dialog and chooses the file there.
		protected void Choose(string file)
		{
			Form dialog = null;
			Until(() => (dialog = Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Controls.OfType<Label>().Any(l => l.Text == "File name:")))) != null, "the file dialog");
			Ui(() => dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file);
			Later(dialog.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick);
		}

		/// Waits for an open window of type T.
		protected T Wait<T>() where T : Form
		{
			T f = null;
			Until(() => (f = Ui(() => Application.OpenForms.OfType<T>().FirstOrDefault())) != null, typeof(T).Name);
			return f;
		}

		/// Waits for a message box, answers it and gives its text.
		protected string Answer(DialogResult answer = DialogResult.OK)
		{
			Form box = null;
			Until(() => (box = Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm"))) != null, "message box");
			string text = Ui(() =>
			{
				box.DialogResult = answer;
				return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
			});
			Until(() => Ui(() => Form.ActiveForm != box && (Form.ActiveForm != null || !frm.Visible)), "the window under the box");
			return text;
		}

		protected void Until(Func<bool> done, string what)
		{
			for (int i = 0; !done(); i++)
			{
				Assert.True(i < 300, "waited in vain for " + what + "; open: " + string.Join(",", Ui(() => Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + ":" + f.Text))) + "; active: " + Ui(() => Form.ActiveForm));
				Thread.Sleep(50);
			}
		}

		/// Serves text from 127.0.0.1 and gives its address.
		protected static string Serve(string path, string text)
		{
			if (server == null)
			{
				server = new HttpListener();
				TcpListener free = new TcpListener(IPAddress.Loopback, 0);
				free.Start();
				int port = ((IPEndPoint)free.LocalEndpoint).Port;
				free.Stop();
				server.Prefixes.Add("http://127.0.0.1:" + port + "/");
				server.Start();
				new Thread(() =>
				{
					while (true)
					{
						HttpListenerContext c = server.GetContext();
						string page;
						lock (pages)
							pages.TryGetValue(c.Request.Url.AbsolutePath, out page);
						c.Response.StatusCode = page == null ? 404 : 200;
						byte[] data = Encoding.UTF8.GetBytes(page ?? "");
						c.Response.OutputStream.Write(data, 0, data.Length);
						c.Response.Close();
					}
				}) { IsBackground = true }.Start();
			}
			lock (pages)
				pages[path] = text;
			return server.Prefixes.First() + path.TrimStart('/');
		}

		/// An RSS 2.0 feed with the given item titles, newest first.
		protected static string Rss(string title, params string[] items)
		{
			return "<?xml version=\"1.0\"?><rss version=\"2.0\"><channel><title>" + title + "</title><link>http://127.0.0.1/</link><description>About " + title + "</description><language>en</language>"
				+ string.Concat(items.Select(i => "<item><title>" + i + "</title><link>http://127.0.0.1/" + i.Replace(' ', '-') + "</link><description>Text of " + i + "</description><pubDate>Mon, 01 Jan 2024 00:00:00 GMT</pubDate></item>"))
				+ "</channel></rss>";
		}

		/// Writes a feed's .DAT file in the group, as the program writes it, and gives its path.
		protected static string Dat(string group, string feed, string title, params string[] items)
		{
			string path = Path.Combine(Files, "Groups", group, title + ".DAT");
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllLines(path, new[] { feed + "%" + title + "%About " + title + "%http://127.0.0.1/%%%%en" }
				.Concat(items.Select(i => i + "%Text of " + i + "%01/01/2024 00:00:00%Mon, 01 Jan 2024%%http://127.0.0.1/" + i.Replace(' ', '-') + "%0")));
			return path;
		}

		/// Opens a feed as a user does: clicks it in the tree.
		protected void Open(string title)
		{
			Ui(() => frm.LoadFiles());
			Ui(() => frm.treeView1.SelectedNode = frm.treeView1.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Text == title));
		}

		protected string[] Titles()
		{
			return Ui(() => frm.listView1.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray());
		}
	}
}
