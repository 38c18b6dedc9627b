/*
 * Defines the object model that XmlSerializer fills from the supply header and from each 730-4
 * document. Serializer.DeserializeNode reads a fragment rooted at Intestazione or Documento_730-4,
 * and the converter then turns Documento_7304 into the Documento7304 record. Element names come
 * from property names unless an XmlElement or XmlRoot attribute renames them. A choice between
 * alternative elements is an object-typed Item whose runtime type shows which element was present.
 * An optional enum carries a companion Specified flag, and the header repeats the document's
 * assistance-body types under separate class names.
 */
using System;
using System.Xml.Serialization;

namespace AcqMod730.DataContracts2017
{
    /// <summary>
    /// XML data contracts of the 730-4 supply. Element names are those of the file: a "7304" in a
    /// member name stands for "730-4" in the element name. Amounts and codes stay strings, as the
    /// checks parse them.
    /// </summary>
    #region Intestazione
    [Serializable]
    [XmlRoot("Intestazione")]
    public class FornituraInps7304Intestazione
    {
        /// <summary>
        /// Every header value is a plain string, so a missing element leaves the property null
        /// instead of failing deserialisation.
        /// </summary>
        public string CodiceFornitura { get; set; }
        public string CodiceFiscaleSostituto { get; set; }
        public string TotaleDocumenti { get; set; }
        /// <summary>
        /// The element name has a hyphen and cannot be a C# identifier, so XmlElement maps
        /// SoggettoAssFiscale730-4 onto this property; a child named after the property itself
        /// would be reported by Serializer as an unexpected element.
        /// </summary>
        [XmlElement("SoggettoAssFiscale730-4")]
        public FornituraInps7304IntestazioneSoggettoAssFiscale7304 SoggettoAssFiscale7304 { get; set; }
        public FornituraInps7304IntestazioneInformazioniServizio InformazioniServizio { get; set; }
    }

    [Serializable]
    public class FornituraInps7304IntestazioneInformazioniServizio
    {
        public string InfoA1 { get; set; }
        public string InfoA2 { get; set; }
        public string InfoN3 { get; set; }
    }

    [Serializable]
    public class FornituraInps7304IntestazioneSoggettoAssFiscale7304
    {
        /// <summary>
        /// Only one of the three elements fills Item, and the attribute whose name matches decides
        /// its runtime type, so readers must test Item with is or as rather than cast it blindly;
        /// with none present Item stays null.
        /// </summary>
        [XmlElement("DatiCaf730-4", typeof(FornituraInps7304IntestazioneSoggettoAssFiscale7304DatiCaf7304))]
        [XmlElement("DatiProfessionista730-4", typeof(FornituraInps7304IntestazioneSoggettoAssFiscale7304DatiProfessionista7304))]
        [XmlElement("DatiAssociazione730-4", typeof(FornituraInps7304IntestazioneSoggettoAssFiscale7304DatiAssociazione7304))]
        public object Item { get; set; }
    }

    [Serializable]
    public class FornituraInps7304IntestazioneSoggettoAssFiscale7304DatiCaf7304
    {
        public string CFCaf { get; set; }
        public string DenominazioneCaf { get; set; }
        public string NumeroAlbo { get; set; }
        public Domicilio_Sogg_Ass_Fiscale_Type DomicilioCaf { get; set; }
        public FornituraInps7304IntestazioneSoggettoAssFiscale7304DatiCaf7304UfficioPerifericoCaf UfficioPerifericoCaf { get; set; }
    }

    [Serializable]
    public class FornituraInps7304IntestazioneSoggettoAssFiscale7304DatiCaf7304UfficioPerifericoCaf
    {
        public FornituraInps7304IntestazioneSoggettoAssFiscale7304DatiCaf7304UfficioPerifericoCafDomicilioUffPeriferico DomicilioUffPeriferico { get; set; }
    }

    /// <summary>
    /// Inherits every address field of Domicilio_Sogg_Ass_Fiscale_Type; when serialising,
    /// XmlSerializer emits those inherited elements before CodiceSedePeriferica.
    /// </summary>
    [Serializable]
    public class FornituraInps7304IntestazioneSoggettoAssFiscale7304DatiCaf7304UfficioPerifericoCafDomicilioUffPeriferico : Domicilio_Sogg_Ass_Fiscale_Type
    {
        public string CodiceSedePeriferica { get; set; }
    }

    [Serializable]
    public class FornituraInps7304IntestazioneSoggettoAssFiscale7304DatiProfessionista7304
    {
        public string CFProfessionista { get; set; }
        public string CognomeProfessionista { get; set; }
        public string NomeProfessionista { get; set; }
        public Domicilio_Sogg_Ass_Fiscale_Type DomicilioProf { get; set; }
    }

    [Serializable]
    public class FornituraInps7304IntestazioneSoggettoAssFiscale7304DatiAssociazione7304
    {
        public string CFAssociazione { get; set; }
        public string DenominazioneAssociazione { get; set; }
        public Domicilio_Sogg_Ass_Fiscale_Type DomicilioAssociazione { get; set; }
        /// <summary>
        /// Unlike the CAF and professional variants, the association carries both its own identity
        /// and the professional's fiscal code and name.
        /// </summary>
        public string CFProfessionista { get; set; }
        public string CognomeProfessionista { get; set; }
        public string NomeProfessionista { get; set; }
    }

    /// <summary>
    /// Shared by header and document for all three assistance-body domiciles; unlike Residenza_Type
    /// it has FAX but no street number, type or hamlet.
    /// </summary>
    [Serializable]
    public class Domicilio_Sogg_Ass_Fiscale_Type
    {
        public string Comune { get; set; }
        public string Provincia { get; set; }
        public string CodiceComune { get; set; }
        public string Cap { get; set; }
        public string Indirizzo { get; set; }
        public string Telefono { get; set; }
        public string FAX { get; set; }
        public string Email { get; set; }
    }
    #endregion

    #region Documento_730-4
    /// <summary>
    /// Root of each document fragment: unless the fragment's root element is Documento_730-4,
    /// deserialisation throws InvalidOperationException, and Serializer then returns an empty
    /// instance with all properties null, which Convert marks as an ordinary supply through its
    /// no-AltriDati branch.
    /// </summary>
    [Serializable]
    [XmlRoot("Documento_730-4")]
    public class Documento_7304
    {
        public Documento_7304DatiAnagraficiDichiarante DatiAnagraficiDichiarante { get; set; }
        [XmlElement("SoggettoAssFiscale730-4")]
        public Documento_7304SoggettoAssFiscale7304 SoggettoAssFiscale7304 { get; set; }
        public Sostituto_Type Sostituto { get; set; }
        [XmlElement("DatiContabili730-4")]
        public Documento_7304DatiContabili7304 DatiContabili7304 { get; set; }
        public Documento_7304AltriDati AltriDati { get; set; }
    }

    [Serializable]
    public class Documento_7304DatiAnagraficiDichiarante
    {
        public string CFDichiarante { get; set; }
        public string Cognome { get; set; }
        public string Nome { get; set; }
        /// <summary>
        /// Sesso is a value-type enum with no Specified flag, so a missing element leaves M, the
        /// default, and Convert writes "M"; any value other than M or F makes the whole fragment
        /// fail and come back empty.
        /// </summary>
        public Sesso_Type Sesso { get; set; }
        public string DataNascita { get; set; }
        public string ComuneNascita { get; set; }
        public string ProvinciaNascita { get; set; }
    }

    [Serializable]
    public enum Sesso_Type
    {
        M,
        F,
    }

    [Serializable]
    public class Documento_7304SoggettoAssFiscale7304
    {
        /// <summary>
        /// The same three-way choice as the header, but built on the document's own classes, so a
        /// header instance cannot stand in for a document one even where the fields match.
        /// </summary>
        [XmlElement("DatiCaf730-4", typeof(Documento_7304SoggettoAssFiscale7304DatiCaf7304))]
        [XmlElement("DatiProfessionista730-4", typeof(Documento_7304SoggettoAssFiscale7304DatiProfessionista7304))]
        [XmlElement("DatiAssociazione730-4", typeof(Documento_7304SoggettoAssFiscale7304DatiAssociazione7304))]
        public object Item { get; set; }
    }

    [Serializable]
    public class Documento_7304SoggettoAssFiscale7304DatiCaf7304
    {
        public string CFCaf { get; set; }
        public string DenominazioneCaf { get; set; }
        public string NumeroAlbo { get; set; }
        public Domicilio_Sogg_Ass_Fiscale_Type DomicilioCaf { get; set; }
        public Documento_7304SoggettoAssFiscale7304DatiCaf7304UfficioPerifericoCaf UfficioPerifericoCaf { get; set; }
    }

    [Serializable]
    public class Documento_7304SoggettoAssFiscale7304DatiCaf7304UfficioPerifericoCaf
    {
        public Documento_7304SoggettoAssFiscale7304DatiCaf7304UfficioPerifericoCafDomicilioUffPeriferico DomicilioUffPeriferico { get; set; }
    }

    [Serializable]
    public class Documento_7304SoggettoAssFiscale7304DatiCaf7304UfficioPerifericoCafDomicilioUffPeriferico : Domicilio_Sogg_Ass_Fiscale_Type
    {
        public string CodiceSedePeriferica { get; set; }
    }

    [Serializable]
    public class Documento_7304SoggettoAssFiscale7304DatiProfessionista7304
    {
        public string CFProfessionista { get; set; }
        public string CognomeProfessionista { get; set; }
        public string NomeProfessionista { get; set; }
        public Domicilio_Sogg_Ass_Fiscale_Type DomicilioProf { get; set; }
    }

    [Serializable]
    public class Documento_7304SoggettoAssFiscale7304DatiAssociazione7304
    {
        public string CFAssociazione { get; set; }
        public string DenominazioneAssociazione { get; set; }
        public Domicilio_Sogg_Ass_Fiscale_Type DomicilioAssociazione { get; set; }
        public string CFProfessionista { get; set; }
        public string CognomeProfessionista { get; set; }
        public string NomeProfessionista { get; set; }
    }

    [Serializable]
    public class Sostituto_Type
    {
        public string CodiceFiscale { get; set; }
        /// <summary>
        /// Item holds a Sostituto_TypeDatiAnagraficiPF with surname and name when DatiAnagraficiPF
        /// is present, or a plain string when Denominazione is; code reading it must check for both
        /// types.
        /// </summary>
        [XmlElement("DatiAnagraficiPF", typeof(Sostituto_TypeDatiAnagraficiPF))]
        [XmlElement("Denominazione", typeof(string))]
        public object Item { get; set; }
        public Residenza_Type Residenza { get; set; }
        public string Fax { get; set; }
        public string CodiceSede { get; set; }
    }

    [Serializable]
    public class Sostituto_TypeDatiAnagraficiPF
    {
        public string Cognome { get; set; }
        public string Nome { get; set; }
    }

    [Serializable]
    public class Residenza_Type
    {
        public string Comune { get; set; }
        public string Provincia { get; set; }
        public string CodiceComune { get; set; }
        public string Cap { get; set; }
        public string Tipologia { get; set; }
        public string Indirizzo { get; set; }
        public string NumCivico { get; set; }
        public string Frazione { get; set; }
        public string Email { get; set; }
        public string Telefono { get; set; }
    }

    [Serializable]
    public class Documento_7304DatiContabili7304
    {
        /// <summary>
        /// Convert checks Item for the ordinary class and otherwise reads it as the supplementary
        /// one, so a new layout added here would need a matching branch there.
        /// </summary>
        [XmlElement("Ordinario_730-4", typeof(Documento_7304DatiContabili7304Ordinario_7304))]
        [XmlElement("Integrativo_730-4", typeof(Documento_7304DatiContabili7304Integrativo_7304))]
        public object Item { get; set; }
    }

    [Serializable]
    public class Documento_7304DatiContabili7304Ordinario_7304
    {
        /// <summary>
        /// Each of the three blocks is optional; when one is absent Convert leaves its target
        /// fields untouched.
        /// </summary>
        public Importi_Trattenere_7304_Type ImportiTrattenere { get; set; }
        public Importi_Rimborsare_7304_Type ImportiRimborsare { get; set; }
        public Documento_7304DatiContabili7304Ordinario_7304Conguaglio Conguaglio { get; set; }
    }

    [Serializable]
    public class Documento_7304DatiContabili7304Integrativo_7304
    {
        /// <summary>
        /// Typed as the derived class, so a supplementary return can add three more refund blocks
        /// after the four it shares with the ordinary layout.
        /// </summary>
        public Importi_Rimborsare_7304_Integrativo_Type ImportiRimborsare { get; set; }
    }

    /// <summary>
    /// The balance is one amount, either to refund or to withhold: ItemElementName tells which.
    /// </summary>
    [Serializable]
    public class Documento_7304DatiContabili7304Ordinario_7304Conguaglio
    {
        /// <summary>
        /// Both alternatives are strings and cannot be told apart by type, so XmlChoiceIdentifier
        /// makes the serializer record in ItemElementName which element was read.
        /// </summary>
        [XmlElement("Rimborsare", typeof(string))]
        [XmlElement("Trattenere", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }
        /// <summary>
        /// XmlIgnore keeps the discriminator out of the XML. If neither element is present it stays
        /// at Rimborsare, the enum default, so Convert stores the settlement as a credit, and
        /// TryParse of the null Item gives 0.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }
        public string NumeroRate { get; set; }
    }

    /// <summary>
    /// IncludeInSchema = false keeps this helper enum out of generated schemas; its member names
    /// must match the choice element names, Rimborsare and Trattenere, exactly.
    /// </summary>
    [Serializable]
    [XmlType(IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        Rimborsare,
        Trattenere,
    }

    /// <summary>
    /// All three amounts are strings parsed by Convert with Int32.TryParse and integer style, so
    /// "1250" gives 1250 while "12.50", "" or "3000000000" give 0.
    /// </summary>
    [Serializable]
    public class Importo_7304
    {
        public string ImportoTotale { get; set; }
        public string ImportoDichiarante { get; set; }
        public string ImportoConiuge { get; set; }
    }

    /// <summary>
    /// An absent block stays null and Convert skips it, leaving its total, filer and spouse fields
    /// unchanged.
    /// </summary>
    [Serializable]
    public class Importi_Trattenere_7304_Type
    {
        public Importo_7304 IrpefTrattenere { get; set; }
        public Importi_Trattenere_7304_TypeAddRegTrattenere AddRegTrattenere { get; set; }
        public Importi_Trattenere_7304_TypeAddComTrattenere AddComTrattenere { get; set; }
        public Importo_7304 IrpefPrimaRataTrattenere { get; set; }
        public Importo_7304 IrpefSecondaRataTrattenere { get; set; }
        public Importo_7304 TassSepAccontoTrattenere { get; set; }
        public Importi_Trattenere_7304_TypeAddComAccontoTrattenere AddComAccontoTrattenere { get; set; }
        public Importo_7304 CedolareTrattenere { get; set; }
        public Importo_7304 CedolarePrimaRataTrattenere { get; set; }
        public Importo_7304 CedolareSecondaRataTrattenere { get; set; }
        public Importo_7304 ContribSolidTrattenere { get; set; }
        public Importo_7304 PremiRisultatoTrattenere { get; set; }
    }

    [Serializable]
    public class Importi_Trattenere_7304_TypeAddRegTrattenere
    {
        /// <summary>
        /// The Specified pattern is needed because the enum is a value type: XmlSerializer sets the
        /// flag only when the element is present, so the default Item1 is not taken for region 1
        /// when the code is missing.
        /// </summary>
        public Codice_Regione_Type CodiceRegioneDichiarante { get; set; }
        [XmlIgnore]
        public bool CodiceRegioneDichiaranteSpecified { get; set; }
        public Codice_Regione_Type CodiceRegioneConiuge { get; set; }
        [XmlIgnore]
        public bool CodiceRegioneConiugeSpecified { get; set; }
        public Importo_7304 ImportoAddizionale { get; set; }
    }

    [Serializable]
    public class Importi_Trattenere_7304_TypeAddComTrattenere
    {
        /// <summary>
        /// Municipality codes are free strings, not enums, so an unknown code is stored as given
        /// instead of failing deserialisation the way an unknown region value does.
        /// </summary>
        public string CodiceComuneDichiarante { get; set; }
        public string CodiceComuneConiuge { get; set; }
        public Importo_7304 ImportoAddizionale { get; set; }
    }

    /// <summary>
    /// Same shape as AddComTrattenere but a distinct type, so Convert needs its own AvvaloraAddCom
    /// overload, which writes the codes to the advance-specific CACCCOMD and CACCCOMC fields.
    /// </summary>
    [Serializable]
    public class Importi_Trattenere_7304_TypeAddComAccontoTrattenere
    {
        public string CodiceComuneDichiarante { get; set; }
        public string CodiceComuneConiuge { get; set; }
        public Importo_7304 ImportoAddizionale { get; set; }
    }

    [Serializable]
    public class Importi_Rimborsare_7304_Type
    {
        public Importo_7304 IrpefRimborsare { get; set; }
        public Importi_Rimborsare_7304_TypeAddRegRimborsare AddRegRimborsare { get; set; }
        public Importi_Rimborsare_7304_TypeAddComRimborsare AddComRimborsare { get; set; }
        public Importo_7304 CedolareRimborsare { get; set; }
    }

    /// <summary>
    /// Inherits IrpefRimborsare, AddRegRimborsare, AddComRimborsare and CedolareRimborsare; when
    /// serialising, XmlSerializer emits those base elements before the three added here.
    /// </summary>
    [Serializable]
    public class Importi_Rimborsare_7304_Integrativo_Type : Importi_Rimborsare_7304_Type
    {
        public Importo_7304 TassazioneSepRimborsare { get; set; }
        public Importo_7304 PremiRisultatoRimborsare { get; set; }
        public Importo_7304 ContributoSolidarieta { get; set; }
    }

    [Serializable]
    public class Importi_Rimborsare_7304_TypeAddRegRimborsare
    {
        public Codice_Regione_Type CodiceRegioneDichiarante { get; set; }
        [XmlIgnore]
        public bool CodiceRegioneDichiaranteSpecified { get; set; }
        public Codice_Regione_Type CodiceRegioneConiuge { get; set; }
        [XmlIgnore]
        public bool CodiceRegioneConiugeSpecified { get; set; }
        public Importo_7304 ImportoAddizionale { get; set; }
    }

    [Serializable]
    public class Importi_Rimborsare_7304_TypeAddComRimborsare
    {
        public string CodiceComuneDichiarante { get; set; }
        public string CodiceComuneConiuge { get; set; }
        public Importo_7304 ImportoAddizionale { get; set; }
    }

    [Serializable]
    public class Documento_7304AltriDati
    {
        public string SpazioDisposizioneUtente { get; set; }
        public string SituazioniParticolari { get; set; }
        /// <summary>
        /// The three flags are value-type enums, so each needs its Specified companion. When that
        /// flag is false, Convert writes "0" for the integrativo and rettifica fields and "0" for
        /// cancellation.
        /// </summary>
        public Integrativo_Type Integrativo { get; set; }
        [XmlIgnore]
        public bool IntegrativoSpecified { get; set; }
        public Rettificativo_Type Rettificativo { get; set; }
        [XmlIgnore]
        public bool RettificativoSpecified { get; set; }
        public Annullamento_730_3_Type Annullamento { get; set; }
        [XmlIgnore]
        public bool AnnullamentoSpecified { get; set; }
    }
    #endregion

    #region Tipi
    /// <summary>
    /// The file values are the digits 1 to 3. Only "1" makes Convert set IDFORNITURA to "I"; "2"
    /// and "3" still reach INTEGRATIVO but keep the supply type "O".
    /// </summary>
    [Serializable]
    public enum Integrativo_Type
    {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("3")] Item3,
    }

    /// <summary>
    /// "1" is the only accepted value; any other text throws during deserialisation, which
    /// Serializer turns into an error and an empty document.
    /// </summary>
    [Serializable]
    public enum Rettificativo_Type
    {
        [XmlEnum("1")] Item1,
    }

    /// <summary>
    /// "1" marks the document as cancelled.
    /// </summary>
    [Serializable]
    public enum Annullamento_730_3_Type
    {
        /// <summary>
        /// No is also the enum default, so AnnullamentoSpecified, not this value, tells whether the
        /// element was present.
        /// </summary>
        [XmlEnum("0")] No,
        [XmlEnum("1")] Si,
    }

    /// <summary>
    /// Region codes as they stand in the file, without the leading zero.
    /// </summary>
    [Serializable]
    public enum Codice_Regione_Type
    {
        /// <summary>
        /// File value "5" maps to Item5, which Convert pads to "05"; a zero-padded "05" in the file
        /// matches no XmlEnum value, so the fragment fails deserialisation.
        /// </summary>
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("3")] Item3,
        [XmlEnum("4")] Item4,
        [XmlEnum("5")] Item5,
        [XmlEnum("6")] Item6,
        [XmlEnum("7")] Item7,
        [XmlEnum("8")] Item8,
        [XmlEnum("9")] Item9,
        [XmlEnum("10")] Item10,
        [XmlEnum("11")] Item11,
        [XmlEnum("12")] Item12,
        [XmlEnum("13")] Item13,
        [XmlEnum("14")] Item14,
        [XmlEnum("15")] Item15,
        [XmlEnum("16")] Item16,
        [XmlEnum("17")] Item17,
        [XmlEnum("18")] Item18,
        [XmlEnum("19")] Item19,
        [XmlEnum("20")] Item20,
        /// <summary>
        /// Item21 is the highest code accepted; "22" or any higher number fails the whole fragment.
        /// </summary>
        [XmlEnum("21")] Item21,
    }
    #endregion
}
