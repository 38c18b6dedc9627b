/*
 * Converts a deserialized Documento_7304 into the flat Documento7304 record as an AutoMapper type
 * converter. Convert copies the declarant's personal data, hands the nested subject, withholding
 * agent and other-data blocks to Mapper.Map, and derives the supply, rectification, integrative
 * and cancellation flags. It then fills amount fields from the accounting block, which is either
 * the ordinary or the integrative variant. The private helpers write straight into dest fields by
 * ref: AvvaloraImporti parses three string amounts into integers, and the AvvaloraAddCom and
 * AvvaloraAddReg overloads also set municipality or region codes, but only while the target code
 * is still empty.
 */
using System;
using System.Xml.Serialization;

using AutoMapper;
using System.Xml.XPath;

using AcqMod730.FornituraInpsTesoro7304.DTO;
using AcqMod730.DataContracts2017;
using System.Globalization;



namespace AcqMod730.FornituraInpsTesoro7304.Utils.Converter
{
    #region Documento_7304 -> Documento7304
    /// <summary>
    /// mappa da Documento_7304 -> Documento7304
    /// </summary>
    class Documento_73042Documento7304 : ITypeConverter<Documento_7304, Documento7304>
    {
        /// <summary>
        /// Fills a total, declarant and spouse amount triple from an Importo_7304. A null or
        /// non-numeric string becomes 0, so ImportoTotale "150" with ImportoDichiarante "abc" gives
        /// totale 150 and dichiarante 0. When Importo itself is null, none of the three targets is
        /// touched and they keep their earlier values.
        /// </summary>
        private void AvvaloraImporti(Importo_7304 Importo, ref Int32 totale, ref Int32 dichiarante, ref Int32 coniuge)
        {
            if (Importo != null)
            {
                int r;
                totale = (Importo.ImportoTotale != null && Int32.TryParse(Importo.ImportoTotale, out r)) ? r : 0;
                dichiarante = (Importo.ImportoDichiarante != null && Int32.TryParse(Importo.ImportoDichiarante, out r)) ? r : 0;
                coniuge = (Importo.ImportoConiuge != null && Int32.TryParse(Importo.ImportoConiuge, out r)) ? r : 0;
            }
        }

        /// <summary>
        /// The three AvvaloraAddCom overloads run the same steps on different source types: they
        /// set the municipality codes, then the amounts through AvvaloraImporti.
        /// </summary>
        private void AvvaloraAddCom(Importi_Trattenere_7304_TypeAddComAccontoTrattenere addCom, ref Int32 totale, ref Int32 dichiarante, ref Int32 coniuge, ref String comDichiarante, ref String comConiuge) {
            if (addCom != null)
            {
                // A code is written only while the target equals "". Because Convert passes the
                // same code fields for withholding and refund sections, the first section that
                // supplies a code keeps it. A null source code is stored as "", so a later section
                // can still fill it.
                if (comDichiarante == "")
                {
                    comDichiarante = addCom.CodiceComuneDichiarante == null ? "" : addCom.CodiceComuneDichiarante.Trim();
                }
                if (comConiuge == "")
                {
                    comConiuge = addCom.CodiceComuneConiuge == null ? "" : addCom.CodiceComuneConiuge.Trim();
                }
                this.AvvaloraImporti(addCom.ImportoAddizionale, ref totale, ref dichiarante, ref coniuge);
            }
        }

        /// <summary>
        /// Refund-side variant; it has the same first-code-wins behaviour on the shared
        /// municipality code fields.
        /// </summary>
        private void AvvaloraAddCom(Importi_Rimborsare_7304_TypeAddComRimborsare addCom, ref Int32 totale, ref Int32 dichiarante, ref Int32 coniuge, ref String comDichiarante, ref String comConiuge)
        {
            if (addCom != null)
            {
                if (comDichiarante == "")
                {
                    comDichiarante = addCom.CodiceComuneDichiarante == null ? "" : addCom.CodiceComuneDichiarante.Trim();
                }
                if (comConiuge == "")
                {
                    comConiuge = addCom.CodiceComuneConiuge == null ? "" : addCom.CodiceComuneConiuge.Trim();
                }
                this.AvvaloraImporti(addCom.ImportoAddizionale, ref totale, ref dichiarante, ref coniuge);
            }
        }

        /// <summary>
        /// Withholding-side variant for the municipal surcharge balance.
        /// </summary>
        private void AvvaloraAddCom(Importi_Trattenere_7304_TypeAddComTrattenere addCom, ref Int32 totale, ref Int32 dichiarante, ref Int32 coniuge, ref String comDichiarante, ref String comConiuge)
        {
            if (addCom != null)
            {
                if (comDichiarante == "")
                {
                    comDichiarante = addCom.CodiceComuneDichiarante == null ? "" : addCom.CodiceComuneDichiarante.Trim();
                }
                if (comConiuge == "")
                {
                    comConiuge = addCom.CodiceComuneConiuge == null ? "" : addCom.CodiceComuneConiuge.Trim();
                }
                this.AvvaloraImporti(addCom.ImportoAddizionale, ref totale, ref dichiarante, ref coniuge);
            }
        }

        /// <summary>
        /// The AvvaloraAddReg overloads fill the regional code pair and the regional surcharge
        /// amounts.
        /// </summary>
        private void AvvaloraAddReg(Importi_Trattenere_7304_TypeAddRegTrattenere addReg, ref Int32 totale, ref Int32 dichiarante, ref Int32 coniuge, ref String regDichiarante, ref String regConiuge)
        {
            if (addReg != null)
            {
                if (regDichiarante == "")
                {
                    // A code is taken only when its XmlSerializer *Specified flag is set. The text
                    // from GetXmlEnumAttributeValueFromEnum is left-padded to two digits, so "5"
                    // becomes "05" and "12" stays "12". An unspecified code yields "".
                    regDichiarante = (addReg.CodiceRegioneDichiaranteSpecified) ? addReg.CodiceRegioneDichiarante.GetXmlEnumAttributeValueFromEnum<Codice_Regione_Type>().PadLeft(2, '0') : "";
                }
                if (regConiuge == "")
                {
                    regConiuge = (addReg.CodiceRegioneConiugeSpecified) ? addReg.CodiceRegioneConiuge.GetXmlEnumAttributeValueFromEnum<Codice_Regione_Type>().PadLeft(2, '0') : "";
                }
                this.AvvaloraImporti(addReg.ImportoAddizionale, ref totale, ref dichiarante, ref coniuge);
            }
        }

        /// <summary>
        /// Refund-side variant. Convert passes it the same CREGD and CREGC fields as the
        /// withholding variant, so codes already set there are kept.
        /// </summary>
        private void AvvaloraAddReg(Importi_Rimborsare_7304_TypeAddRegRimborsare addReg, ref Int32 totale, ref Int32 dichiarante, ref Int32 coniuge, ref String regDichiarante, ref String regConiuge)
        {
            if (addReg != null)
            {
                if (regDichiarante == "")
                {
                    regDichiarante = (addReg.CodiceRegioneDichiaranteSpecified) ? addReg.CodiceRegioneDichiarante.GetXmlEnumAttributeValueFromEnum<Codice_Regione_Type>().PadLeft(2, '0') : "";
                }
                if (regConiuge == "")
                {
                    regConiuge = (addReg.CodiceRegioneConiugeSpecified) ? addReg.CodiceRegioneConiuge.GetXmlEnumAttributeValueFromEnum<Codice_Regione_Type>().PadLeft(2, '0') : "";
                }
                this.AvvaloraImporti(addReg.ImportoAddizionale, ref totale, ref dichiarante, ref coniuge);
            }
        }


        /// <summary>
        /// Builds a new Documento7304 on every call. Fields of any section missing from the source
        /// are left at the record's defaults.
        /// </summary>
        public Documento7304 Convert(ResolutionContext context)
        {
            Documento_7304 source = context.SourceValue as Documento_7304;
            Documento7304 dest = new Documento7304();

            DateTime outDateTime;

            // A null source value, or one that is not a Documento_7304, produces an empty record
            // instead of an exception.
            if (source == null)
                return dest;

            // dati anagrafici
            if (source.DatiAnagraficiDichiarante != null)
            {
                // Null strings become "", so later string handling on these fields does not meet
                // null.
                dest.CODFISCALE = (source.DatiAnagraficiDichiarante.CFDichiarante != null) ? source.DatiAnagraficiDichiarante.CFDichiarante : "";
                dest.COGNOME = (source.DatiAnagraficiDichiarante.Cognome != null) ? source.DatiAnagraficiDichiarante.Cognome : "";
                dest.NOME = (source.DatiAnagraficiDichiarante.Nome != null) ? source.DatiAnagraficiDichiarante.Nome : "";
                // Enum ToString gives the member name, not its XML attribute text.
                dest.SESSO = source.DatiAnagraficiDichiarante.Sesso.ToString();
                // The birth date must be exactly eight digits, day-month-year. For example,
                // "05031980" gives 5 March 1980; a missing or malformed date becomes
                // DateTime.MinValue.
                dest.DATANASCITA = (source.DatiAnagraficiDichiarante.DataNascita != null && DateTime.TryParseExact(source.DatiAnagraficiDichiarante.DataNascita, "ddMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out outDateTime)) ? outDateTime : DateTime.MinValue;
                dest.COMUNENASCITA = (source.DatiAnagraficiDichiarante.ComuneNascita != null) ? source.DatiAnagraficiDichiarante.ComuneNascita : "";
                dest.PROVINCIANASCITA = (source.DatiAnagraficiDichiarante.ProvinciaNascita != null) ? source.DatiAnagraficiDichiarante.ProvinciaNascita : "";
            }

            // soggetto fiscale
            dest.SoggettoAssFiscale = Mapper.Map<Documento_7304SoggettoAssFiscale7304, SoggettoAssFiscale>(source.SoggettoAssFiscale7304);

            // sostituto
            dest.Sostituto = Mapper.Map<Sostituto_Type, Sostituto>(source.Sostituto);


            // altri dati
            dest.AltriDati = Mapper.Map<Documento_7304AltriDati, AltriDati>(source.AltriDati);

            // tipofornitura / rettifica / integrativo
            if (source.AltriDati == null)
            {
                // Without AltriDati, the record is marked as an ordinary, non-rectifying,
                // non-integrative supply. ANNULLAMENTO is not assigned on this path.
                dest.IDFORNITURA = "O";
                dest.IDRETTIFICA = "0";
                dest.INTEGRATIVO = "0";
            }
            else
            {
                if (source.AltriDati.IntegrativoSpecified)
                {
                    dest.INTEGRATIVO = source.AltriDati.Integrativo.GetXmlEnumAttributeValueFromEnum<Integrativo_Type>();
                    // The supply type is "I" only when the integrative XML value is "1"; any other
                    // value keeps "O".
                    dest.IDFORNITURA = (dest.INTEGRATIVO == "1") ? "I" : "O";
                }
                else
                {
                    dest.IDFORNITURA = "O";
                    dest.INTEGRATIVO = "0";
                }

                if (source.AltriDati.RettificativoSpecified)
                {
                    dest.IDRETTIFICA = source.AltriDati.Rettificativo.GetXmlEnumAttributeValueFromEnum<Rettificativo_Type>();
                }
                else
                {
                    dest.IDRETTIFICA = "0";
                }

                // Cancellation is "1" only when the flag is both specified and Si.
                dest.ANNULLAMENTO = (source.AltriDati.AnnullamentoSpecified && source.AltriDati.Annullamento == Annullamento_730_3_Type.Si) ? "1" : "0";
            }



            // dati contabili
            if (source.DatiContabili7304 != null)
            {
                // Item is an XML choice. The ordinary variant is recognised by type, and any other
                // Item is treated as the integrative variant.
                if (source.DatiContabili7304.Item is Documento_7304DatiContabili7304Ordinario_7304)
                {
                    int outInt;
                    Documento_7304DatiContabili7304Ordinario_7304 ord = source.DatiContabili7304.Item as Documento_7304DatiContabili7304Ordinario_7304;

                    if (ord.ImportiTrattenere != null)
                    {
                        // The ref arguments work only because the Documento7304 members are
                        // fields, since C# cannot pass properties by ref. The withholding section
                        // runs before the refund section, so its region and municipality codes
                        // take precedence in the shared code fields.
                        this.AvvaloraImporti(ord.ImportiTrattenere.IrpefTrattenere, ref dest.TOTDEBIRPEF, ref dest.DEBIRPEFD, ref dest.DEBIRPEFC);
                        this.AvvaloraAddReg(ord.ImportiTrattenere.AddRegTrattenere, ref dest.TOTDEBREG, ref dest.DEBREGD, ref dest.DEBREGC, ref dest.CREGD, ref dest.CREGC);
                        this.AvvaloraAddCom(ord.ImportiTrattenere.AddComTrattenere, ref dest.TOTDEBCOM, ref dest.DEBCOMD, ref dest.DEBCOMC, ref dest.CCOMD, ref dest.CCOMC);
                        this.AvvaloraImporti(ord.ImportiTrattenere.IrpefPrimaRataTrattenere, ref dest.TOTAC1IRPEF, ref dest.AC1IRPEFD, ref dest.AC1IRPEFC);
                        this.AvvaloraImporti(ord.ImportiTrattenere.IrpefSecondaRataTrattenere, ref dest.TOTAC2IRPEF, ref dest.AC2IRPEFD, ref dest.AC2IRPEFC);
                        this.AvvaloraImporti(ord.ImportiTrattenere.TassSepAccontoTrattenere, ref dest.TOTDEBTASSEP, ref dest.DEBTASSEPD, ref dest.DEBTASSEPC);
                        // The municipal surcharge instalment writes its own code fields, CACCCOMD
                        // and CACCCOMC, which no other section shares.
                        this.AvvaloraAddCom(ord.ImportiTrattenere.AddComAccontoTrattenere, ref dest.TOTACCCOM, ref dest.ACCCOMD, ref dest.ACCCOMC, ref dest.CACCCOMD, ref dest.CACCCOMC);
                        this.AvvaloraImporti(ord.ImportiTrattenere.CedolareTrattenere, ref dest.TOTDEBCEDOLA, ref dest.DEBCEDOLAD, ref dest.DEBCEDOLAC);
                        this.AvvaloraImporti(ord.ImportiTrattenere.CedolarePrimaRataTrattenere, ref dest.TOTAC1CEDOLA, ref dest.AC1CEDOLAD, ref dest.AC1CEDOLAC);
                        this.AvvaloraImporti(ord.ImportiTrattenere.CedolareSecondaRataTrattenere, ref dest.TOTAC2CEDOLA, ref dest.AC2CEDOLAD, ref dest.AC2CEDOLAC);
                        this.AvvaloraImporti(ord.ImportiTrattenere.ContribSolidTrattenere, ref dest.TOTDEBSOLID, ref dest.DEBSOLIDD, ref dest.DEBSOLIDC);
                    }

                    if (ord.ImportiRimborsare != null)
                    {
                        this.AvvaloraImporti(ord.ImportiRimborsare.IrpefRimborsare, ref dest.TOTCREIRPEF, ref dest.CREIRPEFD, ref dest.CREIRPEFC);
                        // This reuses CREGD/CREGC and CCOMD/CCOMC from the withholding calls, so
                        // codes here fill in only what those calls left empty.
                        this.AvvaloraAddReg(ord.ImportiRimborsare.AddRegRimborsare, ref dest.TOTCREREG, ref dest.CREREGD, ref dest.CREREGC, ref dest.CREGD, ref dest.CREGC);
                        this.AvvaloraAddCom(ord.ImportiRimborsare.AddComRimborsare, ref dest.TOTCRECOM, ref dest.CRECOMD, ref dest.CRECOMC, ref dest.CCOMD, ref dest.CCOMC);
                        this.AvvaloraImporti(ord.ImportiRimborsare.CedolareRimborsare, ref dest.TOTCRECEDOLA, ref dest.CRECEDOLAD, ref dest.CRECEDOLAC);
                    }

                    if (ord.Conguaglio != null)
                    {
                        // The adjustment is a choice element. Its single string amount goes to the
                        // debit total when the element is Trattenere and to the credit total
                        // otherwise; a non-numeric amount becomes 0.
                        if (ord.Conguaglio.ItemElementName == ItemChoiceType.Trattenere)
                        {
                            dest.TOTLUGLIODEB = (Int32.TryParse(ord.Conguaglio.Item, out outInt)) ? outInt : 0;
                        }
                        else
                        {
                            dest.TOTLUGLIOCRE = (Int32.TryParse(ord.Conguaglio.Item, out outInt)) ? outInt : 0;
                        }

                        // The instalment count is parsed and turned back into a string, so "03"
                        // becomes "3"; a missing or invalid count becomes "0".
                        dest.NUMRATE = (ord.Conguaglio.NumeroRate != null && Int32.TryParse(ord.Conguaglio.NumeroRate, out outInt)) ? "" + outInt : "0";
                    }

                }
                else
                {
                    // integrativo
                    Documento_7304DatiContabili7304Integrativo_7304 int_73 = source.DatiContabili7304.Item as Documento_7304DatiContabili7304Integrativo_7304;

                    // The integrative variant only carries refunds. Besides the ordinary refund
                    // fields, it also fills the separate taxation and solidarity contribution
                    // refunds.
                    if (int_73.ImportiRimborsare != null)
                    {
                        this.AvvaloraImporti(int_73.ImportiRimborsare.IrpefRimborsare, ref dest.TOTCREIRPEF, ref dest.CREIRPEFD, ref dest.CREIRPEFC);
                        this.AvvaloraAddReg(int_73.ImportiRimborsare.AddRegRimborsare, ref dest.TOTCREREG, ref dest.CREREGD, ref dest.CREREGC, ref dest.CREGD, ref dest.CREGC);
                        this.AvvaloraAddCom(int_73.ImportiRimborsare.AddComRimborsare, ref dest.TOTCRECOM, ref dest.CRECOMD, ref dest.CRECOMC, ref dest.CCOMD, ref dest.CCOMC);
                        this.AvvaloraImporti(int_73.ImportiRimborsare.CedolareRimborsare, ref dest.TOTCRECEDOLA, ref dest.CRECEDOLAD, ref dest.CRECEDOLAC);
                        this.AvvaloraImporti(int_73.ImportiRimborsare.TassazioneSepRimborsare, ref dest.TOTCRETASSEP, ref dest.CRETASSEPD, ref dest.CRETASSEPC);
                        this.AvvaloraImporti(int_73.ImportiRimborsare.ContributoSolidarieta, ref dest.TOTCRESOLID, ref dest.CRESOLIDD, ref dest.CRESOLIDC);
                    }
                }
            }

            // Amount fields of a section that is absent keep their default values.
            return dest;
        }
    }
    #endregion
}
