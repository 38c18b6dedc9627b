/*
 * Read-only access to an Intestazione, a Documento7304, a FineFornitura flag and a document total;
 * no member changes state.
 */
namespace AcqMod730.FornituraInpsTesoro7304
{
    public interface IFornituraManager
    {
        AcqMod730.FornituraInpsTesoro7304.DTO.Documento7304 Documento7304 { get; }
        bool FineFornitura { get; }
        AcqMod730.FornituraInpsTesoro7304.DTO.Intestazione Intestazione { get; }
        int TotaleDocumenti { get; }
    }
}
