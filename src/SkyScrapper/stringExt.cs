/*
 * String extensions that run XPath over an HTML string, plus a substring helper with negative,
 * clamped indices.
 */
using HtmlAgilityPack;
using System;
using System.Collections.Generic;

namespace brirelio.Net.Html
{
    public static class StringExt
    {
        /// <summary>
        /// Returns null when nothing matches.
        /// </summary>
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
        /// <summary>
        /// Negative indices count from the end and both are clamped to the length, so ("abcdef",
        /// -3, 10) gives "def"; an end at or before start gives "".
        /// </summary>
        public static string SubstringPythonStyle(this string s, int start, int end)
        {
            start = Math.Clamp(start < 0 ? start + s.Length : start, 0, s.Length);
            end = Math.Clamp(end < 0 ? end + s.Length : end, 0, s.Length);
            return end > start ? s.Substring(start, end - start) : "";
        }
    }
}
