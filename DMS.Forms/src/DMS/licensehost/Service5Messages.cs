// The message contracts and completed-event types of the licence-server client (the generated part that Service5Soap and Service5SoapClient use).
namespace DMS.licensehost {
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [MessageContract(IsWrapped=false)]
    public partial class RegisterRequest {
        /// <summary>
        /// The contract is unwrapped, so this one member is written as the SOAP body element
        /// itself, named RegisterRequest in the tempuri.org namespace. Name and Namespace must
        /// match the service's schema.
        /// </summary>
        [MessageBodyMember(Name="RegisterRequest", Namespace="http://tempuri.org/", Order=0)]
        public RegisterRequestBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class RegisterRequestBody {
        /// <summary>
        /// With EmitDefaultValue false, a null data array is left out of the message instead of
        /// being written as an empty element.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public byte[] data;
    }

    [MessageContract(IsWrapped=false)]
    public partial class RegisterResponse {
        /// <summary>
        /// The reply's RegisterResponse element is read into Body, and its child elements map to
        /// RegisterResponseBody's members by name and Order.
        /// </summary>
        [MessageBodyMember(Name="RegisterResponse", Namespace="http://tempuri.org/", Order=0)]
        public RegisterResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class RegisterResponseBody {
        /// <summary>
        /// Without EmitDefaultValue false the bool is always written, false included, as the first
        /// element of the reply.
        /// </summary>
        [DataMember(Order=0)]
        public bool RegisterResult;
        /// <summary>
        /// The Order values fix the element sequence after RegisterResult. DataContractSerializer
        /// expects them in this order, so renumbering changes the wire format.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string activationkey;
        /// <summary>
        /// When the reply leaves settings out, the field stays null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=2)]
        public byte[] settings;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DialHomeRequest {
        /// <summary>
        /// Same unwrapped pattern: the body element is DialHomeRequest.
        /// </summary>
        [MessageBodyMember(Name="DialHomeRequest", Namespace="http://tempuri.org/", Order=0)]
        public DialHomeRequestBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DialHomeRequestBody {
        /// <summary>
        /// The command goes as bytes, which XML carries as base64. A null array is omitted.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public byte[] command;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DialHomeResponse {
        [MessageBodyMember(Name="DialHomeResponse", Namespace="http://tempuri.org/", Order=0)]
        public DialHomeResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DialHomeResponseBody {
        /// <summary>
        /// Always present in the reply, false included.
        /// </summary>
        [DataMember(Order=0)]
        public bool DialHomeResult;
        /// <summary>
        /// Absent from the reply means null, so callers test for null before using it.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)]
        public byte[] dmscommand;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SendLogsRequest {
        /// <summary>
        /// The request's two strings follow in the order licensekey, then data.
        /// </summary>
        [MessageBodyMember(Name="SendLogsRequest", Namespace="http://tempuri.org/", Order=0)]
        public SendLogsRequestBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SendLogsRequestBody {
        /// <summary>
        /// Null strings are left out rather than sent empty.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string licensekey;
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string data;
    }

    [MessageContract(WrapperName="SendLogsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SendLogsResponse {
    }

    [MessageContract(IsWrapped=false)]
    public partial class RegisterDMSRequest {
        [MessageBodyMember(Name="RegisterDMSRequest", Namespace="http://tempuri.org/", Order=0)]
        public RegisterDMSRequestBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class RegisterDMSRequestBody {
        /// <summary>
        /// Here data is a string, unlike the byte array that Register sends.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string data;
    }

    [MessageContract(IsWrapped=false)]
    public partial class RegisterDMSResponse {
        [MessageBodyMember(Name="RegisterDMSResponse", Namespace="http://tempuri.org/", Order=0)]
        public RegisterDMSResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class RegisterDMSResponseBody {
        /// <summary>
        /// The only reply element; it may be absent, which leaves it null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string RegisterDMSResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class RegisterModuleRequest {
        [MessageBodyMember(Name="RegisterModuleRequest", Namespace="http://tempuri.org/", Order=0)]
        public RegisterModuleRequestBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class RegisterModuleRequestBody {
        /// <summary>
        /// Three keys, sent in the order uniqueKey, productLicenseKey, moduleLicenseKey.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string uniqueKey;
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string productLicenseKey;
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string moduleLicenseKey;
    }

    [MessageContract(IsWrapped=false)]
    public partial class RegisterModuleResponse {
        [MessageBodyMember(Name="RegisterModuleResponse", Namespace="http://tempuri.org/", Order=0)]
        public RegisterModuleResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class RegisterModuleResponseBody {
        /// <summary>
        /// Always written, so a reply without it leaves false.
        /// </summary>
        [DataMember(Order=0)]
        public bool RegisterModuleResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SetRegisteredRequest {
        [MessageBodyMember(Name="SetRegisteredRequest", Namespace="http://tempuri.org/", Order=0)]
        public SetRegisteredRequestBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SetRegisteredRequestBody {
        /// <summary>
        /// A null key is left out of the request.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string licenseKey;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SetRegisteredResponse {
        [MessageBodyMember(Name="SetRegisteredResponse", Namespace="http://tempuri.org/", Order=0)]
        public SetRegisteredResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SetRegisteredResponseBody {
        /// <summary>
        /// Always written; false is sent explicitly.
        /// </summary>
        [DataMember(Order=0)]
        public bool SetRegisteredResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SetLicenseModuleRequest {
        [MessageBodyMember(Name="SetLicenseModuleRequest", Namespace="http://tempuri.org/", Order=0)]
        public SetLicenseModuleRequestBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SetLicenseModuleRequestBody {
        /// <summary>
        /// licenseKey comes first, then uniqueId.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string licenseKey;
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string uniqueId;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SetLicenseModuleResponse {
        [MessageBodyMember(Name="SetLicenseModuleResponse", Namespace="http://tempuri.org/", Order=0)]
        public SetLicenseModuleResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SetLicenseModuleResponseBody {
        /// <summary>
        /// Always written, including false.
        /// </summary>
        [DataMember(Order=0)]
        public bool SetLicenseModuleResult;
    }

    /// <summary>Results of RegisterAsync, in the order OnEndRegister returns them: activationkey, settings, result.</summary>
    public partial class RegisterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The results array is stored as passed in, not copied.
        /// </summary>
        private object[] results;
        public RegisterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Every getter calls RaiseExceptionIfNecessary first, so reading a result after a failed
        /// or cancelled call throws instead of returning the stored value.
        /// </summary>
        public bool Result { get { base.RaiseExceptionIfNecessary(); return ((bool)(this.results[2])); } }
        public string activationkey { get { base.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        public byte[] settings { get { base.RaiseExceptionIfNecessary(); return ((byte[])(this.results[1])); } }
    }

    /// <summary>Results of DialHomeAsync: dmscommand, result.</summary>
    public partial class DialHomeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public DialHomeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Index 1 holds the bool, after dmscommand at index 0. A wrong index or a null entry makes
        /// the cast throw.
        /// </summary>
        public bool Result { get { base.RaiseExceptionIfNecessary(); return ((bool)(this.results[1])); } }
        public byte[] dmscommand { get { base.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
    }

    public partial class RegisterDMSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public RegisterDMSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The single result sits at index 0 and may be null.
        /// </summary>
        public string Result { get { base.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }

    public partial class RegisterModuleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public RegisterModuleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxing a null entry throws, so the array must hold a bool at index 0.
        /// </summary>
        public bool Result { get { base.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }

    public partial class SetRegisteredCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SetRegisteredCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same layout: one bool at index 0.
        /// </summary>
        public bool Result { get { base.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }

    public partial class SetLicenseModuleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SetLicenseModuleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same layout: one bool at index 0.
        /// </summary>
        public bool Result { get { base.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
}
