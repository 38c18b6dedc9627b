using System;

namespace AcqMod730.FornituraInpsTesoro7304.DTO
{
    /// <summary>
    /// Transfer object for the withholding agent. All fields default to empty strings, and the
    /// converter replaces nulls with empty strings, so consumers can skip null checks.
    /// </summary>
    [Serializable()]
    public class Sostituto
    {  
        /// <summary>
        /// Codice fiscale del sostituto di imposta
        /// </summary>
        public string CodiceFiscale = "";

        /// <summary>
        /// Denominazione del sostituto di imposta
        /// </summary>
        public string Denominazione = "";

        /// <summary>
        /// Comune indicato nella residenza del sostituto di imposta
        /// </summary>
        public string Comune = "";

        /// <summary>
        /// Provincia indicato nella residenza del sostituto di imposta
        /// </summary>
        public string Provincia = "";

        /// <summary>
        /// Codice comune indicato nella residenza del sostituto di imposta
        /// </summary>
        public string CodiceComune = "";

        /// <summary>
        /// CAP comune indicato nella residenza del sostituto di imposta
        /// </summary>
        public string Cap = "";

        /// <summary>
        /// Tipologia indicato nella residenza del sostituto di imposta
        /// </summary>
        public string Tipologia = "";

        /// <summary>
        /// Indirizzo indicato nella residenza del sostituto di imposta
        /// </summary>
        public string Indirizzo = "";

        /// <summary>
        /// Numero civico indicato nella residenza del sostituto di imposta
        /// </summary>
        public string NumCivico = "";

        /// <summary>
        /// Frazione indicata nella residenza del sostituto di imposta
        /// </summary>
        public string Frazione = "";
        
        /// <summary>
        /// Email indicato nella residenza del sostituto di imposta
        /// </summary>
        public string Email = "";

        /// <summary>
        /// Telefono indicato nella residenza del sostituto di imposta
        /// </summary>
        public string Telefono = "";

        /// <summary>
        /// Fax del sostituto di imposta
        /// </summary>
        public string Fax = "";

        /// <summary>
        /// Codice sede del sostituto di imposta
        /// </summary>
        public string CodiceSede = "";

    }
}
