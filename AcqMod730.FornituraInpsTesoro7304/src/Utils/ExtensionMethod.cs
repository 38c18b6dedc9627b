/*
 * Returns the XmlEnum attribute name of an enum value's member, or null when the type is not an
 * enum, the value's text matches no member, or that member lacks the attribute.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace AcqMod730.FornituraInpsTesoro7304.Utils
{
	static class ExtensionMethod
	{
		public static string GetXmlEnumAttributeValueFromEnum<TEnum>(this TEnum value) where TEnum : struct, IConvertible
		{
			Type type = typeof(TEnum);
			if (!type.IsEnum)
				return null;

			var memInfo = type.GetMember(value.ToString()).FirstOrDefault();
			if (memInfo == null)
				return null;

			var attribute = memInfo.GetCustomAttributes(false).OfType<XmlEnumAttribute>().FirstOrDefault();
			if (attribute == null)
				return null;

			return attribute.Name;
		}
	}
}
