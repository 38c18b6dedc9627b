/*
 * Serializable plain data for a tax-assistance subject: its kind, tax code and name, an address
 * and contact block, a second block with the _Sede suffix, and a professional's tax code and name.
 */
using System;
using System.Xml.Serialization;

namespace AcqMod730.FornituraInpsTesoro7304.DTO
{
    [Serializable]
    public class SoggettoAssFiscale
    {
        /// <summary>
        /// Starts as INDEFINITO and every string below starts empty, so a new instance carries no
        /// null fields.
        /// </summary>
        public TipoSoggettoAssFiscale TipoSoggetto = TipoSoggettoAssFiscale.INDEFINITO;
        public string CodiceFiscale = "";
        public string Denominazione = "";

        public string NumeroAlbo = "";
        public string Comune = "";
        public string Provincia = "";
        public string CodiceComune = "";
        public string Cap = "";
        public string Indirizzo = "";
        public string Telefono = "";
        public string Fax = "";
        public string Email = "";

        public string Comune_Sede = "";
        public string Provincia_Sede = "";
        public string CodiceComune_Sede = "";
        public string Cap_Sede = "";
        public string Indirizzo_Sede = "";
        public string Telefono_Sede = "";
        public string Fax_Sede = "";
        public string Email_Sede = "";
        public string Codice_Sede = "";

        public string CodiceFiscale_Professionista_Ass = "";
        public string Nominativo_Professionista_Ass = "";
    }
}
