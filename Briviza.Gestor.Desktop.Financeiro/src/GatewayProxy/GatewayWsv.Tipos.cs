// Delegates, *CompletedEventArgs and header/data types that GatewayWsv.cs (the generated client)
// names and that none of its pieces (Reference.cs, Totem's Multiplos.cs, Totem's Service.cs) holds.
namespace Briviza.Gestor.Desktop.Financeiro.GatewayProxy {
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.briviza.com.br/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.briviza.com.br/", IsNullable=false)]
    public partial class AuthWsv : System.Web.Services.Protocols.SoapHeader {
        
        public string Key1 { get; set; }
        
        /// <summary>
        /// Key2 is serialized by the same rule as Key1: its element name is the property name, and
        /// null omits the element. The property has no validation, so any string, including an
        /// empty one, goes out as set.
        /// </summary>
        public string Key2 { get; set; }
        
        /// <summary>
        /// Key3 follows the same rule. Renaming any of these properties changes the element name on
        /// the wire, because no XmlElement attribute pins the name.
        /// </summary>
        public string Key3 { get; set; }
        
        /// <summary>
        /// Key5 is serialized like the others. Element order in the header follows the declaration
        /// order of the properties in this class, so moving these lines reorders the XML.
        /// </summary>
        public string Key5 { get; set; }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.briviza.com.br/")]
    public enum FilterModeEnm {
        /// <summary>
        /// Members have no explicit values, so they number from 0 in order: EQUAL is 0,
        /// GREATER_EQUAL is 3, BETWEEN is 6 and EXPRESSION is 8. XmlSerializer writes the member
        /// name, such as "LIKE", not the number, so the wire text depends on the spelling and not
        /// on the position.
        /// </summary>
        EQUAL, GREATER, LESS, GREATER_EQUAL, LESS_EQUAL, LIKE, BETWEEN, IN, EXPRESSION,
        /// <summary>
        /// Numbering continues from the line above: EXPRESSION_WITH_PARAM is 9, NOT_IN is 11 and
        /// NOT_LIKE is 14. Inserting a member anywhere above shifts every later number, which
        /// matters to any code that casts these values to int. The serialized names are unaffected.
        /// </summary>
        EXPRESSION_WITH_PARAM, NOT_EQUAL, NOT_IN, NOT_BETWEEN, TOP, NOT_LIKE,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.briviza.com.br/")]
    public enum NFSePadraoEnm {
        /// <summary>
        /// Unlike FilterModeEnm, this enum pins explicit values. RECIFE is 1, so
        /// default(NFSePadraoEnm), which is 0, matches no member. XmlSerializer writes the member
        /// name, so a value with no name, such as 0, cannot be serialized.
        /// </summary>
        RECIFE = 1,
        /// <summary>
        /// TECNOSPEED is fixed at 2. Adding a member needs its own explicit value to keep these two
        /// numbers stable for code that stores or compares them as integers.
        /// </summary>
        TECNOSPEED = 2,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.briviza.com.br/")]
    public partial class WebhookCheckinMdl {
    }
    
    /// <remarks/>
    public delegate void EMailMarketingExcluirCompletedEventHandler(object sender, EMailMarketingExcluirCompletedEventArgs e);
    
    /// <remarks/>
    public partial class EMailMarketingExcluirCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the array the client hands over on completion. The class reads only slot 0, and
        /// the field is neither copied nor checked for null.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal, so only code in this assembly can build these arguments. The base constructor
        /// stores exception, cancelled and userState before the results array is assigned.
        /// </summary>
        internal EMailMarketingExcluirCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array is kept by reference, so whatever the creator later writes into it shows
            // through Result.
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // Reading Result first calls RaiseExceptionIfNecessary. It throws a
            // TargetInvocationException wrapping Error when the call failed, or an
            // InvalidOperationException when Cancelled is true, so handlers should test Error and
            // Cancelled before touching Result.
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 0 is cast to string. A null reply stays null, and a value of another type
                // would throw InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void SmsMarketingBuscarCompletedEventHandler(object sender, SmsMarketingBuscarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmsMarketingBuscarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Only index 0 of this array is ever read, by the Result getter below.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The userState passed here comes back as UserState, which lets a caller match this
        /// completion to the call that started it when several run at once.
        /// </summary>
        internal SmsMarketingBuscarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // No null check is made here. With a null array and no error or cancellation, Result
            // would throw NullReferenceException at the index.
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // Worked case: with cancelled true and exception null, RaiseExceptionIfNecessary
            // throws InvalidOperationException, so results[0] is never reached and the array may
            // be null without harm.
            get {
                this.RaiseExceptionIfNecessary();
                // A reference cast: the DataPackHlp object is returned as is, with no conversion
                // or copy, and every read yields the same instance.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void SmsMarketingPrepararCompletedEventHandler(object sender, SmsMarketingPrepararCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmsMarketingPrepararCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Arguments pass straight through to AsyncCompletedEventArgs. Nothing here validates the
        /// exception or the state object.
        /// </summary>
        internal SmsMarketingPrepararCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // When both an exception and cancelled are given, Error is checked first, so reading
            // Result throws TargetInvocationException rather than InvalidOperationException.
            get {
                this.RaiseExceptionIfNecessary();
                // If slot 0 holds null, Result returns null without throwing, so a null reply is
                // indistinguishable here from an absent one.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void SmsMarketingIncluirCompletedEventHandler(object sender, SmsMarketingIncluirCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmsMarketingIncluirCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Same single-slot layout as the other argument classes in this namespace. Only the
        /// element type cast in Result differs.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Being internal, this constructor cannot be called by consumers. They only receive
        /// instances through the matching completed handler.
        /// </summary>
        internal SmsMarketingIncluirCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // The guard runs on every read of Result, not once, so a failed call throws each time
            // the property is accessed.
            get {
                this.RaiseExceptionIfNecessary();
                // The string is returned exactly as stored. An empty string and null pass through
                // unchanged and are not normalized.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void NFSePesquisarCompletedEventHandler(object sender, NFSePesquisarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class NFSePesquisarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// The base class keeps exception as Error and cancelled as Cancelled. This class adds only
        /// the results array.
        /// </summary>
        internal NFSePesquisarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // Example: with exception set to a timeout exception and cancelled false, Result
            // throws TargetInvocationException whose InnerException is that timeout exception.
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 0 must hold a DataPackHlp or null. Any other object makes this cast throw
                // InvalidCastException.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void NFSeResumirCompletedEventHandler(object sender, NFSeResumirCompletedEventArgs e);
    
    /// <remarks/>
    public partial class NFSeResumirCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Stores nothing beyond what the base constructor and the results field need. There is no
        /// other state.
        /// </summary>
        internal NFSeResumirCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // Same guard as the other Result getters: an error or cancellation throws before the
            // array is indexed.
            get {
                this.RaiseExceptionIfNecessary();
                // An empty array with no error would throw IndexOutOfRangeException here, since
                // index 0 is read unconditionally.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void NFSeGerarCompletedEventHandler(object sender, NFSeGerarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class NFSeGerarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Constructor order matters only in that base state is set first. Both parts are set
        /// before the object escapes to a handler.
        /// </summary>
        internal NFSeGerarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // The exception thrown by the guard carries the original failure as its inner
            // exception. Callers who catch it should unwrap InnerException.
            get {
                this.RaiseExceptionIfNecessary();
                // The DataPackHlp reference is shared with the results array, so mutating it
                // through Result also changes slot 0.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void NFSeRedefinirCompletedEventHandler(object sender, NFSeRedefinirCompletedEventArgs e);
    
    /// <remarks/>
    public partial class NFSeRedefinirCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// userState may be null. It is stored and surfaced unchanged through the inherited
        /// UserState property.
        /// </summary>
        internal NFSeRedefinirCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // Cancellation takes effect only when no exception was supplied. A supplied exception
            // wins in the guard.
            get {
                this.RaiseExceptionIfNecessary();
                // The cast returns the stored instance directly; this getter does no
                // deserialization.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void NFSeCancelarCompletedEventHandler(object sender, NFSeCancelarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class NFSeCancelarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// The parameters mirror the other argument classes in this namespace, which lets the
        /// client build them all the same way.
        /// </summary>
        internal NFSeCancelarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // Accessing Result from an error path throws. Logging code should read Error instead.
            get {
                this.RaiseExceptionIfNecessary();
                // Returns null when the service replied with nothing in slot 0; the caller must
                // handle that case.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void NFSeProcessarCompletedEventHandler(object sender, NFSeProcessarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class NFSeProcessarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// The results array may carry more than one element, but nothing in this class reads
        /// beyond index 0.
        /// </summary>
        internal NFSeProcessarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // Guard first, then the index. Swapping these would expose a null array to indexing on
            // failed calls.
            get {
                this.RaiseExceptionIfNecessary();
                // The cast to string accepts null. A non-string object in slot 0 throws
                // InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void NFSeObterLinkCompletedEventHandler(object sender, NFSeObterLinkCompletedEventArgs e);
    
    /// <remarks/>
    public partial class NFSeObterLinkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Internal construction keeps the exception, cancellation and state triplet consistent
        /// with how the base class expects them.
        /// </summary>
        internal NFSeObterLinkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // RaiseExceptionIfNecessary is inherited and protected, so only this getter can
            // trigger it for consumers.
            get {
                this.RaiseExceptionIfNecessary();
                // Example: results = new object[] { "abc" } with no error gives Result == "abc";
                // results = new object[] { null } gives null.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void NFSeConfigPesquisarCompletedEventHandler(object sender, NFSeConfigPesquisarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class NFSeConfigPesquisarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// The stored array is not defensively copied, so the object sees later writes to it.
        /// </summary>
        internal NFSeConfigPesquisarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // With Cancelled true, reading Result always throws, even when slot 0 was filled.
            get {
                this.RaiseExceptionIfNecessary();
                // The value comes back typed as DataPackHlp. The object is not inspected or
                // validated here.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void NFSeCancelarPorPastaXmlCompletedEventHandler(object sender, NFSeCancelarPorPastaXmlCompletedEventArgs e);
    
    /// <remarks/>
    public partial class NFSeCancelarPorPastaXmlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Same constructor contract: exception and cancelled describe the outcome, and results
        /// carries the reply.
        /// </summary>
        internal NFSeCancelarPorPastaXmlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // Read Error and Cancelled before Result to avoid the guard's exceptions in normal
            // failure handling.
            get {
                this.RaiseExceptionIfNecessary();
                // The string is passed through unchanged. Any format or meaning is defined outside
                // this class.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void NFSeImportarPorPastaXmlCompletedEventHandler(object sender, NFSeImportarPorPastaXmlCompletedEventArgs e);
    
    /// <remarks/>
    public partial class NFSeImportarPorPastaXmlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// The base class exposes the state object as UserState; this constructor only forwards it.
        /// </summary>
        internal NFSeImportarPorPastaXmlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // The guard throws on failure, so a reply string is only ever returned for calls that
            // completed without error or cancellation.
            get {
                this.RaiseExceptionIfNecessary();
                // Only slot 0 is used; a null there yields a null Result.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void ArquivoEnviarCompletedEventHandler(object sender, ArquivoEnviarCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void TemplateObterCompletedEventHandler(object sender, TemplateObterCompletedEventArgs e);
    
    /// <remarks/>
    public partial class TemplateObterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Single-slot storage; index 0 carries the string reply.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Forwards the outcome to AsyncCompletedEventArgs unchanged before storing the array.
        /// </summary>
        internal TemplateObterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // A failed call surfaces as TargetInvocationException on each read, with the original
            // exception inside.
            get {
                this.RaiseExceptionIfNecessary();
                // A reference cast; a null reply stays null.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void TemplateEnviarCompletedEventHandler(object sender, TemplateEnviarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class TemplateEnviarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The array reference is kept as given; this class adds no locking around it.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal, so handlers receive but never create instances of this class.
        /// </summary>
        internal TemplateEnviarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // Cancelled without an exception makes this throw InvalidOperationException.
            get {
                this.RaiseExceptionIfNecessary();
                // An empty string is returned as an empty string, not converted to null.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void DocumentoEnviarCompletedEventHandler(object sender, DocumentoEnviarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DocumentoEnviarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the raw reply array for the single Result property.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Parameter order matches the other argument classes: results, exception, cancelled,
        /// userState.
        /// </summary>
        internal DocumentoEnviarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // The same protected guard runs here as in every Result getter in this namespace.
            get {
                this.RaiseExceptionIfNecessary();
                // Throws InvalidCastException if slot 0 is not a string or null.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void DocumentoDigitalAssinarCompletedEventHandler(object sender, DocumentoDigitalAssinarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DocumentoDigitalAssinarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Only the first element is meaningful to this class.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Exception and cancelled go to the base class, which exposes them as Error and Cancelled.
        /// </summary>
        internal DocumentoDigitalAssinarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // Handlers that only need success or failure can read Error and skip Result entirely.
            get {
                this.RaiseExceptionIfNecessary();
                // The stored string is returned directly, with no trimming or parsing.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void ObterBoletoLicencaCompletedEventHandler(object sender, ObterBoletoLicencaCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ObterBoletoLicencaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Kept by reference; slot 0 holds a DataPackHlp or null.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// This constructor stores state only and performs no work.
        /// </summary>
        internal ObterBoletoLicencaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // Example: exception null and cancelled false passes the guard, and Result then
            // returns the DataPackHlp in slot 0.
            get {
                this.RaiseExceptionIfNecessary();
                // Repeated reads return the same DataPackHlp instance.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void ColetarLicencaCompletedEventHandler(object sender, ColetarLicencaCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ColetarLicencaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 is expected to hold a string array.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// State forwarded to the base as in the other argument classes.
        /// </summary>
        internal ColetarLicencaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string[] Result {
            // The guard precedes the index, so failed calls throw before any array is touched.
            get {
                this.RaiseExceptionIfNecessary();
                // The string[] in slot 0 is returned itself, not a copy. Changes a handler makes
                // to its elements are seen by later reads of Result, and a null reply returns
                // null.
                return ((string[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public partial class AcertoCapturarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Same slot-0 layout, with a string reply.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor that sets the outcome first, then the reply array.
        /// </summary>
        internal AcertoCapturarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // Throws for errors and cancellations, as in the other Result getters.
            get {
                this.RaiseExceptionIfNecessary();
                // A null reply returns null; any non-string object throws InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void AcertoEstornarCompletedEventHandler(object sender, AcertoEstornarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AcertoEstornarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The reply array is kept unchanged for Result to read.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// userState lets overlapping calls be told apart in the handler.
        /// </summary>
        internal AcertoEstornarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // On failure, the inner exception of the thrown TargetInvocationException is the value
            // of Error.
            get {
                this.RaiseExceptionIfNecessary();
                // The string is returned as stored.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void AcertoConfirmarCompletedEventHandler(object sender, AcertoConfirmarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AcertoConfirmarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Only index 0 is read.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Forwards the outcome to the base, which owns Error, Cancelled and UserState.
        /// </summary>
        internal AcertoConfirmarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // Cancellation with no error throws InvalidOperationException on read.
            get {
                this.RaiseExceptionIfNecessary();
                // Passes null through unchanged.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public partial class AcertoCobrarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply array for this class, stored by reference.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal, so it is created only within this assembly.
        /// </summary>
        internal AcertoCobrarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // The guard makes Result usable only after a successful completion.
            get {
                this.RaiseExceptionIfNecessary();
                // The cast fails with InvalidCastException if slot 0 holds another type.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void EmailTestarCompletedEventHandler(object sender, EmailTestarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class EmailTestarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds the string reply.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Same four-parameter contract as its siblings.
        /// </summary>
        internal EmailTestarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // Throws TargetInvocationException when Error is set; the guard checks Error first.
            get {
                this.RaiseExceptionIfNecessary();
                // The reply string is returned as is; empty and null are preserved.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void SmtpTestarCompletedEventHandler(object sender, SmtpTestarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmtpTestarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply storage, not copied.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The exception is stored by the base and exposed as Error.
        /// </summary>
        internal SmtpTestarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // Reading Result after a cancelled call throws InvalidOperationException.
            get {
                this.RaiseExceptionIfNecessary();
                // A reference cast only, with no conversion.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void AcertoExecutarCompletedEventHandler(object sender, AcertoExecutarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AcertoExecutarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Only the first element matters to Result.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Sets the base state, then the array.
        /// </summary>
        internal AcertoExecutarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // The guard protects the indexing that follows from null arrays on failed calls.
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the stored string or null.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public partial class AcertoCobrarBoletoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply array, with slot 0 read by Result.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor, matching the other argument classes in this namespace.
        /// </summary>
        internal AcertoCobrarBoletoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // The guard runs on each read, so every read of a failed call throws.
            get {
                this.RaiseExceptionIfNecessary();
                // Throws InvalidCastException on a non-string value in slot 0.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public partial class AcertoCobrancaVencimentoAlterarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply array kept by reference.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The outcome parameters go to the base class unchanged.
        /// </summary>
        internal AcertoCobrancaVencimentoAlterarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // Error takes precedence over Cancelled when both are present.
            get {
                this.RaiseExceptionIfNecessary();
                // The string is returned without processing.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void PixRecorrenciaProcessarCompletedEventHandler(object sender, PixRecorrenciaProcessarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PixRecorrenciaProcessarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 carries the reply.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// userState is preserved for the handler through UserState.
        /// </summary>
        internal PixRecorrenciaProcessarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // The guard is inherited behaviour, not re-implemented here.
            get {
                this.RaiseExceptionIfNecessary();
                // A null reply yields null.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void RecriarSenhaPortalAlunoCompletedEventHandler(object sender, RecriarSenhaPortalAlunoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RecriarSenhaPortalAlunoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply storage; only index 0 is used.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// State forwarded, array stored.
        /// </summary>
        internal RecriarSenhaPortalAlunoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // Throws instead of returning when the call failed or was cancelled.
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the reply string directly.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void ReduzirUrlCompletedEventHandler(object sender, ReduzirUrlCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ReduzirUrlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The array is not copied.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal construction only.
        /// </summary>
        internal ReduzirUrlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // Check Error before reading Result to avoid the wrapped exception.
            get {
                this.RaiseExceptionIfNecessary();
                // Empty strings pass through as empty.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void RecomporUrlCompletedEventHandler(object sender, RecomporUrlCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RecomporUrlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds the string reply.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Same constructor contract as the others.
        /// </summary>
        internal RecomporUrlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // Cancelled alone leads to InvalidOperationException.
            get {
                this.RaiseExceptionIfNecessary();
                // A reference cast from object to string.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void CadastroColetarCompletedEventHandler(object sender, CadastroColetarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CadastroColetarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply array; slot 0 holds a DataPackHlp or null.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Forwards the outcome to AsyncCompletedEventArgs.
        /// </summary>
        internal CadastroColetarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // Guard before index, as elsewhere.
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the stored DataPackHlp instance itself.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void ClubeColetarCompletedEventHandler(object sender, ClubeColetarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ClubeColetarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Only index 0 is consulted.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal, created by the client assembly.
        /// </summary>
        internal ClubeColetarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // Failed calls throw TargetInvocationException wrapping Error.
            get {
                this.RaiseExceptionIfNecessary();
                // The same instance is returned on each read.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void ClubeMarcarCompletedEventHandler(object sender, ClubeMarcarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ClubeMarcarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply array for a string result.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Stores state and reply; no other work.
        /// </summary>
        internal ClubeMarcarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // The guard throws for both failure kinds.
            get {
                this.RaiseExceptionIfNecessary();
                // A null reply is returned as null.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void CobrancaGatewayConsultarCompletedEventHandler(object sender, CobrancaGatewayConsultarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CobrancaGatewayConsultarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds a DataPackHlp reference.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// userState is forwarded for correlation.
        /// </summary>
        internal CobrancaGatewayConsultarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // Reading after cancellation throws InvalidOperationException.
            get {
                this.RaiseExceptionIfNecessary();
                // The cast does not copy or convert.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void CobrancaVerificarCompletedEventHandler(object sender, CobrancaVerificarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CobrancaVerificarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Array stored as given.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Base state is set before the results field.
        /// </summary>
        internal CobrancaVerificarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // The guard precedes indexing.
            get {
                this.RaiseExceptionIfNecessary();
                // Throws InvalidCastException on a mismatched type in slot 0.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void CobrancaEnviarCompletedEventHandler(object sender, CobrancaEnviarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CobrancaEnviarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Single reply slot.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor.
        /// </summary>
        internal CobrancaEnviarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // Error is checked before Cancelled.
            get {
                this.RaiseExceptionIfNecessary();
                // Returns null if slot 0 is null.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void CobrancaGerarCompletedEventHandler(object sender, CobrancaGerarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CobrancaGerarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply array kept by reference.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Outcome forwarded to the base class.
        /// </summary>
        internal CobrancaGerarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // Each read re-runs the guard.
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the DataPackHlp instance from slot 0.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void CobrancaPrepararCompletedEventHandler(object sender, CobrancaPrepararCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CobrancaPrepararCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Only the first element is read.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Same parameters as the other argument classes.
        /// </summary>
        internal CobrancaPrepararCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // Throws on failure or cancellation.
            get {
                this.RaiseExceptionIfNecessary();
                // The instance is shared with the results array.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void CobrancaConfirmarCompletedEventHandler(object sender, CobrancaConfirmarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CobrancaConfirmarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply storage.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal construction; state forwarded.
        /// </summary>
        internal CobrancaConfirmarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // Failed calls throw TargetInvocationException.
            get {
                this.RaiseExceptionIfNecessary();
                // A reference cast to DataPackHlp.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void CobrancaCapturarCompletedEventHandler(object sender, CobrancaCapturarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CobrancaCapturarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 carries a string.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Stores the outcome and reply.
        /// </summary>
        internal CobrancaCapturarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // The guard runs before indexing.
            get {
                this.RaiseExceptionIfNecessary();
                // The string is returned unchanged.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void CobrancaCobrarCompletedEventHandler(object sender, CobrancaCobrarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CobrancaCobrarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply array, not copied.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor.
        /// </summary>
        internal CobrancaCobrarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // Cancelled without an error throws InvalidOperationException.
            get {
                this.RaiseExceptionIfNecessary();
                // A null reply stays null.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void CobrancaBaixarCompletedEventHandler(object sender, CobrancaBaixarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CobrancaBaixarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Only index 0 is used.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Base state first, then results.
        /// </summary>
        internal CobrancaBaixarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // Read Error first to avoid the wrapped exception.
            get {
                this.RaiseExceptionIfNecessary();
                // Throws InvalidCastException on a non-string value.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void CobrancaCancelarCompletedEventHandler(object sender, CobrancaCancelarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CobrancaCancelarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply array for a string result.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// userState is kept for the handler.
        /// </summary>
        internal CobrancaCancelarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // Guarded access, as elsewhere in this namespace.
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the stored string.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void CobrancaEstornarCompletedEventHandler(object sender, CobrancaEstornarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CobrancaEstornarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds the reply.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal construction only.
        /// </summary>
        internal CobrancaEstornarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // Error takes precedence over Cancelled.
            get {
                this.RaiseExceptionIfNecessary();
                // Empty and null replies pass through unchanged.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void CobrancaVencimentoAlterarCompletedEventHandler(object sender, CobrancaVencimentoAlterarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CobrancaVencimentoAlterarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply stored by reference.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Outcome forwarded to the base class.
        /// </summary>
        internal CobrancaVencimentoAlterarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // The guard throws on each read of a failed call.
            get {
                this.RaiseExceptionIfNecessary();
                // A plain reference cast to string.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void CobrancaValorAlterarCompletedEventHandler(object sender, CobrancaValorAlterarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CobrancaValorAlterarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Only the first element matters.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Same constructor contract.
        /// </summary>
        internal CobrancaValorAlterarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // Throws before indexing when the call did not succeed.
            get {
                this.RaiseExceptionIfNecessary();
                // Returns null for a null reply.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void CobrancaPesquisarCompletedEventHandler(object sender, CobrancaPesquisarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CobrancaPesquisarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds a DataPackHlp or null.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor; base state first.
        /// </summary>
        internal CobrancaPesquisarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // TargetInvocationException wraps Error on failure.
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the stored instance without copying.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void CobrancaBandeiraCartaoPesquisarCompletedEventHandler(object sender, CobrancaBandeiraCartaoPesquisarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CobrancaBandeiraCartaoPesquisarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply array kept as given.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Forwards exception, cancelled and userState.
        /// </summary>
        internal CobrancaBandeiraCartaoPesquisarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // Cancellation throws InvalidOperationException.
            get {
                this.RaiseExceptionIfNecessary();
                // InvalidCastException if slot 0 holds another type.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void CobrancaCartaoConsultarCompletedEventHandler(object sender, CobrancaCartaoConsultarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CobrancaCartaoConsultarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Single reply slot.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal construction.
        /// </summary>
        internal CobrancaCartaoConsultarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // The guard runs before the array is read.
            get {
                this.RaiseExceptionIfNecessary();
                // Repeated reads yield the same instance.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void CobrancaPortadorConsultarCompletedEventHandler(object sender, CobrancaPortadorConsultarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CobrancaPortadorConsultarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply storage, not copied.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// State forwarded, array kept.
        /// </summary>
        internal CobrancaPortadorConsultarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // Error is checked before Cancelled.
            get {
                this.RaiseExceptionIfNecessary();
                // A null reply returns null.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void CobrancaPortadorEditarCompletedEventHandler(object sender, CobrancaPortadorEditarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CobrancaPortadorEditarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 carries a string.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor.
        /// </summary>
        internal CobrancaPortadorEditarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // Throws for failed or cancelled calls.
            get {
                this.RaiseExceptionIfNecessary();
                // The string is returned unchanged.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void CobrancaTransacaoConsultarCompletedEventHandler(object sender, CobrancaTransacaoConsultarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CobrancaTransacaoConsultarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Only index 0 is read.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Same four-parameter pattern.
        /// </summary>
        internal CobrancaTransacaoConsultarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // Guarded read of slot 0.
            get {
                this.RaiseExceptionIfNecessary();
                // The DataPackHlp reference is returned directly.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void CobrancaAutorizarCompletedEventHandler(object sender, CobrancaAutorizarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CobrancaAutorizarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply array for a string result.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// userState is preserved for the handler.
        /// </summary>
        internal CobrancaAutorizarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // Cancelled alone throws InvalidOperationException.
            get {
                this.RaiseExceptionIfNecessary();
                // Throws InvalidCastException on a non-string value.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void CobrancaBoletoGerarCompletedEventHandler(object sender, CobrancaBoletoGerarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CobrancaBoletoGerarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds a DataPackHlp.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal construction, base first.
        /// </summary>
        internal CobrancaBoletoGerarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // The guard re-runs on every read.
            get {
                this.RaiseExceptionIfNecessary();
                // Null passes through as null.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void GympassValidarCompletedEventHandler(object sender, GympassValidarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GympassValidarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply stored by reference.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Outcome forwarded to the base class.
        /// </summary>
        internal GympassValidarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // Failure surfaces as TargetInvocationException.
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the stored instance.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void GympassColetarCompletedEventHandler(object sender, GympassColetarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GympassColetarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Only the first element is used.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor.
        /// </summary>
        internal GympassColetarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // The guard precedes indexing.
            get {
                this.RaiseExceptionIfNecessary();
                // A reference cast with no conversion.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void GympassImportarCompletedEventHandler(object sender, GympassImportarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GympassImportarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds a string.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// State forwarded, array stored.
        /// </summary>
        internal GympassImportarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // Throws on cancellation with InvalidOperationException.
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the reply string as is.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void PlataformaAcessoPesquisarCompletedEventHandler(object sender, PlataformaAcessoPesquisarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PlataformaAcessoPesquisarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply array, not copied.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Same constructor contract.
        /// </summary>
        internal PlataformaAcessoPesquisarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // Error wins over Cancelled in the guard.
            get {
                this.RaiseExceptionIfNecessary();
                // The instance is shared with slot 0.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void GympassPesquisarCompletedEventHandler(object sender, GympassPesquisarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GympassPesquisarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Single reply slot.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal construction.
        /// </summary>
        internal GympassPesquisarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // Throws before indexing on failure.
            get {
                this.RaiseExceptionIfNecessary();
                // Returns null for a null reply.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void TotalpassValidarWebhookCompletedEventHandler(object sender, TotalpassValidarWebhookCompletedEventArgs e);
    
    /// <remarks/>
    public partial class TotalpassValidarWebhookCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 carries a DataPackHlp.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// userState is forwarded for correlation.
        /// </summary>
        internal TotalpassValidarWebhookCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // The guard runs on each access.
            get {
                this.RaiseExceptionIfNecessary();
                // InvalidCastException on a mismatched type.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void TotalpassValidarCheckinCompletedEventHandler(object sender, TotalpassValidarCheckinCompletedEventArgs e);
    
    /// <remarks/>
    public partial class TotalpassValidarCheckinCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply storage.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Base state first, then the array.
        /// </summary>
        internal TotalpassValidarCheckinCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // Failed calls throw a wrapped exception.
            get {
                this.RaiseExceptionIfNecessary();
                // The same instance is returned each time.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void TotalpassCriarWebHookCompletedEventHandler(object sender, TotalpassCriarWebHookCompletedEventArgs e);
    
    /// <remarks/>
    public partial class TotalpassCriarWebHookCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds a string.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor.
        /// </summary>
        internal TotalpassCriarWebHookCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // Cancelled throws InvalidOperationException.
            get {
                this.RaiseExceptionIfNecessary();
                // A null reply stays null.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void EnviarEmailCompletedEventHandler(object sender, EnviarEmailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class EnviarEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply array kept as given.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Outcome forwarded to the base class.
        /// </summary>
        internal EnviarEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // Read Error first to avoid the guard's exception.
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the string unchanged.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void EnviarEmailComAnexoCompletedEventHandler(object sender, EnviarEmailComAnexoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class EnviarEmailComAnexoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Only index 0 is consulted.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Same constructor contract.
        /// </summary>
        internal EnviarEmailComAnexoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // The guard throws for both failure kinds.
            get {
                this.RaiseExceptionIfNecessary();
                // A reference cast to string.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void EnviarBoasVindasCompletedEventHandler(object sender, EnviarBoasVindasCompletedEventArgs e);
    
    /// <remarks/>
    public partial class EnviarBoasVindasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Single reply slot.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal construction.
        /// </summary>
        internal EnviarBoasVindasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // Error is checked before Cancelled.
            get {
                this.RaiseExceptionIfNecessary();
                // Empty strings are preserved.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void ComunicarCompletedEventHandler(object sender, ComunicarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ComunicarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply stored by reference.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// State forwarded, array kept.
        /// </summary>
        internal ComunicarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // Throws before the array is read on failure.
            get {
                this.RaiseExceptionIfNecessary();
                // InvalidCastException if slot 0 is not a string.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void EnviarSmsCompletedEventHandler(object sender, EnviarSmsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class EnviarSmsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 carries a string.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor.
        /// </summary>
        internal EnviarSmsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // The guard runs on every read.
            get {
                this.RaiseExceptionIfNecessary();
                // Returns null for a null reply.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void EnviarWhaCompletedEventHandler(object sender, EnviarWhaCompletedEventArgs e);
    
    /// <remarks/>
    public partial class EnviarWhaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply array, not copied.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// userState is preserved.
        /// </summary>
        internal EnviarWhaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // Cancelled without an error throws InvalidOperationException.
            get {
                this.RaiseExceptionIfNecessary();
                // The reply string is returned directly.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void EnviarFcmCompletedEventHandler(object sender, EnviarFcmCompletedEventArgs e);
    
    /// <remarks/>
    public partial class EnviarFcmCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Only the first element is read.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Same four-parameter pattern.
        /// </summary>
        internal EnviarFcmCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // Failure surfaces as TargetInvocationException.
            get {
                this.RaiseExceptionIfNecessary();
                // A plain cast from object.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void ContratoCompraLinkObterCompletedEventHandler(object sender, ContratoCompraLinkObterCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ContratoCompraLinkObterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds a DataPackHlp.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal construction, base state first.
        /// </summary>
        internal ContratoCompraLinkObterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // The guard precedes indexing.
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the stored instance without copying.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void ContratoCompraAgendarCompletedEventHandler(object sender, ContratoCompraAgendarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ContratoCompraAgendarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply storage.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Outcome forwarded to the base class.
        /// </summary>
        internal ContratoCompraAgendarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // Throws on failure or cancellation.
            get {
                this.RaiseExceptionIfNecessary();
                // Null passes through.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void EMailMarketingBuscarCompletedEventHandler(object sender, EMailMarketingBuscarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class EMailMarketingBuscarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Single reply slot.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor.
        /// </summary>
        internal EMailMarketingBuscarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // Error wins over Cancelled.
            get {
                this.RaiseExceptionIfNecessary();
                // The same instance is returned on each read.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void EMailMarketingPrepararCompletedEventHandler(object sender, EMailMarketingPrepararCompletedEventArgs e);
    
    /// <remarks/>
    public partial class EMailMarketingPrepararCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply array kept as given.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// State forwarded, array stored.
        /// </summary>
        internal EMailMarketingPrepararCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DataPackHlp Result {
            // The guard runs before slot 0 is read.
            get {
                this.RaiseExceptionIfNecessary();
                // InvalidCastException on a mismatched type.
                return ((DataPackHlp)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void EMailMarketingIncluirCompletedEventHandler(object sender, EMailMarketingIncluirCompletedEventArgs e);
    
    /// <remarks/>
    public partial class EMailMarketingIncluirCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds a string.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Same constructor contract.
        /// </summary>
        internal EMailMarketingIncluirCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // Cancelled throws InvalidOperationException.
            get {
                this.RaiseExceptionIfNecessary();
                // The string is returned unchanged.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void ApplicationVersionCompletedEventHandler(object sender, ApplicationVersionCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void SqlShowOldLockCompletedEventHandler(object sender, SqlShowOldLockCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SqlShowOldLockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply array, not copied.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor.
        /// </summary>
        internal SqlShowOldLockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // Failed calls throw a wrapped exception on each read.
            get {
                this.RaiseExceptionIfNecessary();
                // A null reply returns null.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void SqlReleaseLocksCompletedEventHandler(object sender, SqlReleaseLocksCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SqlReleaseLocksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Only index 0 is used by Result.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Forwards exception, cancelled and userState, then stores the array.
        /// </summary>
        internal SqlReleaseLocksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            // The guard throws before indexing when the call failed or was cancelled.
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the reply string from slot 0 without conversion.
                return ((string)(this.results[0]));
            }
        }
    }
}
