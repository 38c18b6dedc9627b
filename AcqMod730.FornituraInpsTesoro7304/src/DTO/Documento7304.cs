using System;
using System.Collections.Generic;

namespace AcqMod730.FornituraInpsTesoro7304.DTO
{
    /// <summary>
    /// One 730-4 document: the settlement fields of LOCAFExt with the taxpayer, the assistance body,
    /// the withholding agent and the outcome of the checks.
    /// </summary>
    [Serializable]
    public class Documento7304 : LOCAFExt
    {
        public string SESSO = "";
        public DateTime DATANASCITA = DateTime.MinValue;
        public string COMUNENASCITA = "";
        public string PROVINCIANASCITA = "";

        public SoggettoAssFiscale SoggettoAssFiscale;
        public Sostituto Sostituto;
        public AltriDati AltriDati;

        public bool HasErrors { get { return Errors.Count > 0; } }
        public bool HasWarnings { get { return Warnings.Count > 0; } }

        public List<string> Errors = new List<string>();
        public List<string> Warnings = new List<string>();

        /// <summary>
        /// True when a refund is over its threshold: the document is accepted once confirmed.
        /// </summary>
        public bool DACONFERMARE;

        [NonSerialized]
        public string Xml = "";

        public int LineNumber;
        public int LinePosition;
    }
}
