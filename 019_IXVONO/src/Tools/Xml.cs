using System;
using System.Text.RegularExpressions;

namespace IXVONO.Tools
{
    public static class Xml
    {
        public static string ReplaceStringInXmlTag(string xmlDoc, string xmlTag, string oldValue, string newValue)
        {
            Regex re = new Regex(@"(<(?<tag>" + xmlTag + @")>(?<text>.*)</\k<tag>>)");

            string[] resSplit = re.Split(xmlDoc);

            for (int i = 0; i < resSplit.Length - 1; i++)
                if (
                    resSplit[i].StartsWith("<" + xmlTag + ">")
                    &&
                    resSplit[i].EndsWith("</" + xmlTag + ">")
                    )
                    xmlDoc = xmlDoc.Replace(resSplit[i], resSplit[i].Replace(oldValue, newValue));

            return xmlDoc;
        }
    }
}
