/*
 * Tally of documents that share one IDFORNITURA, IDRETTIFICA and INTEGRATIVO combination.
 */
using System;

namespace AcqMod730.FornituraInpsTesoro7304.DTO
{
	[Serializable]
	public class TipoFornitura
	{
		public string IDFORNITURA = "O";
		public string IDRETTIFICA = "0";
		public string INTEGRATIVO = "0";

		public int TotaleDocumenti;
	}

}
