namespace Selrivik.serviceIxveren {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Possibili prodotti utilizzabili
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Prodotto", Namespace="http://schemas.datacontract.org/2004/07/SelrivikService")]
    public enum Prodotto : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Selrivik = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SelrivikDeal = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VCalendar = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MySelrivik = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AppCliente = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VCalendarAdmin = 6,
    }
}
