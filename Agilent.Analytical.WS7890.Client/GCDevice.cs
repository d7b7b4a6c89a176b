/*
 * Wraps a SOAP web service for a device, giving each remote operation three calling styles: a
 * blocking method, a Begin/End pair, and an Async method that reports through a completed event.
 * Every style passes the operation name and a one-element argument array to the
 * SoapHttpClientProtocol base class, which serializes, sends, parses and returns an object array.
 * The attributes on the blocking method are the only description of each message, and the other
 * styles reach them by that same name. Every call sends the object held in RequestHeaderValue as a
 * SOAP header. The Async methods share callback fields that are created on first use and turn each
 * completion into a typed event.
 */
namespace Agilent.Analytical.WS7890.Client {

#pragma warning disable 1591

#region Client

public partial class GCDevice : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetManufacturingDate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("GetManufacturingDateResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public ManufacturingResponseArgs GetManufacturingDate([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetManufacturingDateRequest) {
        // The string must equal this method's name, because the base class looks up the SOAP
        // action, the bare document-literal style and the element namespaces by finding the method
        // with that name on this class. Renaming one without the other breaks the call. Invoke
        // blocks until the reply arrives and throws if the transport fails or the service returns
        // a SOAP fault.
        object[] results = this.Invoke("GetManufacturingDate", new object[] {
                    GetManufacturingDateRequest});
        // Invoke places the return value first in the array, followed by any out values. This
        // operation has none, so only element zero is read and cast to the response type.
        return ((ManufacturingResponseArgs)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetManufacturingDate(object GetManufacturingDateRequest, System.AsyncCallback callback, object asyncState) {
        // Starts the same exchange without blocking. The name again selects the synchronous
        // method's attributes, so the request body is the same as in the blocking call. The
        // callback runs when the call ends, and asyncState is handed back through the returned
        // IAsyncResult.
        return this.BeginInvoke("GetManufacturingDate", new object[] {
                    GetManufacturingDateRequest}, callback, asyncState);
    }
    
    /// <remarks/>
    public ManufacturingResponseArgs EndGetManufacturingDate(System.IAsyncResult asyncResult) {
        // Takes the IAsyncResult from the matching BeginGetManufacturingDate. It waits if the call
        // is still running and rethrows any failure of the call here, not in the callback.
        object[] results = this.EndInvoke(asyncResult);
        return ((ManufacturingResponseArgs)(results[0]));
    }
    
    /// <remarks/>
    public void GetManufacturingDateAsync(object GetManufacturingDateRequest) {
        // A null user state means overlapping calls cannot be told apart in the completed event,
        // since each of them reports the same null UserState.
        this.GetManufacturingDateAsync(GetManufacturingDateRequest, null);
    }
    
    /// <remarks/>
    public void GetManufacturingDateAsync(object GetManufacturingDateRequest, object userState) {
        // The delegate is built on the first asynchronous call only. Every later call on this
        // instance reuses it, so all completions of this operation go through one handler.
        if ((this.GetManufacturingDateOperationCompleted == null)) {
            this.GetManufacturingDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManufacturingDateOperationCompleted);
        }
        // InvokeAsync captures the caller's synchronization context, so the completion handler
        // runs there, for example on a UI thread if the call started on one. The same userState is
        // the key for cancelling this call through the base class's CancelAsync.
        this.InvokeAsync("GetManufacturingDate", new object[] {
                    GetManufacturingDateRequest}, this.GetManufacturingDateOperationCompleted, userState);
    }
    
    private void OnGetManufacturingDateOperationCompleted(object arg) {
        // If nothing has subscribed, the outcome is discarded, including any error, and the caller
        // never hears of it.
        if ((this.GetManufacturingDateCompleted != null)) {
            // The base class hands the callback an InvokeCompletedEventArgs, which holds the raw
            // result array, the error, the cancel flag and the caller's state.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // These four values are copied into operation-specific event args, where subscribers
            // read the typed response. The sender is this proxy.
            this.GetManufacturingDateCompleted(this, new GetManufacturingDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetManufacturingDateString", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("GetManufacturingDateStringResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public ManufacturingDateStringResponseArgs GetManufacturingDateString([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetManufacturingDateStringRequest) {
        // As with the other operations, the request element takes its name from the parameter and
        // the namespace from the attribute. The parameter is typed object, so the serializer
        // writes it according to its runtime type.
        object[] results = this.Invoke("GetManufacturingDateString", new object[] {
                    GetManufacturingDateStringRequest});
        // The reply element GetManufacturingDateStringResponse has been deserialized into the
        // response args type by the time Invoke returns.
        return ((ManufacturingDateStringResponseArgs)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetManufacturingDateString(object GetManufacturingDateStringRequest, System.AsyncCallback callback, object asyncState) {
        // The request is described only by the synchronous GetManufacturingDateString attributes,
        // found by this name. Changing them changes this path as well.
        return this.BeginInvoke("GetManufacturingDateString", new object[] {
                    GetManufacturingDateStringRequest}, callback, asyncState);
    }
    
    /// <remarks/>
    public ManufacturingDateStringResponseArgs EndGetManufacturingDateString(System.IAsyncResult asyncResult) {
        // Calling this more than once, or with a result from another Begin method, is not how the
        // base class pairs calls. Pass exactly the value that BeginGetManufacturingDateString
        // returned.
        object[] results = this.EndInvoke(asyncResult);
        return ((ManufacturingDateStringResponseArgs)(results[0]));
    }
    
    /// <remarks/>
    public void GetManufacturingDateStringAsync(object GetManufacturingDateStringRequest) {
        // Delegates to the overload below with no user state, so the event's UserState is null for
        // calls started here.
        this.GetManufacturingDateStringAsync(GetManufacturingDateStringRequest, null);
    }
    
    /// <remarks/>
    public void GetManufacturingDateStringAsync(object GetManufacturingDateStringRequest, object userState) {
        if ((this.GetManufacturingDateStringOperationCompleted == null)) {
            // Stored in a field rather than built per call, so repeated asynchronous requests post
            // back through the same delegate instance.
            this.GetManufacturingDateStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManufacturingDateStringOperationCompleted);
        }
        // Returns as soon as the request is queued. The result arrives only through
        // GetManufacturingDateStringCompleted, not as a return value.
        this.InvokeAsync("GetManufacturingDateString", new object[] {
                    GetManufacturingDateStringRequest}, this.GetManufacturingDateStringOperationCompleted, userState);
    }
    
    private void OnGetManufacturingDateStringOperationCompleted(object arg) {
        // Reading the event once into the test and once for the call means a handler removed in
        // between could leave it null at the call.
        if ((this.GetManufacturingDateStringCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Wraps the raw outcome in the event args type for this operation before raising the
            // event.
            this.GetManufacturingDateStringCompleted(this, new GetManufacturingDateStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetManufacturingDate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("SetManufacturingDateResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public object SetManufacturingDate([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/", DataType="date")] System.DateTime SetManufacturingDateRequest) {
        // DataType date makes the serializer write an xsd:date, so only the calendar date is sent.
        // Any time of day in the DateTime is dropped, and its Kind is not sent either.
        object[] results = this.Invoke("SetManufacturingDate", new object[] {
                    SetManufacturingDateRequest});
        // The response element has no declared type, so whatever the serializer reads from it is
        // returned as a plain object.
        return ((object)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginSetManufacturingDate(System.DateTime SetManufacturingDateRequest, System.AsyncCallback callback, object asyncState) {
        // This signature has no DataType attribute, but the name points the base class at
        // SetManufacturingDate, so the same date-only encoding applies.
        return this.BeginInvoke("SetManufacturingDate", new object[] {
                    SetManufacturingDateRequest}, callback, asyncState);
    }
    
    /// <remarks/>
    public object EndSetManufacturingDate(System.IAsyncResult asyncResult) {
        // Rethrows a fault or transport error from the Begin call. The return value is the same
        // untyped object as in the synchronous call.
        object[] results = this.EndInvoke(asyncResult);
        return ((object)(results[0]));
    }
    
    /// <remarks/>
    public void SetManufacturingDateAsync(System.DateTime SetManufacturingDateRequest) {
        // Passes a null user state, so concurrent calls of this operation report identical
        // UserState values.
        this.SetManufacturingDateAsync(SetManufacturingDateRequest, null);
    }
    
    /// <remarks/>
    public void SetManufacturingDateAsync(System.DateTime SetManufacturingDateRequest, object userState) {
        // The null check makes the delegate creation happen once per proxy instance, not once per
        // call.
        if ((this.SetManufacturingDateOperationCompleted == null)) {
            this.SetManufacturingDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetManufacturingDateOperationCompleted);
        }
        // The DateTime is boxed into the argument array, and the base class serializes it using
        // the synchronous method's date-only rule.
        this.InvokeAsync("SetManufacturingDate", new object[] {
                    SetManufacturingDateRequest}, this.SetManufacturingDateOperationCompleted, userState);
    }
    
    private void OnSetManufacturingDateOperationCompleted(object arg) {
        // Without subscribers, the completion is discarded, so failures of asynchronous date
        // updates go unnoticed.
        if ((this.SetManufacturingDateCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Subscribers must check Error and Cancelled before trusting the result, because the
            // outcome is forwarded unchanged.
            this.SetManufacturingDateCompleted(this, new SetManufacturingDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetProxyURL", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("SetProxyURLResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public SetProxyURLResponseArgs SetProxyURL([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] SetProxyURLRequestArgs SetProxyURLRequest) {
        // Unlike the operations with object parameters, the request here is a typed args object
        // that the serializer writes as the SetProxyURLRequest element.
        object[] results = this.Invoke("SetProxyURL", new object[] {
                    SetProxyURLRequest});
        // The reply is deserialized into SetProxyURLResponseArgs according to the return
        // attribute's element name and namespace.
        return ((SetProxyURLResponseArgs)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginSetProxyURL(SetProxyURLRequestArgs SetProxyURLRequest, System.AsyncCallback callback, object asyncState) {
        // Queues the same SetProxyURL message, with the callback and state carried by the returned
        // IAsyncResult.
        return this.BeginInvoke("SetProxyURL", new object[] {
                    SetProxyURLRequest}, callback, asyncState);
    }
    
    /// <remarks/>
    public SetProxyURLResponseArgs EndSetProxyURL(System.IAsyncResult asyncResult) {
        // Waits for completion if needed and surfaces any exception from the exchange.
        object[] results = this.EndInvoke(asyncResult);
        return ((SetProxyURLResponseArgs)(results[0]));
    }
    
    /// <remarks/>
    public void SetProxyURLAsync(SetProxyURLRequestArgs SetProxyURLRequest) {
        // Convenience overload with no user state.
        this.SetProxyURLAsync(SetProxyURLRequest, null);
    }
    
    /// <remarks/>
    public void SetProxyURLAsync(SetProxyURLRequestArgs SetProxyURLRequest, object userState) {
        // The delegate is created lazily, and this field is shared only by SetProxyURL calls.
        if ((this.SetProxyURLOperationCompleted == null)) {
            this.SetProxyURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetProxyURLOperationCompleted);
        }
        // The outcome is delivered later through SetProxyURLCompleted on the captured context.
        this.InvokeAsync("SetProxyURL", new object[] {
                    SetProxyURLRequest}, this.SetProxyURLOperationCompleted, userState);
    }
    
    private void OnSetProxyURLOperationCompleted(object arg) {
        // The check skips building event args when no one is listening.
        if ((this.SetProxyURLCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Copies the base class's outcome into the operation's own event args type.
            this.SetProxyURLCompleted(this, new SetProxyURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetGasIDVoltage", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("GetGasIDVoltageResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public double GetGasIDVoltage([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetGasIDVoltageRequest) {
        // The reply element GetGasIDVoltageResponse carries a single number that the serializer
        // reads as a double.
        object[] results = this.Invoke("GetGasIDVoltage", new object[] {
                    GetGasIDVoltageRequest});
        // The double comes back boxed in the result array and is unboxed here. The cast succeeds
        // only if element zero holds a double.
        return ((double)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetGasIDVoltage(object GetGasIDVoltageRequest, System.AsyncCallback callback, object asyncState) {
        // Queues the voltage request. The argument is typed object, just as in the blocking
        // method.
        return this.BeginInvoke("GetGasIDVoltage", new object[] {
                    GetGasIDVoltageRequest}, callback, asyncState);
    }
    
    /// <remarks/>
    public double EndGetGasIDVoltage(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        // Unboxes the double from the finished call. An error in the call is thrown before this
        // cast runs.
        return ((double)(results[0]));
    }
    
    /// <remarks/>
    public void GetGasIDVoltageAsync(object GetGasIDVoltageRequest) {
        // Forwards with a null user state.
        this.GetGasIDVoltageAsync(GetGasIDVoltageRequest, null);
    }
    
    /// <remarks/>
    public void GetGasIDVoltageAsync(object GetGasIDVoltageRequest, object userState) {
        // Created on first use and reused for every later GetGasIDVoltageAsync call on this proxy.
        if ((this.GetGasIDVoltageOperationCompleted == null)) {
            this.GetGasIDVoltageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGasIDVoltageOperationCompleted);
        }
        // The numeric result reaches the subscriber only through GetGasIDVoltageCompleted.
        this.InvokeAsync("GetGasIDVoltage", new object[] {
                    GetGasIDVoltageRequest}, this.GetGasIDVoltageOperationCompleted, userState);
    }
    
    private void OnGetGasIDVoltageOperationCompleted(object arg) {
        // With no subscriber, the voltage reading is discarded.
        if ((this.GetGasIDVoltageCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results still holds the boxed double, and the event args type exposes it to
            // subscribers.
            this.GetGasIDVoltageCompleted(this, new GetGasIDVoltageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GenericOp", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("GenericOpResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public string GenericOp([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] string GenericOpRequest) {
        // The string is written as the text of the GenericOpRequest element, with XML special
        // characters escaped by the serializer. The service decides how that text is interpreted.
        object[] results = this.Invoke("GenericOp", new object[] {
                    GenericOpRequest});
        // The text content of GenericOpResponse comes back as a string.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGenericOp(string GenericOpRequest, System.AsyncCallback callback, object asyncState) {
        // Sends the same string-in, string-out exchange without blocking.
        return this.BeginInvoke("GenericOp", new object[] {
                    GenericOpRequest}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndGenericOp(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        // Returns the string reply of the finished call, or throws the call's error.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void GenericOpAsync(string GenericOpRequest) {
        // No user state, so the event cannot tell concurrent GenericOp calls apart.
        this.GenericOpAsync(GenericOpRequest, null);
    }
    
    /// <remarks/>
    public void GenericOpAsync(string GenericOpRequest, object userState) {
        // The handler delegate is made once and kept, so it can be compared across calls.
        if ((this.GenericOpOperationCompleted == null)) {
            this.GenericOpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenericOpOperationCompleted);
        }
        // The string request is queued, and the reply text arrives in GenericOpCompleted.
        this.InvokeAsync("GenericOp", new object[] {
                    GenericOpRequest}, this.GenericOpOperationCompleted, userState);
    }
    
    private void OnGenericOpOperationCompleted(object arg) {
        // An unsubscribed event means the reply text is discarded.
        if ((this.GenericOpCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Forwards the outcome, including Cancelled for a call cancelled through its
            // userState.
            this.GenericOpCompleted(this, new GenericOpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetAlsLog", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlArrayAttribute("GetAlsLogResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [return: System.Xml.Serialization.XmlArrayItemAttribute("AlsLog", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public AlsLogEntry[] GetAlsLog([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] AlsLogRequest GetAlsLogRequest) {
        // The request is a typed AlsLogRequest. The reply is a GetAlsLogResponse element whose
        // AlsLog children, written without a namespace prefix, each become one AlsLogEntry.
        object[] results = this.Invoke("GetAlsLog", new object[] {
                    GetAlsLogRequest});
        // Element zero is the deserialized array, with entries in document order.
        return ((AlsLogEntry[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetAlsLog(AlsLogRequest GetAlsLogRequest, System.AsyncCallback callback, object asyncState) {
        // Starts the log request without blocking. Array handling follows the synchronous method's
        // attributes, found by this name.
        return this.BeginInvoke("GetAlsLog", new object[] {
                    GetAlsLogRequest}, callback, asyncState);
    }
    
    /// <remarks/>
    public AlsLogEntry[] EndGetAlsLog(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        // The finished call's result is cast to the entry array in the same way.
        return ((AlsLogEntry[])(results[0]));
    }
    
    /// <remarks/>
    public void GetAlsLogAsync(AlsLogRequest GetAlsLogRequest) {
        // Forwards with a null user state.
        this.GetAlsLogAsync(GetAlsLogRequest, null);
    }
    
    /// <remarks/>
    public void GetAlsLogAsync(AlsLogRequest GetAlsLogRequest, object userState) {
        // Lazily creates the completion delegate for GetAlsLog calls.
        if ((this.GetAlsLogOperationCompleted == null)) {
            this.GetAlsLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAlsLogOperationCompleted);
        }
        // The log array is delivered later through GetAlsLogCompleted.
        this.InvokeAsync("GetAlsLog", new object[] {
                    GetAlsLogRequest}, this.GetAlsLogOperationCompleted, userState);
    }
    
    private void OnGetAlsLogOperationCompleted(object arg) {
        // Nothing happens with the log if no handler is attached.
        if ((this.GetAlsLogCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Wraps the raw results so subscribers can read the entry array.
            this.GetAlsLogCompleted(this, new GetAlsLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#ReadBarcode", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("ReadBarcodeResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public string ReadBarcode([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] ReadBarcodeRequest ReadBarcodeRequest) {
        // Sends a ReadBarcodeRequest element and returns the text of ReadBarcodeResponse as a
        // string.
        object[] results = this.Invoke("ReadBarcode", new object[] {
                    ReadBarcodeRequest});
        // The deserialized string is the only value in the result array.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginReadBarcode(ReadBarcodeRequest ReadBarcodeRequest, System.AsyncCallback callback, object asyncState) {
        // Queues the barcode read. The callback fires when the reply or an error is in.
        return this.BeginInvoke("ReadBarcode", new object[] {
                    ReadBarcodeRequest}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndReadBarcode(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        // Returns the read string, or rethrows a failure from the call.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void ReadBarcodeAsync(ReadBarcodeRequest ReadBarcodeRequest) {
        // Passes no user state.
        this.ReadBarcodeAsync(ReadBarcodeRequest, null);
    }
    
    /// <remarks/>
    public void ReadBarcodeAsync(ReadBarcodeRequest ReadBarcodeRequest, object userState) {
        // The delegate is created once per proxy and shared by all ReadBarcodeAsync calls.
        if ((this.ReadBarcodeOperationCompleted == null)) {
            this.ReadBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadBarcodeOperationCompleted);
        }
        // The result comes back through ReadBarcodeCompleted on the captured context.
        this.InvokeAsync("ReadBarcode", new object[] {
                    ReadBarcodeRequest}, this.ReadBarcodeOperationCompleted, userState);
    }
    
    private void OnReadBarcodeOperationCompleted(object arg) {
        // Without subscribers, the barcode text is discarded.
        if ((this.ReadBarcodeCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Builds ReadBarcodeCompletedEventArgs from the shared outcome fields.
            this.ReadBarcodeCompleted(this, new ReadBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetColCompInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlArrayAttribute("GetColCompInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [return: System.Xml.Serialization.XmlArrayItemAttribute("ColCompEntry", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public ColCompInfoEntryColCompEntry[] GetColCompInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetColCompRequest) {
        // The reply wraps ColCompEntry children, unqualified, and each maps to one
        // ColCompInfoEntryColCompEntry in the returned array.
        object[] results = this.Invoke("GetColCompInfo", new object[] {
                    GetColCompRequest});
        // The array is the sole return value, so element zero is taken.
        return ((ColCompInfoEntryColCompEntry[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetColCompInfo(object GetColCompRequest, System.AsyncCallback callback, object asyncState) {
        // Non-blocking form of the same request, described by the GetColCompInfo attributes.
        return this.BeginInvoke("GetColCompInfo", new object[] {
                    GetColCompRequest}, callback, asyncState);
    }
    
    /// <remarks/>
    public ColCompInfoEntryColCompEntry[] EndGetColCompInfo(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        // Casts the finished call's result to the entry array after any error has been thrown.
        return ((ColCompInfoEntryColCompEntry[])(results[0]));
    }
    
    /// <remarks/>
    public void GetColCompInfoAsync(object GetColCompRequest) {
        // Null user state overload.
        this.GetColCompInfoAsync(GetColCompRequest, null);
    }
    
    /// <remarks/>
    public void GetColCompInfoAsync(object GetColCompRequest, object userState) {
        // Lazy, once-per-instance creation of the completion delegate.
        if ((this.GetColCompInfoOperationCompleted == null)) {
            this.GetColCompInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetColCompInfoOperationCompleted);
        }
        // The entry array arrives later through GetColCompInfoCompleted.
        this.InvokeAsync("GetColCompInfo", new object[] {
                    GetColCompRequest}, this.GetColCompInfoOperationCompleted, userState);
    }
    
    private void OnGetColCompInfoOperationCompleted(object arg) {
        // The check keeps the result from being wrapped when no one listens.
        if ((this.GetColCompInfoCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Passes the entry array inside the operation's event args.
            this.GetColCompInfoCompleted(this, new GetColCompInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetCounterConfiguration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlArrayAttribute("GetCounterConfigurationResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [return: System.Xml.Serialization.XmlArrayItemAttribute("Counter", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public CounterInfo[] GetCounterConfiguration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetCounterConfigurationRequest) {
        // The reply element wraps Counter children, and each one becomes a CounterInfo. This is
        // the same item shape that SetCounterConfiguration sends.
        object[] results = this.Invoke("GetCounterConfiguration", new object[] {
                    GetCounterConfigurationRequest});
        // Element zero holds the CounterInfo array.
        return ((CounterInfo[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetCounterConfiguration(object GetCounterConfigurationRequest, System.AsyncCallback callback, object asyncState) {
        // Starts the read of the counter configuration without blocking.
        return this.BeginInvoke("GetCounterConfiguration", new object[] {
                    GetCounterConfigurationRequest}, callback, asyncState);
    }
    
    /// <remarks/>
    public CounterInfo[] EndGetCounterConfiguration(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        // Returns the counter array of the finished call.
        return ((CounterInfo[])(results[0]));
    }
    
    /// <remarks/>
    public void GetCounterConfigurationAsync(object GetCounterConfigurationRequest) {
        // No user state is supplied.
        this.GetCounterConfigurationAsync(GetCounterConfigurationRequest, null);
    }
    
    /// <remarks/>
    public void GetCounterConfigurationAsync(object GetCounterConfigurationRequest, object userState) {
        // The delegate is made on first use and then reused.
        if ((this.GetCounterConfigurationOperationCompleted == null)) {
            this.GetCounterConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCounterConfigurationOperationCompleted);
        }
        // The counter array is delivered in GetCounterConfigurationCompleted.
        this.InvokeAsync("GetCounterConfiguration", new object[] {
                    GetCounterConfigurationRequest}, this.GetCounterConfigurationOperationCompleted, userState);
    }
    
    private void OnGetCounterConfigurationOperationCompleted(object arg) {
        // An unsubscribed event discards the configuration.
        if ((this.GetCounterConfigurationCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Wraps the outcome for subscribers.
            this.GetCounterConfigurationCompleted(this, new GetCounterConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetCounterConfiguration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("SetCounterConfigurationResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public object SetCounterConfiguration([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] [System.Xml.Serialization.XmlArrayItemAttribute("Counter", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] CounterInfo[] SetCounterConfigurationRequest) {
        // The request element, named after the parameter, wraps one unqualified Counter child per
        // array item. IsNullable false means null items are not written as nil elements. The reply
        // deserializes to an untyped object.
        object[] results = this.Invoke("SetCounterConfiguration", new object[] {
                    SetCounterConfigurationRequest});
        // Returns whatever the response element deserialized to, as object.
        return ((object)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginSetCounterConfiguration(CounterInfo[] SetCounterConfigurationRequest, System.AsyncCallback callback, object asyncState) {
        // The array encoding comes from the synchronous method's parameter attributes, found by
        // this name, not from this signature.
        return this.BeginInvoke("SetCounterConfiguration", new object[] {
                    SetCounterConfigurationRequest}, callback, asyncState);
    }
    
    /// <remarks/>
    public object EndSetCounterConfiguration(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        // Throws the call's error, if any, before returning the untyped reply.
        return ((object)(results[0]));
    }
    
    /// <remarks/>
    public void SetCounterConfigurationAsync(CounterInfo[] SetCounterConfigurationRequest) {
        // Forwards the array with no user state.
        this.SetCounterConfigurationAsync(SetCounterConfigurationRequest, null);
    }
    
    /// <remarks/>
    public void SetCounterConfigurationAsync(CounterInfo[] SetCounterConfigurationRequest, object userState) {
        // Creates the delegate once per proxy.
        if ((this.SetCounterConfigurationOperationCompleted == null)) {
            this.SetCounterConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCounterConfigurationOperationCompleted);
        }
        // Queues the configuration update. Its outcome is reported in
        // SetCounterConfigurationCompleted.
        this.InvokeAsync("SetCounterConfiguration", new object[] {
                    SetCounterConfigurationRequest}, this.SetCounterConfigurationOperationCompleted, userState);
    }
    
    private void OnSetCounterConfigurationOperationCompleted(object arg) {
        // If nothing subscribes, a failed update goes unnoticed.
        if ((this.SetCounterConfigurationCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Forwards Error and Cancelled so subscribers can tell whether the update went
            // through.
            this.SetCounterConfigurationCompleted(this, new SetCounterConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetCounterStatus", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlArrayAttribute("GetCounterStatusResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [return: System.Xml.Serialization.XmlArrayItemAttribute("Counter", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public CounterStatus[] GetCounterStatus([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetCounterStatusRequest) {
        // The reply's Counter children map to CounterStatus items here, while the configuration
        // call maps the same item name to CounterInfo.
        object[] results = this.Invoke("GetCounterStatus", new object[] {
                    GetCounterStatusRequest});
        // The status array is the single returned value.
        return ((CounterStatus[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetCounterStatus(object GetCounterStatusRequest, System.AsyncCallback callback, object asyncState) {
        // Queues the status read.
        return this.BeginInvoke("GetCounterStatus", new object[] {
                    GetCounterStatusRequest}, callback, asyncState);
    }
    
    /// <remarks/>
    public CounterStatus[] EndGetCounterStatus(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        // Returns the status array or rethrows the call's failure.
        return ((CounterStatus[])(results[0]));
    }
    
    /// <remarks/>
    public void GetCounterStatusAsync(object GetCounterStatusRequest) {
        // Null user state overload.
        this.GetCounterStatusAsync(GetCounterStatusRequest, null);
    }
    
    /// <remarks/>
    public void GetCounterStatusAsync(object GetCounterStatusRequest, object userState) {
        // The completion delegate is created lazily.
        if ((this.GetCounterStatusOperationCompleted == null)) {
            this.GetCounterStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCounterStatusOperationCompleted);
        }
        // The status array arrives through GetCounterStatusCompleted.
        this.InvokeAsync("GetCounterStatus", new object[] {
                    GetCounterStatusRequest}, this.GetCounterStatusOperationCompleted, userState);
    }
    
    private void OnGetCounterStatusOperationCompleted(object arg) {
        // Discarded when no handler is attached.
        if ((this.GetCounterStatusCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Wraps the outcome in the status event args.
            this.GetCounterStatusCompleted(this, new GetCounterStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetCounterStatus", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("SetCounterStatusResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public object SetCounterStatus([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] [System.Xml.Serialization.XmlArrayItemAttribute("Counter", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] CounterEnable[] SetCounterStatusRequest) {
        // Sends one Counter child per CounterEnable in the array, and null items are not written
        // as nil elements. The untyped reply is returned as object.
        object[] results = this.Invoke("SetCounterStatus", new object[] {
                    SetCounterStatusRequest});
        // No typed data is expected back, so element zero is returned as object.
        return ((object)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginSetCounterStatus(CounterEnable[] SetCounterStatusRequest, System.AsyncCallback callback, object asyncState) {
        // Same array encoding as the synchronous call, selected by the operation name.
        return this.BeginInvoke("SetCounterStatus", new object[] {
                    SetCounterStatusRequest}, callback, asyncState);
    }
    
    /// <remarks/>
    public object EndSetCounterStatus(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        // Rethrows any failure before returning the untyped reply.
        return ((object)(results[0]));
    }
    
    /// <remarks/>
    public void SetCounterStatusAsync(CounterEnable[] SetCounterStatusRequest) {
        // Forwards with no user state.
        this.SetCounterStatusAsync(SetCounterStatusRequest, null);
    }
    
    /// <remarks/>
    public void SetCounterStatusAsync(CounterEnable[] SetCounterStatusRequest, object userState) {
        // The delegate is built on first use and kept for later calls.
        if ((this.SetCounterStatusOperationCompleted == null)) {
            this.SetCounterStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCounterStatusOperationCompleted);
        }
        // The outcome is reported in SetCounterStatusCompleted on the captured context.
        this.InvokeAsync("SetCounterStatus", new object[] {
                    SetCounterStatusRequest}, this.SetCounterStatusOperationCompleted, userState);
    }
    
    private void OnSetCounterStatusOperationCompleted(object arg) {
        // Without a subscriber, the result of enabling or disabling counters is not seen.
        if ((this.SetCounterStatusCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Forwards the outcome so handlers can check Error and Cancelled.
            this.SetCounterStatusCompleted(this, new SetCounterStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
}

#endregion


#pragma warning restore 1591

}
