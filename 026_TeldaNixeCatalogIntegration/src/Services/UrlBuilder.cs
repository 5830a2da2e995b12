/*
 * Builds a URL whose query string comes from an object's public properties read by reflection;
 * eCatalogBrowserService uses it for both catalog pages.
 */
using System.Collections.Specialized;
using System.Reflection;
using System.Web;

namespace TeldaNix.eCatalogIntegration.Services
{
    /// <summary>
    /// Helper class for easy building urls
    /// </summary>
    public class UrlBuilder
    {
        public static string BuilidUrl<T>(string siteUrl, T parameters) 
        {
            // A null object returns siteUrl unchanged; an object whose properties are all blank
            // still gets a trailing "?".
            if(parameters != null)
            {
                return siteUrl + "?" + BulitParameters(parameters);
            }
            return siteUrl;
        }

        public static string BulitParameters<T>(T obj)
        {
            NameValueCollection queryString = HttpUtility.ParseQueryString(string.Empty);

            foreach (PropertyInfo prop in typeof(T).GetProperties())
            {
                // Null, empty or whitespace values are skipped; the rest go in under the exact
                // property name, URL-encoded by the collection's ToString, e.g.
                // vehicleContext=CAR_12.
                if(!string.IsNullOrWhiteSpace(prop.GetValue(obj)?.ToString()))
                queryString.Add(prop.Name, prop.GetValue(obj).ToString());
            }
            return queryString.ToString();
        }
    }
}
