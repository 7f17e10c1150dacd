namespace Allemex.Dodatki.GUSAPI {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GUSSoap", Namespace="http://gus.allemex.pl/")]
    public class GUS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ZalogujOperationCompleted;
        
        private System.Threading.SendOrPostCallback PobierzCaptchaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckCaptchaOperationCompleted;
        
        private System.Threading.SendOrPostCallback PobierzDaneOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public GUS() {
        }
        
        public string Url { get; set; }
        
        public bool UseDefaultCredentials { get; set; }
        
        public event ZalogujCompletedEventHandler ZalogujCompleted;
        
        public event PobierzCaptchaCompletedEventHandler PobierzCaptchaCompleted;
        
        public event CheckCaptchaCompletedEventHandler CheckCaptchaCompleted;
        
        public event PobierzDaneCompletedEventHandler PobierzDaneCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gus.allemex.pl/Zaloguj", RequestNamespace="http://gus.allemex.pl/", ResponseNamespace="http://gus.allemex.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Zaloguj(string token) {
            return null;
        }
        
        public void ZalogujAsync(string token) {
        }
        
        public void ZalogujAsync(string token, object userState) {
        }
        
        private void OnZalogujOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gus.allemex.pl/PobierzCaptcha", RequestNamespace="http://gus.allemex.pl/", ResponseNamespace="http://gus.allemex.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PobierzCaptcha(string sid) {
            return null;
        }
        
        public void PobierzCaptchaAsync(string sid) {
        }
        
        public void PobierzCaptchaAsync(string sid, object userState) {
        }
        
        private void OnPobierzCaptchaOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gus.allemex.pl/CheckCaptcha", RequestNamespace="http://gus.allemex.pl/", ResponseNamespace="http://gus.allemex.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckCaptcha(string sid, string txt) {
            return true;
        }
        
        public void CheckCaptchaAsync(string sid, string txt) {
        }
        
        public void CheckCaptchaAsync(string sid, string txt, object userState) {
        }
        
        private void OnCheckCaptchaOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gus.allemex.pl/PobierzDane", RequestNamespace="http://gus.allemex.pl/", ResponseNamespace="http://gus.allemex.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Firma_ViewModel PobierzDane(string sid, string Typ, string NumerNIP, string Aplikacja) {
            return null;
        }
        
        public void PobierzDaneAsync(string sid, string Typ, string NumerNIP, string Aplikacja) {
        }
        
        public void PobierzDaneAsync(string sid, string Typ, string NumerNIP, string Aplikacja, object userState) {
        }
        
        private void OnPobierzDaneOperationCompleted(object arg) {
        }
        
        public new void CancelAsync(object userState) {
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            return true;
        }
    }
}
