using System;
using System.Globalization;
using System.Xml;

namespace RalreNex.Shared.Common
{
	/// <summary>
	/// Reads and writes values as child elements of an XML node, in invariant culture.
	/// </summary>
	public static class XmlHelper
	{
		public static XmlElement AppendElement(XmlDocument doc, XmlNode parent, string name, object value)
		{
			XmlElement element = doc.CreateElement(name);
			element.InnerText = Convert.ToString(value, CultureInfo.InvariantCulture);
			parent.AppendChild(element);
			return element;
		}

		/// <summary>
		/// Returns null when the node has no child element of that name.
		/// </summary>
		public static string GetElementValue(XmlNode node, string name)
		{
			XmlElement element = node[name];
			return (element == null) ? null : element.InnerText;
		}

		public static bool TryGetString(XmlNode node, string name, out string value, string defaultValue)
		{
			value = GetElementValue(node, name);
			if (value == null)
			{
				value = defaultValue;
				return false;
			}
			return true;
		}

		public static bool TryGetInt(XmlNode node, string name, out int value, int defaultValue)
		{
			if (int.TryParse(GetElementValue(node, name), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
			{
				return true;
			}
			value = defaultValue;
			return false;
		}

		public static bool TryGetBoolean(XmlNode node, string name, out bool value, bool defaultValue)
		{
			if (bool.TryParse(GetElementValue(node, name), out value))
			{
				return true;
			}
			value = defaultValue;
			return false;
		}
	}
}
