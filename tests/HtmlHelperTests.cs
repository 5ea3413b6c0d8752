/*
 * Tests the XPath extension helpers against one snippet whose two anchors differ: only the first
 * has an href.
 */
using System.Linq;
using brirelio.Net.Html;
using Xunit;

public class HtmlHelperTests
{
    const string Html = "<p><a href=\"/one\">One</a><a>Two</a></p>";

    [Fact]
    public void SelectNodesByXPathReturnsMatches()
    {
        Assert.Equal(new[] { "a", "a" }, Html.SelectNodesByXPath("//a").Select(n => n.Name));
    }

    [Fact]
    public void SelectTextsByXPathReturnsInnerTexts()
    {
        Assert.Equal(new[] { "One", "Two" }, Html.SelectTextsByXPath("//p/a"));
    }

    [Fact]
    public void SelectTextsByXPathReturnsAttributeValues()
    {
        // The expected list keeps a placeholder entry for the anchor that has no href, rather than
        // dropping it.
        Assert.Equal(new[] { "/one", "No such attribute" }, HtmlHelper.SelectTextsByXPath(Html, "//a/@href"));
    }

    [Fact]
    public void SelectTextsByXPathReturnsNullWhenNothingMatches()
    {
        // No element matches, so the expected result is null rather than an empty sequence.
        Assert.Null(HtmlHelper.SelectTextsByXPath(Html, "//table"));
    }
}
