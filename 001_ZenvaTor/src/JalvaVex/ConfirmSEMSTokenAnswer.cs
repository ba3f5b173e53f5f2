namespace ZenvaTor.JalvaVex {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class ConfirmSEMSTokenAnswer : Answer {
        
        private bool isValidField;
        
        private string callBackURIField;
        
        private string callBackParametersField;
        
        private string encryptedCallBackKeyField;
        
        private string encryptedCallBackIVField;
        
        private string encryptedReplyAddressField;
        
        private string encryptedFromAddressField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool IsValid {
            get {
                return this.isValidField;
            }
            set {
                this.isValidField = value;
                this.RaisePropertyChanged("IsValid");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CallBackURI {
            get {
                return this.callBackURIField;
            }
            set {
                this.callBackURIField = value;
                this.RaisePropertyChanged("CallBackURI");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CallBackParameters {
            get {
                return this.callBackParametersField;
            }
            set {
                this.callBackParametersField = value;
                this.RaisePropertyChanged("CallBackParameters");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string EncryptedCallBackKey {
            get {
                return this.encryptedCallBackKeyField;
            }
            set {
                this.encryptedCallBackKeyField = value;
                this.RaisePropertyChanged("EncryptedCallBackKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string EncryptedCallBackIV {
            get {
                return this.encryptedCallBackIVField;
            }
            set {
                this.encryptedCallBackIVField = value;
                this.RaisePropertyChanged("EncryptedCallBackIV");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string EncryptedReplyAddress {
            get {
                return this.encryptedReplyAddressField;
            }
            set {
                this.encryptedReplyAddressField = value;
                this.RaisePropertyChanged("EncryptedReplyAddress");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string EncryptedFromAddress {
            get {
                return this.encryptedFromAddressField;
            }
            set {
                this.encryptedFromAddressField = value;
                this.RaisePropertyChanged("EncryptedFromAddress");
            }
        }
    }
}
