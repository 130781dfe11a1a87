// PLACEHOLDER API: replaced by the real stand-in
using System;
using System.Collections;
using System.ComponentModel;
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
		public ContainerControl ContainingControl { get; set; }
		public AxHost.State OcxState { get; set; }
		public string LocationURL { get; private set; }
		public object Document { get; private set; }
		public event DWebBrowserEvents2_DocumentCompleteEventHandler DocumentComplete;
		public event DWebBrowserEvents2_ProgressChangeEventHandler ProgressChange;
		public event DWebBrowserEvents2_NewWindow2EventHandler NewWindow2;
		public void BeginInit() { }
		public void EndInit() { }
		public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers) { }
		public void GoBack() { }
		public void GoForward() { }
		public new void Refresh() { }
		public void Stop() { }
		public SHDocVw.OLECMDF QueryStatusWB(SHDocVw.OLECMDID cmdID) { return 0; }
		public void ExecWB(SHDocVw.OLECMDID cmdID, SHDocVw.OLECMDEXECOPT cmdexecopt, ref object pvaIn, ref object pvaOut) { }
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
