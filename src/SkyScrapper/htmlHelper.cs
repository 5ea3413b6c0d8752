/*
 * Loads an HTML string with HtmlAgilityPack and returns the inner text of each node an XPath
 * selects or, when the path ends in an /@name step, that attribute's value from each node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;

namespace brirelio.Net.Html
{
    public static class HtmlHelper
    {
        public static List<string> SelectTextsByXPath(string html, string xpath)
        {
            // split the last part according to "attribute notation"
            var doc = new HtmlDocument();
            doc.LoadHtml(html);

            int attrIndex = xpath.LastIndexOf("/");
            string selectedAttribute = null;
            // For "//a/@href" the last slash is at 3, so the attribute becomes "href" and the node
            // path "//a".
            if (attrIndex < xpath.Length - 2 && xpath[attrIndex + 1] == '@')
            {
                selectedAttribute = xpath.Substring(attrIndex + 2);
                xpath = xpath.SubstringPythonStyle(0, attrIndex);
            }

            var nodes = doc.DocumentNode.SelectNodes(xpath);
            if (nodes == null)
            {
                // A path that matches nothing yields null, not an empty list.
                return null;
            }
            if (selectedAttribute != null)
            {
                // Nodes lacking the attribute contribute the "No such attribute" text instead.
                return nodes.Select(n => n.GetAttributeValue(selectedAttribute, "No such attribute")).ToList();
            }
            else
            {
                return nodes.Select(n => n.InnerText).ToList();
            }
        }
    }
}
