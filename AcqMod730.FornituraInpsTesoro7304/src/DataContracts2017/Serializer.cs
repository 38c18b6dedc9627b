using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace AcqMod730.DataContracts2017
{
    /// <summary>
    /// Reads one element of the supply into its data contract. What in the fragment does not fit
    /// the contract is collected in Errors and Warnings, which are cleared at each call and name the
    /// line in the file: lineNumber is the line on which the element starts.
    /// </summary>
    public static class Serializer
    {
        const string elementoKO = "ERRXSD - Elemento {0} non previsto. Riga {1}, posizione {2}.";
        const string valoreKO = "ERRXSD - {0} Riga {1}, posizione {2}.";
        const string attributoKO = "WARXSD - Attributo {0} non previsto. Riga {1}, posizione {2}.";

        public static List<string> Errors = new List<string>();
        public static List<string> Warnings = new List<string>();

        public static bool HasErrors { get { return Errors.Count > 0; } }
        public static bool HasWarnings { get { return Warnings.Count > 0; } }

        /// <summary>
        /// A fragment that cannot be read gives an empty contract, with the reason in Errors.
        /// </summary>
        public static T DeserializeNode<T>(string xml, int lineNumber) where T : class, new()
        {
            Errors.Clear();
            Warnings.Clear();

            XmlSerializer serializer = new XmlSerializer(typeof(T));
            serializer.UnknownElement += (s, e) => Errors.Add(String.Format(elementoKO, e.Element.Name, lineNumber + e.LineNumber - 1, e.LinePosition));
            serializer.UnknownAttribute += (s, e) => Warnings.Add(String.Format(attributoKO, e.Attr.Name, lineNumber + e.LineNumber - 1, e.LinePosition));

            using (XmlTextReader reader = new XmlTextReader(new StringReader(xml)))
            {
                try
                {
                    return (T)serializer.Deserialize(reader);
                }
                catch (InvalidOperationException ex)
                {
                    Errors.Add(String.Format(valoreKO, (ex.InnerException ?? ex).Message, lineNumber + reader.LineNumber - 1, reader.LinePosition));
                    return new T();
                }
            }
        }
    }
}
