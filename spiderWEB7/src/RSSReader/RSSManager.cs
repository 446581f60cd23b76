using System.Collections;
using System.Net;
using System.Xml;
using System.Windows.Forms;
using System.IO;

namespace RSSReader
{
	/// <summary>
	/// Reads an RSS 2.0 feed into a list of NewsItem objects, one per item element, in document
	/// order.
	/// </summary>
	class RssManager
	{
		public static ArrayList ProcessNewsFeed(string rssURL)
		{
			// Create the request object for retrieving the page
			WebRequest webReq = WebRequest.Create(rssURL);

			// Get the response
			WebResponse webResp = webReq.GetResponse();

			// Get the response stream
			Stream respStream = webResp.GetResponseStream();

			// Load the document
			XmlDocument rssDoc = new XmlDocument();
			// Clearing the resolver stops the parser from fetching external DTDs or entities
			// referenced by the feed.
			rssDoc.XmlResolver = null;
			try
			{
				rssDoc.Load(respStream);
			}
			finally
			{
				// The response and its stream are released even when the feed fails to load.
				respStream.Close();
				webResp.Close();
			}

			// We want the channel, so select by XPath
			XmlNodeList itemNodes = rssDoc.SelectNodes("rss/channel/item");

			// Stays empty, not null, when the feed has no items or lacks the rss/channel root.
			ArrayList newsItems = new ArrayList();

			// Parse the list of news items
			for (int i=0; i<itemNodes.Count; i++)
			{
				XmlNode eachNode;
				NewsItem item = new NewsItem();

				eachNode = itemNodes.Item(i).SelectSingleNode("title");
				// A missing child element becomes an empty string, so callers never see a null
				// field.
				if (eachNode != null)
					item.Title = eachNode.InnerText;
				else
					item.Title = "";

				eachNode = itemNodes.Item(i).SelectSingleNode("link");
				if (eachNode != null)
					item.Link = eachNode.InnerText;
				else
					item.Link = "";

				eachNode = itemNodes.Item(i).SelectSingleNode("description");
				if (eachNode != null)
					item.Description = eachNode.InnerText;
				else
					item.Description = "";

				newsItems.Add(item);
			}

			return newsItems;
		}
	}
}
