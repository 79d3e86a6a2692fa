namespace Briviza.Gestor.Desktop.Financeiro.GatewayProxy {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AcertoCapturarCompletedEventHandler(object sender, AcertoCapturarCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AcertoCobrancaVencimentoAlterarCompletedEventHandler(object sender, AcertoCobrancaVencimentoAlterarCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AcertoCobrarBoletoCompletedEventHandler(object sender, AcertoCobrarBoletoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AcertoCobrarCompletedEventHandler(object sender, AcertoCobrarCompletedEventArgs e);
}
