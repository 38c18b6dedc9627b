using System;

namespace welvidex.DTO
{
    /// <summary>
    /// Plain data holder for certificate details. Setters store values as given, with no
    /// validation. String properties stay null until assigned.
    /// </summary>
    public class Certificato
    {
        private string _Name;
        private string _Issuer;
        private string _Subject;
        private string _Version;
        private DateTime _ValidFrom;
        private DateTime _ValidUntil;
        private string _SerialNumber;
        private string _SignatureAlgorithm;
        private string _Thumbprint;

        public Certificato()
        {

        }

        /// <summary>
        /// Applicazione che ha creato il certificato
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Emittente del certificato
        /// </summary>
        public string Issuer
        {
            get { return _Issuer; }
            set { _Issuer = value; }
        }

        /// <summary>
        /// Soggetto sottoscrittore del certificato
        /// </summary>
        public string Subject
        {
            get { return _Subject; }
            set { _Subject = value; }
        }

        /// <summary>
        /// Versione del certificato
        /// </summary>
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

        /// <summary>
        /// Data inizio validità del certificato
        /// </summary>
        public DateTime ValidFrom
        {
            // Stays DateTime.MinValue until assigned, so an unset start date cannot be told apart
            // from a real one.
            get { return _ValidFrom; }
            set { _ValidFrom = value; }
        }

        /// <summary>
        /// Data fine validità del certificato
        /// </summary>
        public DateTime ValidUntil
        {
            // Stays DateTime.MinValue until assigned. Callers comparing against the current date
            // should expect this default.
            get { return _ValidUntil; }
            set { _ValidUntil = value; }
        }

        /// <summary>
        /// Numero di serie del certificato
        /// </summary>
        public string SerialNumber
        {
            get { return _SerialNumber; }
            set { _SerialNumber = value; }
        }

        /// <summary>
        /// Algoritmo di firma utilizzato dall'autority 
        /// </summary>
        public string SignatureAlgorithm
        {
            get { return _SignatureAlgorithm; }
            set { _SignatureAlgorithm = value; }
        }

        /// <summary>
        /// Impronta SHA1 basata sui dati binari del certificato
        /// </summary>
        public string Thumbprint
        {
            // Kept as a string exactly as assigned; no format or case is enforced here.
            get { return _Thumbprint; }
            set { _Thumbprint = value; }
        }
    }
}
