namespace ZenvaTor.SEMS.JalvaVex {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://sems.jalvavex.com/", ConfigurationName="SEMS.JalvaVex.SEMS_APISoap")]
    public interface SEMS_APISoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://sems.jalvavex.com/GetKeys", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseArgs))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Answer))]
        GetKeysAnswer GetKeys(GetKeysArgs args);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://sems.jalvavex.com/SEND", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseArgs))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Answer))]
        Answer SEND(SENDArgs args);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://sems.jalvavex.com/SetAB42", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseArgs))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Answer))]
        Answer SetAB42(SetAB42Args args);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SEMS_APISoapClient : System.ServiceModel.ClientBase<SEMS_APISoap>, SEMS_APISoap {
        
        public SEMS_APISoapClient() {
        }
        
        public SEMS_APISoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SEMS_APISoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SEMS_APISoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SEMS_APISoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public GetKeysAnswer GetKeys(GetKeysArgs args) {
            return base.Channel.GetKeys(args);
        }
        
        public Answer SEND(SENDArgs args) {
            return base.Channel.SEND(args);
        }
        
        public Answer SetAB42(SetAB42Args args) {
            return base.Channel.SetAB42(args);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://sems.jalvavex.com/")]
    public partial class Answer : ZenvaTor.JalvaVex.Answer {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://sems.jalvavex.com/")]
    public partial class BaseArgs : ZenvaTor.JalvaVex.BaseArgs {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://sems.jalvavex.com/")]
    public partial class SEMail : ZenvaTor.Models.Transport.SEMail {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://sems.jalvavex.com/")]
    public partial class BaseSECryptedObject : ZenvaTor.Models.Entity.BaseSECryptedObject {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://sems.jalvavex.com/")]
    public partial class SEMSPKCS : object {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://sems.jalvavex.com/")]
    public partial class GetKeysArgs : BaseArgs {
        
        private string cpartField;
        
        private System.Guid sEMSField;
        
        private string msgIdField;
        
        private System.Guid serialField;
        
        private string cryptedHandShakeIDField;
        
        private string p2Field;
        
        private string nivField;
        
        private string a41RSAField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Cpart {
            get {
                return this.cpartField;
            }
            set {
                this.cpartField = value;
                this.RaisePropertyChanged("Cpart");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.Guid SEMS {
            get {
                return this.sEMSField;
            }
            set {
                this.sEMSField = value;
                this.RaisePropertyChanged("SEMS");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string MsgId {
            get {
                return this.msgIdField;
            }
            set {
                this.msgIdField = value;
                this.RaisePropertyChanged("MsgId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.Guid Serial {
            get {
                return this.serialField;
            }
            set {
                this.serialField = value;
                this.RaisePropertyChanged("Serial");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CryptedHandShakeID {
            get {
                return this.cryptedHandShakeIDField;
            }
            set {
                this.cryptedHandShakeIDField = value;
                this.RaisePropertyChanged("CryptedHandShakeID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string P2 {
            get {
                return this.p2Field;
            }
            set {
                this.p2Field = value;
                this.RaisePropertyChanged("P2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Niv {
            get {
                return this.nivField;
            }
            set {
                this.nivField = value;
                this.RaisePropertyChanged("Niv");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string A41RSA {
            get {
                return this.a41RSAField;
            }
            set {
                this.a41RSAField = value;
                this.RaisePropertyChanged("A41RSA");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://sems.jalvavex.com/")]
    public partial class GetKeysAnswer : Answer {
        
        private string msgIdField;
        
        private string cpartField;
        
        private string cA42BField;
        
        private string cA41Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string MsgId {
            get {
                return this.msgIdField;
            }
            set {
                this.msgIdField = value;
                this.RaisePropertyChanged("MsgId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Cpart {
            get {
                return this.cpartField;
            }
            set {
                this.cpartField = value;
                this.RaisePropertyChanged("Cpart");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CA42B {
            get {
                return this.cA42BField;
            }
            set {
                this.cA42BField = value;
                this.RaisePropertyChanged("CA42B");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CA41 {
            get {
                return this.cA41Field;
            }
            set {
                this.cA41Field = value;
                this.RaisePropertyChanged("CA41");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://sems.jalvavex.com/")]
    public partial class SENDArgs : BaseArgs {
        
        private string cryptedHandShakeIDField;
        
        private System.Guid sEMSField;
        
        private string mailField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CryptedHandShakeID {
            get {
                return this.cryptedHandShakeIDField;
            }
            set {
                this.cryptedHandShakeIDField = value;
                this.RaisePropertyChanged("CryptedHandShakeID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.Guid SEMS {
            get {
                return this.sEMSField;
            }
            set {
                this.sEMSField = value;
                this.RaisePropertyChanged("SEMS");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Mail {
            get {
                return this.mailField;
            }
            set {
                this.mailField = value;
                this.RaisePropertyChanged("Mail");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://sems.jalvavex.com/")]
    public partial class SetAB42Args : BaseArgs {
        
        private string cryptedHandShakeIDField;
        
        private System.Guid sEMSIDField;
        
        private string cryptedA42BField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CryptedHandShakeID {
            get {
                return this.cryptedHandShakeIDField;
            }
            set {
                this.cryptedHandShakeIDField = value;
                this.RaisePropertyChanged("CryptedHandShakeID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.Guid SEMSID {
            get {
                return this.sEMSIDField;
            }
            set {
                this.sEMSIDField = value;
                this.RaisePropertyChanged("SEMSID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CryptedA42B {
            get {
                return this.cryptedA42BField;
            }
            set {
                this.cryptedA42BField = value;
                this.RaisePropertyChanged("CryptedA42B");
            }
        }
    }
}
