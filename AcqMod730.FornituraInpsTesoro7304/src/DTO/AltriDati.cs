/*
 * Serializable holder of two strings that start empty rather than null.
 */
using System;

namespace AcqMod730.FornituraInpsTesoro7304.DTO
{
    [Serializable()]
    public class AltriDati
    {
        public string SpazioDisposizioneUtente = "";
        public string SituazioniParticolari = "";
    }
}
