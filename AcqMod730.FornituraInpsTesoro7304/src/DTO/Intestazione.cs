/*
 * Serializable header DTOs: CAAF holds transmission data, and Intestazione adds the header's
 * position in the file, per-type document tallies, and the error and warning lists that
 * FornituraManager fills. HasErrors and HasWarnings only test whether those lists are non-empty.
 */
using System;
using System.Collections.Generic;

namespace AcqMod730.FornituraInpsTesoro7304.DTO
{
	[Serializable]
	public class CAAF
	{
		public DateTime DATATRASM;
		public DateTime TIMETRASM;
		public DateTime DATAPRODUZ;
		public string CODFISCAF = "";
		public string IDPACCHETTO = "";
		public string SEDETRASM = "";

		public int FLAGFILE = 0;
		public string CODENTE = "";

		public string DIPENDENZA = "";
	}

	[Serializable]
	public class Intestazione : CAAF
	{
		public bool HasErrors
		{
			get
			{
				return Errors.Count > 0;
			}
		}

		public bool HasWarnings
		{
			get
			{
				return Warnings.Count > 0;
			}
		}

		/// <summary>
		/// Excluded from binary serialization, as is InformazioniServizio.
		/// </summary>
		[NonSerialized]
		public string Xml = "";

		public List<string> Errors = new List<string>();
		public List<string> Warnings = new List<string>();

		public string CodiceFornitura = "";
		public string CodiceFiscaleSostituto = "";
		public SoggettoAssFiscale SoggettoAssFiscale;
		public List<TipoFornitura> TipiFornitura = new List<TipoFornitura>();

		[NonSerialized]
		public InformazioniServizio InformazioniServizio;

		/// <summary>
		/// Total declared in the file; FornituraManager compares it with the documents it actually
		/// counts.
		/// </summary>
		public int TotaleDocumenti;

		public int LineNumber;
		public int LinePosition;
	}
}
