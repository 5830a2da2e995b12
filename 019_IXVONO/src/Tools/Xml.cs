/*
 * Replaces oldValue with newValue inside the text of every <xmlTag>...</xmlTag> element, leaving
 * the tags and everything outside such elements unchanged.
 */
using System;
using System.Text.RegularExpressions;

namespace IXVONO.Tools
{
    public static class Xml
    {
        public static string ReplaceStringInXmlTag(string xmlDoc, string xmlTag, string oldValue, string newValue)
        {
            // xmlTag goes into the pattern unescaped and must be followed directly by >, so
            // elements with attributes are not matched. Because the pattern has capture groups,
            // Split also returns the captured pieces, which the loop picks out.
            Regex re = new Regex(@"(<(?<tag>" + xmlTag + @")>(?<text>.*?)</\k<tag>>)");

            string[] resSplit = re.Split(xmlDoc);

            // Keeps the inner text by skipping <tag> (xmlTag.Length + 2) and dropping </tag>. For
            // tag a, <a>xy</a> has length 9, start 3 and length 9 - 2 - 5 = 2, giving xy. The
            // rebuilt element replaces every identical element in the document.
            for (int i = 0; i < resSplit.Length - 1; i++)
                if (
                    resSplit[i].StartsWith("<" + xmlTag + ">")
                    &&
                    resSplit[i].EndsWith("</" + xmlTag + ">")
                    )
                    xmlDoc = xmlDoc.Replace(resSplit[i], "<" + xmlTag + ">" + resSplit[i].Substring(xmlTag.Length + 2, resSplit[i].Length - 2 * xmlTag.Length - 5).Replace(oldValue, newValue) + "</" + xmlTag + ">");

            return xmlDoc;
        }
    }
}
