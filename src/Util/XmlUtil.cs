using System.Globalization;
using System.Xml.Linq;

namespace MpEventReceiver.Util {
    /// <summary>
    /// Reads a child element's value. A missing child gives 0 or an empty string, which the form
    /// takes as "not given"; a value that does not parse throws.
    /// </summary>
    public static class XmlUtil {
        public static int GetElementInt(XElement _parent, string _name) {
            string value = GetElementString(_parent, _name);
            return value.Length == 0 ? 0 : int.Parse(value, CultureInfo.InvariantCulture);
        }

        /// <summary>Parsed with the invariant culture, so "1.5" reads the same everywhere.</summary>
        public static double GetElementDouble(XElement _parent, string _name) {
            string value = GetElementString(_parent, _name);
            return value.Length == 0 ? 0 : double.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        public static string GetElementString(XElement _parent, string _name) {
            XElement element = _parent.Element(_name);
            if (null == element) {
                return string.Empty;
            }
            return element.Value.Trim();
        }
    }
}
