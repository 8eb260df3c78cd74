namespace Selrivik.serviceNotify {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Dati scambiati con il Cloud
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoComando", Namespace="http://schemas.datacontract.org/2004/07/SelrivikService.Entity")]
    public enum TipoComando : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        cmd = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        mex = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        echo = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        beep = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        wait = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        canc = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoSubComando", Namespace="http://schemas.datacontract.org/2004/07/SelrivikService.Entity")]
    public enum TipoSubComando : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        niente = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        inviaDb = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        inviaLogSelrivik = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        inviaLogSync = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        inviaLogSelrivikDot = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        existDirectory = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        inviaStatFrequenza = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        inviaEmailStatFrequenza = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        resetCloud = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        inviaInventario = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        appuntamento = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        rispostaRitorno = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        prelevaFotoPrimaDopo = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        prelevaAppuntamento = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        prelevaSchedaMorf = 14,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        insertSchedaMorfAccess = 15,
    }
}
