/*
 * Maps a 7304 supply header into an Intestazione, copying two strings with null made empty,
 * parsing the document count and handing the two nested blocks to Mapper.Map.
 */
using AcqMod730.DataContracts2017;
using AcqMod730.FornituraInpsTesoro7304.DTO;
using AutoMapper;

namespace AcqMod730.FornituraInpsTesoro7304.Utils.Converter
{
    class FornituraInpsTesoro7304Intestazione2Intestazione : ITypeConverter<FornituraInps7304Intestazione, Intestazione>
    {
        public Intestazione Convert(ResolutionContext context)
        {
            FornituraInps7304Intestazione s = context.SourceValue as FornituraInps7304Intestazione;

            Intestazione d = new Intestazione();

            if (s == null)
                return d;

            d.CodiceFiscaleSostituto = s.CodiceFiscaleSostituto != null ? s.CodiceFiscaleSostituto : "";
            d.CodiceFornitura = s.CodiceFornitura != null ? s.CodiceFornitura : "" ;

            int totaleDocumenti = 0;
            // int.TryParse fails on null, empty, non-numeric or out-of-range text, so "12" becomes
            // 12 while "12a" becomes 0.
            d.TotaleDocumenti = s.TotaleDocumenti != null && int.TryParse(s.TotaleDocumenti, out totaleDocumenti) ? totaleDocumenti :  0;
            // These nested conversions rely on the static Mapper having these type pairs
            // configured.
            d.SoggettoAssFiscale = Mapper.Map<FornituraInps7304IntestazioneSoggettoAssFiscale7304,
                SoggettoAssFiscale>(s.SoggettoAssFiscale7304);
            d.InformazioniServizio = Mapper.Map<FornituraInps7304IntestazioneInformazioniServizio, InformazioniServizio>(s.InformazioniServizio);
            return d;
        }
    }
}
