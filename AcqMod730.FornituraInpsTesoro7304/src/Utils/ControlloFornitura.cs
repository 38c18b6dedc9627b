/*
 * Validates a 730-4 supply one header or document at a time and reports findings as Italian error
 * and warning strings in shared static lists. ControlloIntestazione7304 and ControlloDocumento7304
 * are the entry points. Each clears Errors and Warnings on non-null input, so callers must read
 * the lists, and isDichiarazioneDaConfermare for documents, before the next call. A document is
 * checked for the withholding agent's tax code, then for whether its accounting payload matches
 * the kind declared in AltriDati, then amount by amount. The threshold helpers set
 * isImportoDaConfermare, which each caller resets before an item and reads right after it.
 */
using System;
using System.Collections.Generic;
using AcqMod730.DataContracts2017;

namespace AcqMod730.FornituraInpsTesoro7304.Utils
{
    internal static class ControlloFornitura
    {
        /// <summary>
        /// Format templates for the error codes: {0} is an item label from the constants below,
        /// except in ERR001 where it is the expected tax code, and {1} and {2} are a person word or
        /// the declared and calculated amounts; ERR002, ERR003 and ERR010 are added unformatted.
        /// </summary>
        const string cfSostitutoKO = "ERR001 - Codice fiscale sostituto: codice fiscale sostituto diverso da {0}.";
        const string ordinarioKO = "ERR002 - Dati contabili 730-4: attesi importi Ordinario 730-4.";
        const string integrativoKO = "ERR003 - Dati contabili 730-4: attesi importi Integrativo 730-4.";
        const string totaleKO = "ERR004 - {0}: importo totale diverso dalla somma di importo dichiarante e importo coniuge.";
        const string comuneKO = "ERR005 - {0}: codice comune {1} non specificato.";
        const string regioneKO = "ERR006 - {0}: codice regione {1} non specificato.";
        const string trattenereRimborsareKO = "ERR007 - {0}: già specificato importo da trattenere {1}.";
        const string conguaglioRimborsareKO = "ERR008 - {0}: importo dichiarato {1} diverso da importo calcolato {2}.";
        const string conguaglioTrattenereKO = "ERR009 - {0}: importo dichiarato {1} diverso da importo calcolato {2}.";
        const string integrativoTipo1KO = "ERR010 - Non sono ammessi integrativi di tipo 1 a zero.";

        /// <summary>
        /// The only warning template; {0} is an item label and {1} the exceeded threshold, written
        /// with ToString.
        /// </summary>
        const string sogliaImpCreditoKO = "WAR001 - {0}:superata la soglia di {1} Euro.";

        /// <summary>
        /// Item labels placed into the messages; they only name the item and take no part in any
        /// check.
        /// </summary>
        const string IrpefTrattenere = "Irpef da trattenere";
        const string AddRegTrattenere = "Addizionale regionale da trattenere";
        const string AddComTrattenere = "Addizionale comunale da trattenere";
        const string IrpefPrimaRataTrattenere = "Irpef prima rata da trattenere";
        const string IrpefSecondaRataTrattenere = "Irpef seconda rata da trattenere";
        const string TassSepAccontoTrattenere = "Tassazione separata acconto da trattenere";
        const string AddComAccontoTrattenere = "Acconto addizionale comunale da trattenere";
        const string IncrProdutTrattenere = "Incremento produttività da trattenere";
        const string CedolareTrattenere = "Cedolare da trattenere";
        const string CedolarePrimaRataTrattenere = "Cedolare prima rata da trattenere";
        const string CedolareSecondaRataTrattenere = "Cedolare seconda rata da trattenere";
        const string ContribSolidTrattenere = "Contributo solidarietà da trattenere";
        const string ConguaglioTrattenere = "Conguaglio da trattenere";
        const string PremiRisultatoTrattenere = "Premi Risultato da trattenere";

        const string IrpefRimborsare = "Irpef da rimborsare";
        const string AddRegRimborsare = "Addizionale regionale da rimborsare";
        const string AddComRimborsare = "Addizionale comunale da rimborsare";
        const string CedolareRimborsare = "Cedolare da rimborsare";
        const string TassazioneSepRimborsare = "Tassazione Separata da rimborsare";
        const string IncrProdutRimborsare = "Incremento Produttività da rimborsare";
        const string ContribSolidRimborsare = "Contributo Solidarietà da rimborsare";
        const string ConguaglioRimborsare = "Conguaglio da rimborsare";
        const string PremiRisultatoRimborsare = "Premi Risultato da rimborsare";

        /// <summary>
        /// Person words passed as the second argument of ERR005, ERR006 and ERR007.
        /// </summary>
        const string dichiarante = "dichiarante";
        const string coniuge = "coniuge";

        /// <summary>
        /// Result of the latest threshold test for a single item; callers set it false before each
        /// item, so a warning belongs only to the item just checked.
        /// </summary>
        static bool isImportoDaConfermare = false;
        /// <summary>
        /// Becomes true once any refund item or a refund conguaglio of the current document exceeds
        /// its threshold; only ControlloDocumento7304 resets it, so after a header check it still
        /// holds the previous document's value.
        /// </summary>
        internal static bool isDichiarazioneDaConfermare = false;

        /// <summary>
        /// Shared by every call in the process; the entry points clear them and the helpers only
        /// append.
        /// </summary>
        internal static List<string> Errors = new List<string>();
        internal static List<string> Warnings = new List<string>();

        internal static bool HasErrors { get { return Errors.Count > 0; } }
        internal static bool HasWarnings { get { return Warnings.Count > 0; } }

        /// <summary>
        /// True when ImportoTotale equals ImportoDichiarante plus ImportoConiuge, with each null
        /// string counted as 0; a null Importo passes. Example: 150, 100 and 50 give 0 and pass,
        /// while 150, 100 and null give 50 and fail. Convert.ToInt32 throws on text that is not a
        /// 32-bit integer.
        /// </summary>
        static bool ControlloImporto_7304(Importo_7304 Importo)
        {
            if (Importo != null)
            {
                var T = Importo.ImportoTotale == null ? 0 : Convert.ToInt32(Importo.ImportoTotale);
                var D = Importo.ImportoDichiarante == null ? 0 : Convert.ToInt32(Importo.ImportoDichiarante);
                var C = Importo.ImportoConiuge == null ? 0 : Convert.ToInt32(Importo.ImportoConiuge);

                return (T - D - C == 0);
            }
            else
                return true;
        }

        /// <summary>
        /// Same sum test, but first compares each person's amount with sogliaImpCredito and records
        /// the outcome in isImportoDaConfermare and isDichiarazioneDaConfermare.
        /// </summary>
        static bool ControlloImporto_7304(Importo_7304 Importo, int sogliaImpCredito)
        {
            if (Importo != null)
            {
                var D = Importo.ImportoDichiarante == null ? 0 : Convert.ToInt32(Importo.ImportoDichiarante);
                var C = Importo.ImportoConiuge == null ? 0 : Convert.ToInt32(Importo.ImportoConiuge);

                // A negative threshold turns the comparison off and leaves both flags as they
                // were, as does a null Importo. With threshold 1000, dichiarante 1200 and coniuge
                // 0, the item flag becomes true.
                if (sogliaImpCredito >= 0)
                {
                    isImportoDaConfermare = D > sogliaImpCredito || C > sogliaImpCredito;
                    isDichiarazioneDaConfermare = isDichiarazioneDaConfermare || isImportoDaConfermare;
                }
            }

            // Runs for null input too, where it returns true.
            return ControlloImporto_7304(Importo);
        }
        /// <summary>
        /// Returns ImportoTotale as an int, or 0 when the item or its total is null, so callers can
        /// pass optional items without a guard.
        /// </summary>
        static int GetImporto(Importo_7304 Importo)
        {
            var v = 0;
            if (Importo != null)
            {
                v = Importo.ImportoTotale == null ? 0 : Convert.ToInt32(Importo.ImportoTotale);
            }
            return v;
        }
        /// <summary>
        /// Adds the totals of the withholding items it reads; a null block sums to 0. The
        /// addizionali wrappers need their own null check because ImportoAddizionale is read from
        /// them before GetImporto can guard.
        /// </summary>
        static int SommaImportiTrattenere(Importi_Trattenere_7304_Type ImportiTrattenere)
        {
            var t = 0;
            if (ImportiTrattenere != null)
            {
                t += GetImporto(ImportiTrattenere.IrpefTrattenere);
                if (ImportiTrattenere.AddRegTrattenere != null)
                {
                    t += GetImporto(ImportiTrattenere.AddRegTrattenere.ImportoAddizionale);
                }
                if (ImportiTrattenere.AddComTrattenere != null)
                {
                    t += GetImporto(ImportiTrattenere.AddComTrattenere.ImportoAddizionale);
                }
                t += GetImporto(ImportiTrattenere.IrpefPrimaRataTrattenere);
                t += GetImporto(ImportiTrattenere.TassSepAccontoTrattenere);
                if (ImportiTrattenere.AddComAccontoTrattenere != null)
                {
                    t += GetImporto(ImportiTrattenere.AddComAccontoTrattenere.ImportoAddizionale);
                }
                t += GetImporto(ImportiTrattenere.CedolareTrattenere);
                t += GetImporto(ImportiTrattenere.CedolarePrimaRataTrattenere);
                t += GetImporto(ImportiTrattenere.ContribSolidTrattenere);
                t += GetImporto(ImportiTrattenere.PremiRisultatoTrattenere);
            }
            return t;
        }

        /// <summary>
        /// Base refund sum of IRPEF, the regional and municipal addizionali and cedolare totals; a
        /// null block gives 0.
        /// </summary>
        static int SommaImportiRimborsare(Importi_Rimborsare_7304_Type ImportiRimborsare)
        {
            var t = 0;
            if (ImportiRimborsare != null)
            {
                t += GetImporto(ImportiRimborsare.IrpefRimborsare);
                if (ImportiRimborsare.AddRegRimborsare != null)
                {
                    t += GetImporto(ImportiRimborsare.AddRegRimborsare.ImportoAddizionale);
                }
                if (ImportiRimborsare.AddComRimborsare != null)
                {
                    t += GetImporto(ImportiRimborsare.AddComRimborsare.ImportoAddizionale);
                }
                t += GetImporto(ImportiRimborsare.CedolareRimborsare);
            }
            return t;
        }

        /// <summary>
        /// Supplementary refund sum: the base items plus separate taxation, performance bonuses and
        /// solidarity contribution.
        /// </summary>
        static int SommaImportiRimborsare(Importi_Rimborsare_7304_Integrativo_Type ImportiRimborsare)
        {
            var t = 0;
            if (ImportiRimborsare != null)
            {
                // The cast selects the base-type overload; without it, overload resolution would
                // choose this method again and recurse until the stack overflows.
                t += SommaImportiRimborsare(ImportiRimborsare as Importi_Rimborsare_7304_Type);
                t += GetImporto(ImportiRimborsare.TassazioneSepRimborsare);
                t += GetImporto(ImportiRimborsare.PremiRisultatoRimborsare);
                t += GetImporto(ImportiRimborsare.ContributoSolidarieta);
            }
            return t;
        }
        /// <summary>
        /// An addizionale amount may lack a municipal code only when the amount itself is null; an
        /// amount of "20", or even "0", with an empty code returns false.
        /// </summary>
        static bool ControlloAddizionali(string codice, string Importo)
        {
            return (Importo == null) || !string.IsNullOrEmpty(codice);
        }
        /// <summary>
        /// Region variant: the region is tested through its Specified flag, so an amount that is
        /// present while the flag is false fails.
        /// </summary>
        static bool ControlloAddizionali(bool codiceSpecified, string Importo)
        {
            return (Importo == null) || codiceSpecified;
        }

        /// <summary>
        /// For the municipal acconto addizionale, adds ERR005 separately for dichiarante and
        /// coniuge when that person has an amount but no code. ImportoAddizionale is dereferenced
        /// directly, so it must be non-null whenever Add is.
        /// </summary>
        static void ControlloAddCom(Importi_Trattenere_7304_TypeAddComAccontoTrattenere Add)
        {
            if (Add != null)
            {
                if (!ControlloAddizionali(Add.CodiceComuneDichiarante, Add.ImportoAddizionale.ImportoDichiarante))
                {
                    Errors.Add(string.Format(comuneKO, AddComAccontoTrattenere, dichiarante));
                }
                if (!ControlloAddizionali(Add.CodiceComuneConiuge, Add.ImportoAddizionale.ImportoConiuge))
                {
                    Errors.Add(string.Format(comuneKO, AddComAccontoTrattenere, coniuge));
                }
            }
        }
        /// <summary>
        /// Same check for the municipal addizionale to withhold.
        /// </summary>
        static void ControlloAddCom(Importi_Trattenere_7304_TypeAddComTrattenere Add)
        {
            if (Add != null)
            {
                if (!ControlloAddizionali(Add.CodiceComuneDichiarante, Add.ImportoAddizionale.ImportoDichiarante))
                {
                    Errors.Add(string.Format(comuneKO, AddComTrattenere, dichiarante));
                }
                if (!ControlloAddizionali(Add.CodiceComuneConiuge, Add.ImportoAddizionale.ImportoConiuge))
                {
                    Errors.Add(string.Format(comuneKO, AddComTrattenere, coniuge));
                }
            }
        }
        /// <summary>
        /// Same check for the municipal addizionale to refund.
        /// </summary>
        static void ControlloAddCom(Importi_Rimborsare_7304_TypeAddComRimborsare Add)
        {
            if (Add != null)
            {
                if (!ControlloAddizionali(Add.CodiceComuneDichiarante, Add.ImportoAddizionale.ImportoDichiarante))
                {
                    Errors.Add(string.Format(comuneKO, AddComRimborsare, dichiarante));
                }
                if (!ControlloAddizionali(Add.CodiceComuneConiuge, Add.ImportoAddizionale.ImportoConiuge))
                {
                    Errors.Add(string.Format(comuneKO, AddComRimborsare, coniuge));
                }
            }
        }
        /// <summary>
        /// Regional addizionale to withhold: adds ERR006 for each person whose amount is set while
        /// that person's region Specified flag is false; ImportoAddizionale must be non-null.
        /// </summary>
        static void ControlloAddReg(Importi_Trattenere_7304_TypeAddRegTrattenere Add)
        {
            if (Add != null)
            {
                if (!ControlloAddizionali(Add.CodiceRegioneDichiaranteSpecified, Add.ImportoAddizionale.ImportoDichiarante))
                {
                    Errors.Add(string.Format(regioneKO, AddRegTrattenere, dichiarante));
                }
                if (!ControlloAddizionali(Add.CodiceRegioneConiugeSpecified, Add.ImportoAddizionale.ImportoConiuge))
                {
                    Errors.Add(string.Format(regioneKO, AddRegTrattenere, coniuge));
                }
            }
        }
        /// <summary>
        /// Same regional check for the addizionale to refund.
        /// </summary>
        static void ControlloAddReg(Importi_Rimborsare_7304_TypeAddRegRimborsare Add)
        {
            if (Add != null)
            {
                if (!ControlloAddizionali(Add.CodiceRegioneDichiaranteSpecified, Add.ImportoAddizionale.ImportoDichiarante))
                {
                    Errors.Add(string.Format(regioneKO, AddRegRimborsare, dichiarante));
                }
                if (!ControlloAddizionali(Add.CodiceRegioneConiugeSpecified, Add.ImportoAddizionale.ImportoConiuge))
                {
                    Errors.Add(string.Format(regioneKO, AddRegRimborsare, coniuge));
                }
            }
        }
        /// <summary>
        /// For each withholding item present, adds ERR004 when its total differs from the sum of
        /// the two person amounts; for the addizionali it also checks the territorial codes. No
        /// thresholds apply to withheld amounts.
        /// </summary>
        static void ControlloImporti(Importi_Trattenere_7304_Type ImportiTrattenere)
        {
            if (ImportiTrattenere != null)
            {
                if (ImportiTrattenere.IrpefTrattenere != null)
                {
                    if (!ControlloImporto_7304(ImportiTrattenere.IrpefTrattenere))
                    {
                        Errors.Add(string.Format(totaleKO, IrpefTrattenere));
                    }
                }
                if (ImportiTrattenere.AddRegTrattenere != null)
                {
                    if (!ControlloImporto_7304(ImportiTrattenere.AddRegTrattenere.ImportoAddizionale))
                    {
                        Errors.Add(string.Format(totaleKO, AddRegTrattenere));
                    }
                    ControlloAddReg(ImportiTrattenere.AddRegTrattenere);
                }
                if (ImportiTrattenere.AddComTrattenere != null)
                {
                    if (!ControlloImporto_7304(ImportiTrattenere.AddComTrattenere.ImportoAddizionale))
                    {
                        Errors.Add(string.Format(totaleKO, AddComTrattenere));
                    }
                    ControlloAddCom(ImportiTrattenere.AddComTrattenere);
                }
                if (ImportiTrattenere.IrpefPrimaRataTrattenere != null)
                {
                    if (!ControlloImporto_7304(ImportiTrattenere.IrpefPrimaRataTrattenere))
                    {
                        Errors.Add(string.Format(totaleKO, IrpefPrimaRataTrattenere));
                    }
                }
                if (ImportiTrattenere.IrpefSecondaRataTrattenere != null)
                {
                    if (!ControlloImporto_7304(ImportiTrattenere.IrpefSecondaRataTrattenere))
                    {
                        Errors.Add(string.Format(totaleKO, IrpefSecondaRataTrattenere));
                    }
                }
                if (ImportiTrattenere.TassSepAccontoTrattenere != null)
                {
                    if (!ControlloImporto_7304(ImportiTrattenere.TassSepAccontoTrattenere))
                    {
                        Errors.Add(string.Format(totaleKO, TassSepAccontoTrattenere));
                    }
                }
                if (ImportiTrattenere.AddComAccontoTrattenere != null)
                {
                    if (!ControlloImporto_7304(ImportiTrattenere.AddComAccontoTrattenere.ImportoAddizionale))
                    {
                        Errors.Add(string.Format(totaleKO, AddComAccontoTrattenere));
                    }
                    ControlloAddCom(ImportiTrattenere.AddComAccontoTrattenere);
                }
                if (ImportiTrattenere.CedolareTrattenere != null)
                {
                    if (!ControlloImporto_7304(ImportiTrattenere.CedolareTrattenere))
                    {
                        Errors.Add(string.Format(totaleKO, CedolareTrattenere));
                    }
                }
                if (ImportiTrattenere.CedolarePrimaRataTrattenere != null)
                {
                    if (!ControlloImporto_7304(ImportiTrattenere.CedolarePrimaRataTrattenere))
                    {
                        Errors.Add(string.Format(totaleKO, CedolarePrimaRataTrattenere));
                    }
                }
                if (ImportiTrattenere.CedolareSecondaRataTrattenere != null)
                {
                    if (!ControlloImporto_7304(ImportiTrattenere.CedolareSecondaRataTrattenere))
                    {
                        Errors.Add(string.Format(totaleKO, CedolareSecondaRataTrattenere));
                    }
                }
                if (ImportiTrattenere.ContribSolidTrattenere != null)
                {
                    if (!ControlloImporto_7304(ImportiTrattenere.ContribSolidTrattenere))
                    {
                        Errors.Add(string.Format(totaleKO, ContribSolidTrattenere));
                    }
                }
            }
        }
        /// <summary>
        /// Refund checks: each item gets the sum test and a threshold test, IRPEF and cedolare
        /// against sogliaImpCredito and the regional and municipal addizionali against
        /// sogliaImpCreditoAddiz, with one WAR001 for each item over its threshold.
        /// </summary>
        static void ControlloImporti(Importi_Rimborsare_7304_Type ImportiRimborsare, int sogliaImpCredito, int sogliaImpCreditoAddiz)
        {
            if (ImportiRimborsare != null)
            {
                // Reset before every item, so a flag left by an earlier item, or by an absent one,
                // cannot raise this item's warning.
                isImportoDaConfermare = false;
                if (ImportiRimborsare.IrpefRimborsare != null)
                {
                    if (!ControlloImporto_7304(ImportiRimborsare.IrpefRimborsare, sogliaImpCredito))
                    {
                        Errors.Add(string.Format(totaleKO, IrpefRimborsare));
                    }
                }
                // Read right after the item's check, because the next item resets it. Example:
                // threshold 4000 and IRPEF dichiarante 4500 give a WAR001 naming 4000, whether or
                // not ERR004 is also added.
                if (isImportoDaConfermare)
                {
                    Warnings.Add(string.Format(sogliaImpCreditoKO, IrpefRimborsare, sogliaImpCredito.ToString()));
                }

                isImportoDaConfermare = false;
                if (ImportiRimborsare.AddRegRimborsare != null)
                {
                    if (!ControlloImporto_7304(ImportiRimborsare.AddRegRimborsare.ImportoAddizionale, sogliaImpCreditoAddiz))
                    {
                        Errors.Add(string.Format(totaleKO, AddRegRimborsare));
                    }
                    ControlloAddReg(ImportiRimborsare.AddRegRimborsare);
                }
                if (isImportoDaConfermare)
                {
                    Warnings.Add(string.Format(sogliaImpCreditoKO, AddRegRimborsare, sogliaImpCreditoAddiz.ToString()));
                }

                isImportoDaConfermare = false;
                if (ImportiRimborsare.AddComRimborsare != null)
                {
                    if (!ControlloImporto_7304(ImportiRimborsare.AddComRimborsare.ImportoAddizionale, sogliaImpCreditoAddiz))
                    {
                        Errors.Add(string.Format(totaleKO, AddComRimborsare));
                    }
                    ControlloAddCom(ImportiRimborsare.AddComRimborsare);
                }
                if (isImportoDaConfermare)
                {
                    Warnings.Add(string.Format(sogliaImpCreditoKO, AddComRimborsare, sogliaImpCreditoAddiz.ToString()));
                }

                isImportoDaConfermare = false;
                if (ImportiRimborsare.CedolareRimborsare != null)
                {
                    if (!ControlloImporto_7304(ImportiRimborsare.CedolareRimborsare, sogliaImpCredito))
                    {
                        Errors.Add(string.Format(totaleKO, CedolareRimborsare));
                    }
                }
                if (isImportoDaConfermare)
                {
                    Warnings.Add(string.Format(sogliaImpCreditoKO, CedolareRimborsare, sogliaImpCredito.ToString()));
                }
            }
        }
        /// <summary>
        /// Supplementary refund block: runs the base checks first, then solidarity contribution and
        /// separate taxation, both against sogliaImpCredito.
        /// </summary>
        static void ControlloImporti(Importi_Rimborsare_7304_Integrativo_Type ImportiRimborsare, int sogliaImpCredito, int sogliaImpCreditoAddiz)
        {
            if (ImportiRimborsare != null)
            {
                // The cast is needed for the same overload reason as in SommaImportiRimborsare.
                ControlloImporti(ImportiRimborsare as Importi_Rimborsare_7304_Type, sogliaImpCredito, sogliaImpCreditoAddiz);

                isImportoDaConfermare = false;
                if (ImportiRimborsare.ContributoSolidarieta != null)
                {
                    if (!ControlloImporto_7304(ImportiRimborsare.ContributoSolidarieta, sogliaImpCredito))
                    {
                        Errors.Add(string.Format(totaleKO, ContribSolidRimborsare));
                    }
                }
                if (isImportoDaConfermare)
                {
                    Warnings.Add(string.Format(sogliaImpCreditoKO, ContribSolidRimborsare, sogliaImpCredito.ToString()));
                }

                isImportoDaConfermare = false;
                if (ImportiRimborsare.TassazioneSepRimborsare != null)
                {
                    if (!ControlloImporto_7304(ImportiRimborsare.TassazioneSepRimborsare, sogliaImpCredito))
                    {
                        Errors.Add(string.Format(totaleKO, TassazioneSepRimborsare));
                    }
                }
                if (isImportoDaConfermare)
                {
                    Warnings.Add(string.Format(sogliaImpCreditoKO, TassazioneSepRimborsare, sogliaImpCredito.ToString()));
                }
            }
        }
        /// <summary>
        /// Compares the declared conguaglio with the computed balance of refund total minus
        /// withholding total. The sign of R - T gives the direction and val becomes its absolute
        /// value. A null Item counts as no conguaglio (0), a Rimborsare element as 1 and any other
        /// element as -1.
        /// </summary>
        static void ControlloImporti(Documento_7304DatiContabili7304Ordinario_7304Conguaglio Conguaglio, Importi_Trattenere_7304_Type ImportiTrattenere, Importi_Rimborsare_7304_Type ImportiRimborsare)
        {
            if (Conguaglio != null)
            {
                // Only the totals of the items each Somma method reads enter the balance;
                // per-person amounts are not used here.
                var R = SommaImportiRimborsare(ImportiRimborsare);
                var T = SommaImportiTrattenere(ImportiTrattenere);
                var val = R - T;
                var sign = Math.Sign(val);
                val *= sign;

                // Convert.ToInt32 turns a null Item into 0, so c is 0 when no conguaglio is given.
                var c = Convert.ToInt32(Conguaglio.Item);
                var tipoConguaglio = Conguaglio.Item == null ? 0 : Conguaglio.ItemElementName == ItemChoiceType.Rimborsare ? 1 : -1;
                
                // When the declared direction disagrees with the computed one, both ERR008 and
                // ERR009 are added, with 0 shown on the side not declared. Example: refunds 300,
                // withholdings 100 and a Trattenere conguaglio of 200 give sign 1 and type -1, so
                // ERR008 reports 0 against 200 and ERR009 reports 200 against 200. Equal totals
                // give sign 0, which only a missing conguaglio matches.
                if (tipoConguaglio != sign)
                {
                    Errors.Add(string.Format(conguaglioRimborsareKO, ConguaglioRimborsare, (tipoConguaglio < 0) ? 0 : c, val));
                    Errors.Add(string.Format(conguaglioTrattenereKO, ConguaglioTrattenere, (tipoConguaglio > 0) ? 0 : c, val));
                }
                else
                {
                    // Same direction: only the declared side is reported when its amount differs,
                    // so a Rimborsare of 150 against a computed 200 gives one ERR008. With no
                    // conguaglio and equal totals, c and val are both 0 and nothing is added.
                    if (c != val)
                    {
                        if (tipoConguaglio > 0)
                        {
                            Errors.Add(string.Format(conguaglioRimborsareKO, ConguaglioRimborsare, c, val));
                        }
                        else
                        {
                            Errors.Add(string.Format(conguaglioTrattenereKO, ConguaglioTrattenere, c, val));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Warns when a refund conguaglio exceeds sogliaImpCredito and marks the declaration for
        /// confirmation; a withholding conguaglio is not compared. Unlike ControlloImporto_7304, a
        /// negative threshold does not turn this test off.
        /// </summary>
        static void ControlloImporti(Documento_7304DatiContabili7304Ordinario_7304Conguaglio Conguaglio, int sogliaImpCredito)
        {
            if (Conguaglio != null)
            {
                if (Conguaglio.ItemElementName == ItemChoiceType.Rimborsare)
                {
                    var c = Convert.ToInt32(Conguaglio.Item);
                    // Assigned rather than combined; the item flags of the refund block were
                    // already read before this step.
                    isImportoDaConfermare = c > sogliaImpCredito;
                    if (isImportoDaConfermare)
                    {
                        Warnings.Add(string.Format(sogliaImpCreditoKO, ConguaglioRimborsare, sogliaImpCredito.ToString()));
                    }
                    isDichiarazioneDaConfermare = isDichiarazioneDaConfermare || isImportoDaConfermare;
                }
            }
        }
        /// <summary>
        /// True only when both amounts are above zero; null counts as 0, so a withholding of "10"
        /// with a null refund gives false.
        /// </summary>
        static bool isEntrambiSpecificati(string ImportoTrattenere, string ImportoRimborsare)
        {
            var T = ImportoTrattenere == null ? 0 : Convert.ToInt32(ImportoTrattenere);
            var R = ImportoRimborsare == null ? 0 : Convert.ToInt32(ImportoRimborsare);

            return (T > 0) && (R > 0);
        }
        /// <summary>
        /// For the municipal and regional addizionali, IRPEF and cedolare, a person may not have a
        /// positive amount both to withhold and to refund; each clash adds ERR007 under the refund
        /// label. A pair is compared only when both blocks, and for the addizionali both
        /// ImportoAddizionale objects, are present.
        /// </summary>
        static void ControlloImporti(Importi_Trattenere_7304_Type ImportiTrattenere, Importi_Rimborsare_7304_Type ImportiRimborsare)
        {
            if (ImportiTrattenere != null && ImportiRimborsare != null)
            {
                if (ImportiTrattenere.AddComTrattenere != null &&
                    ImportiRimborsare.AddComRimborsare != null &&
                    ImportiTrattenere.AddComTrattenere.ImportoAddizionale != null &&
                    ImportiRimborsare.AddComRimborsare.ImportoAddizionale != null)
                {
                    if (isEntrambiSpecificati(ImportiTrattenere.AddComTrattenere.ImportoAddizionale.ImportoDichiarante,
                        ImportiRimborsare.AddComRimborsare.ImportoAddizionale.ImportoDichiarante))
                    {
                        Errors.Add(string.Format(trattenereRimborsareKO, AddComRimborsare, dichiarante));
                    }
                    if(isEntrambiSpecificati(ImportiTrattenere.AddComTrattenere.ImportoAddizionale.ImportoConiuge,
                        ImportiRimborsare.AddComRimborsare.ImportoAddizionale.ImportoConiuge))
                    {
                        Errors.Add(string.Format(trattenereRimborsareKO, AddComRimborsare, coniuge));
                    }
                }
                if (ImportiTrattenere.AddRegTrattenere != null && 
                    ImportiRimborsare.AddRegRimborsare != null &&
                    ImportiTrattenere.AddRegTrattenere.ImportoAddizionale != null &&
                    ImportiRimborsare.AddRegRimborsare.ImportoAddizionale != null)
                {
                    if (isEntrambiSpecificati(ImportiTrattenere.AddRegTrattenere.ImportoAddizionale.ImportoDichiarante,
                        ImportiRimborsare.AddRegRimborsare.ImportoAddizionale.ImportoDichiarante))
                    {
                        Errors.Add(string.Format(trattenereRimborsareKO, AddRegRimborsare, dichiarante));
                    }
                    if (isEntrambiSpecificati(ImportiTrattenere.AddRegTrattenere.ImportoAddizionale.ImportoConiuge,
                        ImportiRimborsare.AddRegRimborsare.ImportoAddizionale.ImportoConiuge))
                    {
                        Errors.Add(string.Format(trattenereRimborsareKO, AddRegRimborsare, coniuge));
                    }
                }
                if (ImportiTrattenere.IrpefTrattenere != null && ImportiRimborsare.IrpefRimborsare != null)
                {
                    if (isEntrambiSpecificati(ImportiTrattenere.IrpefTrattenere.ImportoDichiarante, ImportiRimborsare.IrpefRimborsare.ImportoDichiarante))
                    {
                        Errors.Add(string.Format(trattenereRimborsareKO, IrpefRimborsare, dichiarante));
                    }
                    if (isEntrambiSpecificati(ImportiTrattenere.IrpefTrattenere.ImportoConiuge, ImportiRimborsare.IrpefRimborsare.ImportoConiuge))
                    {
                        Errors.Add(string.Format(trattenereRimborsareKO, IrpefRimborsare, coniuge));
                    }
                }
                if (ImportiTrattenere.CedolareTrattenere != null && ImportiRimborsare.CedolareRimborsare != null)
                {
                    if (isEntrambiSpecificati(ImportiTrattenere.CedolareTrattenere.ImportoDichiarante, ImportiRimborsare.CedolareRimborsare.ImportoDichiarante))
                    {
                        Errors.Add(string.Format(trattenereRimborsareKO, CedolareRimborsare, dichiarante));
                    }
                    if (isEntrambiSpecificati(ImportiTrattenere.CedolareTrattenere.ImportoConiuge, ImportiRimborsare.CedolareRimborsare.ImportoConiuge))
                    {
                        Errors.Add(string.Format(trattenereRimborsareKO, CedolareRimborsare, coniuge));
                    }
                }
            }

        }
        
        /// <summary>
        /// Header check: clears the shared lists, then adds ERR001 when an expected tax code is
        /// given and the header's code differs, using the ordinal, case-sensitive equality of ==. A
        /// null header leaves the lists untouched, and isDichiarazioneDaConfermare is not reset
        /// here.
        /// </summary>
        internal static void ControlloIntestazione7304(FornituraInps7304Intestazione s, string CodiceFiscaleSostituto)
        {
            if (s != null)
            {
                Errors.Clear();
                Warnings.Clear();
                // A null or empty expected code skips the comparison entirely.
                if (!string.IsNullOrEmpty(CodiceFiscaleSostituto))
                {
                    if (s.CodiceFiscaleSostituto != CodiceFiscaleSostituto)
                    {
                        Errors.Add(string.Format(cfSostitutoKO, CodiceFiscaleSostituto));
                    }
                }
            }
        }
        /// <summary>
        /// Document check; after the call, Errors, Warnings and isDichiarazioneDaConfermare
        /// describe only this document, while a null document leaves all three as the previous call
        /// left them.
        /// </summary>
        internal static void ControlloDocumento7304(Documento_7304 s, string CodiceFiscaleSostituto, int sogliaImpCredito, int sogliaImpCreditoAddiz)
        {
            if (s != null)
            {
                isDichiarazioneDaConfermare = false;

                Errors.Clear();
                Warnings.Clear();

                // There is no comparison when the document has no Sostituto, even if an expected
                // code is given.
                if (s.Sostituto != null)
                {
                    if (!string.IsNullOrEmpty(CodiceFiscaleSostituto))
                    {
                        if (s.Sostituto.CodiceFiscale != CodiceFiscaleSostituto)
                        {
                            Errors.Add(string.Format(cfSostitutoKO, CodiceFiscaleSostituto));
                        }
                    }
                }
                // rettifiche
                if (s.AltriDati == null)
                {
                    // Without AltriDati the document counts as ordinary, so a supplementary
                    // payload gives ERR002.
                    if (s.DatiContabili7304 != null && s.DatiContabili7304.Item != null)
                    {
                        if (s.DatiContabili7304.Item is Documento_7304DatiContabili7304Integrativo_7304)
                        {
                            Errors.Add(ordinarioKO);
                        }
                    }
                }
                else
                {
                    // With AltriDati present but Integrativo not specified, the payload kind is
                    // not checked.
                    if (s.AltriDati.IntegrativoSpecified)
                    {
                        // The kind checks apply only to documents not marked as annulled, that is
                        // with Annullamento unset or No.
                        if (!s.AltriDati.AnnullamentoSpecified || s.AltriDati.Annullamento == Annullamento_730_3_Type.No)
                        {
                            // Integrativo Item1 requires a supplementary payload, so a missing
                            // DatiContabili7304 or an ordinary payload gives ERR003; any other
                            // Integrativo value requires an ordinary payload and gives ERR002
                            // otherwise.
                            if (s.AltriDati.Integrativo == Integrativo_Type.Item1)
                            {
                                if (s.DatiContabili7304 == null || s.DatiContabili7304.Item is Documento_7304DatiContabili7304Ordinario_7304)
                                {
                                    Errors.Add(integrativoKO);
                                }
                            }
                            else
                            {
                                if (s.DatiContabili7304 == null || s.DatiContabili7304.Item is Documento_7304DatiContabili7304Integrativo_7304)
                                {
                                    Errors.Add(ordinarioKO);
                                }
                            }
                        }
                    }
                }
                // Amount checks run after the kind checks whatever their result, taking their path
                // from the payload's actual type.
                if (s.DatiContabili7304 != null && s.DatiContabili7304.Item != null)
                {
                    if (s.DatiContabili7304.Item is Documento_7304DatiContabili7304Ordinario_7304)
                    {
                        var item = (Documento_7304DatiContabili7304Ordinario_7304)s.DatiContabili7304.Item;
                        // The ordinary checks run in this order: withhold/refund clashes,
                        // withholding sums, refund sums with thresholds, conguaglio balance,
                        // conguaglio threshold. Messages are appended in that order, and
                        // isDichiarazioneDaConfermare accumulates from the refund thresholds and
                        // the conguaglio threshold.
                        ControlloImporti(item.ImportiTrattenere, item.ImportiRimborsare);

                        ControlloImporti(item.ImportiTrattenere);
                        ControlloImporti(item.ImportiRimborsare, sogliaImpCredito, sogliaImpCreditoAddiz);
                        ControlloImporti(item.Conguaglio, item.ImportiTrattenere, item.ImportiRimborsare);
                        ControlloImporti(item.Conguaglio, sogliaImpCredito);
                    }
                    else
                    {
                        // Every payload that is not ordinary is treated as supplementary here.
                        var item = (Documento_7304DatiContabili7304Integrativo_7304)s.DatiContabili7304.Item;
                        ControlloImporti(item.ImportiRimborsare, sogliaImpCredito, sogliaImpCreditoAddiz);
                        // A supplementary payload whose refund totals add up to 0, including one
                        // with a null ImportiRimborsare, gives ERR010.
                        if (SommaImportiRimborsare(item.ImportiRimborsare) == 0)
                        {
                            Errors.Add(integrativoTipo1KO);
                        }
                    }
                }
            }
        }
    }
}
