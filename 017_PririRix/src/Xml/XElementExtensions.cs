using System.Globalization;

// In System.Xml.Linq so that every file that reads service XML sees these without another using.
namespace System.Xml.Linq
{
    public static class XElementExtensions
    {
        /// <summary>
        /// Value of a child element that must be there; throws an XmlException when it is missing.
        /// </summary>
        public static T RequiredElement<T>(this XElement element, XName name)
        {
            XElement child = element.Element(name);
            if (child == null)
                throw new XmlException(string.Format("Required element '{0}' is missing in '{1}'.", name, element.Name));
            return ConvertValue<T>(child);
        }

        /// <summary>
        /// Value of a child element, or default(T) when it is missing.
        /// </summary>
        public static T OptionalElement<T>(this XElement element, XName name)
        {
            return OptionalElementOrDefault(element, name, default(T));
        }

        /// <summary>
        /// Value of a child element, or defaultValue when it is missing.
        /// </summary>
        public static T OptionalElementOrDefault<T>(this XElement element, XName name, T defaultValue)
        {
            XElement child = element.Element(name);
            return child == null ? defaultValue : ConvertValue<T>(child);
        }

        private static T ConvertValue<T>(XElement child)
        {
            Type type = Nullable.GetUnderlyingType(typeof(T));
            if (type != null && child.Value.Length == 0)
                return default(T);
            type = type ?? typeof(T);

            object value;
            if (type == typeof(string))
                value = child.Value;
            else if (type.IsEnum)
                value = Enum.Parse(type, child.Value, true);
            else if (type == typeof(bool))
                value = (bool)child;
            else if (type == typeof(DateTime))
                value = (DateTime)child;
            else
                value = Convert.ChangeType(child.Value, type, CultureInfo.InvariantCulture);
            return (T)value;
        }
    }
}
