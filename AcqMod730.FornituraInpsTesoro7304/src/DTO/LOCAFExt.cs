/*
 * Extends the LOCAF record with a creation-time stamp and an empty string field.
 */
using System;

namespace AcqMod730.FornituraInpsTesoro7304.DTO
{
    [Serializable()]
    public class LOCAFExt : LOCAF
    {
        public DateTime DATAPRODUZ = DateTime.Now;
        public string DELETING = "";
    }
}
