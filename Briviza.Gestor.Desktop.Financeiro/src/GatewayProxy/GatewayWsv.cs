namespace Briviza.Gestor.Desktop.Financeiro.GatewayProxy {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GatewayWsvSoap", Namespace="http://www.briviza.com.br/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Filter[]))]
    public class GatewayWsv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private AuthWsv authWsvValueField;
        
        private System.Threading.SendOrPostCallback EMailMarketingExcluirOperationCompleted;
        
        private System.Threading.SendOrPostCallback SmsMarketingBuscarOperationCompleted;
        
        private System.Threading.SendOrPostCallback SmsMarketingPrepararOperationCompleted;
        
        private System.Threading.SendOrPostCallback SmsMarketingIncluirOperationCompleted;
        
        private System.Threading.SendOrPostCallback NFSePesquisarOperationCompleted;
        
        private System.Threading.SendOrPostCallback NFSeResumirOperationCompleted;
        
        private System.Threading.SendOrPostCallback NFSeGerarOperationCompleted;
        
        private System.Threading.SendOrPostCallback NFSeRedefinirOperationCompleted;
        
        private System.Threading.SendOrPostCallback NFSeCancelarOperationCompleted;
        
        private System.Threading.SendOrPostCallback NFSeProcessarOperationCompleted;
        
        private System.Threading.SendOrPostCallback NFSeObterLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback NFSeConfigPesquisarOperationCompleted;
        
        private System.Threading.SendOrPostCallback NFSeCancelarPorPastaXmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback NFSeImportarPorPastaXmlOperationCompleted;

        private System.Threading.SendOrPostCallback ArquivoEnviarOperationCompleted;
        
        private System.Threading.SendOrPostCallback TemplateObterOperationCompleted;
        
        private System.Threading.SendOrPostCallback TemplateEnviarOperationCompleted;
        
        private System.Threading.SendOrPostCallback DocumentoEnviarOperationCompleted;
        
        private System.Threading.SendOrPostCallback DocumentoDigitalAssinarOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterBoletoLicencaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ColetarLicencaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcertoCapturarOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcertoEstornarOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcertoConfirmarOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcertoCobrarOperationCompleted;
        
        private System.Threading.SendOrPostCallback EmailTestarOperationCompleted;
        
        private System.Threading.SendOrPostCallback SmtpTestarOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcertoExecutarOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcertoCobrarBoletoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcertoCobrancaVencimentoAlterarOperationCompleted;
        
        private System.Threading.SendOrPostCallback PixRecorrenciaProcessarOperationCompleted;
        
        private System.Threading.SendOrPostCallback RecriarSenhaPortalAlunoOperationCompleted;

        private System.Threading.SendOrPostCallback ReduzirUrlOperationCompleted;
        
        private System.Threading.SendOrPostCallback RecomporUrlOperationCompleted;
        
        private System.Threading.SendOrPostCallback CadastroColetarOperationCompleted;

        private System.Threading.SendOrPostCallback ClubeColetarOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClubeMarcarOperationCompleted;

        private System.Threading.SendOrPostCallback CobrancaGatewayConsultarOperationCompleted;
        
        private System.Threading.SendOrPostCallback CobrancaVerificarOperationCompleted;
        
        private System.Threading.SendOrPostCallback CobrancaEnviarOperationCompleted;
        
        private System.Threading.SendOrPostCallback CobrancaGerarOperationCompleted;
        
        private System.Threading.SendOrPostCallback CobrancaPrepararOperationCompleted;
        
        private System.Threading.SendOrPostCallback CobrancaConfirmarOperationCompleted;
        
        private System.Threading.SendOrPostCallback CobrancaCapturarOperationCompleted;
        
        private System.Threading.SendOrPostCallback CobrancaCobrarOperationCompleted;
        
        private System.Threading.SendOrPostCallback CobrancaBaixarOperationCompleted;
        
        private System.Threading.SendOrPostCallback CobrancaCancelarOperationCompleted;
        
        private System.Threading.SendOrPostCallback CobrancaEstornarOperationCompleted;
        
        private System.Threading.SendOrPostCallback CobrancaVencimentoAlterarOperationCompleted;
        
        private System.Threading.SendOrPostCallback CobrancaValorAlterarOperationCompleted;
        
        private System.Threading.SendOrPostCallback CobrancaPesquisarOperationCompleted;
        
        private System.Threading.SendOrPostCallback CobrancaBandeiraCartaoPesquisarOperationCompleted;
        
        private System.Threading.SendOrPostCallback CobrancaCartaoConsultarOperationCompleted;
        
        private System.Threading.SendOrPostCallback CobrancaPortadorConsultarOperationCompleted;
        
        private System.Threading.SendOrPostCallback CobrancaPortadorEditarOperationCompleted;
        
        private System.Threading.SendOrPostCallback CobrancaTransacaoConsultarOperationCompleted;
        
        private System.Threading.SendOrPostCallback CobrancaAutorizarOperationCompleted;
        
        private System.Threading.SendOrPostCallback CobrancaBoletoGerarOperationCompleted;

        private System.Threading.SendOrPostCallback GympassValidarOperationCompleted;
        
        private System.Threading.SendOrPostCallback GympassColetarOperationCompleted;
        
        private System.Threading.SendOrPostCallback GympassImportarOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlataformaAcessoPesquisarOperationCompleted;
        
        private System.Threading.SendOrPostCallback GympassPesquisarOperationCompleted;

        private System.Threading.SendOrPostCallback TotalpassValidarWebhookOperationCompleted;
        
        private System.Threading.SendOrPostCallback TotalpassValidarCheckinOperationCompleted;
        
        private System.Threading.SendOrPostCallback TotalpassCriarWebHookOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviarEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviarEmailComAnexoOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviarBoasVindasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ComunicarOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviarSmsOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviarWhaOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviarFcmOperationCompleted;
        
        private System.Threading.SendOrPostCallback ContratoCompraLinkObterOperationCompleted;
        
        private System.Threading.SendOrPostCallback ContratoCompraAgendarOperationCompleted;

        private System.Threading.SendOrPostCallback EMailMarketingBuscarOperationCompleted;
        
        private System.Threading.SendOrPostCallback EMailMarketingPrepararOperationCompleted;
        
        private System.Threading.SendOrPostCallback EMailMarketingIncluirOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApplicationVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SqlShowOldLockOperationCompleted;
        
        private System.Threading.SendOrPostCallback SqlReleaseLocksOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public GatewayWsv() {
            this.Url = global::Briviza.Gestor.Desktop.Financeiro.Properties.Settings.Default.Hi_Recepcao_GatewayWebService_GatewayWsv;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public AuthWsv AuthWsvValue {
            get {
                return this.authWsvValueField;
            }
            set {
                this.authWsvValueField = value;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event EMailMarketingExcluirCompletedEventHandler EMailMarketingExcluirCompleted;
        
        public event SmsMarketingBuscarCompletedEventHandler SmsMarketingBuscarCompleted;
        
        public event SmsMarketingPrepararCompletedEventHandler SmsMarketingPrepararCompleted;
        
        public event SmsMarketingIncluirCompletedEventHandler SmsMarketingIncluirCompleted;
        
        public event NFSePesquisarCompletedEventHandler NFSePesquisarCompleted;
        
        public event NFSeResumirCompletedEventHandler NFSeResumirCompleted;
        
        public event NFSeGerarCompletedEventHandler NFSeGerarCompleted;
        
        public event NFSeRedefinirCompletedEventHandler NFSeRedefinirCompleted;
        
        public event NFSeCancelarCompletedEventHandler NFSeCancelarCompleted;
        
        public event NFSeProcessarCompletedEventHandler NFSeProcessarCompleted;
        
        public event NFSeObterLinkCompletedEventHandler NFSeObterLinkCompleted;
        
        public event NFSeConfigPesquisarCompletedEventHandler NFSeConfigPesquisarCompleted;
        
        public event NFSeCancelarPorPastaXmlCompletedEventHandler NFSeCancelarPorPastaXmlCompleted;
        
        public event NFSeImportarPorPastaXmlCompletedEventHandler NFSeImportarPorPastaXmlCompleted;

        public event ArquivoEnviarCompletedEventHandler ArquivoEnviarCompleted;
        
        public event TemplateObterCompletedEventHandler TemplateObterCompleted;
        
        public event TemplateEnviarCompletedEventHandler TemplateEnviarCompleted;
        
        public event DocumentoEnviarCompletedEventHandler DocumentoEnviarCompleted;
        
        public event DocumentoDigitalAssinarCompletedEventHandler DocumentoDigitalAssinarCompleted;
        
        public event ObterBoletoLicencaCompletedEventHandler ObterBoletoLicencaCompleted;
        
        public event ColetarLicencaCompletedEventHandler ColetarLicencaCompleted;
        
        public event AcertoCapturarCompletedEventHandler AcertoCapturarCompleted;
        
        public event AcertoEstornarCompletedEventHandler AcertoEstornarCompleted;
        
        public event AcertoConfirmarCompletedEventHandler AcertoConfirmarCompleted;
        
        public event AcertoCobrarCompletedEventHandler AcertoCobrarCompleted;
        
        public event EmailTestarCompletedEventHandler EmailTestarCompleted;
        
        public event SmtpTestarCompletedEventHandler SmtpTestarCompleted;
        
        public event AcertoExecutarCompletedEventHandler AcertoExecutarCompleted;
        
        public event AcertoCobrarBoletoCompletedEventHandler AcertoCobrarBoletoCompleted;
        
        public event AcertoCobrancaVencimentoAlterarCompletedEventHandler AcertoCobrancaVencimentoAlterarCompleted;
        
        public event PixRecorrenciaProcessarCompletedEventHandler PixRecorrenciaProcessarCompleted;
        
        public event RecriarSenhaPortalAlunoCompletedEventHandler RecriarSenhaPortalAlunoCompleted;

        public event ReduzirUrlCompletedEventHandler ReduzirUrlCompleted;
        
        public event RecomporUrlCompletedEventHandler RecomporUrlCompleted;
        
        public event CadastroColetarCompletedEventHandler CadastroColetarCompleted;

        public event ClubeColetarCompletedEventHandler ClubeColetarCompleted;
        
        public event ClubeMarcarCompletedEventHandler ClubeMarcarCompleted;

        public event CobrancaGatewayConsultarCompletedEventHandler CobrancaGatewayConsultarCompleted;
        
        public event CobrancaVerificarCompletedEventHandler CobrancaVerificarCompleted;
        
        public event CobrancaEnviarCompletedEventHandler CobrancaEnviarCompleted;
        
        public event CobrancaGerarCompletedEventHandler CobrancaGerarCompleted;
        
        public event CobrancaPrepararCompletedEventHandler CobrancaPrepararCompleted;
        
        public event CobrancaConfirmarCompletedEventHandler CobrancaConfirmarCompleted;
        
        public event CobrancaCapturarCompletedEventHandler CobrancaCapturarCompleted;
        
        public event CobrancaCobrarCompletedEventHandler CobrancaCobrarCompleted;
        
        public event CobrancaBaixarCompletedEventHandler CobrancaBaixarCompleted;
        
        public event CobrancaCancelarCompletedEventHandler CobrancaCancelarCompleted;
        
        public event CobrancaEstornarCompletedEventHandler CobrancaEstornarCompleted;
        
        public event CobrancaVencimentoAlterarCompletedEventHandler CobrancaVencimentoAlterarCompleted;
        
        public event CobrancaValorAlterarCompletedEventHandler CobrancaValorAlterarCompleted;
        
        public event CobrancaPesquisarCompletedEventHandler CobrancaPesquisarCompleted;
        
        public event CobrancaBandeiraCartaoPesquisarCompletedEventHandler CobrancaBandeiraCartaoPesquisarCompleted;
        
        public event CobrancaCartaoConsultarCompletedEventHandler CobrancaCartaoConsultarCompleted;
        
        public event CobrancaPortadorConsultarCompletedEventHandler CobrancaPortadorConsultarCompleted;
        
        public event CobrancaPortadorEditarCompletedEventHandler CobrancaPortadorEditarCompleted;
        
        public event CobrancaTransacaoConsultarCompletedEventHandler CobrancaTransacaoConsultarCompleted;
        
        public event CobrancaAutorizarCompletedEventHandler CobrancaAutorizarCompleted;
        
        public event CobrancaBoletoGerarCompletedEventHandler CobrancaBoletoGerarCompleted;

        public event GympassValidarCompletedEventHandler GympassValidarCompleted;
        
        public event GympassColetarCompletedEventHandler GympassColetarCompleted;
        
        public event GympassImportarCompletedEventHandler GympassImportarCompleted;
        
        public event PlataformaAcessoPesquisarCompletedEventHandler PlataformaAcessoPesquisarCompleted;
        
        public event GympassPesquisarCompletedEventHandler GympassPesquisarCompleted;

        public event TotalpassValidarWebhookCompletedEventHandler TotalpassValidarWebhookCompleted;
        
        public event TotalpassValidarCheckinCompletedEventHandler TotalpassValidarCheckinCompleted;
        
        public event TotalpassCriarWebHookCompletedEventHandler TotalpassCriarWebHookCompleted;
        
        public event EnviarEmailCompletedEventHandler EnviarEmailCompleted;
        
        public event EnviarEmailComAnexoCompletedEventHandler EnviarEmailComAnexoCompleted;
        
        public event EnviarBoasVindasCompletedEventHandler EnviarBoasVindasCompleted;
        
        public event ComunicarCompletedEventHandler ComunicarCompleted;
        
        public event EnviarSmsCompletedEventHandler EnviarSmsCompleted;
        
        public event EnviarWhaCompletedEventHandler EnviarWhaCompleted;
        
        public event EnviarFcmCompletedEventHandler EnviarFcmCompleted;
        
        public event ContratoCompraLinkObterCompletedEventHandler ContratoCompraLinkObterCompleted;
        
        public event ContratoCompraAgendarCompletedEventHandler ContratoCompraAgendarCompleted;

        public event EMailMarketingBuscarCompletedEventHandler EMailMarketingBuscarCompleted;
        
        public event EMailMarketingPrepararCompletedEventHandler EMailMarketingPrepararCompleted;
        
        public event EMailMarketingIncluirCompletedEventHandler EMailMarketingIncluirCompleted;
        
        public event ApplicationVersionCompletedEventHandler ApplicationVersionCompleted;
        
        public event SqlShowOldLockCompletedEventHandler SqlShowOldLockCompleted;
        
        public event SqlReleaseLocksCompletedEventHandler SqlReleaseLocksCompleted;
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/EMailMarketingExcluir", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EMailMarketingExcluir(string Email, string Observacao) {
            object[] results = this.Invoke("EMailMarketingExcluir", new object[] {
                        Email,
                        Observacao});
            return ((string)(results[0]));
        }

        public void EMailMarketingExcluirAsync(string Email, string Observacao) {
            this.EMailMarketingExcluirAsync(Email, Observacao, null);
        }
        
        public void EMailMarketingExcluirAsync(string Email, string Observacao, object userState) {
            if ((this.EMailMarketingExcluirOperationCompleted == null)) {
                this.EMailMarketingExcluirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEMailMarketingExcluirOperationCompleted);
            }
            this.InvokeAsync("EMailMarketingExcluir", new object[] {
                        Email,
                        Observacao}, this.EMailMarketingExcluirOperationCompleted, userState);
        }
        
        private void OnEMailMarketingExcluirOperationCompleted(object arg) {
            if ((this.EMailMarketingExcluirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EMailMarketingExcluirCompleted(this, new EMailMarketingExcluirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/SmsMarketingBuscar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp SmsMarketingBuscar() {
            object[] results = this.Invoke("SmsMarketingBuscar", new object[0]);
            return ((DataPackHlp)(results[0]));
        }

        public void SmsMarketingBuscarAsync() {
            this.SmsMarketingBuscarAsync(null);
        }
        
        public void SmsMarketingBuscarAsync(object userState) {
            if ((this.SmsMarketingBuscarOperationCompleted == null)) {
                this.SmsMarketingBuscarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSmsMarketingBuscarOperationCompleted);
            }
            this.InvokeAsync("SmsMarketingBuscar", new object[0], this.SmsMarketingBuscarOperationCompleted, userState);
        }
        
        private void OnSmsMarketingBuscarOperationCompleted(object arg) {
            if ((this.SmsMarketingBuscarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SmsMarketingBuscarCompleted(this, new SmsMarketingBuscarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/SmsMarketingPreparar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp SmsMarketingPreparar() {
            object[] results = this.Invoke("SmsMarketingPreparar", new object[0]);
            return ((DataPackHlp)(results[0]));
        }

        public void SmsMarketingPrepararAsync() {
            this.SmsMarketingPrepararAsync(null);
        }
        
        public void SmsMarketingPrepararAsync(object userState) {
            if ((this.SmsMarketingPrepararOperationCompleted == null)) {
                this.SmsMarketingPrepararOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSmsMarketingPrepararOperationCompleted);
            }
            this.InvokeAsync("SmsMarketingPreparar", new object[0], this.SmsMarketingPrepararOperationCompleted, userState);
        }
        
        private void OnSmsMarketingPrepararOperationCompleted(object arg) {
            if ((this.SmsMarketingPrepararCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SmsMarketingPrepararCompleted(this, new SmsMarketingPrepararCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/SmsMarketingIncluir", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SmsMarketingIncluir(string OperadorCod, string Auditoria, string Mensagem, string Smss, DataPackHlp DataPack) {
            object[] results = this.Invoke("SmsMarketingIncluir", new object[] {
                        OperadorCod,
                        Auditoria,
                        Mensagem,
                        Smss,
                        DataPack});
            return ((string)(results[0]));
        }

        public void SmsMarketingIncluirAsync(string OperadorCod, string Auditoria, string Mensagem, string Smss, DataPackHlp DataPack) {
            this.SmsMarketingIncluirAsync(OperadorCod, Auditoria, Mensagem, Smss, DataPack, null);
        }
        
        public void SmsMarketingIncluirAsync(string OperadorCod, string Auditoria, string Mensagem, string Smss, DataPackHlp DataPack, object userState) {
            if ((this.SmsMarketingIncluirOperationCompleted == null)) {
                this.SmsMarketingIncluirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSmsMarketingIncluirOperationCompleted);
            }
            this.InvokeAsync("SmsMarketingIncluir", new object[] {
                        OperadorCod,
                        Auditoria,
                        Mensagem,
                        Smss,
                        DataPack}, this.SmsMarketingIncluirOperationCompleted, userState);
        }
        
        private void OnSmsMarketingIncluirOperationCompleted(object arg) {
            if ((this.SmsMarketingIncluirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SmsMarketingIncluirCompleted(this, new SmsMarketingIncluirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/NFSePesquisar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp NFSePesquisar(Filter[] Filtros) {
            object[] results = this.Invoke("NFSePesquisar", new object[] {
                        Filtros});
            return ((DataPackHlp)(results[0]));
        }

        public void NFSePesquisarAsync(Filter[] Filtros) {
            this.NFSePesquisarAsync(Filtros, null);
        }
        
        public void NFSePesquisarAsync(Filter[] Filtros, object userState) {
            if ((this.NFSePesquisarOperationCompleted == null)) {
                this.NFSePesquisarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNFSePesquisarOperationCompleted);
            }
            this.InvokeAsync("NFSePesquisar", new object[] {
                        Filtros}, this.NFSePesquisarOperationCompleted, userState);
        }
        
        private void OnNFSePesquisarOperationCompleted(object arg) {
            if ((this.NFSePesquisarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NFSePesquisarCompleted(this, new NFSePesquisarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/NFSeResumir", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp NFSeResumir(int EmpresaId, string Status, System.DateTime DtInicio, System.DateTime DtFinal, short Opcao) {
            object[] results = this.Invoke("NFSeResumir", new object[] {
                        EmpresaId,
                        Status,
                        DtInicio,
                        DtFinal,
                        Opcao});
            return ((DataPackHlp)(results[0]));
        }

        public void NFSeResumirAsync(int EmpresaId, string Status, System.DateTime DtInicio, System.DateTime DtFinal, short Opcao) {
            this.NFSeResumirAsync(EmpresaId, Status, DtInicio, DtFinal, Opcao, null);
        }
        
        public void NFSeResumirAsync(int EmpresaId, string Status, System.DateTime DtInicio, System.DateTime DtFinal, short Opcao, object userState) {
            if ((this.NFSeResumirOperationCompleted == null)) {
                this.NFSeResumirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNFSeResumirOperationCompleted);
            }
            this.InvokeAsync("NFSeResumir", new object[] {
                        EmpresaId,
                        Status,
                        DtInicio,
                        DtFinal,
                        Opcao}, this.NFSeResumirOperationCompleted, userState);
        }
        
        private void OnNFSeResumirOperationCompleted(object arg) {
            if ((this.NFSeResumirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NFSeResumirCompleted(this, new NFSeResumirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/NFSeGerar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp NFSeGerar(string Auditoria, string OperadorCod, short ModoRps, System.DateTime DataRps, float AliquotaIss, int PrestadorId, DataPackHlp DataPack) {
            object[] results = this.Invoke("NFSeGerar", new object[] {
                        Auditoria,
                        OperadorCod,
                        ModoRps,
                        DataRps,
                        AliquotaIss,
                        PrestadorId,
                        DataPack});
            return ((DataPackHlp)(results[0]));
        }

        public void NFSeGerarAsync(string Auditoria, string OperadorCod, short ModoRps, System.DateTime DataRps, float AliquotaIss, int PrestadorId, DataPackHlp DataPack) {
            this.NFSeGerarAsync(Auditoria, OperadorCod, ModoRps, DataRps, AliquotaIss, PrestadorId, DataPack, null);
        }
        
        public void NFSeGerarAsync(string Auditoria, string OperadorCod, short ModoRps, System.DateTime DataRps, float AliquotaIss, int PrestadorId, DataPackHlp DataPack, object userState) {
            if ((this.NFSeGerarOperationCompleted == null)) {
                this.NFSeGerarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNFSeGerarOperationCompleted);
            }
            this.InvokeAsync("NFSeGerar", new object[] {
                        Auditoria,
                        OperadorCod,
                        ModoRps,
                        DataRps,
                        AliquotaIss,
                        PrestadorId,
                        DataPack}, this.NFSeGerarOperationCompleted, userState);
        }
        
        private void OnNFSeGerarOperationCompleted(object arg) {
            if ((this.NFSeGerarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NFSeGerarCompleted(this, new NFSeGerarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/NFSeRedefinir", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp NFSeRedefinir(string Auditoria, string OperadorCod, DataPackHlp DataPack) {
            object[] results = this.Invoke("NFSeRedefinir", new object[] {
                        Auditoria,
                        OperadorCod,
                        DataPack});
            return ((DataPackHlp)(results[0]));
        }
        
        public void NFSeRedefinirAsync(string Auditoria, string OperadorCod, DataPackHlp DataPack) {
            this.NFSeRedefinirAsync(Auditoria, OperadorCod, DataPack, null);
        }
        
        public void NFSeRedefinirAsync(string Auditoria, string OperadorCod, DataPackHlp DataPack, object userState) {
            if ((this.NFSeRedefinirOperationCompleted == null)) {
                this.NFSeRedefinirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNFSeRedefinirOperationCompleted);
            }
            this.InvokeAsync("NFSeRedefinir", new object[] {
                        Auditoria,
                        OperadorCod,
                        DataPack}, this.NFSeRedefinirOperationCompleted, userState);
        }
        
        private void OnNFSeRedefinirOperationCompleted(object arg) {
            if ((this.NFSeRedefinirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NFSeRedefinirCompleted(this, new NFSeRedefinirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/NFSeCancelar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp NFSeCancelar(string Auditoria, string OperadorCod, DataPackHlp DataPack) {
            object[] results = this.Invoke("NFSeCancelar", new object[] {
                        Auditoria,
                        OperadorCod,
                        DataPack});
            return ((DataPackHlp)(results[0]));
        }
        
        public void NFSeCancelarAsync(string Auditoria, string OperadorCod, DataPackHlp DataPack) {
            this.NFSeCancelarAsync(Auditoria, OperadorCod, DataPack, null);
        }
        
        public void NFSeCancelarAsync(string Auditoria, string OperadorCod, DataPackHlp DataPack, object userState) {
            if ((this.NFSeCancelarOperationCompleted == null)) {
                this.NFSeCancelarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNFSeCancelarOperationCompleted);
            }
            this.InvokeAsync("NFSeCancelar", new object[] {
                        Auditoria,
                        OperadorCod,
                        DataPack}, this.NFSeCancelarOperationCompleted, userState);
        }
        
        private void OnNFSeCancelarOperationCompleted(object arg) {
            if ((this.NFSeCancelarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NFSeCancelarCompleted(this, new NFSeCancelarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/NFSeProcessar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string NFSeProcessar(string AuthToken, short Opcao) {
            object[] results = this.Invoke("NFSeProcessar", new object[] {
                        AuthToken,
                        Opcao});
            return ((string)(results[0]));
        }
        
        public void NFSeProcessarAsync(string AuthToken, short Opcao) {
            this.NFSeProcessarAsync(AuthToken, Opcao, null);
        }
        
        public void NFSeProcessarAsync(string AuthToken, short Opcao, object userState) {
            if ((this.NFSeProcessarOperationCompleted == null)) {
                this.NFSeProcessarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNFSeProcessarOperationCompleted);
            }
            this.InvokeAsync("NFSeProcessar", new object[] {
                        AuthToken,
                        Opcao}, this.NFSeProcessarOperationCompleted, userState);
        }
        
        private void OnNFSeProcessarOperationCompleted(object arg) {
            if ((this.NFSeProcessarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NFSeProcessarCompleted(this, new NFSeProcessarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/NFSeObterLink", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string NFSeObterLink(string MovimentoCod) {
            object[] results = this.Invoke("NFSeObterLink", new object[] {
                        MovimentoCod});
            return ((string)(results[0]));
        }
        
        public void NFSeObterLinkAsync(string MovimentoCod) {
            this.NFSeObterLinkAsync(MovimentoCod, null);
        }
        
        public void NFSeObterLinkAsync(string MovimentoCod, object userState) {
            if ((this.NFSeObterLinkOperationCompleted == null)) {
                this.NFSeObterLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNFSeObterLinkOperationCompleted);
            }
            this.InvokeAsync("NFSeObterLink", new object[] {
                        MovimentoCod}, this.NFSeObterLinkOperationCompleted, userState);
        }
        
        private void OnNFSeObterLinkOperationCompleted(object arg) {
            if ((this.NFSeObterLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NFSeObterLinkCompleted(this, new NFSeObterLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/NFSeConfigPesquisar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp NFSeConfigPesquisar() {
            object[] results = this.Invoke("NFSeConfigPesquisar", new object[0]);
            return ((DataPackHlp)(results[0]));
        }

        public void NFSeConfigPesquisarAsync() {
            this.NFSeConfigPesquisarAsync(null);
        }
        
        public void NFSeConfigPesquisarAsync(object userState) {
            if ((this.NFSeConfigPesquisarOperationCompleted == null)) {
                this.NFSeConfigPesquisarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNFSeConfigPesquisarOperationCompleted);
            }
            this.InvokeAsync("NFSeConfigPesquisar", new object[0], this.NFSeConfigPesquisarOperationCompleted, userState);
        }
        
        private void OnNFSeConfigPesquisarOperationCompleted(object arg) {
            if ((this.NFSeConfigPesquisarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NFSeConfigPesquisarCompleted(this, new NFSeConfigPesquisarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/NFSeCancelarPorPastaXml", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string NFSeCancelarPorPastaXml(string AuthToken, int NFSeConfigId, NFSePadraoEnm NFSeConfigPadrao, string PastaXml, float LimitCancel) {
            object[] results = this.Invoke("NFSeCancelarPorPastaXml", new object[] {
                        AuthToken,
                        NFSeConfigId,
                        NFSeConfigPadrao,
                        PastaXml,
                        LimitCancel});
            return ((string)(results[0]));
        }
        
        public void NFSeCancelarPorPastaXmlAsync(string AuthToken, int NFSeConfigId, NFSePadraoEnm NFSeConfigPadrao, string PastaXml, float LimitCancel) {
            this.NFSeCancelarPorPastaXmlAsync(AuthToken, NFSeConfigId, NFSeConfigPadrao, PastaXml, LimitCancel, null);
        }
        
        public void NFSeCancelarPorPastaXmlAsync(string AuthToken, int NFSeConfigId, NFSePadraoEnm NFSeConfigPadrao, string PastaXml, float LimitCancel, object userState) {
            if ((this.NFSeCancelarPorPastaXmlOperationCompleted == null)) {
                this.NFSeCancelarPorPastaXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNFSeCancelarPorPastaXmlOperationCompleted);
            }
            this.InvokeAsync("NFSeCancelarPorPastaXml", new object[] {
                        AuthToken,
                        NFSeConfigId,
                        NFSeConfigPadrao,
                        PastaXml,
                        LimitCancel}, this.NFSeCancelarPorPastaXmlOperationCompleted, userState);
        }
        
        private void OnNFSeCancelarPorPastaXmlOperationCompleted(object arg) {
            if ((this.NFSeCancelarPorPastaXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NFSeCancelarPorPastaXmlCompleted(this, new NFSeCancelarPorPastaXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/NFSeImportarPorPastaXml", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string NFSeImportarPorPastaXml(string Auditoria, string AuthToken, int NFSeConfigId, NFSePadraoEnm NFSeConfigPadrao, string PastaXml) {
            object[] results = this.Invoke("NFSeImportarPorPastaXml", new object[] {
                        Auditoria,
                        AuthToken,
                        NFSeConfigId,
                        NFSeConfigPadrao,
                        PastaXml});
            return ((string)(results[0]));
        }
        
        public void NFSeImportarPorPastaXmlAsync(string Auditoria, string AuthToken, int NFSeConfigId, NFSePadraoEnm NFSeConfigPadrao, string PastaXml) {
            this.NFSeImportarPorPastaXmlAsync(Auditoria, AuthToken, NFSeConfigId, NFSeConfigPadrao, PastaXml, null);
        }

        public void NFSeImportarPorPastaXmlAsync(string Auditoria, string AuthToken, int NFSeConfigId, NFSePadraoEnm NFSeConfigPadrao, string PastaXml, object userState) {
            if ((this.NFSeImportarPorPastaXmlOperationCompleted == null)) {
                this.NFSeImportarPorPastaXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNFSeImportarPorPastaXmlOperationCompleted);
            }
            this.InvokeAsync("NFSeImportarPorPastaXml", new object[] {
                        Auditoria,
                        AuthToken,
                        NFSeConfigId,
                        NFSeConfigPadrao,
                        PastaXml}, this.NFSeImportarPorPastaXmlOperationCompleted, userState);
        }
        
        private void OnNFSeImportarPorPastaXmlOperationCompleted(object arg) {
            if ((this.NFSeImportarPorPastaXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NFSeImportarPorPastaXmlCompleted(this, new NFSeImportarPorPastaXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/ArquivoEnviar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ArquivoEnviar(string FileObject64, string FileName) {
            object[] results = this.Invoke("ArquivoEnviar", new object[] {
                        FileObject64,
                        FileName});
            return ((string)(results[0]));
        }
        
        public void ArquivoEnviarAsync(string FileObject64, string FileName) {
            this.ArquivoEnviarAsync(FileObject64, FileName, null);
        }
        
        public void ArquivoEnviarAsync(string FileObject64, string FileName, object userState) {
            if ((this.ArquivoEnviarOperationCompleted == null)) {
                this.ArquivoEnviarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnArquivoEnviarOperationCompleted);
            }
            this.InvokeAsync("ArquivoEnviar", new object[] {
                        FileObject64,
                        FileName}, this.ArquivoEnviarOperationCompleted, userState);
        }
        
        private void OnArquivoEnviarOperationCompleted(object arg) {
            if ((this.ArquivoEnviarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ArquivoEnviarCompleted(this, new ArquivoEnviarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/TemplateObter", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TemplateObter() {
            object[] results = this.Invoke("TemplateObter", new object[0]);
            return ((string)(results[0]));
        }
        
        public void TemplateObterAsync() {
            this.TemplateObterAsync(null);
        }
        
        public void TemplateObterAsync(object userState) {
            if ((this.TemplateObterOperationCompleted == null)) {
                this.TemplateObterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTemplateObterOperationCompleted);
            }
            this.InvokeAsync("TemplateObter", new object[0], this.TemplateObterOperationCompleted, userState);
        }
        
        private void OnTemplateObterOperationCompleted(object arg) {
            if ((this.TemplateObterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TemplateObterCompleted(this, new TemplateObterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/TemplateEnviar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TemplateEnviar(string TemplateList) {
            object[] results = this.Invoke("TemplateEnviar", new object[] {
                        TemplateList});
            return ((string)(results[0]));
        }
        
        public void TemplateEnviarAsync(string TemplateList) {
            this.TemplateEnviarAsync(TemplateList, null);
        }
        
        public void TemplateEnviarAsync(string TemplateList, object userState) {
            if ((this.TemplateEnviarOperationCompleted == null)) {
                this.TemplateEnviarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTemplateEnviarOperationCompleted);
            }
            this.InvokeAsync("TemplateEnviar", new object[] {
                        TemplateList}, this.TemplateEnviarOperationCompleted, userState);
        }
        
        private void OnTemplateEnviarOperationCompleted(object arg) {
            if ((this.TemplateEnviarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TemplateEnviarCompleted(this, new TemplateEnviarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/DocumentoEnviar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DocumentoEnviar(string FileObject64, string FileName) {
            object[] results = this.Invoke("DocumentoEnviar", new object[] {
                        FileObject64,
                        FileName});
            return ((string)(results[0]));
        }

        public void DocumentoEnviarAsync(string FileObject64, string FileName) {
            this.DocumentoEnviarAsync(FileObject64, FileName, null);
        }
        
        public void DocumentoEnviarAsync(string FileObject64, string FileName, object userState) {
            if ((this.DocumentoEnviarOperationCompleted == null)) {
                this.DocumentoEnviarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDocumentoEnviarOperationCompleted);
            }
            this.InvokeAsync("DocumentoEnviar", new object[] {
                        FileObject64,
                        FileName}, this.DocumentoEnviarOperationCompleted, userState);
        }
        
        private void OnDocumentoEnviarOperationCompleted(object arg) {
            if ((this.DocumentoEnviarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DocumentoEnviarCompleted(this, new DocumentoEnviarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/DocumentoDigitalAssinar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DocumentoDigitalAssinar(short Opcao, string NomeDocumento, string NomeArquivo, string[] Signatarios, string Arquivo64) {
            object[] results = this.Invoke("DocumentoDigitalAssinar", new object[] {
                        Opcao,
                        NomeDocumento,
                        NomeArquivo,
                        Signatarios,
                        Arquivo64});
            return ((string)(results[0]));
        }
        
        public void DocumentoDigitalAssinarAsync(short Opcao, string NomeDocumento, string NomeArquivo, string[] Signatarios, string Arquivo64) {
            this.DocumentoDigitalAssinarAsync(Opcao, NomeDocumento, NomeArquivo, Signatarios, Arquivo64, null);
        }
        
        public void DocumentoDigitalAssinarAsync(short Opcao, string NomeDocumento, string NomeArquivo, string[] Signatarios, string Arquivo64, object userState) {
            if ((this.DocumentoDigitalAssinarOperationCompleted == null)) {
                this.DocumentoDigitalAssinarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDocumentoDigitalAssinarOperationCompleted);
            }
            this.InvokeAsync("DocumentoDigitalAssinar", new object[] {
                        Opcao,
                        NomeDocumento,
                        NomeArquivo,
                        Signatarios,
                        Arquivo64}, this.DocumentoDigitalAssinarOperationCompleted, userState);
        }
        
        private void OnDocumentoDigitalAssinarOperationCompleted(object arg) {
            if ((this.DocumentoDigitalAssinarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DocumentoDigitalAssinarCompleted(this, new DocumentoDigitalAssinarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/ObterBoletoLicenca", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp ObterBoletoLicenca() {
            object[] results = this.Invoke("ObterBoletoLicenca", new object[0]);
            return ((DataPackHlp)(results[0]));
        }

        public void ObterBoletoLicencaAsync() {
            this.ObterBoletoLicencaAsync(null);
        }
        
        public void ObterBoletoLicencaAsync(object userState) {
            if ((this.ObterBoletoLicencaOperationCompleted == null)) {
                this.ObterBoletoLicencaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterBoletoLicencaOperationCompleted);
            }
            this.InvokeAsync("ObterBoletoLicenca", new object[0], this.ObterBoletoLicencaOperationCompleted, userState);
        }
        
        private void OnObterBoletoLicencaOperationCompleted(object arg) {
            if ((this.ObterBoletoLicencaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterBoletoLicencaCompleted(this, new ObterBoletoLicencaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/ColetarLicenca", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] ColetarLicenca() {
            object[] results = this.Invoke("ColetarLicenca", new object[0]);
            return ((string[])(results[0]));
        }
        
        public void ColetarLicencaAsync() {
            this.ColetarLicencaAsync(null);
        }
        
        public void ColetarLicencaAsync(object userState) {
            if ((this.ColetarLicencaOperationCompleted == null)) {
                this.ColetarLicencaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnColetarLicencaOperationCompleted);
            }
            this.InvokeAsync("ColetarLicenca", new object[0], this.ColetarLicencaOperationCompleted, userState);
        }
        
        private void OnColetarLicencaOperationCompleted(object arg) {
            if ((this.ColetarLicencaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ColetarLicencaCompleted(this, new ColetarLicencaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/AcertoCapturar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AcertoCapturar(string AuthToken, int ECommerceId, string Args) {
            object[] results = this.Invoke("AcertoCapturar", new object[] {
                        AuthToken,
                        ECommerceId,
                        Args});
            return ((string)(results[0]));
        }
        
        public void AcertoCapturarAsync(string AuthToken, int ECommerceId, string Args) {
            this.AcertoCapturarAsync(AuthToken, ECommerceId, Args, null);
        }

        public void AcertoCapturarAsync(string AuthToken, int ECommerceId, string Args, object userState) {
            if ((this.AcertoCapturarOperationCompleted == null)) {
                this.AcertoCapturarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcertoCapturarOperationCompleted);
            }
            this.InvokeAsync("AcertoCapturar", new object[] {
                        AuthToken,
                        ECommerceId,
                        Args}, this.AcertoCapturarOperationCompleted, userState);
        }
        
        private void OnAcertoCapturarOperationCompleted(object arg) {
            if ((this.AcertoCapturarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcertoCapturarCompleted(this, new AcertoCapturarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/AcertoEstornar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AcertoEstornar(string AuthToken, int ECommerceId, int EmpresaId, string Args) {
            object[] results = this.Invoke("AcertoEstornar", new object[] {
                        AuthToken,
                        ECommerceId,
                        EmpresaId,
                        Args});
            return ((string)(results[0]));
        }
        
        public void AcertoEstornarAsync(string AuthToken, int ECommerceId, int EmpresaId, string Args) {
            this.AcertoEstornarAsync(AuthToken, ECommerceId, EmpresaId, Args, null);
        }

        public void AcertoEstornarAsync(string AuthToken, int ECommerceId, int EmpresaId, string Args, object userState) {
            if ((this.AcertoEstornarOperationCompleted == null)) {
                this.AcertoEstornarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcertoEstornarOperationCompleted);
            }
            this.InvokeAsync("AcertoEstornar", new object[] {
                        AuthToken,
                        ECommerceId,
                        EmpresaId,
                        Args}, this.AcertoEstornarOperationCompleted, userState);
        }
        
        private void OnAcertoEstornarOperationCompleted(object arg) {
            if ((this.AcertoEstornarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcertoEstornarCompleted(this, new AcertoEstornarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/AcertoConfirmar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AcertoConfirmar(string AuthToken, int RecebimentoId, int ECommerceId, string Args) {
            object[] results = this.Invoke("AcertoConfirmar", new object[] {
                        AuthToken,
                        RecebimentoId,
                        ECommerceId,
                        Args});
            return ((string)(results[0]));
        }
        
        public void AcertoConfirmarAsync(string AuthToken, int RecebimentoId, int ECommerceId, string Args) {
            this.AcertoConfirmarAsync(AuthToken, RecebimentoId, ECommerceId, Args, null);
        }

        public void AcertoConfirmarAsync(string AuthToken, int RecebimentoId, int ECommerceId, string Args, object userState) {
            if ((this.AcertoConfirmarOperationCompleted == null)) {
                this.AcertoConfirmarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcertoConfirmarOperationCompleted);
            }
            this.InvokeAsync("AcertoConfirmar", new object[] {
                        AuthToken,
                        RecebimentoId,
                        ECommerceId,
                        Args}, this.AcertoConfirmarOperationCompleted, userState);
        }
        
        private void OnAcertoConfirmarOperationCompleted(object arg) {
            if ((this.AcertoConfirmarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcertoConfirmarCompleted(this, new AcertoConfirmarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/AcertoCobrar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AcertoCobrar(string AuthToken, int RecebimentoId) {
            object[] results = this.Invoke("AcertoCobrar", new object[] {
                        AuthToken,
                        RecebimentoId});
            return ((string)(results[0]));
        }
        
        public void AcertoCobrarAsync(string AuthToken, int RecebimentoId) {
            this.AcertoCobrarAsync(AuthToken, RecebimentoId, null);
        }

        public void AcertoCobrarAsync(string AuthToken, int RecebimentoId, object userState) {
            if ((this.AcertoCobrarOperationCompleted == null)) {
                this.AcertoCobrarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcertoCobrarOperationCompleted);
            }
            this.InvokeAsync("AcertoCobrar", new object[] {
                        AuthToken,
                        RecebimentoId}, this.AcertoCobrarOperationCompleted, userState);
        }
        
        private void OnAcertoCobrarOperationCompleted(object arg) {
            if ((this.AcertoCobrarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcertoCobrarCompleted(this, new AcertoCobrarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/EmailTestar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EmailTestar(string AuthToken, string Destinatario, string Assunto, string Texto) {
            object[] results = this.Invoke("EmailTestar", new object[] {
                        AuthToken,
                        Destinatario,
                        Assunto,
                        Texto});
            return ((string)(results[0]));
        }
        
        public void EmailTestarAsync(string AuthToken, string Destinatario, string Assunto, string Texto) {
            this.EmailTestarAsync(AuthToken, Destinatario, Assunto, Texto, null);
        }

        public void EmailTestarAsync(string AuthToken, string Destinatario, string Assunto, string Texto, object userState) {
            if ((this.EmailTestarOperationCompleted == null)) {
                this.EmailTestarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmailTestarOperationCompleted);
            }
            this.InvokeAsync("EmailTestar", new object[] {
                        AuthToken,
                        Destinatario,
                        Assunto,
                        Texto}, this.EmailTestarOperationCompleted, userState);
        }
        
        private void OnEmailTestarOperationCompleted(object arg) {
            if ((this.EmailTestarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EmailTestarCompleted(this, new EmailTestarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/SmtpTestar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SmtpTestar(string AuthToken, string Destinatario, string Remetente, string UsuarioSmtp, string SenhaSmtp, string Smtp, bool UseSSL, string PortaSmtp) {
            object[] results = this.Invoke("SmtpTestar", new object[] {
                        AuthToken,
                        Destinatario,
                        Remetente,
                        UsuarioSmtp,
                        SenhaSmtp,
                        Smtp,
                        UseSSL,
                        PortaSmtp});
            return ((string)(results[0]));
        }
        
        public void SmtpTestarAsync(string AuthToken, string Destinatario, string Remetente, string UsuarioSmtp, string SenhaSmtp, string Smtp, bool UseSSL, string PortaSmtp) {
            this.SmtpTestarAsync(AuthToken, Destinatario, Remetente, UsuarioSmtp, SenhaSmtp, Smtp, UseSSL, PortaSmtp, null);
        }

        public void SmtpTestarAsync(string AuthToken, string Destinatario, string Remetente, string UsuarioSmtp, string SenhaSmtp, string Smtp, bool UseSSL, string PortaSmtp, object userState) {
            if ((this.SmtpTestarOperationCompleted == null)) {
                this.SmtpTestarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSmtpTestarOperationCompleted);
            }
            this.InvokeAsync("SmtpTestar", new object[] {
                        AuthToken,
                        Destinatario,
                        Remetente,
                        UsuarioSmtp,
                        SenhaSmtp,
                        Smtp,
                        UseSSL,
                        PortaSmtp}, this.SmtpTestarOperationCompleted, userState);
        }
        
        private void OnSmtpTestarOperationCompleted(object arg) {
            if ((this.SmtpTestarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SmtpTestarCompleted(this, new SmtpTestarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/AcertoExecutar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AcertoExecutar(string AuthToken) {
            object[] results = this.Invoke("AcertoExecutar", new object[] {
                        AuthToken});
            return ((string)(results[0]));
        }
        
        public void AcertoExecutarAsync(string AuthToken) {
            this.AcertoExecutarAsync(AuthToken, null);
        }

        public void AcertoExecutarAsync(string AuthToken, object userState) {
            if ((this.AcertoExecutarOperationCompleted == null)) {
                this.AcertoExecutarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcertoExecutarOperationCompleted);
            }
            this.InvokeAsync("AcertoExecutar", new object[] {
                        AuthToken}, this.AcertoExecutarOperationCompleted, userState);
        }
        
        private void OnAcertoExecutarOperationCompleted(object arg) {
            if ((this.AcertoExecutarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcertoExecutarCompleted(this, new AcertoExecutarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/AcertoCobrarBoleto", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AcertoCobrarBoleto(string AuthToken, string MovimentoCod, string OperadorCod) {
            object[] results = this.Invoke("AcertoCobrarBoleto", new object[] {
                        AuthToken,
                        MovimentoCod,
                        OperadorCod});
            return ((string)(results[0]));
        }
        
        public void AcertoCobrarBoletoAsync(string AuthToken, string MovimentoCod, string OperadorCod) {
            this.AcertoCobrarBoletoAsync(AuthToken, MovimentoCod, OperadorCod, null);
        }

        public void AcertoCobrarBoletoAsync(string AuthToken, string MovimentoCod, string OperadorCod, object userState) {
            if ((this.AcertoCobrarBoletoOperationCompleted == null)) {
                this.AcertoCobrarBoletoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcertoCobrarBoletoOperationCompleted);
            }
            this.InvokeAsync("AcertoCobrarBoleto", new object[] {
                        AuthToken,
                        MovimentoCod,
                        OperadorCod}, this.AcertoCobrarBoletoOperationCompleted, userState);
        }
        
        private void OnAcertoCobrarBoletoOperationCompleted(object arg) {
            if ((this.AcertoCobrarBoletoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcertoCobrarBoletoCompleted(this, new AcertoCobrarBoletoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/AcertoCobrancaVencimentoAlterar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AcertoCobrancaVencimentoAlterar(string AuthToken, string Args) {
            object[] results = this.Invoke("AcertoCobrancaVencimentoAlterar", new object[] {
                        AuthToken,
                        Args});
            return ((string)(results[0]));
        }
        
        public void AcertoCobrancaVencimentoAlterarAsync(string AuthToken, string Args) {
            this.AcertoCobrancaVencimentoAlterarAsync(AuthToken, Args, null);
        }
        
        public void AcertoCobrancaVencimentoAlterarAsync(string AuthToken, string Args, object userState) {
            if ((this.AcertoCobrancaVencimentoAlterarOperationCompleted == null)) {
                this.AcertoCobrancaVencimentoAlterarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcertoCobrancaVencimentoAlterarOperationCompleted);
            }
            this.InvokeAsync("AcertoCobrancaVencimentoAlterar", new object[] {
                        AuthToken,
                        Args}, this.AcertoCobrancaVencimentoAlterarOperationCompleted, userState);
        }
        
        private void OnAcertoCobrancaVencimentoAlterarOperationCompleted(object arg) {
            if ((this.AcertoCobrancaVencimentoAlterarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcertoCobrancaVencimentoAlterarCompleted(this, new AcertoCobrancaVencimentoAlterarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/PixRecorrenciaProcessar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PixRecorrenciaProcessar(string AuthToken) {
            object[] results = this.Invoke("PixRecorrenciaProcessar", new object[] {
                        AuthToken});
            return ((string)(results[0]));
        }
        
        public void PixRecorrenciaProcessarAsync(string AuthToken) {
            this.PixRecorrenciaProcessarAsync(AuthToken, null);
        }
        
        public void PixRecorrenciaProcessarAsync(string AuthToken, object userState) {
            if ((this.PixRecorrenciaProcessarOperationCompleted == null)) {
                this.PixRecorrenciaProcessarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPixRecorrenciaProcessarOperationCompleted);
            }
            this.InvokeAsync("PixRecorrenciaProcessar", new object[] {
                        AuthToken}, this.PixRecorrenciaProcessarOperationCompleted, userState);
        }
        
        private void OnPixRecorrenciaProcessarOperationCompleted(object arg) {
            if ((this.PixRecorrenciaProcessarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PixRecorrenciaProcessarCompleted(this, new PixRecorrenciaProcessarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/RecriarSenhaPortalAluno", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RecriarSenhaPortalAluno(string Auditoria, string AlunoCodigoExterno) {
            object[] results = this.Invoke("RecriarSenhaPortalAluno", new object[] {
                        Auditoria,
                        AlunoCodigoExterno});
            return ((string)(results[0]));
        }
        
        public void RecriarSenhaPortalAlunoAsync(string Auditoria, string AlunoCodigoExterno) {
            this.RecriarSenhaPortalAlunoAsync(Auditoria, AlunoCodigoExterno, null);
        }
        
        public void RecriarSenhaPortalAlunoAsync(string Auditoria, string AlunoCodigoExterno, object userState) {
            if ((this.RecriarSenhaPortalAlunoOperationCompleted == null)) {
                this.RecriarSenhaPortalAlunoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRecriarSenhaPortalAlunoOperationCompleted);
            }
            this.InvokeAsync("RecriarSenhaPortalAluno", new object[] {
                        Auditoria,
                        AlunoCodigoExterno}, this.RecriarSenhaPortalAlunoOperationCompleted, userState);
        }
        
        private void OnRecriarSenhaPortalAlunoOperationCompleted(object arg) {
            if ((this.RecriarSenhaPortalAlunoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RecriarSenhaPortalAlunoCompleted(this, new RecriarSenhaPortalAlunoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/ReduzirUrl", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ReduzirUrl(string Url) {
            object[] results = this.Invoke("ReduzirUrl", new object[] {
                        Url});
            return ((string)(results[0]));
        }
        
        public void ReduzirUrlAsync(string Url) {
            this.ReduzirUrlAsync(Url, null);
        }

        public void ReduzirUrlAsync(string Url, object userState) {
            if ((this.ReduzirUrlOperationCompleted == null)) {
                this.ReduzirUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReduzirUrlOperationCompleted);
            }
            this.InvokeAsync("ReduzirUrl", new object[] {
                        Url}, this.ReduzirUrlOperationCompleted, userState);
        }
        
        private void OnReduzirUrlOperationCompleted(object arg) {
            if ((this.ReduzirUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReduzirUrlCompleted(this, new ReduzirUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/RecomporUrl", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RecomporUrl(string Token) {
            object[] results = this.Invoke("RecomporUrl", new object[] {
                        Token});
            return ((string)(results[0]));
        }
        
        public void RecomporUrlAsync(string Token) {
            this.RecomporUrlAsync(Token, null);
        }
        
        public void RecomporUrlAsync(string Token, object userState) {
            if ((this.RecomporUrlOperationCompleted == null)) {
                this.RecomporUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRecomporUrlOperationCompleted);
            }
            this.InvokeAsync("RecomporUrl", new object[] {
                        Token}, this.RecomporUrlOperationCompleted, userState);
        }
        
        private void OnRecomporUrlOperationCompleted(object arg) {
            if ((this.RecomporUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RecomporUrlCompleted(this, new RecomporUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/CadastroColetar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp CadastroColetar(short Opcao, string Nome) {
            object[] results = this.Invoke("CadastroColetar", new object[] {
                        Opcao,
                        Nome});
            return ((DataPackHlp)(results[0]));
        }
        
        public void CadastroColetarAsync(short Opcao, string Nome) {
            this.CadastroColetarAsync(Opcao, Nome, null);
        }
        
        public void CadastroColetarAsync(short Opcao, string Nome, object userState) {
            if ((this.CadastroColetarOperationCompleted == null)) {
                this.CadastroColetarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCadastroColetarOperationCompleted);
            }
            this.InvokeAsync("CadastroColetar", new object[] {
                        Opcao,
                        Nome}, this.CadastroColetarOperationCompleted, userState);
        }
        
        private void OnCadastroColetarOperationCompleted(object arg) {
            if ((this.CadastroColetarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CadastroColetarCompleted(this, new CadastroColetarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/ClubeColetar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp ClubeColetar(string[] AlunoClubeListColetado) {
            object[] results = this.Invoke("ClubeColetar", new object[] {
                        AlunoClubeListColetado});
            return ((DataPackHlp)(results[0]));
        }
        
        public void ClubeColetarAsync(string[] AlunoClubeListColetado) {
            this.ClubeColetarAsync(AlunoClubeListColetado, null);
        }
        
        public void ClubeColetarAsync(string[] AlunoClubeListColetado, object userState) {
            if ((this.ClubeColetarOperationCompleted == null)) {
                this.ClubeColetarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClubeColetarOperationCompleted);
            }
            this.InvokeAsync("ClubeColetar", new object[] {
                        AlunoClubeListColetado}, this.ClubeColetarOperationCompleted, userState);
        }
        
        private void OnClubeColetarOperationCompleted(object arg) {
            if ((this.ClubeColetarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClubeColetarCompleted(this, new ClubeColetarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/ClubeMarcar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ClubeMarcar(string Auditoria, string AlunoCod, string EmpresaCod, System.DateTime DataAcesso) {
            object[] results = this.Invoke("ClubeMarcar", new object[] {
                        Auditoria,
                        AlunoCod,
                        EmpresaCod,
                        DataAcesso});
            return ((string)(results[0]));
        }
        
        public void ClubeMarcarAsync(string Auditoria, string AlunoCod, string EmpresaCod, System.DateTime DataAcesso) {
            this.ClubeMarcarAsync(Auditoria, AlunoCod, EmpresaCod, DataAcesso, null);
        }
        
        public void ClubeMarcarAsync(string Auditoria, string AlunoCod, string EmpresaCod, System.DateTime DataAcesso, object userState) {
            if ((this.ClubeMarcarOperationCompleted == null)) {
                this.ClubeMarcarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClubeMarcarOperationCompleted);
            }
            this.InvokeAsync("ClubeMarcar", new object[] {
                        Auditoria,
                        AlunoCod,
                        EmpresaCod,
                        DataAcesso}, this.ClubeMarcarOperationCompleted, userState);
        }
        
        private void OnClubeMarcarOperationCompleted(object arg) {
            if ((this.ClubeMarcarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClubeMarcarCompleted(this, new ClubeMarcarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/CobrancaGatewayConsultar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp CobrancaGatewayConsultar() {
            object[] results = this.Invoke("CobrancaGatewayConsultar", new object[0]);
            return ((DataPackHlp)(results[0]));
        }

        public void CobrancaGatewayConsultarAsync() {
            this.CobrancaGatewayConsultarAsync(null);
        }
        
        public void CobrancaGatewayConsultarAsync(object userState) {
            if ((this.CobrancaGatewayConsultarOperationCompleted == null)) {
                this.CobrancaGatewayConsultarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCobrancaGatewayConsultarOperationCompleted);
            }
            this.InvokeAsync("CobrancaGatewayConsultar", new object[0], this.CobrancaGatewayConsultarOperationCompleted, userState);
        }
        
        private void OnCobrancaGatewayConsultarOperationCompleted(object arg) {
            if ((this.CobrancaGatewayConsultarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CobrancaGatewayConsultarCompleted(this, new CobrancaGatewayConsultarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/CobrancaVerificar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp CobrancaVerificar(string ContratoWebCod, bool UseTrocaCartao) {
            object[] results = this.Invoke("CobrancaVerificar", new object[] {
                        ContratoWebCod,
                        UseTrocaCartao});
            return ((DataPackHlp)(results[0]));
        }
        
        public void CobrancaVerificarAsync(string ContratoWebCod, bool UseTrocaCartao) {
            this.CobrancaVerificarAsync(ContratoWebCod, UseTrocaCartao, null);
        }
        
        public void CobrancaVerificarAsync(string ContratoWebCod, bool UseTrocaCartao, object userState) {
            if ((this.CobrancaVerificarOperationCompleted == null)) {
                this.CobrancaVerificarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCobrancaVerificarOperationCompleted);
            }
            this.InvokeAsync("CobrancaVerificar", new object[] {
                        ContratoWebCod,
                        UseTrocaCartao}, this.CobrancaVerificarOperationCompleted, userState);
        }
        
        private void OnCobrancaVerificarOperationCompleted(object arg) {
            if ((this.CobrancaVerificarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CobrancaVerificarCompleted(this, new CobrancaVerificarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/CobrancaEnviar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp CobrancaEnviar(DataPackHlp DataPack, bool UseTrocaCartao) {
            object[] results = this.Invoke("CobrancaEnviar", new object[] {
                        DataPack,
                        UseTrocaCartao});
            return ((DataPackHlp)(results[0]));
        }
        
        public void CobrancaEnviarAsync(DataPackHlp DataPack, bool UseTrocaCartao) {
            this.CobrancaEnviarAsync(DataPack, UseTrocaCartao, null);
        }
        
        public void CobrancaEnviarAsync(DataPackHlp DataPack, bool UseTrocaCartao, object userState) {
            if ((this.CobrancaEnviarOperationCompleted == null)) {
                this.CobrancaEnviarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCobrancaEnviarOperationCompleted);
            }
            this.InvokeAsync("CobrancaEnviar", new object[] {
                        DataPack,
                        UseTrocaCartao}, this.CobrancaEnviarOperationCompleted, userState);
        }
        
        private void OnCobrancaEnviarOperationCompleted(object arg) {
            if ((this.CobrancaEnviarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CobrancaEnviarCompleted(this, new CobrancaEnviarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/CobrancaGerar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp CobrancaGerar(int ContratoId, string Auditoria, int BandeiraCartaoId, int Parcelas, float Valor, bool UseTrocaCartao) {
            object[] results = this.Invoke("CobrancaGerar", new object[] {
                        ContratoId,
                        Auditoria,
                        BandeiraCartaoId,
                        Parcelas,
                        Valor,
                        UseTrocaCartao});
            return ((DataPackHlp)(results[0]));
        }
        
        public void CobrancaGerarAsync(int ContratoId, string Auditoria, int BandeiraCartaoId, int Parcelas, float Valor, bool UseTrocaCartao) {
            this.CobrancaGerarAsync(ContratoId, Auditoria, BandeiraCartaoId, Parcelas, Valor, UseTrocaCartao, null);
        }
        
        public void CobrancaGerarAsync(int ContratoId, string Auditoria, int BandeiraCartaoId, int Parcelas, float Valor, bool UseTrocaCartao, object userState) {
            if ((this.CobrancaGerarOperationCompleted == null)) {
                this.CobrancaGerarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCobrancaGerarOperationCompleted);
            }
            this.InvokeAsync("CobrancaGerar", new object[] {
                        ContratoId,
                        Auditoria,
                        BandeiraCartaoId,
                        Parcelas,
                        Valor,
                        UseTrocaCartao}, this.CobrancaGerarOperationCompleted, userState);
        }
        
        private void OnCobrancaGerarOperationCompleted(object arg) {
            if ((this.CobrancaGerarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CobrancaGerarCompleted(this, new CobrancaGerarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/CobrancaPreparar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp CobrancaPreparar(int ContratoId, string Auditoria, int BandeiraCartaoId, int Parcelas, float Valor, bool UseTrocaCartao, string OperadorCod) {
            object[] results = this.Invoke("CobrancaPreparar", new object[] {
                        ContratoId,
                        Auditoria,
                        BandeiraCartaoId,
                        Parcelas,
                        Valor,
                        UseTrocaCartao,
                        OperadorCod});
            return ((DataPackHlp)(results[0]));
        }
        
        public void CobrancaPrepararAsync(int ContratoId, string Auditoria, int BandeiraCartaoId, int Parcelas, float Valor, bool UseTrocaCartao, string OperadorCod) {
            this.CobrancaPrepararAsync(ContratoId, Auditoria, BandeiraCartaoId, Parcelas, Valor, UseTrocaCartao, OperadorCod, null);
        }
        
        public void CobrancaPrepararAsync(int ContratoId, string Auditoria, int BandeiraCartaoId, int Parcelas, float Valor, bool UseTrocaCartao, string OperadorCod, object userState) {
            if ((this.CobrancaPrepararOperationCompleted == null)) {
                this.CobrancaPrepararOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCobrancaPrepararOperationCompleted);
            }
            this.InvokeAsync("CobrancaPreparar", new object[] {
                        ContratoId,
                        Auditoria,
                        BandeiraCartaoId,
                        Parcelas,
                        Valor,
                        UseTrocaCartao,
                        OperadorCod}, this.CobrancaPrepararOperationCompleted, userState);
        }
        
        private void OnCobrancaPrepararOperationCompleted(object arg) {
            if ((this.CobrancaPrepararCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CobrancaPrepararCompleted(this, new CobrancaPrepararCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/CobrancaConfirmar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp CobrancaConfirmar(int ECommerceId) {
            object[] results = this.Invoke("CobrancaConfirmar", new object[] {
                        ECommerceId});
            return ((DataPackHlp)(results[0]));
        }

        public void CobrancaConfirmarAsync(int ECommerceId) {
            this.CobrancaConfirmarAsync(ECommerceId, null);
        }

        public void CobrancaConfirmarAsync(int ECommerceId, object userState) {
            if ((this.CobrancaConfirmarOperationCompleted == null)) {
                this.CobrancaConfirmarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCobrancaConfirmarOperationCompleted);
            }
            this.InvokeAsync("CobrancaConfirmar", new object[] {
                        ECommerceId}, this.CobrancaConfirmarOperationCompleted, userState);
        }
        
        private void OnCobrancaConfirmarOperationCompleted(object arg) {
            if ((this.CobrancaConfirmarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CobrancaConfirmarCompleted(this, new CobrancaConfirmarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/CobrancaCapturar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CobrancaCapturar(int RecebimentoId, int ECommerceId, string Args) {
            object[] results = this.Invoke("CobrancaCapturar", new object[] {
                        RecebimentoId,
                        ECommerceId,
                        Args});
            return ((string)(results[0]));
        }
        
        public void CobrancaCapturarAsync(int RecebimentoId, int ECommerceId, string Args) {
            this.CobrancaCapturarAsync(RecebimentoId, ECommerceId, Args, null);
        }

        public void CobrancaCapturarAsync(int RecebimentoId, int ECommerceId, string Args, object userState) {
            if ((this.CobrancaCapturarOperationCompleted == null)) {
                this.CobrancaCapturarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCobrancaCapturarOperationCompleted);
            }
            this.InvokeAsync("CobrancaCapturar", new object[] {
                        RecebimentoId,
                        ECommerceId,
                        Args}, this.CobrancaCapturarOperationCompleted, userState);
        }
        
        private void OnCobrancaCapturarOperationCompleted(object arg) {
            if ((this.CobrancaCapturarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CobrancaCapturarCompleted(this, new CobrancaCapturarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/CobrancaCobrar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CobrancaCobrar(string MovimentoCod) {
            object[] results = this.Invoke("CobrancaCobrar", new object[] {
                        MovimentoCod});
            return ((string)(results[0]));
        }
        
        public void CobrancaCobrarAsync(string MovimentoCod) {
            this.CobrancaCobrarAsync(MovimentoCod, null);
        }
        
        public void CobrancaCobrarAsync(string MovimentoCod, object userState) {
            if ((this.CobrancaCobrarOperationCompleted == null)) {
                this.CobrancaCobrarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCobrancaCobrarOperationCompleted);
            }
            this.InvokeAsync("CobrancaCobrar", new object[] {
                        MovimentoCod}, this.CobrancaCobrarOperationCompleted, userState);
        }
        
        private void OnCobrancaCobrarOperationCompleted(object arg) {
            if ((this.CobrancaCobrarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CobrancaCobrarCompleted(this, new CobrancaCobrarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/CobrancaBaixar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CobrancaBaixar(string Auditoria, string MovimentoCod, int ECommerceId, float TotPago) {
            object[] results = this.Invoke("CobrancaBaixar", new object[] {
                        Auditoria,
                        MovimentoCod,
                        ECommerceId,
                        TotPago});
            return ((string)(results[0]));
        }
        
        public void CobrancaBaixarAsync(string Auditoria, string MovimentoCod, int ECommerceId, float TotPago) {
            this.CobrancaBaixarAsync(Auditoria, MovimentoCod, ECommerceId, TotPago, null);
        }
        
        public void CobrancaBaixarAsync(string Auditoria, string MovimentoCod, int ECommerceId, float TotPago, object userState) {
            if ((this.CobrancaBaixarOperationCompleted == null)) {
                this.CobrancaBaixarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCobrancaBaixarOperationCompleted);
            }
            this.InvokeAsync("CobrancaBaixar", new object[] {
                        Auditoria,
                        MovimentoCod,
                        ECommerceId,
                        TotPago}, this.CobrancaBaixarOperationCompleted, userState);
        }
        
        private void OnCobrancaBaixarOperationCompleted(object arg) {
            if ((this.CobrancaBaixarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CobrancaBaixarCompleted(this, new CobrancaBaixarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/CobrancaCancelar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CobrancaCancelar(string Auditoria, string ContratoCod) {
            object[] results = this.Invoke("CobrancaCancelar", new object[] {
                        Auditoria,
                        ContratoCod});
            return ((string)(results[0]));
        }
        
        public void CobrancaCancelarAsync(string Auditoria, string ContratoCod) {
            this.CobrancaCancelarAsync(Auditoria, ContratoCod, null);
        }
        
        public void CobrancaCancelarAsync(string Auditoria, string ContratoCod, object userState) {
            if ((this.CobrancaCancelarOperationCompleted == null)) {
                this.CobrancaCancelarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCobrancaCancelarOperationCompleted);
            }
            this.InvokeAsync("CobrancaCancelar", new object[] {
                        Auditoria,
                        ContratoCod}, this.CobrancaCancelarOperationCompleted, userState);
        }
        
        private void OnCobrancaCancelarOperationCompleted(object arg) {
            if ((this.CobrancaCancelarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CobrancaCancelarCompleted(this, new CobrancaCancelarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/CobrancaEstornar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CobrancaEstornar(string MovimentoCod, string ContratoCod, string OperadorCod, string[] CaixaInfoParts, float ValorEstornar) {
            object[] results = this.Invoke("CobrancaEstornar", new object[] {
                        MovimentoCod,
                        ContratoCod,
                        OperadorCod,
                        CaixaInfoParts,
                        ValorEstornar});
            return ((string)(results[0]));
        }
        
        public void CobrancaEstornarAsync(string MovimentoCod, string ContratoCod, string OperadorCod, string[] CaixaInfoParts, float ValorEstornar) {
            this.CobrancaEstornarAsync(MovimentoCod, ContratoCod, OperadorCod, CaixaInfoParts, ValorEstornar, null);
        }
        
        public void CobrancaEstornarAsync(string MovimentoCod, string ContratoCod, string OperadorCod, string[] CaixaInfoParts, float ValorEstornar, object userState) {
            if ((this.CobrancaEstornarOperationCompleted == null)) {
                this.CobrancaEstornarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCobrancaEstornarOperationCompleted);
            }
            this.InvokeAsync("CobrancaEstornar", new object[] {
                        MovimentoCod,
                        ContratoCod,
                        OperadorCod,
                        CaixaInfoParts,
                        ValorEstornar}, this.CobrancaEstornarOperationCompleted, userState);
        }
        
        private void OnCobrancaEstornarOperationCompleted(object arg) {
            if ((this.CobrancaEstornarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CobrancaEstornarCompleted(this, new CobrancaEstornarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/CobrancaVencimentoAlterar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CobrancaVencimentoAlterar(string Auditoria, string ContratoCod, short DiaVencto, System.DateTime DataVencto, string OperadorCod) {
            object[] results = this.Invoke("CobrancaVencimentoAlterar", new object[] {
                        Auditoria,
                        ContratoCod,
                        DiaVencto,
                        DataVencto,
                        OperadorCod});
            return ((string)(results[0]));
        }
        
        public void CobrancaVencimentoAlterarAsync(string Auditoria, string ContratoCod, short DiaVencto, System.DateTime DataVencto, string OperadorCod) {
            this.CobrancaVencimentoAlterarAsync(Auditoria, ContratoCod, DiaVencto, DataVencto, OperadorCod, null);
        }

        public void CobrancaVencimentoAlterarAsync(string Auditoria, string ContratoCod, short DiaVencto, System.DateTime DataVencto, string OperadorCod, object userState) {
            if ((this.CobrancaVencimentoAlterarOperationCompleted == null)) {
                this.CobrancaVencimentoAlterarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCobrancaVencimentoAlterarOperationCompleted);
            }
            this.InvokeAsync("CobrancaVencimentoAlterar", new object[] {
                        Auditoria,
                        ContratoCod,
                        DiaVencto,
                        DataVencto,
                        OperadorCod}, this.CobrancaVencimentoAlterarOperationCompleted, userState);
        }
        
        private void OnCobrancaVencimentoAlterarOperationCompleted(object arg) {
            if ((this.CobrancaVencimentoAlterarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CobrancaVencimentoAlterarCompleted(this, new CobrancaVencimentoAlterarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/CobrancaValorAlterar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CobrancaValorAlterar(string Auditoria, string ContratoCod, float ValorNovo, string OperadorCod) {
            object[] results = this.Invoke("CobrancaValorAlterar", new object[] {
                        Auditoria,
                        ContratoCod,
                        ValorNovo,
                        OperadorCod});
            return ((string)(results[0]));
        }
        
        public void CobrancaValorAlterarAsync(string Auditoria, string ContratoCod, float ValorNovo, string OperadorCod) {
            this.CobrancaValorAlterarAsync(Auditoria, ContratoCod, ValorNovo, OperadorCod, null);
        }
        
        public void CobrancaValorAlterarAsync(string Auditoria, string ContratoCod, float ValorNovo, string OperadorCod, object userState) {
            if ((this.CobrancaValorAlterarOperationCompleted == null)) {
                this.CobrancaValorAlterarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCobrancaValorAlterarOperationCompleted);
            }
            this.InvokeAsync("CobrancaValorAlterar", new object[] {
                        Auditoria,
                        ContratoCod,
                        ValorNovo,
                        OperadorCod}, this.CobrancaValorAlterarOperationCompleted, userState);
        }
        
        private void OnCobrancaValorAlterarOperationCompleted(object arg) {
            if ((this.CobrancaValorAlterarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CobrancaValorAlterarCompleted(this, new CobrancaValorAlterarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/CobrancaPesquisar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp CobrancaPesquisar(int Opcao, System.DateTime DataInicio, System.DateTime DataFinal) {
            object[] results = this.Invoke("CobrancaPesquisar", new object[] {
                        Opcao,
                        DataInicio,
                        DataFinal});
            return ((DataPackHlp)(results[0]));
        }
        
        public void CobrancaPesquisarAsync(int Opcao, System.DateTime DataInicio, System.DateTime DataFinal) {
            this.CobrancaPesquisarAsync(Opcao, DataInicio, DataFinal, null);
        }
        
        public void CobrancaPesquisarAsync(int Opcao, System.DateTime DataInicio, System.DateTime DataFinal, object userState) {
            if ((this.CobrancaPesquisarOperationCompleted == null)) {
                this.CobrancaPesquisarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCobrancaPesquisarOperationCompleted);
            }
            this.InvokeAsync("CobrancaPesquisar", new object[] {
                        Opcao,
                        DataInicio,
                        DataFinal}, this.CobrancaPesquisarOperationCompleted, userState);
        }
        
        private void OnCobrancaPesquisarOperationCompleted(object arg) {
            if ((this.CobrancaPesquisarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CobrancaPesquisarCompleted(this, new CobrancaPesquisarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/CobrancaBandeiraCartaoPesquisar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp CobrancaBandeiraCartaoPesquisar() {
            object[] results = this.Invoke("CobrancaBandeiraCartaoPesquisar", new object[0]);
            return ((DataPackHlp)(results[0]));
        }
        
        public void CobrancaBandeiraCartaoPesquisarAsync() {
            this.CobrancaBandeiraCartaoPesquisarAsync(null);
        }
        
        public void CobrancaBandeiraCartaoPesquisarAsync(object userState) {
            if ((this.CobrancaBandeiraCartaoPesquisarOperationCompleted == null)) {
                this.CobrancaBandeiraCartaoPesquisarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCobrancaBandeiraCartaoPesquisarOperationCompleted);
            }
            this.InvokeAsync("CobrancaBandeiraCartaoPesquisar", new object[0], this.CobrancaBandeiraCartaoPesquisarOperationCompleted, userState);
        }
        
        private void OnCobrancaBandeiraCartaoPesquisarOperationCompleted(object arg) {
            if ((this.CobrancaBandeiraCartaoPesquisarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CobrancaBandeiraCartaoPesquisarCompleted(this, new CobrancaBandeiraCartaoPesquisarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/CobrancaCartaoConsultar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp CobrancaCartaoConsultar(string Cartao, string Matricula, bool Relacionado) {
            object[] results = this.Invoke("CobrancaCartaoConsultar", new object[] {
                        Cartao,
                        Matricula,
                        Relacionado});
            return ((DataPackHlp)(results[0]));
        }
        
        public void CobrancaCartaoConsultarAsync(string Cartao, string Matricula, bool Relacionado) {
            this.CobrancaCartaoConsultarAsync(Cartao, Matricula, Relacionado, null);
        }
        
        public void CobrancaCartaoConsultarAsync(string Cartao, string Matricula, bool Relacionado, object userState) {
            if ((this.CobrancaCartaoConsultarOperationCompleted == null)) {
                this.CobrancaCartaoConsultarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCobrancaCartaoConsultarOperationCompleted);
            }
            this.InvokeAsync("CobrancaCartaoConsultar", new object[] {
                        Cartao,
                        Matricula,
                        Relacionado}, this.CobrancaCartaoConsultarOperationCompleted, userState);
        }
        
        private void OnCobrancaCartaoConsultarOperationCompleted(object arg) {
            if ((this.CobrancaCartaoConsultarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CobrancaCartaoConsultarCompleted(this, new CobrancaCartaoConsultarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/CobrancaPortadorConsultar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp CobrancaPortadorConsultar() {
            object[] results = this.Invoke("CobrancaPortadorConsultar", new object[0]);
            return ((DataPackHlp)(results[0]));
        }
        
        public void CobrancaPortadorConsultarAsync() {
            this.CobrancaPortadorConsultarAsync(null);
        }
        
        public void CobrancaPortadorConsultarAsync(object userState) {
            if ((this.CobrancaPortadorConsultarOperationCompleted == null)) {
                this.CobrancaPortadorConsultarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCobrancaPortadorConsultarOperationCompleted);
            }
            this.InvokeAsync("CobrancaPortadorConsultar", new object[0], this.CobrancaPortadorConsultarOperationCompleted, userState);
        }
        
        private void OnCobrancaPortadorConsultarOperationCompleted(object arg) {
            if ((this.CobrancaPortadorConsultarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CobrancaPortadorConsultarCompleted(this, new CobrancaPortadorConsultarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/CobrancaPortadorEditar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CobrancaPortadorEditar(string Status, string Auditoria, string OperadorCod, string CartaoPortador, string Observacao) {
            object[] results = this.Invoke("CobrancaPortadorEditar", new object[] {
                        Status,
                        Auditoria,
                        OperadorCod,
                        CartaoPortador,
                        Observacao});
            return ((string)(results[0]));
        }
        
        public void CobrancaPortadorEditarAsync(string Status, string Auditoria, string OperadorCod, string CartaoPortador, string Observacao) {
            this.CobrancaPortadorEditarAsync(Status, Auditoria, OperadorCod, CartaoPortador, Observacao, null);
        }
        
        public void CobrancaPortadorEditarAsync(string Status, string Auditoria, string OperadorCod, string CartaoPortador, string Observacao, object userState) {
            if ((this.CobrancaPortadorEditarOperationCompleted == null)) {
                this.CobrancaPortadorEditarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCobrancaPortadorEditarOperationCompleted);
            }
            this.InvokeAsync("CobrancaPortadorEditar", new object[] {
                        Status,
                        Auditoria,
                        OperadorCod,
                        CartaoPortador,
                        Observacao}, this.CobrancaPortadorEditarOperationCompleted, userState);
        }
        
        private void OnCobrancaPortadorEditarOperationCompleted(object arg) {
            if ((this.CobrancaPortadorEditarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CobrancaPortadorEditarCompleted(this, new CobrancaPortadorEditarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/CobrancaTransacaoConsultar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp CobrancaTransacaoConsultar(string CriterioBusca, short CriterioTipo, System.DateTime DtInicio, System.DateTime DtFinal, int EmpresaId) {
            object[] results = this.Invoke("CobrancaTransacaoConsultar", new object[] {
                        CriterioBusca,
                        CriterioTipo,
                        DtInicio,
                        DtFinal,
                        EmpresaId});
            return ((DataPackHlp)(results[0]));
        }
        
        public void CobrancaTransacaoConsultarAsync(string CriterioBusca, short CriterioTipo, System.DateTime DtInicio, System.DateTime DtFinal, int EmpresaId) {
            this.CobrancaTransacaoConsultarAsync(CriterioBusca, CriterioTipo, DtInicio, DtFinal, EmpresaId, null);
        }
        
        public void CobrancaTransacaoConsultarAsync(string CriterioBusca, short CriterioTipo, System.DateTime DtInicio, System.DateTime DtFinal, int EmpresaId, object userState) {
            if ((this.CobrancaTransacaoConsultarOperationCompleted == null)) {
                this.CobrancaTransacaoConsultarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCobrancaTransacaoConsultarOperationCompleted);
            }
            this.InvokeAsync("CobrancaTransacaoConsultar", new object[] {
                        CriterioBusca,
                        CriterioTipo,
                        DtInicio,
                        DtFinal,
                        EmpresaId}, this.CobrancaTransacaoConsultarOperationCompleted, userState);
        }
        
        private void OnCobrancaTransacaoConsultarOperationCompleted(object arg) {
            if ((this.CobrancaTransacaoConsultarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CobrancaTransacaoConsultarCompleted(this, new CobrancaTransacaoConsultarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/CobrancaAutorizar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CobrancaAutorizar(int ECommerceId, string CartaoToken) {
            object[] results = this.Invoke("CobrancaAutorizar", new object[] {
                        ECommerceId,
                        CartaoToken});
            return ((string)(results[0]));
        }
        
        public void CobrancaAutorizarAsync(int ECommerceId, string CartaoToken) {
            this.CobrancaAutorizarAsync(ECommerceId, CartaoToken, null);
        }
        
        public void CobrancaAutorizarAsync(int ECommerceId, string CartaoToken, object userState) {
            if ((this.CobrancaAutorizarOperationCompleted == null)) {
                this.CobrancaAutorizarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCobrancaAutorizarOperationCompleted);
            }
            this.InvokeAsync("CobrancaAutorizar", new object[] {
                        ECommerceId,
                        CartaoToken}, this.CobrancaAutorizarOperationCompleted, userState);
        }
        
        private void OnCobrancaAutorizarOperationCompleted(object arg) {
            if ((this.CobrancaAutorizarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CobrancaAutorizarCompleted(this, new CobrancaAutorizarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/CobrancaBoletoGerar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp CobrancaBoletoGerar(string ContratoCod, DataPackHlp DataPack) {
            object[] results = this.Invoke("CobrancaBoletoGerar", new object[] {
                        ContratoCod,
                        DataPack});
            return ((DataPackHlp)(results[0]));
        }
        
        public void CobrancaBoletoGerarAsync(string ContratoCod, DataPackHlp DataPack) {
            this.CobrancaBoletoGerarAsync(ContratoCod, DataPack, null);
        }
        
        public void CobrancaBoletoGerarAsync(string ContratoCod, DataPackHlp DataPack, object userState) {
            if ((this.CobrancaBoletoGerarOperationCompleted == null)) {
                this.CobrancaBoletoGerarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCobrancaBoletoGerarOperationCompleted);
            }
            this.InvokeAsync("CobrancaBoletoGerar", new object[] {
                        ContratoCod,
                        DataPack}, this.CobrancaBoletoGerarOperationCompleted, userState);
        }
        
        private void OnCobrancaBoletoGerarOperationCompleted(object arg) {
            if ((this.CobrancaBoletoGerarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CobrancaBoletoGerarCompleted(this, new CobrancaBoletoGerarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/GympassValidar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp GympassValidar(string Auditoria, string AlunoCod, string GympassId, bool UseInicial) {
            object[] results = this.Invoke("GympassValidar", new object[] {
                        Auditoria,
                        AlunoCod,
                        GympassId,
                        UseInicial});
            return ((DataPackHlp)(results[0]));
        }
        
        public void GympassValidarAsync(string Auditoria, string AlunoCod, string GympassId, bool UseInicial) {
            this.GympassValidarAsync(Auditoria, AlunoCod, GympassId, UseInicial, null);
        }
        
        public void GympassValidarAsync(string Auditoria, string AlunoCod, string GympassId, bool UseInicial, object userState) {
            if ((this.GympassValidarOperationCompleted == null)) {
                this.GympassValidarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGympassValidarOperationCompleted);
            }
            this.InvokeAsync("GympassValidar", new object[] {
                        Auditoria,
                        AlunoCod,
                        GympassId,
                        UseInicial}, this.GympassValidarOperationCompleted, userState);
        }
        
        private void OnGympassValidarOperationCompleted(object arg) {
            if ((this.GympassValidarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GympassValidarCompleted(this, new GympassValidarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/GympassColetar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp GympassColetar(string[] AlunoGympassListColetado) {
            object[] results = this.Invoke("GympassColetar", new object[] {
                        AlunoGympassListColetado});
            return ((DataPackHlp)(results[0]));
        }
        
        public void GympassColetarAsync(string[] AlunoGympassListColetado) {
            this.GympassColetarAsync(AlunoGympassListColetado, null);
        }
        
        public void GympassColetarAsync(string[] AlunoGympassListColetado, object userState) {
            if ((this.GympassColetarOperationCompleted == null)) {
                this.GympassColetarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGympassColetarOperationCompleted);
            }
            this.InvokeAsync("GympassColetar", new object[] {
                        AlunoGympassListColetado}, this.GympassColetarOperationCompleted, userState);
        }
        
        private void OnGympassColetarOperationCompleted(object arg) {
            if ((this.GympassColetarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GympassColetarCompleted(this, new GympassColetarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/GympassImportar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GympassImportar(string Auditoria, string FuncionarioCod, DataPackHlp DataPack) {
            object[] results = this.Invoke("GympassImportar", new object[] {
                        Auditoria,
                        FuncionarioCod,
                        DataPack});
            return ((string)(results[0]));
        }
        
        public void GympassImportarAsync(string Auditoria, string FuncionarioCod, DataPackHlp DataPack) {
            this.GympassImportarAsync(Auditoria, FuncionarioCod, DataPack, null);
        }
        
        public void GympassImportarAsync(string Auditoria, string FuncionarioCod, DataPackHlp DataPack, object userState) {
            if ((this.GympassImportarOperationCompleted == null)) {
                this.GympassImportarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGympassImportarOperationCompleted);
            }
            this.InvokeAsync("GympassImportar", new object[] {
                        Auditoria,
                        FuncionarioCod,
                        DataPack}, this.GympassImportarOperationCompleted, userState);
        }
        
        private void OnGympassImportarOperationCompleted(object arg) {
            if ((this.GympassImportarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GympassImportarCompleted(this, new GympassImportarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/PlataformaAcessoPesquisar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp PlataformaAcessoPesquisar(string AlunoCod, string AlunoNome, string PlataformaAlunoId, string ContratoPlataformaStatus, int TipoPlataforma) {
            object[] results = this.Invoke("PlataformaAcessoPesquisar", new object[] {
                        AlunoCod,
                        AlunoNome,
                        PlataformaAlunoId,
                        ContratoPlataformaStatus,
                        TipoPlataforma});
            return ((DataPackHlp)(results[0]));
        }
        
        public void PlataformaAcessoPesquisarAsync(string AlunoCod, string AlunoNome, string PlataformaAlunoId, string ContratoPlataformaStatus, int TipoPlataforma) {
            this.PlataformaAcessoPesquisarAsync(AlunoCod, AlunoNome, PlataformaAlunoId, ContratoPlataformaStatus, TipoPlataforma, null);
        }
        
        public void PlataformaAcessoPesquisarAsync(string AlunoCod, string AlunoNome, string PlataformaAlunoId, string ContratoPlataformaStatus, int TipoPlataforma, object userState) {
            if ((this.PlataformaAcessoPesquisarOperationCompleted == null)) {
                this.PlataformaAcessoPesquisarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlataformaAcessoPesquisarOperationCompleted);
            }
            this.InvokeAsync("PlataformaAcessoPesquisar", new object[] {
                        AlunoCod,
                        AlunoNome,
                        PlataformaAlunoId,
                        ContratoPlataformaStatus,
                        TipoPlataforma}, this.PlataformaAcessoPesquisarOperationCompleted, userState);
        }
        
        private void OnPlataformaAcessoPesquisarOperationCompleted(object arg) {
            if ((this.PlataformaAcessoPesquisarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PlataformaAcessoPesquisarCompleted(this, new PlataformaAcessoPesquisarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/GympassPesquisar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp GympassPesquisar(string AlunoCod, string AlunoNome, string AlunoGympassId, string ContratoStatus) {
            object[] results = this.Invoke("GympassPesquisar", new object[] {
                        AlunoCod,
                        AlunoNome,
                        AlunoGympassId,
                        ContratoStatus});
            return ((DataPackHlp)(results[0]));
        }
        
        public void GympassPesquisarAsync(string AlunoCod, string AlunoNome, string AlunoGympassId, string ContratoStatus) {
            this.GympassPesquisarAsync(AlunoCod, AlunoNome, AlunoGympassId, ContratoStatus, null);
        }
        
        public void GympassPesquisarAsync(string AlunoCod, string AlunoNome, string AlunoGympassId, string ContratoStatus, object userState) {
            if ((this.GympassPesquisarOperationCompleted == null)) {
                this.GympassPesquisarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGympassPesquisarOperationCompleted);
            }
            this.InvokeAsync("GympassPesquisar", new object[] {
                        AlunoCod,
                        AlunoNome,
                        AlunoGympassId,
                        ContratoStatus}, this.GympassPesquisarOperationCompleted, userState);
        }
        
        private void OnGympassPesquisarOperationCompleted(object arg) {
            if ((this.GympassPesquisarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GympassPesquisarCompleted(this, new GympassPesquisarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/TotalpassValidarWebhook", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp TotalpassValidarWebhook(string Auditoria, WebhookCheckinMdl WebhookDados, bool UseInicial, string AlunoCod) {
            object[] results = this.Invoke("TotalpassValidarWebhook", new object[] {
                        Auditoria,
                        WebhookDados,
                        UseInicial,
                        AlunoCod});
            return ((DataPackHlp)(results[0]));
        }
        
        public void TotalpassValidarWebhookAsync(string Auditoria, WebhookCheckinMdl WebhookDados, bool UseInicial, string AlunoCod) {
            this.TotalpassValidarWebhookAsync(Auditoria, WebhookDados, UseInicial, AlunoCod, null);
        }
        
        public void TotalpassValidarWebhookAsync(string Auditoria, WebhookCheckinMdl WebhookDados, bool UseInicial, string AlunoCod, object userState) {
            if ((this.TotalpassValidarWebhookOperationCompleted == null)) {
                this.TotalpassValidarWebhookOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTotalpassValidarWebhookOperationCompleted);
            }
            this.InvokeAsync("TotalpassValidarWebhook", new object[] {
                        Auditoria,
                        WebhookDados,
                        UseInicial,
                        AlunoCod}, this.TotalpassValidarWebhookOperationCompleted, userState);
        }
        
        private void OnTotalpassValidarWebhookOperationCompleted(object arg) {
            if ((this.TotalpassValidarWebhookCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TotalpassValidarWebhookCompleted(this, new TotalpassValidarWebhookCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/TotalpassValidarCheckin", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp TotalpassValidarCheckin(string Auditoria, int AlunoId, string TtpAlunoToken, bool UseInicial) {
            object[] results = this.Invoke("TotalpassValidarCheckin", new object[] {
                        Auditoria,
                        AlunoId,
                        TtpAlunoToken,
                        UseInicial});
            return ((DataPackHlp)(results[0]));
        }
        
        public void TotalpassValidarCheckinAsync(string Auditoria, int AlunoId, string TtpAlunoToken, bool UseInicial) {
            this.TotalpassValidarCheckinAsync(Auditoria, AlunoId, TtpAlunoToken, UseInicial, null);
        }
        
        public void TotalpassValidarCheckinAsync(string Auditoria, int AlunoId, string TtpAlunoToken, bool UseInicial, object userState) {
            if ((this.TotalpassValidarCheckinOperationCompleted == null)) {
                this.TotalpassValidarCheckinOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTotalpassValidarCheckinOperationCompleted);
            }
            this.InvokeAsync("TotalpassValidarCheckin", new object[] {
                        Auditoria,
                        AlunoId,
                        TtpAlunoToken,
                        UseInicial}, this.TotalpassValidarCheckinOperationCompleted, userState);
        }
        
        private void OnTotalpassValidarCheckinOperationCompleted(object arg) {
            if ((this.TotalpassValidarCheckinCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TotalpassValidarCheckinCompleted(this, new TotalpassValidarCheckinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/TotalpassCriarWebHook", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TotalpassCriarWebHook(string AuthToken, int EmpresaId) {
            object[] results = this.Invoke("TotalpassCriarWebHook", new object[] {
                        AuthToken,
                        EmpresaId});
            return ((string)(results[0]));
        }
        
        public void TotalpassCriarWebHookAsync(string AuthToken, int EmpresaId) {
            this.TotalpassCriarWebHookAsync(AuthToken, EmpresaId, null);
        }
        
        public void TotalpassCriarWebHookAsync(string AuthToken, int EmpresaId, object userState) {
            if ((this.TotalpassCriarWebHookOperationCompleted == null)) {
                this.TotalpassCriarWebHookOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTotalpassCriarWebHookOperationCompleted);
            }
            this.InvokeAsync("TotalpassCriarWebHook", new object[] {
                        AuthToken,
                        EmpresaId}, this.TotalpassCriarWebHookOperationCompleted, userState);
        }
        
        private void OnTotalpassCriarWebHookOperationCompleted(object arg) {
            if ((this.TotalpassCriarWebHookCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TotalpassCriarWebHookCompleted(this, new TotalpassCriarWebHookCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/EnviarEmail", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EnviarEmail(string Assunto, string Mensagem, string[] Destinatarios, string ResponderPara, string Smtp) {
            object[] results = this.Invoke("EnviarEmail", new object[] {
                        Assunto,
                        Mensagem,
                        Destinatarios,
                        ResponderPara,
                        Smtp});
            return ((string)(results[0]));
        }
        
        public void EnviarEmailAsync(string Assunto, string Mensagem, string[] Destinatarios, string ResponderPara, string Smtp) {
            this.EnviarEmailAsync(Assunto, Mensagem, Destinatarios, ResponderPara, Smtp, null);
        }
        
        public void EnviarEmailAsync(string Assunto, string Mensagem, string[] Destinatarios, string ResponderPara, string Smtp, object userState) {
            if ((this.EnviarEmailOperationCompleted == null)) {
                this.EnviarEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnviarEmailOperationCompleted);
            }
            this.InvokeAsync("EnviarEmail", new object[] {
                        Assunto,
                        Mensagem,
                        Destinatarios,
                        ResponderPara,
                        Smtp}, this.EnviarEmailOperationCompleted, userState);
        }
        
        private void OnEnviarEmailOperationCompleted(object arg) {
            if ((this.EnviarEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnviarEmailCompleted(this, new EnviarEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/EnviarEmailComAnexo", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EnviarEmailComAnexo(string Assunto, string Mensagem, string[] Destinatarios, string ResponderPara, string[] Anexo64, string Smtp) {
            object[] results = this.Invoke("EnviarEmailComAnexo", new object[] {
                        Assunto,
                        Mensagem,
                        Destinatarios,
                        ResponderPara,
                        Anexo64,
                        Smtp});
            return ((string)(results[0]));
        }
        
        public void EnviarEmailComAnexoAsync(string Assunto, string Mensagem, string[] Destinatarios, string ResponderPara, string[] Anexo64, string Smtp) {
            this.EnviarEmailComAnexoAsync(Assunto, Mensagem, Destinatarios, ResponderPara, Anexo64, Smtp, null);
        }
        
        public void EnviarEmailComAnexoAsync(string Assunto, string Mensagem, string[] Destinatarios, string ResponderPara, string[] Anexo64, string Smtp, object userState) {
            if ((this.EnviarEmailComAnexoOperationCompleted == null)) {
                this.EnviarEmailComAnexoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnviarEmailComAnexoOperationCompleted);
            }
            this.InvokeAsync("EnviarEmailComAnexo", new object[] {
                        Assunto,
                        Mensagem,
                        Destinatarios,
                        ResponderPara,
                        Anexo64,
                        Smtp}, this.EnviarEmailComAnexoOperationCompleted, userState);
        }
        
        private void OnEnviarEmailComAnexoOperationCompleted(object arg) {
            if ((this.EnviarEmailComAnexoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnviarEmailComAnexoCompleted(this, new EnviarEmailComAnexoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/EnviarBoasVindas", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EnviarBoasVindas(int ECommerceId, string Email) {
            object[] results = this.Invoke("EnviarBoasVindas", new object[] {
                        ECommerceId,
                        Email});
            return ((string)(results[0]));
        }
        
        public void EnviarBoasVindasAsync(int ECommerceId, string Email) {
            this.EnviarBoasVindasAsync(ECommerceId, Email, null);
        }
        
        public void EnviarBoasVindasAsync(int ECommerceId, string Email, object userState) {
            if ((this.EnviarBoasVindasOperationCompleted == null)) {
                this.EnviarBoasVindasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnviarBoasVindasOperationCompleted);
            }
            this.InvokeAsync("EnviarBoasVindas", new object[] {
                        ECommerceId,
                        Email}, this.EnviarBoasVindasOperationCompleted, userState);
        }
        
        private void OnEnviarBoasVindasOperationCompleted(object arg) {
            if ((this.EnviarBoasVindasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnviarBoasVindasCompleted(this, new EnviarBoasVindasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/Comunicar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Comunicar(string Assunto, string Mensagem) {
            object[] results = this.Invoke("Comunicar", new object[] {
                        Assunto,
                        Mensagem});
            return ((string)(results[0]));
        }
        
        public void ComunicarAsync(string Assunto, string Mensagem) {
            this.ComunicarAsync(Assunto, Mensagem, null);
        }
        
        public void ComunicarAsync(string Assunto, string Mensagem, object userState) {
            if ((this.ComunicarOperationCompleted == null)) {
                this.ComunicarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnComunicarOperationCompleted);
            }
            this.InvokeAsync("Comunicar", new object[] {
                        Assunto,
                        Mensagem}, this.ComunicarOperationCompleted, userState);
        }
        
        private void OnComunicarOperationCompleted(object arg) {
            if ((this.ComunicarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ComunicarCompleted(this, new ComunicarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/EnviarSms", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EnviarSms(string Telefone, string Mensagem, string Smss) {
            object[] results = this.Invoke("EnviarSms", new object[] {
                        Telefone,
                        Mensagem,
                        Smss});
            return ((string)(results[0]));
        }
        
        public void EnviarSmsAsync(string Telefone, string Mensagem, string Smss) {
            this.EnviarSmsAsync(Telefone, Mensagem, Smss, null);
        }
        
        public void EnviarSmsAsync(string Telefone, string Mensagem, string Smss, object userState) {
            if ((this.EnviarSmsOperationCompleted == null)) {
                this.EnviarSmsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnviarSmsOperationCompleted);
            }
            this.InvokeAsync("EnviarSms", new object[] {
                        Telefone,
                        Mensagem,
                        Smss}, this.EnviarSmsOperationCompleted, userState);
        }
        
        private void OnEnviarSmsOperationCompleted(object arg) {
            if ((this.EnviarSmsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnviarSmsCompleted(this, new EnviarSmsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/EnviarWha", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EnviarWha(string Telefone, string Mensagem, string Swha) {
            object[] results = this.Invoke("EnviarWha", new object[] {
                        Telefone,
                        Mensagem,
                        Swha});
            return ((string)(results[0]));
        }
        
        public void EnviarWhaAsync(string Telefone, string Mensagem, string Swha) {
            this.EnviarWhaAsync(Telefone, Mensagem, Swha, null);
        }
        
        public void EnviarWhaAsync(string Telefone, string Mensagem, string Swha, object userState) {
            if ((this.EnviarWhaOperationCompleted == null)) {
                this.EnviarWhaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnviarWhaOperationCompleted);
            }
            this.InvokeAsync("EnviarWha", new object[] {
                        Telefone,
                        Mensagem,
                        Swha}, this.EnviarWhaOperationCompleted, userState);
        }
        
        private void OnEnviarWhaOperationCompleted(object arg) {
            if ((this.EnviarWhaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnviarWhaCompleted(this, new EnviarWhaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/EnviarFcm", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EnviarFcm(string TokenFcm, string Title, string Message, string UrlImage, string UrlAction) {
            object[] results = this.Invoke("EnviarFcm", new object[] {
                        TokenFcm,
                        Title,
                        Message,
                        UrlImage,
                        UrlAction});
            return ((string)(results[0]));
        }
        
        public void EnviarFcmAsync(string TokenFcm, string Title, string Message, string UrlImage, string UrlAction) {
            this.EnviarFcmAsync(TokenFcm, Title, Message, UrlImage, UrlAction, null);
        }
        
        public void EnviarFcmAsync(string TokenFcm, string Title, string Message, string UrlImage, string UrlAction, object userState) {
            if ((this.EnviarFcmOperationCompleted == null)) {
                this.EnviarFcmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnviarFcmOperationCompleted);
            }
            this.InvokeAsync("EnviarFcm", new object[] {
                        TokenFcm,
                        Title,
                        Message,
                        UrlImage,
                        UrlAction}, this.EnviarFcmOperationCompleted, userState);
        }
        
        private void OnEnviarFcmOperationCompleted(object arg) {
            if ((this.EnviarFcmCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnviarFcmCompleted(this, new EnviarFcmCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/ContratoCompraLinkObter", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp ContratoCompraLinkObter() {
            object[] results = this.Invoke("ContratoCompraLinkObter", new object[0]);
            return ((DataPackHlp)(results[0]));
        }

        public void ContratoCompraLinkObterAsync() {
            this.ContratoCompraLinkObterAsync(null);
        }

        public void ContratoCompraLinkObterAsync(object userState) {
            if ((this.ContratoCompraLinkObterOperationCompleted == null)) {
                this.ContratoCompraLinkObterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnContratoCompraLinkObterOperationCompleted);
            }
            this.InvokeAsync("ContratoCompraLinkObter", new object[0], this.ContratoCompraLinkObterOperationCompleted, userState);
        }
        
        private void OnContratoCompraLinkObterOperationCompleted(object arg) {
            if ((this.ContratoCompraLinkObterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ContratoCompraLinkObterCompleted(this, new ContratoCompraLinkObterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/ContratoCompraAgendar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp ContratoCompraAgendar(string ConsultorCod, string PlanoCod, DataPackHlp DataPack) {
            object[] results = this.Invoke("ContratoCompraAgendar", new object[] {
                        ConsultorCod,
                        PlanoCod,
                        DataPack});
            return ((DataPackHlp)(results[0]));
        }
        
        public void ContratoCompraAgendarAsync(string ConsultorCod, string PlanoCod, DataPackHlp DataPack) {
            this.ContratoCompraAgendarAsync(ConsultorCod, PlanoCod, DataPack, null);
        }
        
        public void ContratoCompraAgendarAsync(string ConsultorCod, string PlanoCod, DataPackHlp DataPack, object userState) {
            if ((this.ContratoCompraAgendarOperationCompleted == null)) {
                this.ContratoCompraAgendarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnContratoCompraAgendarOperationCompleted);
            }
            this.InvokeAsync("ContratoCompraAgendar", new object[] {
                        ConsultorCod,
                        PlanoCod,
                        DataPack}, this.ContratoCompraAgendarOperationCompleted, userState);
        }
        
        private void OnContratoCompraAgendarOperationCompleted(object arg) {
            if ((this.ContratoCompraAgendarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ContratoCompraAgendarCompleted(this, new ContratoCompraAgendarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/EMailMarketingBuscar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp EMailMarketingBuscar() {
            object[] results = this.Invoke("EMailMarketingBuscar", new object[0]);
            return ((DataPackHlp)(results[0]));
        }
        
        public void EMailMarketingBuscarAsync() {
            this.EMailMarketingBuscarAsync(null);
        }
        
        public void EMailMarketingBuscarAsync(object userState) {
            if ((this.EMailMarketingBuscarOperationCompleted == null)) {
                this.EMailMarketingBuscarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEMailMarketingBuscarOperationCompleted);
            }
            this.InvokeAsync("EMailMarketingBuscar", new object[0], this.EMailMarketingBuscarOperationCompleted, userState);
        }
        
        private void OnEMailMarketingBuscarOperationCompleted(object arg) {
            if ((this.EMailMarketingBuscarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EMailMarketingBuscarCompleted(this, new EMailMarketingBuscarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/EMailMarketingPreparar", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataPackHlp EMailMarketingPreparar() {
            object[] results = this.Invoke("EMailMarketingPreparar", new object[0]);
            return ((DataPackHlp)(results[0]));
        }
        
        public void EMailMarketingPrepararAsync() {
            this.EMailMarketingPrepararAsync(null);
        }
        
        public void EMailMarketingPrepararAsync(object userState) {
            if ((this.EMailMarketingPrepararOperationCompleted == null)) {
                this.EMailMarketingPrepararOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEMailMarketingPrepararOperationCompleted);
            }
            this.InvokeAsync("EMailMarketingPreparar", new object[0], this.EMailMarketingPrepararOperationCompleted, userState);
        }
        
        private void OnEMailMarketingPrepararOperationCompleted(object arg) {
            if ((this.EMailMarketingPrepararCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EMailMarketingPrepararCompleted(this, new EMailMarketingPrepararCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthWsvValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/EMailMarketingIncluir", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EMailMarketingIncluir(int EmailAgendaId, string OperadorCod, string Auditoria, string Status, System.DateTime DtInicio, System.DateTime DtLimite, string Titulo, string Smtp, string ResponderPara, string Imagem64, DataPackHlp DataPack) {
            object[] results = this.Invoke("EMailMarketingIncluir", new object[] {
                        EmailAgendaId,
                        OperadorCod,
                        Auditoria,
                        Status,
                        DtInicio,
                        DtLimite,
                        Titulo,
                        Smtp,
                        ResponderPara,
                        Imagem64,
                        DataPack});
            return ((string)(results[0]));
        }
        
        public void EMailMarketingIncluirAsync(int EmailAgendaId, string OperadorCod, string Auditoria, string Status, System.DateTime DtInicio, System.DateTime DtLimite, string Titulo, string Smtp, string ResponderPara, string Imagem64, DataPackHlp DataPack) {
            this.EMailMarketingIncluirAsync(EmailAgendaId, OperadorCod, Auditoria, Status, DtInicio, DtLimite, Titulo, Smtp, ResponderPara, Imagem64, DataPack, null);
        }
        
        public void EMailMarketingIncluirAsync(int EmailAgendaId, string OperadorCod, string Auditoria, string Status, System.DateTime DtInicio, System.DateTime DtLimite, string Titulo, string Smtp, string ResponderPara, string Imagem64, DataPackHlp DataPack, object userState) {
            if ((this.EMailMarketingIncluirOperationCompleted == null)) {
                this.EMailMarketingIncluirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEMailMarketingIncluirOperationCompleted);
            }
            this.InvokeAsync("EMailMarketingIncluir", new object[] {
                        EmailAgendaId,
                        OperadorCod,
                        Auditoria,
                        Status,
                        DtInicio,
                        DtLimite,
                        Titulo,
                        Smtp,
                        ResponderPara,
                        Imagem64,
                        DataPack}, this.EMailMarketingIncluirOperationCompleted, userState);
        }
        
        private void OnEMailMarketingIncluirOperationCompleted(object arg) {
            if ((this.EMailMarketingIncluirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EMailMarketingIncluirCompleted(this, new EMailMarketingIncluirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/ApplicationVersion", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ApplicationVersion() {
            object[] results = this.Invoke("ApplicationVersion", new object[0]);
            return ((string)(results[0]));
        }
        
        public void ApplicationVersionAsync() {
            this.ApplicationVersionAsync(null);
        }
        
        public void ApplicationVersionAsync(object userState) {
            if ((this.ApplicationVersionOperationCompleted == null)) {
                this.ApplicationVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApplicationVersionOperationCompleted);
            }
            this.InvokeAsync("ApplicationVersion", new object[0], this.ApplicationVersionOperationCompleted, userState);
        }
        
        private void OnApplicationVersionOperationCompleted(object arg) {
            if ((this.ApplicationVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApplicationVersionCompleted(this, new ApplicationVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/SqlShowOldLock", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SqlShowOldLock(string AuthToken) {
            object[] results = this.Invoke("SqlShowOldLock", new object[] {
                        AuthToken});
            return ((string)(results[0]));
        }
        
        public void SqlShowOldLockAsync(string AuthToken) {
            this.SqlShowOldLockAsync(AuthToken, null);
        }

        public void SqlShowOldLockAsync(string AuthToken, object userState) {
            if ((this.SqlShowOldLockOperationCompleted == null)) {
                this.SqlShowOldLockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSqlShowOldLockOperationCompleted);
            }
            this.InvokeAsync("SqlShowOldLock", new object[] {
                        AuthToken}, this.SqlShowOldLockOperationCompleted, userState);
        }
        
        private void OnSqlShowOldLockOperationCompleted(object arg) {
            if ((this.SqlShowOldLockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SqlShowOldLockCompleted(this, new SqlShowOldLockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.briviza.com.br/SqlReleaseLocks", RequestNamespace="http://www.briviza.com.br/", ResponseNamespace="http://www.briviza.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SqlReleaseLocks(string AuthToken) {
            object[] results = this.Invoke("SqlReleaseLocks", new object[] {
                        AuthToken});
            return ((string)(results[0]));
        }
        
        public void SqlReleaseLocksAsync(string AuthToken) {
            this.SqlReleaseLocksAsync(AuthToken, null);
        }

        public void SqlReleaseLocksAsync(string AuthToken, object userState) {
            if ((this.SqlReleaseLocksOperationCompleted == null)) {
                this.SqlReleaseLocksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSqlReleaseLocksOperationCompleted);
            }
            this.InvokeAsync("SqlReleaseLocks", new object[] {
                        AuthToken}, this.SqlReleaseLocksOperationCompleted, userState);
        }
        
        private void OnSqlReleaseLocksOperationCompleted(object arg) {
            if ((this.SqlReleaseLocksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SqlReleaseLocksCompleted(this, new SqlReleaseLocksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
