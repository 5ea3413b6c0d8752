using HtmlAgilityPack;
using System.Collections.Generic;

namespace brirelio.Net.Html
{
    public static class StringExt
    {
        public static IList<HtmlNode> SelectNodesByXPath(this string html, string xpath)
        {
            var doc = new HtmlDocument();
            doc.LoadHtml(html);
            return doc.DocumentNode.SelectNodes(xpath);
        }
        public static List<string> SelectTextsByXPath(this string html, string xpath)
        {
            return HtmlHelper.SelectTextsByXPath(html, xpath);
        }
    }
}
