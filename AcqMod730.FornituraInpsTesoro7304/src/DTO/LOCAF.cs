/*
 * Carries one flat record of public fields with no methods: integer amounts in named groups,
 * followed by string codes, names, identifiers and timestamps. Every string starts non-null and
 * every integer starts at zero, so a freshly built instance can be read or serialized without null
 * checks, and [Serializable] lets the runtime serializers copy it field by field.
 */
using System;

namespace AcqMod730.FornituraInpsTesoro7304.DTO
{
    [Serializable()]
    public class LOCAF
    {
        /// <summary>
        /// Most amount stems come as a triple, an ...D field, an ...C field and a TOT... field;
        /// nothing in this class derives the TOT value from the other two, so each holds whatever
        /// the code filling it sets.
        /// </summary>
        public int DEBIRPEFD;
        public int DEBIRPEFC;
        public int TOTDEBIRPEF;
        public int CREIRPEFD;
        public int CREIRPEFC;
        public int TOTCREIRPEF;
        public int DEBREGD;
        public int DEBREGC;
        public int TOTDEBREG;
        public int CREREGD;
        public int CREREGC;
        public int TOTCREREG;
        public int DEBCOMD;
        public int DEBCOMC;
        public int TOTDEBCOM;
        public int CRECOMD;
        public int CRECOMC;
        public int TOTCRECOM;
        public int AC1IRPEFD;
        public int AC1IRPEFC;
        public int TOTAC1IRPEF;
        public int AC2IRPEFD;
        public int AC2IRPEFC;
        public int TOTAC2IRPEF;
        public int DEBTASSEPD;
        public int DEBTASSEPC;
        public int TOTDEBTASSEP;
        public int CRETASSEPD;
        public int CRETASSEPC;
        public int TOTCRETASSEP;
        public int ACCCOMD;
        public int ACCCOMC;
        public int TOTACCCOM;
        public int DEBCEDOLAD;
        public int DEBCEDOLAC;
        public int TOTDEBCEDOLA;
        public int CRECEDOLAD;
        public int CRECEDOLAC;
        public int TOTCRECEDOLA;
        public int AC1CEDOLAD;
        public int AC1CEDOLAC;
        public int TOTAC1CEDOLA;
        public int AC2CEDOLAD;
        public int AC2CEDOLAC;
        public int TOTAC2CEDOLA;
        public int DEBSOLIDD;
        public int DEBSOLIDC;
        public int TOTDEBSOLID;
        public int CRESOLIDD;
        public int CRESOLIDC;
        public int TOTCRESOLID;

        public int DEBPREMIRISD;
        public int DEBPREMIRISC;
        public int TOTDEBPREMIRIS;
        public int CREPREMIRISD;
        public int CREPREMIRIC;
        public int TOTCREPREMIRIS;
        /// <summary>
        /// TOTLUGLIOCRE and TOTLUGLIODEB have no D/C pair and, like the rest, are only set from
        /// outside.
        /// </summary>
        public int TOTLUGLIOCRE;
        public int TOTLUGLIODEB;
        /// <summary>
        /// IDFORNITURA, IDRETTIFICA, INTEGRATIVO, ANNULLAMENTO, NUMRATE and CODENTE start with
        /// fixed literal values instead of empty strings, so an instance that is never filled still
        /// carries them.
        /// </summary>
        public string IDFORNITURA = "O";
        public string IDRETTIFICA = "0";
        public string INTEGRATIVO = "0";
        public string ANNULLAMENTO = "0";
        public string CODFISCALE = "";
        public string COGNOME = "";
        public string NOME = "";
        public string CREGD = "";
        public string CREGC = "";
        public string CCOMD = "";
        public string CCOMC = "";
        public string CACCCOMD = "";
        public string CACCCOMC = "";
        public string NUMRATE = "0";
        public string CAFINS = "";
        public string CATEGINPS = "";
        public string CODENTE = "114";
        public string CODFISCAF = "";
        public string CODINPS = "";
        public string CSTA730 = "";
        /// <summary>
        /// Each DateTime.Now initializer runs on its own at construction, in local time, so these
        /// fields and TIMETRASM hold the creation moment and may differ from one another by a few
        /// ticks.
        /// </summary>
        public System.DateTime DATABBINA = System.DateTime.Now;
        public System.DateTime DATACAFINS = System.DateTime.Now;
        public System.DateTime DATAINS = System.DateTime.Now;
        public System.DateTime DATATRASM = System.DateTime.Now;
        public string FLAGNEWSIAT = "";
        public string IDPACCHETTO = "";
        public string IDUTENTE = "";
        public int POSIZIONE = 0;
        public string PROVENIENZ = "";
        public string SEDEINPS = "";
        public string SOGGETINPS = "";
        public System.DateTime TIMETRASM = System.DateTime.Now;
    }
}
