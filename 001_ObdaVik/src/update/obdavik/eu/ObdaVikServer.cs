/*
 * Client proxy for a SOAP web service that takes error reports and copy registrations and returns
 * licence expiry, update lists and console download links. It builds on SoapHttpClientProtocol,
 * which serializes the arguments into a document/literal wrapped request and parses the reply.
 * Each operation comes in three forms: a blocking call, and a Begin/End pair that share an
 * IAsyncResult. End must be given the result from the matching Begin, and it rethrows any error
 * from the call.
 */
namespace ObdaVik.update.obdavik.eu {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// These attributes mark the class as non-visual code, keep the debugger from stepping into it,
    /// and name the SOAP binding and namespace that requests use.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ObdaVikServerSoap", Namespace="http://tempuri.org/")]
    public class ObdaVikServer : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The endpoint is fixed here; callers can assign Url before calling to use another server.
        /// </summary>
        public ObdaVikServer() {
            this.Url = "http://server.example/Update/ObdaVikServer.asmx";
        }
        
        /// <summary>
        /// One-way in effect: the reply carries no value, but a SOAP fault still raises an
        /// exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SubmitError", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SubmitError(string serialNumber, string email, string description, string info) {
            this.Invoke("SubmitError", new object[] {
                        serialNumber,
                        email,
                        description,
                        info});
        }
        
        /// <summary>
        /// Starts the same request without blocking. The callback and asyncState pass through to
        /// the framework, and the IAsyncResult it returns must go to EndSubmitError.
        /// </summary>
        public System.IAsyncResult BeginSubmitError(string serialNumber, string email, string description, string info, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubmitError", new object[] {
                        serialNumber,
                        email,
                        description,
                        info}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the request if it is still running and rethrows any fault it ended with.
        /// </summary>
        public void EndSubmitError(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RegisterCopy", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RegisterCopy(string langCode, string serialNumber, string registrationCode, string name, string email, string address, string postalCode, string city, string country, string telephone) {
            // The argument order must match the parameter order in the service description,
            // because Invoke maps the array by position.
            object[] results = this.Invoke("RegisterCopy", new object[] {
                        langCode,
                        serialNumber,
                        registrationCode,
                        name,
                        email,
                        address,
                        postalCode,
                        city,
                        country,
                        telephone});
            // Invoke returns the output values in an array, with the return value first. The cast
            // assumes the reply holds an int.
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginRegisterCopy(string langCode, string serialNumber, string registrationCode, string name, string email, string address, string postalCode, string city, string country, string telephone, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RegisterCopy", new object[] {
                        langCode,
                        serialNumber,
                        registrationCode,
                        name,
                        email,
                        address,
                        postalCode,
                        city,
                        country,
                        telephone}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same int as RegisterCopy once the asynchronous call finishes.
        /// </summary>
        public int EndRegisterCopy(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetLicenseExpirationDate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object GetLicenseExpirationDate(string serialNumber) {
            object[] results = this.Invoke("GetLicenseExpirationDate", new object[] {
                        serialNumber});
            // Typed as object, so the caller decides how to read what the XML serializer produced.
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginGetLicenseExpirationDate(string serialNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLicenseExpirationDate", new object[] {
                        serialNumber}, callback, asyncState);
        }
        
        public object EndGetLicenseExpirationDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUpdateList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object GetUpdateList(string serialNumber, string activationCode, int appVersion, int appFilterVersion, int webFilterVersion) {
            // The three version integers go to the service with the serial number and activation
            // code.
            object[] results = this.Invoke("GetUpdateList", new object[] {
                        serialNumber,
                        activationCode,
                        appVersion,
                        appFilterVersion,
                        webFilterVersion});
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUpdateList(string serialNumber, string activationCode, int appVersion, int appFilterVersion, int webFilterVersion, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUpdateList", new object[] {
                        serialNumber,
                        activationCode,
                        appVersion,
                        appFilterVersion,
                        webFilterVersion}, callback, asyncState);
        }
        
        public object EndGetUpdateList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Returns the first output value as an object, like the other lookups.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetConsoleDownloadLink", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object GetConsoleDownloadLink(string serialNumber, string activationCode, string consoleVersion) {
            object[] results = this.Invoke("GetConsoleDownloadLink", new object[] {
                        serialNumber,
                        activationCode,
                        consoleVersion});
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginGetConsoleDownloadLink(string serialNumber, string activationCode, string consoleVersion, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetConsoleDownloadLink", new object[] {
                        serialNumber,
                        activationCode,
                        consoleVersion}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginGetConsoleDownloadLink.
        /// </summary>
        public object EndGetConsoleDownloadLink(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
    }
}
