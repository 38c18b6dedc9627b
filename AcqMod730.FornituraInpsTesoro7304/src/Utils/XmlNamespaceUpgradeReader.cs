/*
 * XML text reader that reports every prefix as null and, in AE mode, renames Fornitura730-4 to
 * FornituraInps730-4 so callers can match a single name.
 */
using System.Xml;

namespace AcqMod730.FornituraInpsTesoro7304.Utils
{
	class XmlNamespaceUpgradeReader : XmlTextReader
	{
		private bool isFornituraAE = false;

		public XmlNamespaceUpgradeReader(string url, bool isFornituraAE = false)
			: base(url)
		{
			this.isFornituraAE = isFornituraAE;
			// With a null XmlResolver, external DTDs and entities are not fetched.
			this.XmlResolver = null;
		}

		#region Nomi dei nodi

		public override string LocalName
		{
			get
			{
				if (isFornituraAE && base.LocalName == "Fornitura730-4")
				{
					return "FornituraInps730-4";
				}
				else
					return base.LocalName;
			}
		}

		public override string Prefix
		{
			get
			{
				return null;  //if no namespace prefix with any name or vice versa, works like before
			}
		}
		#endregion
	}

}
