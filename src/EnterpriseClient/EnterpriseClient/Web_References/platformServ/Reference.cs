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
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GuidField;
        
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
        
        private System.Nullable<System.DateTime> ReturnTimeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReturnInfoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeField;
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Guid {
            get {
                return this.GuidField;
            }
            set {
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
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GuidField;
        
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
        
        private System.Nullable<System.DateTime> ReturnTimeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReturnInfoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeField;
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Guid {
            get {
                return this.GuidField;
            }
            set {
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
                if ((object.ReferenceEquals(this.TypeField, value) != true)) {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
    }
}
