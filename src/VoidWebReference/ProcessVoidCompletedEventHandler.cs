namespace UPSShipAPI.VoidWebReference {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void ProcessVoidCompletedEventHandler(object sender, ProcessVoidCompletedEventArgs e);
}
