/*
 * Carries a favorite's target URL to UrlClick handlers; the value is set once in the constructor.
 */
using System;

namespace TaldaLio.Windows.Forms
{
	public class UrlClickEventArgs: EventArgs
	{
        //////////////////////////////////
        // Private/Protected Class Members
        //

		private string _url;

        ///////////////////////
        // Constructor methods

		public UrlClickEventArgs(string url)
		{
			_url = url;
		}

		/// <summary>
		/// Has no setter, so every handler sees the same URL that was passed in.
		/// </summary>
		public string Url
		{
			get {return _url;}
		}
	}
}
