/*
 * Turns the assistance-subject block of a 7304 supply header into a SoggettoAssFiscale; its source
 * type is the one FornituraInpsTesoro7304Intestazione2Intestazione passes to Mapper.Map. Convert
 * casts the context's source, tests Item against the CAF, professional and association types in
 * that order, and fills TipoSoggetto, identity and address fields with nulls turned into empty
 * strings. Two private helpers share the address copying and update the caller's destination
 * through ref; the result is always a newly created object.
 */
using AcqMod730.DataContracts2017;
using AcqMod730.FornituraInpsTesoro7304.DTO;
using AutoMapper;

namespace AcqMod730.FornituraInpsTesoro7304.Utils.Converter
{
    class FornituraInpsTesoro7304SoggettoAssFiscale73042SoggettoAssFiscale :
        ITypeConverter<FornituraInps7304IntestazioneSoggettoAssFiscale7304, SoggettoAssFiscale>
    {
       
        /// <summary>
        /// Avvalora alcuni campi che sono in comune in caso di soggetto fiscale caf o professionista
        /// </summary>
        private void AvvaloraDomicilioFiscale(Domicilio_Sogg_Ass_Fiscale_Type s, ref SoggettoAssFiscale d)
        {
            // Copies the eight domicile fields shared by all three subject kinds, each null
            // becoming an empty string; NumeroAlbo and the _Sede fields are left untouched.
            d.Comune = s.Comune != null ? s.Comune : "";
            d.Provincia = s.Provincia != null ? s.Provincia : "";
            d.CodiceComune = s.CodiceComune != null ? s.CodiceComune : "";
            d.Cap = s.Cap != null ? s.Cap : "";
            d.Indirizzo = s.Indirizzo != null ? s.Indirizzo : "";
            d.Telefono = s.Telefono != null ? s.Telefono : "";
            d.Fax = s.FAX != null ? s.FAX : "";
            d.Email = s.Email != null ? s.Email : "";
        }

        /// <summary>
        /// Fills only the peripheral-office fields ending in _Sede, so it cannot overwrite what the
        /// domicile helper wrote.
        /// </summary>
        private void AvvaloraSedePeriferica(FornituraInps7304IntestazioneSoggettoAssFiscale7304DatiCaf7304UfficioPerifericoCafDomicilioUffPeriferico s, ref SoggettoAssFiscale d)
        {
            d.Comune_Sede = s.Comune != null ? s.Comune : "";
            d.Provincia_Sede = s.Provincia != null ? s.Provincia : "";
            d.CodiceComune_Sede = s.CodiceComune != null ? s.CodiceComune : "";
            d.Cap_Sede = s.Cap != null ? s.Cap : "";
            d.Indirizzo_Sede = s.Indirizzo != null ? s.Indirizzo : "";
            d.Telefono_Sede = s.Telefono != null ? s.Telefono : "";
            d.Fax_Sede = s.FAX != null ? s.FAX : "";
            d.Email_Sede = s.Email != null ? s.Email : "";
            d.Codice_Sede = s.CodiceSedePeriferica != null ? s.CodiceSedePeriferica : "";
        }

        /// <summary>
        /// Esegue il metodo di conversion
        /// </summary>
        public SoggettoAssFiscale Convert(ResolutionContext context)
        {
            // A null or differently typed SourceValue makes s null, and the early return then
            // hands back a SoggettoAssFiscale holding only its defaults.
            FornituraInps7304IntestazioneSoggettoAssFiscale7304 s = context.SourceValue as FornituraInps7304IntestazioneSoggettoAssFiscale7304;
            SoggettoAssFiscale d = new SoggettoAssFiscale();

            if (s == null)
                return d;


            // "is" is false for a null Item, so an Item that is null or of another type ends in
            // INDEFINITO.
            if (s.Item is FornituraInps7304IntestazioneSoggettoAssFiscale7304DatiCaf7304)
            {
                // soggetto assistenza fiscale di tipo CAF
                d.TipoSoggetto = TipoSoggettoAssFiscale.CAF;
                FornituraInps7304IntestazioneSoggettoAssFiscale7304DatiCaf7304 item = (FornituraInps7304IntestazioneSoggettoAssFiscale7304DatiCaf7304)s.Item;
                d.CodiceFiscale = item.CFCaf != null ? item.CFCaf : "";
                d.Denominazione = item.DenominazioneCaf != null ? item.DenominazioneCaf : "";
                // NumeroAlbo is filled for CAF subjects only.
                d.NumeroAlbo = item.NumeroAlbo != null ? item.NumeroAlbo : "";

                // Without a DomicilioCaf the main address fields stay as the new instance set
                // them.
                if (item.DomicilioCaf != null)
                    AvvaloraDomicilioFiscale(item.DomicilioCaf, ref d);

                // Both the office and its domicile must be non-null before the _Sede fields are
                // filled.
                if (item.UfficioPerifericoCaf != null &&
                    item.UfficioPerifericoCaf.DomicilioUffPeriferico != null
                    ) {
                    AvvaloraSedePeriferica(item.UfficioPerifericoCaf.DomicilioUffPeriferico, ref d);
                }

            }
            else if (s.Item is FornituraInps7304IntestazioneSoggettoAssFiscale7304DatiProfessionista7304)
            {
                // soggetto assistenza fiscale di tipo PROFESSIONISTA
                d.TipoSoggetto = TipoSoggettoAssFiscale.PROF;
                FornituraInps7304IntestazioneSoggettoAssFiscale7304DatiProfessionista7304 item = (FornituraInps7304IntestazioneSoggettoAssFiscale7304DatiProfessionista7304)s.Item;
                d.CodiceFiscale = item.CFProfessionista != null ? item.CFProfessionista : "";
                // Surname, a space and name are joined and trimmed: "X" and "Y" give "X Y", a null
                // surname with "Y" gives "Y", and a null name leaves just the surname.
                d.Denominazione = ((item.CognomeProfessionista != null ? item.CognomeProfessionista : "")
                                   + (item.NomeProfessionista != null ? " " + item.NomeProfessionista : "")).Trim();

                if (item.DomicilioProf != null)
                    AvvaloraDomicilioFiscale(item.DomicilioProf, ref d);
            }
            else if (s.Item is FornituraInps7304IntestazioneSoggettoAssFiscale7304DatiAssociazione7304)
            {
                // soggetto assistenza fiscale di tipo ASSOCIAZIONE
                d.TipoSoggetto = TipoSoggettoAssFiscale.ASS;
                FornituraInps7304IntestazioneSoggettoAssFiscale7304DatiAssociazione7304 item = (FornituraInps7304IntestazioneSoggettoAssFiscale7304DatiAssociazione7304)s.Item;
                d.CodiceFiscale = item.CFAssociazione != null ? item.CFAssociazione : "";
                d.Denominazione = item.DenominazioneAssociazione != null ? item.DenominazioneAssociazione : "";

                if (item.DomicilioAssociazione != null)
                    AvvaloraDomicilioFiscale(item.DomicilioAssociazione, ref d);

                // The association's professional goes into dedicated fields, leaving CodiceFiscale
                // and Denominazione to the association itself; the name follows the same
                // join-and-trim rule.
                d.CodiceFiscale_Professionista_Ass = item.CFProfessionista != null ? item.CFProfessionista : "";
                d.Nominativo_Professionista_Ass = (
                    (item.CognomeProfessionista != null ? item.CognomeProfessionista : "")
                    + (item.NomeProfessionista != null ? " " + item.NomeProfessionista : "")).Trim();
            }
            else
            {
                // soggetto assistenza fiscale INDEFINITO
                d.TipoSoggetto = TipoSoggettoAssFiscale.INDEFINITO;
            }



            return d;
        }
    }
}
