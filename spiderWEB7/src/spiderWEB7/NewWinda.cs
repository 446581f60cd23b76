using System;

namespace spiderWEB7
{
    /// <summary>
    /// Carries the URL of a new window that a page asked for.
    /// </summary>
    public class NewWinda : EventArgs
    {
        public string Url { get; private set; }

        public NewWinda(string url)
        {
            Url = url;
        }
    }
}
