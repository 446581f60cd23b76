using System;

namespace spiderWEB7
{
    /// <summary>
    /// Carries the URL of a new window that a page asked for.
    /// </summary>
    public class NewWindowEventArgs : EventArgs
    {
        public string Url { get; private set; }

        public NewWindowEventArgs(string url)
        {
            Url = url;
        }
    }
}
