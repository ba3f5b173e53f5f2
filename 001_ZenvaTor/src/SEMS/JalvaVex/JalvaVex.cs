namespace ZenvaTor.SEMS.JalvaVex {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://sems.jalvavex.com/")]
    public partial class GetPublicKeyArgs : BaseArgs {
        
        private string cryptedHandShakeIDField;
        
        private System.Guid serialField;
        
        private string sEMSAutorizationTokenField;
        
        private string messageHandShakeKeyb64Field;
        
        private string messageHandShakeIvb64Field;
        
        private string encryptedMaxAttemptField;
        
        private BaseSECryptedObject cryptedObjectField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SEMSAutorizationToken {
            get {
                return this.sEMSAutorizationTokenField;
            }
            set {
                this.sEMSAutorizationTokenField = value;
                this.RaisePropertyChanged("SEMSAutorizationToken");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string messageHandShakeKeyb64 {
            get {
                return this.messageHandShakeKeyb64Field;
            }
            set {
                this.messageHandShakeKeyb64Field = value;
                this.RaisePropertyChanged("messageHandShakeKeyb64");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string messageHandShakeIvb64 {
            get {
                return this.messageHandShakeIvb64Field;
            }
            set {
                this.messageHandShakeIvb64Field = value;
                this.RaisePropertyChanged("messageHandShakeIvb64");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string EncryptedMaxAttempt {
            get {
                return this.encryptedMaxAttemptField;
            }
            set {
                this.encryptedMaxAttemptField = value;
                this.RaisePropertyChanged("EncryptedMaxAttempt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public BaseSECryptedObject CryptedObject {
            get {
                return this.cryptedObjectField;
            }
            set {
                this.cryptedObjectField = value;
                this.RaisePropertyChanged("CryptedObject");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://sems.jalvavex.com/")]
    public partial class GetPublicKeyAnswer : Answer {
        
        private SEMSPKCS pKCSField;
        
        private string cryptedEntropyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SEMSPKCS PKCS {
            get {
                return this.pKCSField;
            }
            set {
                this.pKCSField = value;
                this.RaisePropertyChanged("PKCS");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CryptedEntropy {
            get {
                return this.cryptedEntropyField;
            }
            set {
                this.cryptedEntropyField = value;
                this.RaisePropertyChanged("CryptedEntropy");
            }
        }
    }
}
