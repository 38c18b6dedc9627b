/*
 * Subject kinds; INDEFINITO is listed first, so it is the default zero value.
 */
namespace AcqMod730.FornituraInpsTesoro7304.DTO
{
    using System;
    
    
    [Serializable()]
    public enum TipoSoggettoAssFiscale {
        
        INDEFINITO,
        
        CAF,
        
        PROF,
        
        ASS,
        
        ADE,
    }
}
