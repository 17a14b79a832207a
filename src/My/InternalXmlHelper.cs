using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

// Wird für die erweiterten XML Funktionen benötigt

namespace Tracks.My
{

    internal static class InternalXmlHelper
    {
        internal static string get_AttributeValue(XElement elementToTest, XName xn)
        {
            return elementToTest != null
                ? (elementToTest.Attribute(xn) != null ? elementToTest.Attribute(xn).Value : string.Empty)
                : string.Empty;
        }

        internal static string get_AttributeValue(IEnumerable<XElement> elementsToTest, XName xn)
        {
            return get_AttributeValue(elementsToTest.FirstOrDefault(), xn);
        }

        internal static void set_AttributeValue(XElement elementToTest, XName xn, object value)
        {
            if (elementToTest != null)
            {
                if (elementToTest.Attribute(xn) != null)
                {
                    elementToTest.Attribute(xn).SetValue(value);
                }
                else
                {
                    elementToTest.Add(new XAttribute(xn, value));
                }
            }
        }

        internal static void set_AttributeValue(IEnumerable<XElement> elementsToTest, XName xn, object value)
        {
            set_AttributeValue(elementsToTest.FirstOrDefault(), xn, value);
        }

        internal static string get_Value(XElement elementToTest)
        {
            return elementToTest != null ? elementToTest.Value : string.Empty;
        }

        internal static void set_Value(XElement elementToTest, string value)
        {
            if (elementToTest != null)
            {
                elementToTest.Value = value;
            }
        }

        internal static void set_Value(IEnumerable<XElement> elementsToTest, string value)
        {
            set_Value(elementsToTest.FirstOrDefault(), value);
        }
    }

}
