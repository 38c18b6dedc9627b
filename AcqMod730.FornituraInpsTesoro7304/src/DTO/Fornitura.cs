/*
 * Holds one supply: its header, its 730-4 documents, an Xml string and lists of errors and
 * warnings, whose counts drive HasErrors and HasWarnings.
 */
using System.Collections.Generic;

namespace AcqMod730.FornituraInpsTesoro7304.DTO
{
    public class Fornitura
    {
        public Intestazione Intestazione;
        public List<Documento7304> Documenti7304;

        public string Xml;

        public bool HasErrors { get { return Errors.Count > 0; } }
        public bool HasWarnings { get { return Warnings.Count > 0; } }

        public List<string> Errors = new List<string>();
        public List<string> Warnings = new List<string>();
    }
}
