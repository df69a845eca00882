/*
 * Defines the messages a SOAP client exchanges with a remote service and the records that come
 * back in replies. Each of five operations has a request and a response message contract. Each
 * contract holds one Body data contract, and because wrapping is off, that body is written as the
 * operation's own element, such as Apply or ExGetRtnInfoResponse. Two lookups return arrays of
 * record types that share one member layout and derive from BaseEntity. Record setters store a
 * changed value and then call BaseEntity.RaisePropertyChanged so listeners can refresh, and raise
 * nothing when they judge the value unchanged.
 */
namespace EnterpriseClient.platformServ {
    using System.Diagnostics;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ViewZsAllRtnInfoEntity", Namespace="http://tempuri.org/")]
    public partial class ViewZsAllRtnInfoEntity : BaseEntity {
        
        /// <summary>
        /// The optional mark lets [Serializable] deserialization accept a stream that lacks this
        /// field and leave it null instead of throwing. Every string field in both records carries
        /// this mark, and only the ReturnTime backing field goes without it.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GuidField;
        
        /// <summary>
        /// Starts null and stays null until the setter runs, either from caller code or from the
        /// data contract deserializer when a No element arrives.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PreNoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvtNoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GNoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TradeCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LogisticsStatusField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReturnStatusField;
        
        /// <summary>
        /// This is the only field without the optional mark. It matches IsRequired=true on
        /// ReturnTime below: a reply lacking a ReturnTime element fails to deserialize instead of
        /// quietly leaving null here.
        /// </summary>
        private System.Nullable<System.DateTime> ReturnTimeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReturnInfoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeField;
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Guid {
            // Returns the stored reference unchanged. Because EmitDefaultValue=false drops null on
            // the way out, a null here usually means the element was absent from the message.
            get {
                return this.GuidField;
            }
            set {
                // This compares references, not text. Assigning a different string instance with
                // equal contents still counts as a change and raises the event. Assigning the same
                // instance, or null over null, does nothing.
                if ((object.ReferenceEquals(this.GuidField, value) != true)) {
                    this.GuidField = value;
                    // The name is passed as a literal and must match the property name exactly, or
                    // listeners keyed on "Guid" will never see the change.
                    this.RaisePropertyChanged("Guid");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string No {
            // No has no Order, so together with Guid and PreNo it is written ahead of every
            // ordered member, and those three are sorted alphabetically among themselves.
            get {
                return this.NoField;
            }
            set {
                // Uses the same reference test as Guid. For example, setting No to "A1" and later
                // to another "A1" instance read from a second message raises PropertyChanged
                // twice, once for each assignment.
                if ((object.ReferenceEquals(this.NoField, value) != true)) {
                    this.NoField = value;
                    this.RaisePropertyChanged("No");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PreNo {
            // Returns null when the reply carried no PreNo element.
            get {
                return this.PreNoField;
            }
            set {
                // Follows the same reference rule. An empty string differs from null, so changing
                // null to "" raises the event and "" is then serialized, while null would be
                // omitted.
                if ((object.ReferenceEquals(this.PreNoField, value) != true)) {
                    this.PreNoField = value;
                    this.RaisePropertyChanged("PreNo");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string InvtNo {
            // InvtNo carries Order=3, the lowest ordered value. Orders 3 through 10 fix the
            // element sequence that follows the three unordered members, so reordering them
            // changes the expected XML layout.
            get {
                return this.InvtNoField;
            }
            set {
                // Assigning null over a stored value counts as a change, raises the event and
                // removes the element from the next serialization.
                if ((object.ReferenceEquals(this.InvtNoField, value) != true)) {
                    this.InvtNoField = value;
                    this.RaisePropertyChanged("InvtNo");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string GNo {
            // Order=4 places GNo directly after InvtNo on the wire.
            get {
                return this.GNoField;
            }
            set {
                // Any new string instance triggers the event, even if its characters equal the
                // stored ones.
                if ((object.ReferenceEquals(this.GNoField, value) != true)) {
                    this.GNoField = value;
                    this.RaisePropertyChanged("GNo");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string TradeCode {
            // Order=5. A null value is not emitted at all.
            get {
                return this.TradeCodeField;
            }
            set {
                // Stores the new reference before raising the event, so handlers reading TradeCode
                // inside the callback see the new value.
                if ((object.ReferenceEquals(this.TradeCodeField, value) != true)) {
                    this.TradeCodeField = value;
                    this.RaisePropertyChanged("TradeCode");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string LogisticsStatus {
            // Order=6. Returns whatever string the service sent, without checking it.
            get {
                return this.LogisticsStatusField;
            }
            set {
                // Like every setter here, the field is written first and the notification follows.
                // A handler that throws leaves the new value in place.
                if ((object.ReferenceEquals(this.LogisticsStatusField, value) != true)) {
                    this.LogisticsStatusField = value;
                    this.RaisePropertyChanged("LogisticsStatus");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string ReturnStatus {
            // Order=7. No values are checked or mapped; the raw string is kept.
            get {
                return this.ReturnStatusField;
            }
            set {
                // Uses the same reference test, so repeated assignment of one cached instance
                // stays silent.
                if ((object.ReferenceEquals(this.ReturnStatusField, value) != true)) {
                    this.ReturnStatusField = value;
                    this.RaisePropertyChanged("ReturnStatus");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public System.Nullable<System.DateTime> ReturnTime {
            // Returns null when the reply sent a nil ReturnTime, so callers must test HasValue
            // before reading Value.
            get {
                return this.ReturnTimeField;
            }
            set {
                // Nullable.Equals compares values, unlike the string setters. Null over null, or
                // the same DateTime twice, counts as no change, while a change between null and a
                // value raises the event. DateTime equality looks only at ticks, so a time with
                // the same ticks but a different Kind counts as equal and the new Kind is not
                // stored.
                if ((this.ReturnTimeField.Equals(value) != true)) {
                    this.ReturnTimeField = value;
                    this.RaisePropertyChanged("ReturnTime");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string ReturnInfo {
            // Order=9. Null is omitted from the serialized record.
            get {
                return this.ReturnInfoField;
            }
            set {
                // Reference comparison again: equal text in a new instance still notifies.
                if ((object.ReferenceEquals(this.ReturnInfoField, value) != true)) {
                    this.ReturnInfoField = value;
                    this.RaisePropertyChanged("ReturnInfo");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string Type {
            // Order=10 makes Type the last element of the record. Inside this class, the
            // unqualified name Type refers to this property.
            get {
                return this.TypeField;
            }
            set {
                // Behaves like the other string setters, replacing the reference and then
                // notifying under the name "Type".
                if ((object.ReferenceEquals(this.TypeField, value) != true)) {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ViewCbecAllRtnInfoEntity", Namespace="http://tempuri.org/")]
    public partial class ViewCbecAllRtnInfoEntity : BaseEntity {
        
        /// <summary>
        /// Has the same members, marks and orders as ViewZsAllRtnInfoEntity, but it is a separate
        /// data contract with its own name. The two are not interchangeable: ImGetRtnInfoResult
        /// needs this type, and ExGetRtnInfoResult needs the other.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GuidField;
        
        /// <summary>
        /// Stays null unless a No element is read or the setter is called.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PreNoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvtNoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GNoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TradeCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LogisticsStatusField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReturnStatusField;
        
        /// <summary>
        /// Because ReturnTime is IsRequired and EmitDefaultValue is left at its default, the
        /// element is always written, as nil when this field is null. On reading, a missing element
        /// throws, while a nil element yields null.
        /// </summary>
        private System.Nullable<System.DateTime> ReturnTimeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReturnInfoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeField;
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Guid {
            // Returns the stored reference, or null if none arrived.
            get {
                return this.GuidField;
            }
            set {
                // Setters also run during deserialization. On a freshly read record nothing has
                // subscribed yet, so the event raised here is skipped inside RaisePropertyChanged.
                if ((object.ReferenceEquals(this.GuidField, value) != true)) {
                    this.GuidField = value;
                    this.RaisePropertyChanged("Guid");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string No {
            get {
                return this.NoField;
            }
            set {
                // Same rule as the other record: the same instance is ignored, and a new instance
                // with equal text notifies.
                if ((object.ReferenceEquals(this.NoField, value) != true)) {
                    this.NoField = value;
                    this.RaisePropertyChanged("No");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PreNo {
            get {
                return this.PreNoField;
            }
            set {
                if ((object.ReferenceEquals(this.PreNoField, value) != true)) {
                    this.PreNoField = value;
                    this.RaisePropertyChanged("PreNo");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string InvtNo {
            get {
                return this.InvtNoField;
            }
            set {
                // Order=3 here too. Both record types must keep identical orders to match what the
                // service writes.
                if ((object.ReferenceEquals(this.InvtNoField, value) != true)) {
                    this.InvtNoField = value;
                    this.RaisePropertyChanged("InvtNo");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string GNo {
            get {
                return this.GNoField;
            }
            set {
                if ((object.ReferenceEquals(this.GNoField, value) != true)) {
                    this.GNoField = value;
                    this.RaisePropertyChanged("GNo");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string TradeCode {
            get {
                return this.TradeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.TradeCodeField, value) != true)) {
                    this.TradeCodeField = value;
                    this.RaisePropertyChanged("TradeCode");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string LogisticsStatus {
            get {
                return this.LogisticsStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.LogisticsStatusField, value) != true)) {
                    this.LogisticsStatusField = value;
                    this.RaisePropertyChanged("LogisticsStatus");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string ReturnStatus {
            get {
                return this.ReturnStatusField;
            }
            set {
                // Stores the reference and then notifies, so handlers see the new ReturnStatus.
                if ((object.ReferenceEquals(this.ReturnStatusField, value) != true)) {
                    this.ReturnStatusField = value;
                    this.RaisePropertyChanged("ReturnStatus");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public System.Nullable<System.DateTime> ReturnTime {
            get {
                return this.ReturnTimeField;
            }
            set {
                // Compares by value through Nullable.Equals, with the same tick-only equality and
                // Kind caveat as the other record.
                if ((this.ReturnTimeField.Equals(value) != true)) {
                    this.ReturnTimeField = value;
                    this.RaisePropertyChanged("ReturnTime");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string ReturnInfo {
            get {
                return this.ReturnInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.ReturnInfoField, value) != true)) {
                    this.ReturnInfoField = value;
                    this.RaisePropertyChanged("ReturnInfo");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string Type {
            get {
                return this.TypeField;
            }
            set {
                // Type is the last ordered member (Order=10) and, like the others, its null value
                // is omitted.
                if ((object.ReferenceEquals(this.TypeField, value) != true)) {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="BaseEntity", Namespace="http://tempuri.org/")]
    public partial class BaseEntity : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Kept out of [Serializable] serialization so handlers are not written along with the
        /// record. After deserialization the event starts with no handlers.
        /// </summary>
        [field: global::System.NonSerializedAttribute()]
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The shared notifier called by every record setter. It passes this object as the sender
        /// and the given name in the event arguments.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copies the delegate to a local first, so a handler removed on another thread between
            // the null test and the call cannot leave a null to invoke.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // A null delegate means no handler has subscribed, for example on a record the
            // deserializer is still filling, and the call is then skipped.
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ApplyRequest {
        
        /// <summary>
        /// With IsWrapped=false, this member becomes the Apply element in the SOAP body itself, and
        /// messageType and xml are written as its children in Order 0 then 1.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="Apply", Namespace="http://tempuri.org/", Order=0)]
        public EnterpriseClient.platformServ.ApplyRequestBody Body;
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ApplyRequestBody {
        
        /// <summary>
        /// Null is left out of the message because EmitDefaultValue=false, so the service sees no
        /// element at all. An empty string is still sent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string messageType;
        
        /// <summary>
        /// The payload travels as a string, so any markup inside it is escaped as text rather than
        /// nested as child elements.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string xml;
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ApplyResponse {
        
        /// <summary>
        /// Holds the unwrapped reply; callers read the result through Body.ApplyResult.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="ApplyResponse", Namespace="http://tempuri.org/", Order=0)]
        public EnterpriseClient.platformServ.ApplyResponseBody Body;
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ApplyResponseBody {
        
        /// <summary>
        /// Null when the reply omits the element, since null values are dropped on serialization.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ApplyResult;
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Apply_V1Request {
        
        /// <summary>
        /// Apply_V1 has the same two string parts in the same order as Apply. Only the operation
        /// element name tells the two requests apart.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="Apply_V1", Namespace="http://tempuri.org/", Order=0)]
        public EnterpriseClient.platformServ.Apply_V1RequestBody Body;
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class Apply_V1RequestBody {
        
        /// <summary>
        /// Order 0, written before xml, and omitted when null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string messageType;
        
        /// <summary>
        /// Order 1; it is escaped as text like the xml part of Apply.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string xml;
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Apply_V1Response {
        
        /// <summary>
        /// Read from the Apply_V1Response element in the reply body.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="Apply_V1Response", Namespace="http://tempuri.org/", Order=0)]
        public EnterpriseClient.platformServ.Apply_V1ResponseBody Body;
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class Apply_V1ResponseBody {
        
        /// <summary>
        /// Null when the reply carries no result element.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Apply_V1Result;
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ExGetRtnInfoRequest {
        
        /// <summary>
        /// The lookup sends one string code and receives an array of ViewZsAllRtnInfoEntity
        /// records.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="ExGetRtnInfo", Namespace="http://tempuri.org/", Order=0)]
        public EnterpriseClient.platformServ.ExGetRtnInfoRequestBody Body;
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ExGetRtnInfoRequestBody {
        
        /// <summary>
        /// The only request part. If it is null, the request body goes out with no code element.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string code;
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ExGetRtnInfoResponse {
        
        /// <summary>
        /// The reply body is reached through Body.ExGetRtnInfoResult.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="ExGetRtnInfoResponse", Namespace="http://tempuri.org/", Order=0)]
        public EnterpriseClient.platformServ.ExGetRtnInfoResponseBody Body;
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ExGetRtnInfoResponseBody {
        
        /// <summary>
        /// Null if the reply omits the element, or an empty array if it lists no records. Callers
        /// should handle both before iterating.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public EnterpriseClient.platformServ.ViewZsAllRtnInfoEntity[] ExGetRtnInfoResult;
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ImGetRtnInfoRequest {
        
        /// <summary>
        /// Has the same request shape as ExGetRtnInfo, but the reply holds the other record type.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="ImGetRtnInfo", Namespace="http://tempuri.org/", Order=0)]
        public EnterpriseClient.platformServ.ImGetRtnInfoRequestBody Body;
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ImGetRtnInfoRequestBody {
        
        /// <summary>
        /// Omitted from the request when null, just like the code part of ExGetRtnInfo.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string code;
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ImGetRtnInfoResponse {
        
        /// <summary>
        /// The reply body is reached through Body.ImGetRtnInfoResult.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="ImGetRtnInfoResponse", Namespace="http://tempuri.org/", Order=0)]
        public EnterpriseClient.platformServ.ImGetRtnInfoResponseBody Body;
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ImGetRtnInfoResponseBody {
        
        /// <summary>
        /// Follows the same null-versus-empty rule as ExGetRtnInfoResult, and each element is a
        /// ViewCbecAllRtnInfoEntity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public EnterpriseClient.platformServ.ViewCbecAllRtnInfoEntity[] ImGetRtnInfoResult;
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getCmpInfoRequest {
        
        /// <summary>
        /// Sends userName and pwd, in that order, inside the getCmpInfo element.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="getCmpInfo", Namespace="http://tempuri.org/", Order=0)]
        public EnterpriseClient.platformServ.getCmpInfoRequestBody Body;
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class getCmpInfoRequestBody {
        
        /// <summary>
        /// Order 0; a null value is left out of the request.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string userName;
        
        /// <summary>
        /// Order 1, written after userName; null is left out as well.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string pwd;
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getCmpInfoResponse {
        
        /// <summary>
        /// The reply body is reached through Body.getCmpInfoResult.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="getCmpInfoResponse", Namespace="http://tempuri.org/", Order=0)]
        public EnterpriseClient.platformServ.getCmpInfoResponseBody Body;
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class getCmpInfoResponseBody {
        
        /// <summary>
        /// Returned as one string, which is null when the reply omits it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string getCmpInfoResult;
    }
}
