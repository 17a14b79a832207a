using System;
using System.Xml.Linq;

namespace Tracks.My
{
    public sealed class InternalXmlHelper
    {
        private InternalXmlHelper()
        {
        }
        public static string get_AttributeValue(System.Xml.Linq.XElement value, System.Xml.Linq.XName name)
        {
            XAttribute attrib = value.Attribute(name);
            if ((attrib != null))
            {
                return attrib.Value;
            }
            return String.Empty;
        }
    }
}
