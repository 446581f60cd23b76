// Stand-in web engine, not a renderer: this machine has no engine behind Mono's WebBrowser
// (Debian ships no libgluezilla). Mono loads it through MONO_BROWSER_ENGINE=webkit (assembly
// mono-webkit, type Mono.WebKit.WebBrowser). It keeps the navigation and its history, so that
// WebBrowser.Url and Navigated work; it draws nothing, and every other member does nothing or
// returns null.
using System;
using System.Collections.Generic;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
	public class WebBrowser : IWebBrowser, INavigation
	{
		List<string> history = new List<string> ();
		int current = -1;

		public bool Load (IntPtr handle, int width, int height) { return true; }
		public void Shutdown () { }
		public void FocusIn (FocusOption focus) { }
		public void FocusOut () { }
		public void Activate () { }
		public void Deactivate () { }
		public void Resize (int width, int height) { }
		public void Render (byte[] data) { }
		public void Render (string html) { }
		public void Render (string html, string uri, string contentType) { }
		public void ExecuteScript (string script) { }

		public bool Initialized { get { return true; } }
		public IWindow Window { get { return null; } }
		public IDocument Document { get { return null; } }
		public bool Offline { get; set; }
		public INavigation Navigation { get { return this; } }

		public event NodeEventHandler KeyDown;
		public event NodeEventHandler KeyPress;
		public event NodeEventHandler KeyUp;
		public event NodeEventHandler MouseClick;
		public event NodeEventHandler MouseDoubleClick;
		public event NodeEventHandler MouseDown;
		public event NodeEventHandler MouseEnter;
		public event NodeEventHandler MouseLeave;
		public event NodeEventHandler MouseMove;
		public event NodeEventHandler MouseUp;
		public event EventHandler Focus;
		public event CreateNewWindowEventHandler CreateNewWindow;
		public event AlertEventHandler Alert;
		public event LoadStartedEventHandler LoadStarted;
		public event LoadCommitedEventHandler LoadCommited;
		public event ProgressChangedEventHandler ProgressChanged;
		public event LoadFinishedEventHandler LoadFinished;
		public event StatusChangedEventHandler StatusChanged;
		public event SecurityChangedEventHandler SecurityChanged;
		public event ContextMenuEventHandler ContextMenuShown;
		public event NavigationRequestedEventHandler NavigationRequested;

		// Navigation: LoadStarted (which may cancel), then LoadCommited with the URL. LoadFinished
		// is not raised: on it Mono's WebBrowser drops its Url and asks for a Document.
		bool Open (string url)
		{
			LoadStartedEventArgs started = new LoadStartedEventArgs (url, "");
			if (LoadStarted != null)
				LoadStarted (this, started);
			if (started.Cancel)
				return false;
			if (LoadCommited != null)
				LoadCommited (this, new LoadCommitedEventArgs (url));
			return true;
		}

		public void Go (string url)
		{
			// An engine fixes up what it is given: a bare text becomes an http address. An
			// absolute URL is taken as it is, spaces included.
			Uri absolute;
			if (string.IsNullOrEmpty (url))
				url = "about:blank";
			else if (!Uri.TryCreate (url, UriKind.Absolute, out absolute))
				url = "http://" + url;
			if (!Open (url))
				return;
			history.RemoveRange (current + 1, history.Count - current - 1);
			history.Add (url);
			current = history.Count - 1;
		}

		public void Go (string url, LoadFlags flags) { Go (url); }
		public void Home () { Go ("about:blank"); }

		public void Go (int index, bool relative)
		{
			int target = relative ? current + index : index;
			if (target >= 0 && target < history.Count && Open (history[target]))
				current = target;
		}

		public void Go (int index) { Go (index, false); }
		public bool Back () { if (!CanGoBack) return false; Go (-1, true); return true; }
		public bool Forward () { if (!CanGoForward) return false; Go (1, true); return true; }
		// As IE's does, a reload stays on the page without raising the navigation events again
		// (Mono's WebBrowser reloads whenever a dialog disables the window).
		public void Reload () { }
		public void Reload (ReloadOption option) { }
		public void Stop () { }

		public bool CanGoBack { get { return current > 0; } }
		public bool CanGoForward { get { return current < history.Count - 1; } }
		public int HistoryCount { get { return history.Count; } }
	}
}
