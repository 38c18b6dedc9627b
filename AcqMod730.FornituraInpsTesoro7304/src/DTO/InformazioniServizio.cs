/*
 * Serializable holder for three service-information strings, each defaulting to empty.
 */
using System;

namespace AcqMod730.FornituraInpsTesoro7304.DTO
{
	[Serializable]
	public class InformazioniServizio
	{
		public string InfoA1 = "";
		public string InfoA2 = "";
		public string InfoN3 = "";
	}
}
