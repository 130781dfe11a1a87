// Stand-in for Internet Explorer's WebBrowser ActiveX control and its interop assemblies
// AxSHDocVw, SHDocVw and mshtml, which need COM and Internet Explorer, neither of which Mono has.
// It is a plain stand-in, not a renderer: it loads a local file or a web address and shows the
// page as text, keeps a history, and gives the page's links. Only the members Form1 uses are here.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace AxSHDocVw
{
	public delegate void DWebBrowserEvents2_DocumentCompleteEventHandler(object sender, DWebBrowserEvents2_DocumentCompleteEvent e);
	public delegate void DWebBrowserEvents2_ProgressChangeEventHandler(object sender, DWebBrowserEvents2_ProgressChangeEvent e);
	public delegate void DWebBrowserEvents2_NewWindow2EventHandler(object sender, DWebBrowserEvents2_NewWindow2Event e);
	public class DWebBrowserEvents2_DocumentCompleteEvent { public object pDisp; public object uRL; }
	public class DWebBrowserEvents2_ProgressChangeEvent { public int progress; public int progressMax; }
	public class DWebBrowserEvents2_NewWindow2Event { public object ppDisp; public bool cancel; }

	public class AxWebBrowser : Control, ISupportInitialize
	{
		private System.Windows.Forms.TextBox txtPage;
		private System.Collections.ArrayList history = new System.Collections.ArrayList();
		private int place = -1;
		private int loadId;

		public AxWebBrowser()
		{
			txtPage = new System.Windows.Forms.TextBox();
			txtPage.Multiline = true;
			txtPage.ReadOnly = true;
			txtPage.BackColor = System.Drawing.Color.White;
			txtPage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			txtPage.Dock = System.Windows.Forms.DockStyle.Fill;
			Controls.Add(txtPage);
		}

		public ContainerControl ContainingControl { get; set; }
		public AxHost.State OcxState { get; set; }
		/// The address of the page loaded, a local file given as its path with '/' separators.
		public string LocationURL { get; private set; }
		/// The loaded page, an mshtml.IHTMLDocument2 giving its links.
		public object Document { get; private set; }
		public event DWebBrowserEvents2_DocumentCompleteEventHandler DocumentComplete;
		public event DWebBrowserEvents2_ProgressChangeEventHandler ProgressChange;
		public event DWebBrowserEvents2_NewWindow2EventHandler NewWindow2;
		public void BeginInit() { }
		public void EndInit() { }

		/// Adds the address to the history after the current page and loads it.
		public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
		{
			history.RemoveRange(place + 1, history.Count - place - 1);
			history.Add(URL);
			place++;
			Load(URL);
		}

		public void GoBack()
		{
			if (place > 0)
				Load((string)history[--place]);
		}

		public void GoForward()
		{
			if (place < history.Count - 1)
				Load((string)history[++place]);
		}

		public new void Refresh()
		{
			if (place >= 0)
				Load((string)history[place]);
		}

		/// Drops the load under way, the page shown stays.
		public void Stop()
		{
			loadId++;
		}

		public SHDocVw.OLECMDF QueryStatusWB(SHDocVw.OLECMDID cmdID)
		{
			return SHDocVw.OLECMDF.OLECMDF_SUPPORTED | SHDocVw.OLECMDF.OLECMDF_ENABLED;
		}

		/// Prints the page text, the user choosing the printer in the print dialog first.
		public void ExecWB(SHDocVw.OLECMDID cmdID, SHDocVw.OLECMDEXECOPT cmdexecopt, ref object pvaIn, ref object pvaOut)
		{
			string rest = txtPage.Text;
			StringFormat format = new StringFormat(StringFormatFlags.LineLimit);
			PrintDocument doc = new PrintDocument();
			doc.PrintPage += delegate(object sender, PrintPageEventArgs e)
			{
				int chars, lines;
				e.Graphics.MeasureString(rest, txtPage.Font, e.MarginBounds.Size, format, out chars, out lines);
				e.Graphics.DrawString(rest.Substring(0, chars), txtPage.Font, Brushes.Black, e.MarginBounds, format);
				rest = rest.Substring(chars);
				e.HasMorePages = chars > 0 && rest.Length > 0;
			};
			PrintDialog f = new PrintDialog();
			f.Document = doc;
			if (f.ShowDialog() != DialogResult.OK)
				return;
			try
			{
				doc.Print();
			}
			catch (InvalidPrinterException e)
			{
				MessageBox.Show(e.Message);
			}
		}

		// The load starts once the caller has returned, as the real control loads after Navigate;
		// a local file is read then, a web address is fetched on another thread.
		private void Load(string URL)
		{
			int id = ++loadId;
			string address = URL.Replace('\\', '/');
			SynchronizationContext ui = SynchronizationContext.Current;
			ui.Post(delegate
			{
				if (id != loadId)
					return;
				bool file = File.Exists(address);
				string url = file ? "file://" + address : address.IndexOf("://") < 0 ? "http://" + address : address;
				LocationURL = file ? address : url;
				OnProgress(0);
				Uri page;
				Uri.TryCreate(url, UriKind.Absolute, out page);
				if (file)
					Show(id, page, Fetch(page));
				else
					ThreadPool.QueueUserWorkItem(delegate
					{
						string html = Fetch(page);
						ui.Post(delegate { Show(id, page, html); }, null);
					});
			}, null);
		}

		private string Fetch(Uri page)
		{
			try
			{
				return new WebClient().DownloadString(page);
			}
			catch (Exception e)
			{
				return "The page cannot be displayed. " + WebUtility.HtmlEncode(e.Message);
			}
		}

		private void Show(int id, Uri page, string html)
		{
			if (id != loadId)
				return;
			Links links = new Links();
			foreach (Match m in Regex.Matches(html, @"<a\s[^>]*?href\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>]+))", RegexOptions.IgnoreCase))
			{
				Uri href;
				if (Uri.TryCreate(page, WebUtility.HtmlDecode(m.Groups[1].Value + m.Groups[2].Value + m.Groups[3].Value).Trim(), out href))
					links.Add(new mshtml.HTMLAnchorElementClass { href = href.AbsoluteUri });
			}
			Document = links;

			string text = Regex.Replace(html, @"<(head|script|style)\b.*?</\1\s*>|<!--.*?-->", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
			text = Regex.Replace(text, @"\s+", " ");
			text = Regex.Replace(text, @"<(/?(p|div|h\d|li|tr|table|ul|ol|pre|blockquote)|br)\b[^>]*>", "\r\n", RegexOptions.IgnoreCase);
			text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", ""));
			text = Regex.Replace(text, @" *\r\n *", "\r\n");
			txtPage.Text = Regex.Replace(text, @"(\r\n){3,}", "\r\n\r\n").Trim();

			OnProgress(100);
			if (DocumentComplete != null)
				DocumentComplete(this, new DWebBrowserEvents2_DocumentCompleteEvent { uRL = LocationURL });
		}

		private void OnProgress(int progress)
		{
			if (ProgressChange != null)
				ProgressChange(this, new DWebBrowserEvents2_ProgressChangeEvent { progress = progress, progressMax = 100 });
		}

		// The page as mshtml gives it: the document and its collection of links in one.
		private class Links : ArrayList, mshtml.IHTMLDocument2, mshtml.IHTMLElementCollection
		{
			public mshtml.IHTMLElementCollection links { get { return this; } }
		}
	}
}

namespace SHDocVw
{
	public enum OLECMDID { OLECMDID_PRINT = 6 }
	public enum OLECMDF { OLECMDF_SUPPORTED = 1, OLECMDF_ENABLED = 2 }
	public enum OLECMDEXECOPT { OLECMDEXECOPT_PROMPTUSER = 1 }
}

namespace mshtml
{
	public interface IHTMLDocument2 { IHTMLElementCollection links { get; } }
	public interface IHTMLElementCollection : IEnumerable { }
	public class HTMLAnchorElementClass { public string href { get; set; } }
}
