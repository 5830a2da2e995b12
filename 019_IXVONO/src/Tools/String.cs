/*
 * String helpers for stripping punctuation, extracting or replacing text between markers with
 * regular expressions, fixed-width padding and simple token handling.
 */
using System;
using System.Text.RegularExpressions;

namespace IXVONO.Tools
{
    public static class String
    {
        public static string NinjaStringConversion(string value)
        {
            return NinjaStringConversion(value, "");
        }
        
        public static string NinjaStringConversion(string value, string otherEvilLetters)
        {
            // Each character found in the built-in list or in otherEvilLetters becomes *, and
            // every * is then removed. The net effect deletes those characters and trims, and the
            // list includes space and * itself. For example, a (b)-c becomes abc.
            const string output = "*";
            const string evilchar = " ()[]*+-!?;=,./\\<>#&:_^{}$|\"'";
            string ret = string.Empty;
            
            for (int i = 0; i < value.Length; i++)
            {
                if ((evilchar + otherEvilLetters).Contains(value[i].ToString()))
                    ret += output;
                else
                    ret += value[i].ToString();
            }

            return ret.Replace(output, string.Empty).Trim();
        }

        /// <summary>
        /// W przekazywanym dokumencie szuka wystąpień elementów podanych
        /// w prefix i suffix, a zwraca fragment pomiędzy nimi.
        /// </summary>
        /// <param name="document">Dokument w którym ma być wykonana operacja wyszukiwania</param>
        /// <param name="prefix">Szukany prefix</param>
        /// <param name="suffix">Szukany suffix</param>
        /// <param name="includePrefix">Czy wstawić prefix do wartości odpowiedzi</param>
        /// <param name="includeSuffix">Czy wstawić suffix do wartości odpowiedzi</param>
        public static string FindText(string document, string prefix, string suffix, bool includePrefix, bool includeSuffix)
        {
            // Regex.Escape turns a space into backslash-space, which is replaced by \s*, so each
            // space in prefix or suffix matches any run of whitespace, including none.
            string sPrefix = Regex.Escape(prefix).Replace("\\ ", "\\s*");
            string sSuffix = Regex.Escape(suffix).Replace("\\ ", "\\s*");
            // Lookbehind and lookahead keep prefix and suffix out of the match, and only word
            // characters are taken between them. With prefix "id = " and suffix ";", the text
            // ID=42; yields 42, since matching ignores case.
            string patternMulti = "(?<=" + sPrefix + ")\\w*(?=" + sSuffix + ")";
            string result = string.Empty;

            try
            {
                Regex r = new Regex(patternMulti);
                Match a = Regex.Match(document, patternMulti, RegexOptions.IgnoreCase);
                result = a.ToString();
            }
            catch
            {
                return string.Empty;
            }

            // No match and an empty match both return an empty string. When prefix or suffix are
            // added, the given strings are used, not the text that matched.
            if (result == string.Empty)
                return string.Empty;

            if (includePrefix)
                result = prefix + result;

            if (includeSuffix)
                result += suffix;

            return result;
        }

        public static string PadRight(string input, int length, char padChar)
        {
            input = NullToString(input);
            // Always returns exactly length characters: abcdef with 3 gives abc, and abc with 5
            // and '-' gives abc--. Null counts as empty.
            if (input.Length >= length)
                return input.Substring(0, length);
            return input.PadRight(length, padChar);
        }

        public static string Substr(string input, int length)
        {
            input = NullToString(input);
            // Returns at most length characters; shorter input comes back unchanged and null
            // becomes empty.
            if (input.Length < length)
                return input;
            return input.Substring(0, length);
        }

        public static string NullToString(string input)
        {
            if (input == null)
                return "";
            return input;
        }

        public static string SearchAndReplaceLastOccurrence(string source, string replacement)
        {
            // Both strings are uppercased and trimmed, so the result is uppercase. The last
            // plain-substring occurrence of the replacement's first word cuts the source there.
            // For example, source select a from t order by x with replacement order by y finds
            // ORDER at 16 and returns SELECT A FROM T plus two spaces plus ORDER BY Y. Index 0 or
            // not found appends the replacement to the whole source.
            source = source.ToUpper().Trim();
            replacement = replacement.ToUpper().Trim();

            string newFirstWord = GetToken(replacement, " ", 0);

            int index = source.LastIndexOf(newFirstWord, StringComparison.OrdinalIgnoreCase);

            return index <= 0 ? source + " " + replacement : source.Substring(0, index) + " " + replacement;
        }

        public static string GetToken(string source, string separator, int tokenIndex)
        {
            // Empty entries are dropped, so splitting a  b on a space gives a and b. An index past
            // the end returns an empty string.
            string[] words = source.Split(new string[] {separator}, StringSplitOptions.RemoveEmptyEntries);

            string ret = "";

            if (words.Length > tokenIndex)
                ret = words[tokenIndex];

            return ret;
        }
        
        public static string ReplaceToken(string document, string tag, string value)
        {
            // The pattern is the escaped tag, a greedy .* and the tag again. Since . stops at a
            // line break, a match runs from the first tag to the last one on the same line. Each
            // matched text is then replaced everywhere in the document by tag, space, value,
            // space, tag.
            string s_tag = RegExReplaceSpecialCharacters(tag);
            string patternMulti = s_tag + ".*" + s_tag;

            MatchCollection coll = Regex.Matches(document, patternMulti);

            foreach (Match match in coll)
            {
                string old_value = match.ToString();
                string new_value = tag + " " + value + " " + tag;
                document = document.Replace(old_value, new_value);
            }

            return document;
        }

        private static string RegExReplaceSpecialCharacters(string document)
        {
            // Only these seven characters are hex-escaped and spaces become \s*; any other regex
            // metacharacter in the tag keeps its regex meaning.
            document = document.Replace("*", "\\x2A");
            document = document.Replace("/", "\\x2F");
            document = document.Replace(":", "\\x3A");
            document = document.Replace("<", "\\x3C");
            document = document.Replace(">", "\\x3E");
            document = document.Replace("-", "\\x2D");
            document = document.Replace("!", "\\x21");
            document = document.Replace(" ", "\\s*");

            return document;
        }
    }
}
