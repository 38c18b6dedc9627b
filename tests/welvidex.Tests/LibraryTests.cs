/*
 * xUnit tests that build 730-4 supply XML through the Supply helpers, read it back, and check the
 * mapped header and documents along with the exact error and warning texts. Each test writes a
 * supply, reads it through FornituraManager or Supply.Read/ReadOne, and asserts on Intestazione
 * and Documento7304 values. The tests cover counts and supply types, assistance-body branches,
 * amount checks and thresholds, schema failures, and the variant whose root is Fornitura730-4. The
 * "static state" collection makes xUnit run these tests one at a time with any other class in that
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using AcqMod730.FornituraInpsTesoro7304;
using AcqMod730.FornituraInpsTesoro7304.DTO;
using Xunit;

namespace welvidex.Tests
{
    [Collection("static state")]
    public class LibraryTests
    {
        /// <summary>
        /// Builds an Ordinario_730-4 body with the given refund amounts. By default the settlement
        /// declares a refund of 100, which matches a 100 refund total so that only the error under
        /// test appears.
        /// </summary>
        static string Rimborso(string importi, string conguaglio = "<Rimborsare>100</Rimborsare>")
        {
            return "<Ordinario_730-4><ImportiRimborsare>" + importi + "</ImportiRimborsare><Conguaglio>" + conguaglio + "</Conguaglio></Ordinario_730-4>";
        }

        /// <summary>
        /// Builds an Integrativo_730-4 body with refund amounts only. An empty argument gives a
        /// supplementary return with no amounts, which is the case checked for ERR010.
        /// </summary>
        static string Integrativo(string importi)
        {
            return "<Integrativo_730-4><ImportiRimborsare>" + importi + "</ImportiRimborsare></Integrativo_730-4>";
        }

        /// <summary>
        /// With a null annullamento the Annullamento element is left out altogether, not written
        /// empty.
        /// </summary>
        static string AltriDati(string tipo, string annullamento = null)
        {
            return "<AltriDati><Integrativo>" + tipo + "</Integrativo>" + (annullamento == null ? "" : "<Annullamento>" + annullamento + "</Annullamento>") + "</AltriDati>";
        }

        /// <summary>
        /// Reads a single document and returns only its errors; soglia is passed on as ReadOne's
        /// threshold argument.
        /// </summary>
        static List<string> Errori(string doc, int soglia = 0)
        {
            return Supply.ReadOne(doc, soglia).Errors;
        }

        /// <summary>
        /// ThrowsAny also accepts derived exception types. The test fails if the read completes,
        /// and otherwise the message is returned for an exact comparison.
        /// </summary>
        static string Errore(Func<Intestazione> leggi)
        {
            return Assert.ThrowsAny<Exception>(() => leggi()).Message;
        }

        [Fact]
        public void L1_Header_IsMappedWithCountsAndSupplyTypes()
        {
            string path = Supply.Write(Supply.Header("2") + Supply.Doc("AAA") + Supply.Doc("BBB"));
            // The manager is disposed at the end of the block. The two zero arguments are passed
            // as they stand.
            using (FornituraManager fornitura = new FornituraManager(path, Supply.CfInps, 0, 0))
            {
                Intestazione i = fornitura.Intestazione;
                // The counted total and the header's own total are both 2, matching the two
                // documents written, so no ERR000 or WAR000 is raised.
                Assert.Equal(2, fornitura.TotaleDocumenti);
                Assert.Equal(2, i.TotaleDocumenti);
                Assert.Equal(Supply.CfInps, i.CodiceFiscaleSostituto);
                Assert.False(i.HasErrors || i.HasWarnings);
                Assert.Equal(TipoSoggettoAssFiscale.CAF, i.SoggettoAssFiscale.TipoSoggetto);
                Assert.Equal("CAF UNO", i.SoggettoAssFiscale.Denominazione);
                Assert.Equal("ROMA", i.SoggettoAssFiscale.Comune);
                Assert.Equal("S01", i.SoggettoAssFiscale.Codice_Sede);
                // Both documents use the default ordinary body, so they group under the single
                // supply type "O" with a count of 2.
                TipoFornitura tf = Assert.Single(i.TipiFornitura);
                Assert.Equal("O", tf.IDFORNITURA);
                Assert.Equal(2, tf.TotaleDocumenti);
            }
        }

        [Fact]
        public void L1_HeaderChecks_Err000War000Err001()
        {
            Intestazione i;
            Supply.Read(Supply.Write(Supply.Header("3") + Supply.Doc("AAA") + Supply.Doc("BBB")), out i);
            // The header declares 3, but the count of Doc elements is 2.
            Assert.Equal("ERR000 - Totale documenti dichiarati = 3 totale documenti effettivi = 2.", Assert.Single(i.Errors));

            // A null count omits the declared total, which gives a warning instead of an error.
            Supply.Read(Supply.Write(Supply.Header(null) + Supply.Doc("AAA")), out i);
            Assert.Equal("WAR000 - Totale documenti non dichiarato.", Assert.Single(i.Warnings));

            // A header with its own error skips the count check.
            Supply.Read(Supply.Write(Supply.Header("5", "99999999999") + Supply.Doc("AAA")), out i);
            Assert.Equal("ERR001 - Codice fiscale sostituto: codice fiscale sostituto diverso da 80078750587.", Assert.Single(i.Errors));
        }

        [Fact]
        public void L2_Documents_AreWalkedAndMapped()
        {
            Intestazione i;
            string trattenere = "<ImportiTrattenere>" + Supply.Importo("IrpefTrattenere", 300) + "</ImportiTrattenere>";
            // The CRLF separators put each document on its own line. The LineNumber values 4 and 5
            // asserted below depend on this.
            List<Documento7304> docs = Supply.Read(Supply.Write(Supply.Header("2") + "\r\n" + Supply.Doc("AAA")
                + "\r\n" + Supply.Doc("BBB", "<Ordinario_730-4>" + trattenere + "<Conguaglio><Trattenere>300</Trattenere><NumeroRate>05</NumeroRate></Conguaglio></Ordinario_730-4>")), out i);

            Assert.Equal(new[] { "AAA", "BBB" }, docs.Select(d => d.CODFISCALE));
            Documento7304 a = docs[0], b = docs[1];
            Assert.Equal(new DateTime(1980, 7, 3), a.DATANASCITA);
            Assert.Equal("ROSSI", a.COGNOME);
            Assert.Equal("M", a.SESSO);
            Assert.Equal("RM", a.PROVINCIANASCITA);
            Assert.Equal("CAF DOC", a.SoggettoAssFiscale.Denominazione);
            Assert.Equal("MILANO", a.SoggettoAssFiscale.Comune_Sede);
            Assert.Equal("INPS", a.Sostituto.Denominazione);
            // The default document refunds 100 of IRPEF, so the total, the declarant credit and
            // the July credit are all 100.
            Assert.Equal(100, a.TOTCREIRPEF);
            Assert.Equal(100, a.CREIRPEFD);
            Assert.Equal(100, a.TOTLUGLIOCRE);
            Assert.Equal(4, a.LineNumber);
            Assert.Contains("<CFDichiarante>AAA</CFDichiarante>", a.Xml);
            Assert.Equal(300, b.TOTDEBIRPEF);
            Assert.Equal(300, b.TOTLUGLIODEB);
            Assert.Equal(0, b.TOTLUGLIOCRE);
            // NumeroRate "05" is mapped as "5", without the leading zero.
            Assert.Equal("5", b.NUMRATE);
            Assert.Equal(5, b.LineNumber);
            Assert.All(docs, d => Assert.False(d.HasErrors || d.HasWarnings || d.DACONFERMARE));
        }

        [Fact]
        public void L2_AssistanceBody_CafProfAss()
        {
            // Surname BIANCHI and name ANNA are expected to map to "BIANCHI ANNA" in the header,
            // with the FAX taken from DomicilioProf.
            string prof = "<SoggettoAssFiscale730-4><DatiProfessionista730-4><CFProfessionista>PRF</CFProfessionista><CognomeProfessionista>BIANCHI</CognomeProfessionista>"
                + "<NomeProfessionista>ANNA</NomeProfessionista><DomicilioProf><FAX>06123</FAX></DomicilioProf></DatiProfessionista730-4></SoggettoAssFiscale730-4>";
            // This association has a professional name but no surname, so the trimmed join gives
            // just "ANNA".
            string ass = "<SoggettoAssFiscale730-4><DatiAssociazione730-4><CFAssociazione>ASS</CFAssociazione><DenominazioneAssociazione>ASSOCIAZIONE</DenominazioneAssociazione>"
                + "<CFProfessionista>PRF</CFProfessionista><NomeProfessionista>ANNA</NomeProfessionista></DatiAssociazione730-4></SoggettoAssFiscale730-4>";

            Intestazione i;
            // The header uses the professional body. In the document, its CAF fragment (Supply.Caf
            // with "CAF DOC") is swapped for the association body.
            Documento7304 d = Supply.Read(Supply.Write(Supply.Header("1", soggetto: prof) + Supply.Doc("AAA").Replace(Supply.Caf.Replace("CAF UNO", "CAF DOC"), ass)), out i)[0];

            Assert.Equal(TipoSoggettoAssFiscale.PROF, i.SoggettoAssFiscale.TipoSoggetto);
            Assert.Equal("BIANCHI ANNA", i.SoggettoAssFiscale.Denominazione);
            Assert.Equal("06123", i.SoggettoAssFiscale.Fax);
            Assert.Equal(TipoSoggettoAssFiscale.ASS, d.SoggettoAssFiscale.TipoSoggetto);
            Assert.Equal("ASS", d.SoggettoAssFiscale.CodiceFiscale);
            Assert.Equal("ASSOCIAZIONE", d.SoggettoAssFiscale.Denominazione);
            Assert.Equal("ANNA", d.SoggettoAssFiscale.Nominativo_Professionista_Ass);

            // An empty assistance body leaves no recognised Item, so the converter takes its
            // INDEFINITO branch.
            Supply.Read(Supply.Write(Supply.Header("1", soggetto: "") + Supply.Doc("AAA")), out i);
            Assert.Equal(TipoSoggettoAssFiscale.INDEFINITO, i.SoggettoAssFiscale.TipoSoggetto);
        }

        [Fact]
        public void L2_RegionAndMunicipalityCodes_FirstCodeWins()
        {
            // The declarant region "5" and the padded municipality " H501 " come first, in the
            // amounts to withhold.
            string trattenere = "<ImportiTrattenere><AddRegTrattenere><CodiceRegioneDichiarante>5</CodiceRegioneDichiarante>" + Supply.Importo("ImportoAddizionale", 10) + "</AddRegTrattenere>"
                + "<AddComTrattenere><CodiceComuneDichiarante> H501 </CodiceComuneDichiarante>" + Supply.Importo("ImportoAddizionale", 20) + "</AddComTrattenere></ImportiTrattenere>";
            // The refund block carries different codes (12, F205) plus a spouse region of 7, with
            // a spouse regional amount of 40.
            string rimborsare = "<ImportiRimborsare><AddRegRimborsare><CodiceRegioneDichiarante>12</CodiceRegioneDichiarante><CodiceRegioneConiuge>7</CodiceRegioneConiuge>"
                + Supply.Importo("ImportoAddizionale", 0, 40) + "</AddRegRimborsare>"
                + "<AddComRimborsare><CodiceComuneDichiarante>F205</CodiceComuneDichiarante>" + Supply.Importo("ImportoAddizionale", 0) + "</AddComRimborsare></ImportiRimborsare>";
            Documento7304 d = Supply.ReadOne(Supply.Doc("AAA", "<Ordinario_730-4>" + trattenere + rimborsare + "<Conguaglio><Rimborsare>10</Rimborsare></Conguaglio></Ordinario_730-4>"));

            // The single digits are padded to two characters: "5" becomes "05" and "7" becomes
            // "07". The later region 12 does not replace the earlier 5.
            Assert.Equal("05", d.CREGD);
            Assert.Equal("07", d.CREGC);
            // " H501 " is trimmed, and F205 from the refund block is ignored.
            Assert.Equal("H501", d.CCOMD);
            Assert.Equal(10, d.TOTDEBREG);
            Assert.Equal(40, d.CREREGC);
            Assert.Empty(d.Errors);
        }

        [Fact]
        public void L2_SupplyTypes_IntegrativoRettificativoAnnullamento()
        {
            // Integrativo 1 with an Integrativo_730-4 body gives supply type "I", and the
            // Rettificativo flag becomes IDRETTIFICA.
            Documento7304 d = Supply.ReadOne(Supply.Doc("AAA", Integrativo(Supply.Importo("IrpefRimborsare", 50)), "<AltriDati><Integrativo>1</Integrativo><Rettificativo>1</Rettificativo></AltriDati>"));
            Assert.Equal("I", d.IDFORNITURA);
            Assert.Equal("1", d.INTEGRATIVO);
            Assert.Equal("1", d.IDRETTIFICA);
            Assert.Equal(50, d.TOTCREIRPEF);
            Assert.Empty(d.Errors);

            // Type 2 keeps the ordinary body and supply type "O", and no ERR002 or ERR003 is
            // expected.
            d = Supply.ReadOne(Supply.Doc("AAA", altriDati: AltriDati("2")));
            Assert.Equal("O", d.IDFORNITURA);
            Assert.Equal("2", d.INTEGRATIVO);

            // A cancelled supplementary return is cancelled for the mapping and skips the type check.
            d = Supply.ReadOne(Supply.Doc("AAA", altriDati: AltriDati("1", "1")));
            Assert.Equal("1", d.ANNULLAMENTO);
            Assert.Empty(d.Errors);
            // With Annullamento "0" the type check runs, and an ordinary body under Integrativo 1
            // gives ERR003.
            d = Supply.ReadOne(Supply.Doc("AAA", altriDati: AltriDati("1", "0")));
            Assert.Equal("0", d.ANNULLAMENTO);
            Assert.Equal("ERR003 - Dati contabili 730-4: attesi importi Integrativo 730-4.", Assert.Single(d.Errors));
        }

        [Fact]
        public void L2_DocumentChecks_Err001ToErr010()
        {
            // The document's withholding-agent code "111" is compared with the fixed INPS code
            // named in the message.
            Assert.Equal("ERR001 - Codice fiscale sostituto: codice fiscale sostituto diverso da 80078750587.", Assert.Single(Errori(Supply.Doc("AAA", cfSostituto: "111"))));

            string integrativo = Integrativo(Supply.Importo("IrpefRimborsare", 50));
            Assert.Equal("ERR002 - Dati contabili 730-4: attesi importi Ordinario 730-4.", Assert.Single(Errori(Supply.Doc("AAA", integrativo))));
            // Both a missing AltriDati and Integrativo type 3 still expect an ordinary body.
            Assert.Equal("ERR002 - Dati contabili 730-4: attesi importi Ordinario 730-4.", Assert.Single(Errori(Supply.Doc("AAA", integrativo, AltriDati("3")))));

            // Declarant 60 plus spouse 30 gives 90, which differs from the stated total of 100.
            Assert.Equal("ERR004 - Irpef da rimborsare: importo totale diverso dalla somma di importo dichiarante e importo coniuge.",
                Assert.Single(Errori(Supply.Doc("AAA", Rimborso(Supply.Importo("IrpefRimborsare", 60, 30, 100)))))) ;

            string comune = "<AddComRimborsare>" + Supply.Importo("ImportoAddizionale", 100) + "</AddComRimborsare>";
            // A municipal surcharge refund of 100 without CodiceComuneDichiarante.
            Assert.Equal("ERR005 - Addizionale comunale da rimborsare: codice comune dichiarante non specificato.", Assert.Single(Errori(Supply.Doc("AAA", Rimborso(comune)))));
            string regione = "<AddRegRimborsare><CodiceRegioneDichiarante>3</CodiceRegioneDichiarante>" + Supply.Importo("ImportoAddizionale", 60, 40) + "</AddRegRimborsare>";
            // A spouse regional amount of 40 without CodiceRegioneConiuge, while the declarant
            // region 3 is present.
            Assert.Equal("ERR006 - Addizionale regionale da rimborsare: codice regione coniuge non specificato.", Assert.Single(Errori(Supply.Doc("AAA", Rimborso(regione)))));

            string entrambi = "<Ordinario_730-4><ImportiTrattenere>" + Supply.Importo("IrpefTrattenere", 100) + "</ImportiTrattenere><ImportiRimborsare>"
                + Supply.Importo("IrpefRimborsare", 100) + "</ImportiRimborsare><Conguaglio></Conguaglio></Ordinario_730-4>";
            // IRPEF 100 both to withhold and to refund for the declarant is refused.
            Assert.Equal("ERR007 - Irpef da rimborsare: già specificato importo da trattenere dichiarante.", Assert.Single(Errori(Supply.Doc("AAA", entrambi))));

            // Same sign, other size: one error; other sign: both.
            Assert.Equal("ERR008 - Conguaglio da rimborsare: importo dichiarato 90 diverso da importo calcolato 100.",
                Assert.Single(Errori(Supply.Doc("AAA", Rimborso(Supply.Importo("IrpefRimborsare", 100), "<Rimborsare>90</Rimborsare>")))));
            Assert.Equal(new[] { "ERR008 - Conguaglio da rimborsare: importo dichiarato 0 diverso da importo calcolato 100.",
                                 "ERR009 - Conguaglio da trattenere: importo dichiarato 100 diverso da importo calcolato 100." },
                Errori(Supply.Doc("AAA", Rimborso(Supply.Importo("IrpefRimborsare", 100), "<Trattenere>100</Trattenere>"))));

            // Supplementary type 1 with no amounts at all.
            Assert.Equal("ERR010 - Non sono ammessi integrativi di tipo 1 a zero.", Assert.Single(Errori(Supply.Doc("AAA", Integrativo(""), AltriDati("1")))));
        }

        [Fact]
        public void L2_DuplicateTaxpayer_Err011_AndThreshold_War001()
        {
            Intestazione i;
            // Declarant AAA appears in the first and third documents. The error is expected on the
            // later one, and BBB between them stays clean.
            List<Documento7304> docs = Supply.Read(Supply.Write(Supply.Header("3") + Supply.Doc("AAA") + Supply.Doc("BBB") + Supply.Doc("AAA")), out i);
            Assert.Empty(docs[1].Errors);
            Assert.Equal("ERR011 - Non è ammesso più di un documento 730-4 per lo stesso dichiarante nella stessa fornitura.", Assert.Single(docs[2].Errors));

            // IRPEF is held against sogliaImpCredito, the surcharges against sogliaImpCreditoAddiz.
            string importi = Supply.Importo("IrpefRimborsare", 60) + "<AddComRimborsare><CodiceComuneDichiarante>H501</CodiceComuneDichiarante>"
                + Supply.Importo("ImportoAddizionale", 40) + "</AddComRimborsare>";
            // Thresholds are 50 and 30. IRPEF 60 exceeds 50, the municipal 40 exceeds 30, and the
            // settlement 100 exceeds 50, so there are three warnings in that order and the
            // document needs confirming.
            Documento7304 d = Supply.ReadOne(Supply.Doc("AAA", Rimborso(importi)), 50, 30);
            Assert.Equal(new[] { "WAR001 - Irpef da rimborsare:superata la soglia di 50 Euro.", "WAR001 - Addizionale comunale da rimborsare:superata la soglia di 30 Euro.",
                                 "WAR001 - Conguaglio da rimborsare:superata la soglia di 50 Euro." }, d.Warnings);
            Assert.True(d.DACONFERMARE);
            Assert.Empty(d.Errors);

            // At 200 and 40 nothing is exceeded. The municipal 40 equals its threshold, so only an
            // amount strictly above the threshold warns.
            d = Supply.ReadOne(Supply.Doc("AAA", Rimborso(importi)), 200, 40);
            Assert.False(d.DACONFERMARE);
            Assert.Empty(d.Warnings);
        }

        [Fact]
        public void L3_MalformedSupplies_AreRefused()
        {
            Intestazione i;
            // The comparison with null only turns the read into an expression, so that it fits
            // Errore's Func<Intestazione>.
            Assert.Equal("File non valido.", Errore(() => Supply.Read(Supply.WriteText("non sono xml"), out i) == null ? null : i));

            // Wraps a body in a written supply and returns the message of the exception thrown
            // while reading it.
            Func<string, string> leggi = body => Errore(() => { Supply.Read(Supply.Write(body), out i); return i; });
            Assert.Equal("ERRXSD - Elemento Intestazione non presente.", leggi(""));
            Assert.Equal("ERRXSD - Più di una occorrenza presente dell'elemento Intestazione.", leggi(Supply.Header() + Supply.Header() + Supply.Doc("AAA")));
            Assert.Equal("ERRXSD - Elemento Documento_730-4 non presente.", leggi(Supply.Header()));
            // Order matters: a document before the header is refused, and the message reports the
            // line.
            Assert.StartsWith("ERRXSD - Atteso elemento Intestazione. Riga 3", leggi(Supply.Doc("AAA") + Supply.Header()));
            Assert.StartsWith("ERRXSD - Elemento Altro non previsto. Riga 3", leggi("<Altro/>" + Supply.Header() + Supply.Doc("AAA")));
            // Mixing ordinary and supplementary documents refuses the whole supply with an
            // exception, not a per-document error.
            Assert.Equal("ERR012 - Non sono ammessi nella stessa fornitura documenti 730-4 ordinari e integrativi.",
                leggi(Supply.Header() + Supply.Doc("AAA") + Supply.Doc("BBB", Integrativo(Supply.Importo("IrpefRimborsare", 50)), AltriDati("1"))));
            // An empty body surfaces as an XmlException rather than one of the ERRXSD messages.
            Assert.IsType<XmlException>(Assert.ThrowsAny<Exception>(() => Supply.Read(Supply.Write(""), out i)));
        }

        [Fact]
        public void L3_FragmentOutsideContract_GivesSchemaErrorsAndSkipsChecks()
        {
            Intestazione i;
            // The first document gets an unexpected element, an unexpected attribute and a wrong
            // agent code. The second gets an invalid Sesso value.
            List<Documento7304> docs = Supply.Read(Supply.Write(Supply.Header("2") + "\r\n" + Supply.Doc("AAA", extra: "\r\n<Pippo/>", cfSostituto: "111").Replace("<Sostituto>", "<Sostituto prova=\"1\">")
                + "\r\n" + Supply.Doc("BBB").Replace("<Sesso>M</Sesso>", "<Sesso>X</Sesso>")), out i);

            // Only the schema error is listed, so the ERR001 for agent code "111" is not reported.
            Assert.StartsWith("ERRXSD - Elemento Pippo non previsto. Riga 5,", Assert.Single(docs[0].Errors));
            Assert.StartsWith("ERRXSD - ", Assert.Single(docs[1].Errors));
            Assert.Contains("Riga 6", docs[1].Errors[0]);
            // An unexpected attribute is a warning, not an error.
            Assert.StartsWith("WARXSD - Attributo prova non previsto. Riga 4", Assert.Single(docs[0].Warnings));
            // The document that fails the schema keeps an empty CODFISCALE, although it declares
            // BBB.
            Assert.Equal("", docs[1].CODFISCALE);
        }

        [Fact]
        public void L4_AeSupply_TakesCallerFiscalCodeAndAdeBody()
        {
            Intestazione i;
            // Root element Fornitura730-4, a header with an empty agent code, and the extra true
            // argument to Read.
            List<Documento7304> docs = Supply.Read(Supply.Write(Supply.Header("1", "") + Supply.Doc("AAA"), "Fornitura730-4"), out i, true);

            Assert.Empty(i.Errors);
            Assert.Equal(TipoSoggettoAssFiscale.ADE, i.SoggettoAssFiscale.TipoSoggetto);
            Assert.Equal("AAA", Assert.Single(docs).CODFISCALE);
            // The same root with the default header agent code is rejected with an XmlException.
            Assert.Throws<XmlException>(() => Supply.Read(Supply.Write(Supply.Header("1") + Supply.Doc("AAA"), "Fornitura730-4"), out i));
        }
    }
}
