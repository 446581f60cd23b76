namespace RSSReader
{
	/// <summary>
	/// One item of an RSS feed, as RssManager reads it.
	/// </summary>
	class NewsItem
	{
		public string Title { get; set; }
		public string Link { get; set; }
		public string Description { get; set; }
	}
}
