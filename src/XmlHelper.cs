using System.Collections.Generic;
using System.Xml.Linq;

namespace Tracks
{
	internal static class XmlHelper
	{
		public static string AttributeValue(this XElement element, XName name)
		{
			return (string)element.Attribute(name);
		}

		public static string AttributeValue(this IEnumerable<XElement> source, XName name)
		{
			foreach (XElement element in source)
			{
				return (string)element.Attribute(name);
			}
			return null;
		}

		public static string ElementValue(this IEnumerable<XElement> source)
		{
			foreach (XElement element in source)
			{
				return element.Value;
			}
			return null;
		}
	}
}
