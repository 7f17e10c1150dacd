namespace Allemex.Dodatki.pl.allemex.klient {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ZgloszenieSoap", Namespace="http://allemex.pl/")]
    public class Zgloszenie : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback WyslijOperationCompleted;
        
        private System.Threading.SendOrPostCallback OstatniaWiadomoscOperationCompleted;
        
        private System.Threading.SendOrPostCallback PobierzSzkoleniaOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Zgloszenie() {
            this.Url = global::ZakladPrzetwarzania.Ustawienia.Domyslne.AdresUslugiKlient;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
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
        
        public event WyslijCompletedEventHandler WyslijCompleted;
        
        public event OstatniaWiadomoscCompletedEventHandler OstatniaWiadomoscCompleted;
        
        public event PobierzSzkoleniaCompletedEventHandler PobierzSzkoleniaCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://allemex.pl/Wyslij", RequestNamespace="http://allemex.pl/", ResponseNamespace="http://allemex.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Wyslij(System.DateTime Data, string Kontrahent, string Telefon, string AdresEmail, int Grupa, string Opis, string Token) {
            this.Invoke("Wyslij", new object[] {
                        Data,
                        Kontrahent,
                        Telefon,
                        AdresEmail,
                        Grupa,
                        Opis,
                        Token});
        }
        
        public void WyslijAsync(System.DateTime Data, string Kontrahent, string Telefon, string AdresEmail, int Grupa, string Opis, string Token) {
            this.WyslijAsync(Data, Kontrahent, Telefon, AdresEmail, Grupa, Opis, Token, null);
        }
        
        public void WyslijAsync(System.DateTime Data, string Kontrahent, string Telefon, string AdresEmail, int Grupa, string Opis, string Token, object userState) {
            if ((this.WyslijOperationCompleted == null)) {
                this.WyslijOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWyslijOperationCompleted);
            }
            this.InvokeAsync("Wyslij", new object[] {
                        Data,
                        Kontrahent,
                        Telefon,
                        AdresEmail,
                        Grupa,
                        Opis,
                        Token}, this.WyslijOperationCompleted, userState);
        }
        
        private void OnWyslijOperationCompleted(object arg) {
            if ((this.WyslijCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WyslijCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://allemex.pl/OstatniaWiadomosc", RequestNamespace="http://allemex.pl/", ResponseNamespace="http://allemex.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Wiadomosc_ViewModel OstatniaWiadomosc(bool Komercyjne) {
            object[] results = this.Invoke("OstatniaWiadomosc", new object[] {
                        Komercyjne});
            return ((Wiadomosc_ViewModel)(results[0]));
        }
        
        public void OstatniaWiadomoscAsync(bool Komercyjne) {
            this.OstatniaWiadomoscAsync(Komercyjne, null);
        }
        
        public void OstatniaWiadomoscAsync(bool Komercyjne, object userState) {
            if ((this.OstatniaWiadomoscOperationCompleted == null)) {
                this.OstatniaWiadomoscOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOstatniaWiadomoscOperationCompleted);
            }
            this.InvokeAsync("OstatniaWiadomosc", new object[] {
                        Komercyjne}, this.OstatniaWiadomoscOperationCompleted, userState);
        }
        
        private void OnOstatniaWiadomoscOperationCompleted(object arg) {
            if ((this.OstatniaWiadomoscCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OstatniaWiadomoscCompleted(this, new OstatniaWiadomoscCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://allemex.pl/PobierzSzkolenia", RequestNamespace="http://allemex.pl/", ResponseNamespace="http://allemex.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Szkolenie_ViewModel[] PobierzSzkolenia(System.DateTime Data, string Token) {
            object[] results = this.Invoke("PobierzSzkolenia", new object[] {
                        Data,
                        Token});
            return ((Szkolenie_ViewModel[])(results[0]));
        }
        
        public void PobierzSzkoleniaAsync(System.DateTime Data, string Token) {
            this.PobierzSzkoleniaAsync(Data, Token, null);
        }
        
        public void PobierzSzkoleniaAsync(System.DateTime Data, string Token, object userState) {
            if ((this.PobierzSzkoleniaOperationCompleted == null)) {
                this.PobierzSzkoleniaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPobierzSzkoleniaOperationCompleted);
            }
            this.InvokeAsync("PobierzSzkolenia", new object[] {
                        Data,
                        Token}, this.PobierzSzkoleniaOperationCompleted, userState);
        }
        
        private void OnPobierzSzkoleniaOperationCompleted(object arg) {
            if ((this.PobierzSzkoleniaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PobierzSzkoleniaCompleted(this, new PobierzSzkoleniaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://allemex.pl/")]
    public class Wiadomosc_ViewModel {
        
        private System.DateTime dataPublikacjiField;
        
        private string oidField;
        
        private string tematField;
        
        private string trescField;
        
        private string trescPelnaField;
        
        private string linkField;
        
        private bool komercyjneField;
        
        public System.DateTime DataPublikacji {
            get {
                return this.dataPublikacjiField;
            }
            set {
                this.dataPublikacjiField = value;
            }
        }
        
        public string Oid {
            get {
                return this.oidField;
            }
            set {
                this.oidField = value;
            }
        }
        
        public string Temat {
            get {
                return this.tematField;
            }
            set {
                this.tematField = value;
            }
        }
        
        public string Tresc {
            get {
                return this.trescField;
            }
            set {
                this.trescField = value;
            }
        }
        
        public string TrescPelna {
            get {
                return this.trescPelnaField;
            }
            set {
                this.trescPelnaField = value;
            }
        }
        
        public string Link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }
        
        public bool Komercyjne {
            get {
                return this.komercyjneField;
            }
            set {
                this.komercyjneField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://allemex.pl/")]
    public class Szkolenie_ViewModel {
        
        private System.DateTime terminSzkoleniaField;
        
        private string tematField;
        
        private string trescField;
        
        private string linkField;
        
        public System.DateTime TerminSzkolenia {
            get {
                return this.terminSzkoleniaField;
            }
            set {
                this.terminSzkoleniaField = value;
            }
        }
        
        public string Temat {
            get {
                return this.tematField;
            }
            set {
                this.tematField = value;
            }
        }
        
        public string Tresc {
            get {
                return this.trescField;
            }
            set {
                this.trescField = value;
            }
        }
        
        public string Link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void WyslijCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void OstatniaWiadomoscCompletedEventHandler(object sender, OstatniaWiadomoscCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OstatniaWiadomoscCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal OstatniaWiadomoscCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Wiadomosc_ViewModel Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Wiadomosc_ViewModel)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void PobierzSzkoleniaCompletedEventHandler(object sender, PobierzSzkoleniaCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PobierzSzkoleniaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PobierzSzkoleniaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Szkolenie_ViewModel[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Szkolenie_ViewModel[])(this.results[0]));
            }
        }
    }
}
