/*
 * Converts a Sostituto_Type into the Sostituto DTO as an AutoMapper type converter, turning nulls
 * into empty strings. Convert copies the tax code, takes the name from Item by its runtime type,
 * fills the residence fields through AvvaloraResidenza and finally reads Fax and CodiceSede
 * straight from the source.
 */
using AcqMod730.DataContracts2017;
using AcqMod730.FornituraInpsTesoro7304.DTO;
using AutoMapper;

namespace AcqMod730.FornituraInpsTesoro7304.Utils.Converter
{
    class Sostituto_Type2Sostituto : ITypeConverter<Sostituto_Type, Sostituto>
    {

        /// <summary>
        /// Avvalora la parte di residenza all'interno del sostituto
        /// </summary>
        private void AvvaloraResidenza(Residenza_Type s, ref Sostituto d)
        {
            d.Comune = s.Comune != null ? s.Comune : "";
            d.Provincia = s.Provincia != null ? s.Provincia : "";
            d.CodiceComune = s.CodiceComune != null ? s.CodiceComune : "";
            d.Cap = s.Cap != null ? s.Cap : "";
            d.Tipologia = s.Tipologia != null ? s.Tipologia : "";
            d.Indirizzo = s.Indirizzo != null ? s.Indirizzo : "";
            d.NumCivico = s.NumCivico != null ? s.NumCivico : "";
            d.Frazione = s.Frazione != null ? s.Frazione : "";
            d.Email = s.Email != null ? s.Email : "";
            d.Telefono = s.Telefono != null ? s.Telefono : "";

        }

        public Sostituto Convert(ResolutionContext context)
        {

            Sostituto_Type s = context.SourceValue as Sostituto_Type;
            Sostituto d = new Sostituto();

            if (s == null)
                return d;

            d.CodiceFiscale = s.CodiceFiscale != null ? s.CodiceFiscale : "";

            // A person's Item gives surname plus name, trimmed; a string Item is used unchanged;
            // any other Item, null included, leaves Denominazione at its empty default.
            if (s.Item is Sostituto_TypeDatiAnagraficiPF)
            {
                Sostituto_TypeDatiAnagraficiPF item = (Sostituto_TypeDatiAnagraficiPF)s.Item;
                d.Denominazione = ((item.Cognome != null ? item.Cognome : "")
                                   + (item.Nome != null ? " " + item.Nome : "")).Trim();
            }
            else if (s.Item is string)
            {
                string item = (string)s.Item;
                d.Denominazione = item;
            }
            // Without Residenza the address fields stay empty, while Fax and CodiceSede below come
            // from the source itself and are set either way.
            if (s.Residenza != null)
            {
                AvvaloraResidenza(s.Residenza, ref d);
            }
            
            d.Fax = s.Fax != null ? s.Fax : "";
            
            d.CodiceSede = s.CodiceSede != null ? s.CodiceSede : "";

            return d;
        }
    }
}
