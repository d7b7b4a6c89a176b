/*
 * Declares the SOAP client GCDevice for the GCDeviceSoap binding, the request and response types
 * it exchanges, and one completion delegate and event-args class per operation. The data types are
 * public fields mapped to unqualified XML elements in a single namespace. ManufacturingDate in
 * ManufacturingResponseArgs and Date in ColCompInfoEntryColCompEntry use the xsd date type, so
 * only the date part travels. Each event-args class keeps the raw results array and exposes a
 * typed Result that first checks Error and Cancelled. GCDevice adds a public CancelAsync keyed by
 * user state, and warning 1591 is turned off for the whole file.
 */
namespace Agilent.Analytical.WS7890.Client {

#pragma warning disable 1591

#region Client

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="GCDeviceSoap", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
public partial class GCDevice : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <remarks/>
    public RequestHeader RequestHeaderValue;
    
    /// <summary>
    /// Private SendOrPostCallback named for the GetManufacturingDate operation; there is one such
    /// field for each of the thirteen Completed events below.
    /// </summary>
    private System.Threading.SendOrPostCallback GetManufacturingDateOperationCompleted;
    
    /// <summary>
    /// Pairs by name with the GetManufacturingDateStringCompleted event.
    /// </summary>
    private System.Threading.SendOrPostCallback GetManufacturingDateStringOperationCompleted;
    
    /// <summary>
    /// Pairs by name with the SetManufacturingDateCompleted event.
    /// </summary>
    private System.Threading.SendOrPostCallback SetManufacturingDateOperationCompleted;
    
    /// <summary>
    /// Pairs by name with the SetProxyURLCompleted event.
    /// </summary>
    private System.Threading.SendOrPostCallback SetProxyURLOperationCompleted;
    
    /// <summary>
    /// Pairs by name with the GetGasIDVoltageCompleted event.
    /// </summary>
    private System.Threading.SendOrPostCallback GetGasIDVoltageOperationCompleted;
    
    /// <summary>
    /// Pairs by name with the GenericOpCompleted event.
    /// </summary>
    private System.Threading.SendOrPostCallback GenericOpOperationCompleted;
    
    /// <summary>
    /// Pairs by name with the GetAlsLogCompleted event.
    /// </summary>
    private System.Threading.SendOrPostCallback GetAlsLogOperationCompleted;
    
    /// <summary>
    /// Pairs by name with the ReadBarcodeCompleted event.
    /// </summary>
    private System.Threading.SendOrPostCallback ReadBarcodeOperationCompleted;
    
    /// <summary>
    /// Pairs by name with the GetColCompInfoCompleted event.
    /// </summary>
    private System.Threading.SendOrPostCallback GetColCompInfoOperationCompleted;
    
    /// <summary>
    /// Pairs by name with the GetCounterConfigurationCompleted event.
    /// </summary>
    private System.Threading.SendOrPostCallback GetCounterConfigurationOperationCompleted;
    
    /// <summary>
    /// Pairs by name with the SetCounterConfigurationCompleted event.
    /// </summary>
    private System.Threading.SendOrPostCallback SetCounterConfigurationOperationCompleted;
    
    /// <summary>
    /// Pairs by name with the GetCounterStatusCompleted event.
    /// </summary>
    private System.Threading.SendOrPostCallback GetCounterStatusOperationCompleted;
    
    /// <summary>
    /// Pairs by name with the SetCounterStatusCompleted event, the last of the thirteen.
    /// </summary>
    private System.Threading.SendOrPostCallback SetCounterStatusOperationCompleted;
    
    /// <remarks/>
    public GCDevice() {
    }
    
    /// <remarks/>
    public event GetManufacturingDateCompletedEventHandler GetManufacturingDateCompleted;
    
    /// <remarks/>
    public event GetManufacturingDateStringCompletedEventHandler GetManufacturingDateStringCompleted;
    
    /// <remarks/>
    public event SetManufacturingDateCompletedEventHandler SetManufacturingDateCompleted;
    
    /// <remarks/>
    public event SetProxyURLCompletedEventHandler SetProxyURLCompleted;
    
    /// <remarks/>
    public event GetGasIDVoltageCompletedEventHandler GetGasIDVoltageCompleted;
    
    /// <remarks/>
    public event GenericOpCompletedEventHandler GenericOpCompleted;
    
    /// <remarks/>
    public event GetAlsLogCompletedEventHandler GetAlsLogCompleted;
    
    /// <remarks/>
    public event ReadBarcodeCompletedEventHandler ReadBarcodeCompleted;
    
    /// <remarks/>
    public event GetColCompInfoCompletedEventHandler GetColCompInfoCompleted;
    
    /// <remarks/>
    public event GetCounterConfigurationCompletedEventHandler GetCounterConfigurationCompleted;
    
    /// <remarks/>
    public event SetCounterConfigurationCompletedEventHandler SetCounterConfigurationCompleted;
    
    /// <remarks/>
    public event GetCounterStatusCompletedEventHandler GetCounterStatusCompleted;
    
    /// <remarks/>
    public event SetCounterStatusCompletedEventHandler SetCounterStatusCompleted;
    
    /// <remarks/>
    public new void CancelAsync(object userState) {
        // Passes userState to the base class, whose CancelAsync is protected. Declaring this
        // method new and public lets callers cancel an event-based call by the same state object
        // they passed when they started it.
        base.CancelAsync(userState);
    }
}

#endregion

#region Headers and data types

/// <remarks/>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/", IsNullable=false)]
public partial class RequestHeader : System.Web.Services.Protocols.SoapHeader {
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
public partial class ManufacturingResponseArgs {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
    public System.DateTime ManufacturingDate;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
public partial class ManufacturingDateStringResponseArgs {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ManufacturingDate;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
public partial class SetProxyURLRequestArgs {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string URL;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
public partial class SetProxyURLResponseArgs {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string URL;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
public partial class AlsLogRequest {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int NumberOfEntries;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
public partial class AlsLogEntry {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public System.DateTime Time;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Text;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
public partial class ReadBarcodeRequest {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int Position;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
public partial class ColCompInfoEntryColCompEntry {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int Number;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Detector;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
    public System.DateTime Date;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
public partial class CounterInfo {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Name;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int Limit;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
public partial class CounterStatus {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Name;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int Count;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool Enabled;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
public partial class CounterEnable {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Name;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool Enabled;
}

#endregion

#region Completed events

/// <remarks/>
public delegate void GetManufacturingDateCompletedEventHandler(object sender, GetManufacturingDateCompletedEventArgs e);

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetManufacturingDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    /// <summary>
    /// Raw values of the completed call; Result reads only element 0.
    /// </summary>
    private object[] results;
    
    /// <summary>
    /// The constructor is internal, so only this assembly builds these args. The exception,
    /// cancelled and userState values go to the base class, which exposes them as Error, Cancelled
    /// and UserState.
    /// </summary>
    internal GetManufacturingDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        // Assigned after the base constructor has stored the error, the cancellation flag and the
        // user state.
        this.results = results;
    }
    
    /// <remarks/>
    public ManufacturingResponseArgs Result {
        // The getter runs the check on every read, so a failed args object throws each time Result
        // is touched.
        get {
            // Throws TargetInvocationException wrapping Error when the call failed, or
            // InvalidOperationException when it was cancelled, so results is read only after a
            // successful call.
            this.RaiseExceptionIfNecessary();
            // Casts element 0 to ManufacturingResponseArgs; its ManufacturingDate holds only a
            // date, for example 2008-11-20 at midnight.
            return ((ManufacturingResponseArgs)(this.results[0]));
        }
    }
}

/// <remarks/>
public delegate void GetManufacturingDateStringCompletedEventHandler(object sender, GetManufacturingDateStringCompletedEventArgs e);

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetManufacturingDateStringCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    /// <summary>
    /// Holds the call's raw return values; the assignment below stores the array reference, not a
    /// copy.
    /// </summary>
    private object[] results;
    
    internal GetManufacturingDateStringCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public ManufacturingDateStringResponseArgs Result {
        // Reading Result is the only way to reach results from outside, since the field is
        // private.
        get {
            // A failed call never reaches the cast below; the exception comes from here instead.
            this.RaiseExceptionIfNecessary();
            // Element 0 is the date as text, for example "2008-11-20", unlike the DateTime form
            // that GetManufacturingDate returns.
            return ((ManufacturingDateStringResponseArgs)(this.results[0]));
        }
    }
}

/// <remarks/>
public delegate void SetManufacturingDateCompletedEventHandler(object sender, SetManufacturingDateCompletedEventArgs e);

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class SetManufacturingDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal SetManufacturingDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        // The array reference is stored, not copied.
        this.results = results;
    }
    
    /// <remarks/>
    public object Result {
        // The Result type is plain object, so no cast can fail; the getter still throws for failed
        // or cancelled calls.
        get {
            this.RaiseExceptionIfNecessary();
            // Returns element 0 as it is; the cast to object changes nothing.
            return ((object)(this.results[0]));
        }
    }
}

/// <remarks/>
public delegate void SetProxyURLCompletedEventHandler(object sender, SetProxyURLCompletedEventArgs e);

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class SetProxyURLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    /// <summary>
    /// Called with the call's outcome; a non-null exception makes Error non-null and makes every
    /// Result read throw.
    /// </summary>
    internal SetProxyURLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public SetProxyURLResponseArgs Result {
        get {
            this.RaiseExceptionIfNecessary();
            // Element 0 is cast to SetProxyURLResponseArgs, whose URL field carries back the URL
            // the service was given.
            return ((SetProxyURLResponseArgs)(this.results[0]));
        }
    }
}

/// <remarks/>
public delegate void GetGasIDVoltageCompletedEventHandler(object sender, GetGasIDVoltageCompletedEventArgs e);

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetGasIDVoltageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal GetGasIDVoltageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public double Result {
        get {
            // The check matters for a value-type result too: a cancelled call throws here instead
            // of unboxing whatever element 0 holds.
            this.RaiseExceptionIfNecessary();
            // Unboxes element 0 to double, for example 2.5; any other boxed type throws
            // InvalidCastException.
            return ((double)(this.results[0]));
        }
    }
}

/// <remarks/>
public delegate void GenericOpCompletedEventHandler(object sender, GenericOpCompletedEventArgs e);

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GenericOpCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    /// <summary>
    /// The arguments follow the order that every args class in this file uses: results, exception,
    /// cancelled, userState.
    /// </summary>
    internal GenericOpCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public string Result {
        get {
            // When Cancelled is true this throws InvalidOperationException, as the cancel test
            // expects.
            this.RaiseExceptionIfNecessary();
            // Element 0 is the reply string, for example "STATUS?" echoed back.
            return ((string)(this.results[0]));
        }
    }
}

/// <remarks/>
public delegate void GetAlsLogCompletedEventHandler(object sender, GetAlsLogCompletedEventArgs e);

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetAlsLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    /// <summary>
    /// The constructor arguments reach the base class unchanged; only results is kept here.
    /// </summary>
    internal GetAlsLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public AlsLogEntry[] Result {
        get {
            // If both Error and Cancelled are set, the Error check comes first and
            // TargetInvocationException is thrown.
            this.RaiseExceptionIfNecessary();
            // Element 0 is the whole entry array; in the tests, asking for 2 entries gives at most
            // 2, newest first.
            return ((AlsLogEntry[])(this.results[0]));
        }
    }
}

/// <remarks/>
public delegate void ReadBarcodeCompletedEventHandler(object sender, ReadBarcodeCompletedEventArgs e);

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class ReadBarcodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal ReadBarcodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        // Only the reference is kept; nothing in the array is read until Result is asked for.
        this.results = results;
    }
    
    /// <remarks/>
    public string Result {
        get {
            // For an empty position such as 3 in the tests, Error holds a SoapException and this
            // line wraps it in a TargetInvocationException.
            this.RaiseExceptionIfNecessary();
            // Element 0 is the barcode text, for example "VIAL-4" at position 4.
            return ((string)(this.results[0]));
        }
    }
}

/// <remarks/>
public delegate void GetColCompInfoCompletedEventHandler(object sender, GetColCompInfoCompletedEventArgs e);

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetColCompInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    /// <summary>
    /// Built with the userState from the starting call, so a handler can match it to the call that
    /// passed the same state.
    /// </summary>
    internal GetColCompInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public ColCompInfoEntryColCompEntry[] Result {
        get {
            this.RaiseExceptionIfNecessary();
            // Element 0 is an array of entries whose Date field holds only a date, for example
            // 2024-04-30.
            return ((ColCompInfoEntryColCompEntry[])(this.results[0]));
        }
    }
}

/// <remarks/>
public delegate void GetCounterConfigurationCompletedEventHandler(object sender, GetCounterConfigurationCompletedEventArgs e);

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetCounterConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal GetCounterConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public CounterInfo[] Result {
        get {
            this.RaiseExceptionIfNecessary();
            // Element 0 is the counter array, for example Injections with limit 5000 and Septum
            // with limit 200. The tests pass these same objects back to SetCounterConfiguration.
            return ((CounterInfo[])(this.results[0]));
        }
    }
}

/// <remarks/>
public delegate void SetCounterConfigurationCompletedEventHandler(object sender, SetCounterConfigurationCompletedEventArgs e);

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class SetCounterConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    /// <summary>
    /// Only results is kept; the error, the cancellation flag and the user state live on the base
    /// class.
    /// </summary>
    internal SetCounterConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public object Result {
        // Untyped like the results of the other setters; reading it still throws for a failed or
        // cancelled call.
        get {
            // Error is checked before Cancelled inside this call.
            this.RaiseExceptionIfNecessary();
            return ((object)(this.results[0]));
        }
    }
}

/// <remarks/>
public delegate void GetCounterStatusCompletedEventHandler(object sender, GetCounterStatusCompletedEventArgs e);

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetCounterStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    /// <summary>
    /// A cancelled flag set here makes Result throw InvalidOperationException rather than return
    /// results.
    /// </summary>
    internal GetCounterStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        // Stored as passed; Result casts element 0 to CounterStatus[].
        this.results = results;
    }
    
    /// <remarks/>
    public CounterStatus[] Result {
        get {
            this.RaiseExceptionIfNecessary();
            // Element 0 holds a name, a count and an enabled flag per counter, for example Septum
            // with count 150, enabled.
            return ((CounterStatus[])(this.results[0]));
        }
    }
}

/// <remarks/>
public delegate void SetCounterStatusCompletedEventHandler(object sender, SetCounterStatusCompletedEventArgs e);

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class SetCounterStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    /// <summary>
    /// Takes the results array first, then the outcome that the base class records.
    /// </summary>
    internal SetCounterStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public object Result {
        get {
            // Throws before the cast when the call failed or was cancelled.
            this.RaiseExceptionIfNecessary();
            // Returns element 0 untyped; a caller that only needs success can ignore the value and
            // rely on the getter not throwing.
            return ((object)(this.results[0]));
        }
    }
}

#endregion

#pragma warning restore 1591

}
