/*
 * Prints each text that the first argument's XPath selects from HTML on standard input; prints
 * nothing when there is no match.
 */
#:project src/SkyScrapper
using brirelio.Net.Html;

foreach (var text in Console.In.ReadToEnd().SelectTextsByXPath(args[0]) ?? [])
{
    Console.WriteLine(text);
}
