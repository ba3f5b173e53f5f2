namespace ZenvaTor.JalvaVex {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class BaseArgs : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class ChangeSESARRestoreRequestStatusArgs : BaseArgs {
        
        private System.Guid accessKeyField;
        
        private System.Guid serialField;
        
        private string userField;
        
        private string cryptedHandShakeIDField;
        
        private string cryptedHashKeyField;
        
        private string cryptedRequestRestoreTrackingIDListField;
        
        private string cryptedStatusField;
        
        private string cryptedRequestRestoreIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid AccessKey {
            get {
                return this.accessKeyField;
            }
            set {
                this.accessKeyField = value;
                this.RaisePropertyChanged("AccessKey");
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
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("User");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CryptedHashKey {
            get {
                return this.cryptedHashKeyField;
            }
            set {
                this.cryptedHashKeyField = value;
                this.RaisePropertyChanged("CryptedHashKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CryptedRequestRestoreTrackingIDList {
            get {
                return this.cryptedRequestRestoreTrackingIDListField;
            }
            set {
                this.cryptedRequestRestoreTrackingIDListField = value;
                this.RaisePropertyChanged("CryptedRequestRestoreTrackingIDList");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CryptedStatus {
            get {
                return this.cryptedStatusField;
            }
            set {
                this.cryptedStatusField = value;
                this.RaisePropertyChanged("CryptedStatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string CryptedRequestRestoreID {
            get {
                return this.cryptedRequestRestoreIDField;
            }
            set {
                this.cryptedRequestRestoreIDField = value;
                this.RaisePropertyChanged("CryptedRequestRestoreID");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class CleanupKeyArgs : BaseArgs {
        
        private string cryptedHandShakeIDField;
        
        private System.Guid serialField;
        
        private string userField;
        
        private System.Guid accessKeyField;
        
        private string cryptedReferenceIDField;
        
        private string cryptedIVField;
        
        private string cryptedPart2Field;
        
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
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("User");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.Guid AccessKey {
            get {
                return this.accessKeyField;
            }
            set {
                this.accessKeyField = value;
                this.RaisePropertyChanged("AccessKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CryptedReferenceID {
            get {
                return this.cryptedReferenceIDField;
            }
            set {
                this.cryptedReferenceIDField = value;
                this.RaisePropertyChanged("CryptedReferenceID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CryptedIV {
            get {
                return this.cryptedIVField;
            }
            set {
                this.cryptedIVField = value;
                this.RaisePropertyChanged("CryptedIV");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CryptedPart2 {
            get {
                return this.cryptedPart2Field;
            }
            set {
                this.cryptedPart2Field = value;
                this.RaisePropertyChanged("CryptedPart2");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class CompleteNewSESARConfigConfirmedArgs : BaseArgs {
        
        private string instanceHashField;
        
        private string requestIdField;
        
        private string pubKeyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string InstanceHash {
            get {
                return this.instanceHashField;
            }
            set {
                this.instanceHashField = value;
                this.RaisePropertyChanged("InstanceHash");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string RequestId {
            get {
                return this.requestIdField;
            }
            set {
                this.requestIdField = value;
                this.RaisePropertyChanged("RequestId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string PubKey {
            get {
                return this.pubKeyField;
            }
            set {
                this.pubKeyField = value;
                this.RaisePropertyChanged("PubKey");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class ConfirmMessengingArgs : BaseArgs {
        
        private SEMessenging messengingField;
        
        private System.Guid messengingIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SEMessenging Messenging {
            get {
                return this.messengingField;
            }
            set {
                this.messengingField = value;
                this.RaisePropertyChanged("Messenging");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.Guid MessengingID {
            get {
                return this.messengingIDField;
            }
            set {
                this.messengingIDField = value;
                this.RaisePropertyChanged("MessengingID");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class CreateAntiPhishingRequestArgs : BaseArgs {
        
        private System.Guid accessKeyField;
        
        private string cryptedHandShakeIDField;
        
        private string mD5ContentField;
        
        private System.Guid serialField;
        
        private string userField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid AccessKey {
            get {
                return this.accessKeyField;
            }
            set {
                this.accessKeyField = value;
                this.RaisePropertyChanged("AccessKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string MD5Content {
            get {
                return this.mD5ContentField;
            }
            set {
                this.mD5ContentField = value;
                this.RaisePropertyChanged("MD5Content");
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
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("User");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class CreateMessengingArgs : BaseArgs {
        
        private System.Guid accessKeyField;
        
        private string cryptedHandShakeIDField;
        
        private System.Guid serialField;
        
        private string userField;
        
        private string crypteSEMessengingField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid AccessKey {
            get {
                return this.accessKeyField;
            }
            set {
                this.accessKeyField = value;
                this.RaisePropertyChanged("AccessKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("User");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string crypteSEMessenging {
            get {
                return this.crypteSEMessengingField;
            }
            set {
                this.crypteSEMessengingField = value;
                this.RaisePropertyChanged("crypteSEMessenging");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class DeleteMessageArgs : BaseArgs {
        
        private System.Guid accessKeyField;
        
        private string userField;
        
        private System.Guid serialField;
        
        private string cultureIdField;
        
        private string cryptedHandShakeIDField;
        
        private string cryptedTrackingIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid AccessKey {
            get {
                return this.accessKeyField;
            }
            set {
                this.accessKeyField = value;
                this.RaisePropertyChanged("AccessKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("User");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CultureId {
            get {
                return this.cultureIdField;
            }
            set {
                this.cultureIdField = value;
                this.RaisePropertyChanged("CultureId");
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
        public string CryptedTrackingId {
            get {
                return this.cryptedTrackingIdField;
            }
            set {
                this.cryptedTrackingIdField = value;
                this.RaisePropertyChanged("CryptedTrackingId");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class ExtendMessageLiveTimeArgs : BaseArgs {
        
        private string cryptedHandShakeIDField;
        
        private string cryptedMessageIdField;
        
        private string cryptedExtendMessageTokenField;
        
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
        public string CryptedMessageId {
            get {
                return this.cryptedMessageIdField;
            }
            set {
                this.cryptedMessageIdField = value;
                this.RaisePropertyChanged("CryptedMessageId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CryptedExtendMessageToken {
            get {
                return this.cryptedExtendMessageTokenField;
            }
            set {
                this.cryptedExtendMessageTokenField = value;
                this.RaisePropertyChanged("CryptedExtendMessageToken");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GetBackLicenceResponseArgs : BaseArgs {
        
        private string capchaField;
        
        private string capchaIDField;
        
        private string cultureField;
        
        private string emailField;
        
        private AccessMode accessModeField;
        
        private string deviceIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Capcha {
            get {
                return this.capchaField;
            }
            set {
                this.capchaField = value;
                this.RaisePropertyChanged("Capcha");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CapchaID {
            get {
                return this.capchaIDField;
            }
            set {
                this.capchaIDField = value;
                this.RaisePropertyChanged("CapchaID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Culture {
            get {
                return this.cultureField;
            }
            set {
                this.cultureField = value;
                this.RaisePropertyChanged("Culture");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("Email");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public AccessMode AccessMode {
            get {
                return this.accessModeField;
            }
            set {
                this.accessModeField = value;
                this.RaisePropertyChanged("AccessMode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string DeviceID {
            get {
                return this.deviceIDField;
            }
            set {
                this.deviceIDField = value;
                this.RaisePropertyChanged("DeviceID");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GetBusinessMessengingKeysArgs : BaseArgs {
        
        private System.Guid accessKeyField;
        
        private string cryptedHandShakeIDField;
        
        private System.Guid serialField;
        
        private string userField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid AccessKey {
            get {
                return this.accessKeyField;
            }
            set {
                this.accessKeyField = value;
                this.RaisePropertyChanged("AccessKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("User");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GetEnveloppeArgs : BaseArgs {
        
        private System.Guid accessKeyField;
        
        private string userField;
        
        private System.Guid serialField;
        
        private string cryptedHandShakeIDField;
        
        private string cultureIDField;
        
        private string subjectField;
        
        private string destinationField;
        
        private string maxExpirationDelaisField;
        
        private string maxOpenTimeField;
        
        private bool replyToAPIField;
        
        private string callBackParametersField;
        
        private bool notifyWhenReadField;
        
        private string[] autorizedExtensionField;
        
        private string cryptedTFAContactField;
        
        private TFAMode tFAField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid AccessKey {
            get {
                return this.accessKeyField;
            }
            set {
                this.accessKeyField = value;
                this.RaisePropertyChanged("AccessKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("User");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CultureID {
            get {
                return this.cultureIDField;
            }
            set {
                this.cultureIDField = value;
                this.RaisePropertyChanged("CultureID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
                this.RaisePropertyChanged("Subject");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
                this.RaisePropertyChanged("Destination");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string MaxExpirationDelais {
            get {
                return this.maxExpirationDelaisField;
            }
            set {
                this.maxExpirationDelaisField = value;
                this.RaisePropertyChanged("MaxExpirationDelais");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string MaxOpenTime {
            get {
                return this.maxOpenTimeField;
            }
            set {
                this.maxOpenTimeField = value;
                this.RaisePropertyChanged("MaxOpenTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool ReplyToAPI {
            get {
                return this.replyToAPIField;
            }
            set {
                this.replyToAPIField = value;
                this.RaisePropertyChanged("ReplyToAPI");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool NotifyWhenRead {
            get {
                return this.notifyWhenReadField;
            }
            set {
                this.notifyWhenReadField = value;
                this.RaisePropertyChanged("NotifyWhenRead");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string[] AutorizedExtension {
            get {
                return this.autorizedExtensionField;
            }
            set {
                this.autorizedExtensionField = value;
                this.RaisePropertyChanged("AutorizedExtension");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string CryptedTFAContact {
            get {
                return this.cryptedTFAContactField;
            }
            set {
                this.cryptedTFAContactField = value;
                this.RaisePropertyChanged("CryptedTFAContact");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public TFAMode TFA {
            get {
                return this.tFAField;
            }
            set {
                this.tFAField = value;
                this.RaisePropertyChanged("TFA");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GetLogsArgs : BaseArgs {
        
        private System.DateTime fromField;
        
        private System.DateTime toField;
        
        private string cryptedHandShakeIDField;
        
        private System.Guid serialField;
        
        private System.Guid accessKeyField;
        
        private string userField;
        
        private System.Guid userLogSerialField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime From {
            get {
                return this.fromField;
            }
            set {
                this.fromField = value;
                this.RaisePropertyChanged("From");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime To {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
                this.RaisePropertyChanged("To");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        public System.Guid AccessKey {
            get {
                return this.accessKeyField;
            }
            set {
                this.accessKeyField = value;
                this.RaisePropertyChanged("AccessKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("User");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.Guid UserLogSerial {
            get {
                return this.userLogSerialField;
            }
            set {
                this.userLogSerialField = value;
                this.RaisePropertyChanged("UserLogSerial");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GetMessageArgs : BaseArgs {
        
        private string cryptedHandShakeIDField;
        
        private System.Guid serialField;
        
        private string messageIDField;
        
        private string validationKeyHashField;
        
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
        public string MessageID {
            get {
                return this.messageIDField;
            }
            set {
                this.messageIDField = value;
                this.RaisePropertyChanged("MessageID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ValidationKeyHash {
            get {
                return this.validationKeyHashField;
            }
            set {
                this.validationKeyHashField = value;
                this.RaisePropertyChanged("ValidationKeyHash");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GetMessageLogArgs : BaseArgs {
        
        private string cryptedHandShakeIDField;
        
        private System.Guid serialField;
        
        private System.Guid accessKeyField;
        
        private string userField;
        
        private string messageIDField;
        
        private System.Guid userLogSerialField;
        
        private string trackingIDField;
        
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
        public System.Guid AccessKey {
            get {
                return this.accessKeyField;
            }
            set {
                this.accessKeyField = value;
                this.RaisePropertyChanged("AccessKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("User");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string MessageID {
            get {
                return this.messageIDField;
            }
            set {
                this.messageIDField = value;
                this.RaisePropertyChanged("MessageID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.Guid UserLogSerial {
            get {
                return this.userLogSerialField;
            }
            set {
                this.userLogSerialField = value;
                this.RaisePropertyChanged("UserLogSerial");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
                this.RaisePropertyChanged("TrackingID");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GetMessengingArgs : BaseArgs {
        
        private System.Guid accessKeyField;
        
        private string cryptedHandShakeIDField;
        
        private System.Guid serialField;
        
        private string userField;
        
        private string cryptedHashKeyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid AccessKey {
            get {
                return this.accessKeyField;
            }
            set {
                this.accessKeyField = value;
                this.RaisePropertyChanged("AccessKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("User");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CryptedHashKey {
            get {
                return this.cryptedHashKeyField;
            }
            set {
                this.cryptedHashKeyField = value;
                this.RaisePropertyChanged("CryptedHashKey");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GetPermissionArgs : BaseArgs {
        
        private System.Guid accessKeyField;
        
        private string cryptedHandShakeIDField;
        
        private System.Guid serialField;
        
        private string userField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid AccessKey {
            get {
                return this.accessKeyField;
            }
            set {
                this.accessKeyField = value;
                this.RaisePropertyChanged("AccessKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("User");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GetRequestTokenArgs : BaseArgs {
        
        private System.Guid serialField;
        
        private string deviceIDField;
        
        private string cryptedHandShakeIDField;
        
        private string passwordField;
        
        private string userField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string DeviceID {
            get {
                return this.deviceIDField;
            }
            set {
                this.deviceIDField = value;
                this.RaisePropertyChanged("DeviceID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
                this.RaisePropertyChanged("Password");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("User");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GetSEAndBusinessSensitiveTextPatternsListArgs : BaseArgs {
        
        private System.Guid accessKeyField;
        
        private string userField;
        
        private string cryptedHandShakeIDField;
        
        private System.Guid serialField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid AccessKey {
            get {
                return this.accessKeyField;
            }
            set {
                this.accessKeyField = value;
                this.RaisePropertyChanged("AccessKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("User");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GetSESARArgs : BaseArgs {
        
        private System.Guid accessKeyField;
        
        private string cryptedHandShakeIDField;
        
        private string cryptedHashKeyField;
        
        private string cryptedSESARVersionField;
        
        private System.Guid serialField;
        
        private string userField;
        
        private string cryptedSESARMonitoringField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid AccessKey {
            get {
                return this.accessKeyField;
            }
            set {
                this.accessKeyField = value;
                this.RaisePropertyChanged("AccessKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CryptedHashKey {
            get {
                return this.cryptedHashKeyField;
            }
            set {
                this.cryptedHashKeyField = value;
                this.RaisePropertyChanged("CryptedHashKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CryptedSESARVersion {
            get {
                return this.cryptedSESARVersionField;
            }
            set {
                this.cryptedSESARVersionField = value;
                this.RaisePropertyChanged("CryptedSESARVersion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("User");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CryptedSESARMonitoring {
            get {
                return this.cryptedSESARMonitoringField;
            }
            set {
                this.cryptedSESARMonitoringField = value;
                this.RaisePropertyChanged("CryptedSESARMonitoring");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GetSESARResendSignatureArgs : BaseArgs {
        
        private System.Guid accessKeyField;
        
        private System.Guid serialField;
        
        private string userField;
        
        private string cryptedHandShakeIDField;
        
        private string cryptedHashKeyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid AccessKey {
            get {
                return this.accessKeyField;
            }
            set {
                this.accessKeyField = value;
                this.RaisePropertyChanged("AccessKey");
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
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("User");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CryptedHashKey {
            get {
                return this.cryptedHashKeyField;
            }
            set {
                this.cryptedHashKeyField = value;
                this.RaisePropertyChanged("CryptedHashKey");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GetSESARRestoreArgs : BaseArgs {
        
        private System.Guid accessKeyField;
        
        private System.Guid serialField;
        
        private string userField;
        
        private string cryptedHandShakeIDField;
        
        private string cryptedHashKeyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid AccessKey {
            get {
                return this.accessKeyField;
            }
            set {
                this.accessKeyField = value;
                this.RaisePropertyChanged("AccessKey");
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
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("User");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CryptedHashKey {
            get {
                return this.cryptedHashKeyField;
            }
            set {
                this.cryptedHashKeyField = value;
                this.RaisePropertyChanged("CryptedHashKey");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GetStoreCryptoKeyArgs : BaseArgs {
        
        private string cryptedHandShakeIDField;
        
        private System.Guid serialField;
        
        private string userField;
        
        private System.Guid accessKeyField;
        
        private string cryptedReferenceIDField;
        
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
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("User");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.Guid AccessKey {
            get {
                return this.accessKeyField;
            }
            set {
                this.accessKeyField = value;
                this.RaisePropertyChanged("AccessKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CryptedReferenceID {
            get {
                return this.cryptedReferenceIDField;
            }
            set {
                this.cryptedReferenceIDField = value;
                this.RaisePropertyChanged("CryptedReferenceID");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GetTrialArgs : BaseArgs {
        
        private string capchaField;
        
        private string capchaIDField;
        
        private string cultureIDField;
        
        private string emailField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Capcha {
            get {
                return this.capchaField;
            }
            set {
                this.capchaField = value;
                this.RaisePropertyChanged("Capcha");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CapchaID {
            get {
                return this.capchaIDField;
            }
            set {
                this.capchaIDField = value;
                this.RaisePropertyChanged("CapchaID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CultureID {
            get {
                return this.cultureIDField;
            }
            set {
                this.cultureIDField = value;
                this.RaisePropertyChanged("CultureID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("Email");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class InitializeSesarArgs : BaseArgs {
        
        private System.Guid accessKeyField;
        
        private string cryptedHandShakeIDField;
        
        private System.Guid serialField;
        
        private string userField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid AccessKey {
            get {
                return this.accessKeyField;
            }
            set {
                this.accessKeyField = value;
                this.RaisePropertyChanged("AccessKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("User");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class IsRequestAntiPhishingIsValidArgs : BaseArgs {
        
        private string cryptedHandShakeIDField;
        
        private string mD5ContentField;
        
        private System.Guid serialField;
        
        private string mD5FromField;
        
        private string sEAPIDField;
        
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
        public string MD5Content {
            get {
                return this.mD5ContentField;
            }
            set {
                this.mD5ContentField = value;
                this.RaisePropertyChanged("MD5Content");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string MD5From {
            get {
                return this.mD5FromField;
            }
            set {
                this.mD5FromField = value;
                this.RaisePropertyChanged("MD5From");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string SEAPID {
            get {
                return this.sEAPIDField;
            }
            set {
                this.sEAPIDField = value;
                this.RaisePropertyChanged("SEAPID");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class IsValidLicenceArgs : BaseArgs {
        
        private System.Guid accessKeyField;
        
        private string cryptedEmailField;
        
        private string cryptedHandShakeIDField;
        
        private System.Guid serialField;
        
        private string userField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid AccessKey {
            get {
                return this.accessKeyField;
            }
            set {
                this.accessKeyField = value;
                this.RaisePropertyChanged("AccessKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CryptedEmail {
            get {
                return this.cryptedEmailField;
            }
            set {
                this.cryptedEmailField = value;
                this.RaisePropertyChanged("CryptedEmail");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("User");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class LoadLicenceArgs : BaseArgs {
        
        private string cultureField;
        
        private string cryptedHandShakeIDField;
        
        private string contactInfoField;
        
        private string cryptedSerialField;
        
        private System.Guid serialField;
        
        private string cryptedDeviceIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Culture {
            get {
                return this.cultureField;
            }
            set {
                this.cultureField = value;
                this.RaisePropertyChanged("Culture");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ContactInfo {
            get {
                return this.contactInfoField;
            }
            set {
                this.contactInfoField = value;
                this.RaisePropertyChanged("ContactInfo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CryptedSerial {
            get {
                return this.cryptedSerialField;
            }
            set {
                this.cryptedSerialField = value;
                this.RaisePropertyChanged("CryptedSerial");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CryptedDeviceID {
            get {
                return this.cryptedDeviceIDField;
            }
            set {
                this.cryptedDeviceIDField = value;
                this.RaisePropertyChanged("CryptedDeviceID");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class RegisterReplyArgs : BaseArgs {
        
        private System.Guid replyIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid ReplyID {
            get {
                return this.replyIDField;
            }
            set {
                this.replyIDField = value;
                this.RaisePropertyChanged("ReplyID");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class SESARRestoreArgs : BaseArgs {
        
        private System.Guid accessKeyField;
        
        private System.Guid serialField;
        
        private string userField;
        
        private string cryptedHandShakeIDField;
        
        private string cryptedTrackingIDListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid AccessKey {
            get {
                return this.accessKeyField;
            }
            set {
                this.accessKeyField = value;
                this.RaisePropertyChanged("AccessKey");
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
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("User");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CryptedTrackingIDList {
            get {
                return this.cryptedTrackingIDListField;
            }
            set {
                this.cryptedTrackingIDListField = value;
                this.RaisePropertyChanged("CryptedTrackingIDList");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class SendMultiRecipientArgs : BaseArgs {
        
        private System.Guid accessKeyField;
        
        private string userField;
        
        private string messageField;
        
        private string cryptedHandShakeIDField;
        
        private System.Guid serialField;
        
        private string subjectField;
        
        private SendMethodEnum sendMethodField;
        
        private bool showSubjectField;
        
        private string cultureIDField;
        
        private bool notifyField;
        
        private bool returnHTMLField;
        
        private string filesField;
        
        private string maximumOpenTimeField;
        
        private string minutesExpirationField;
        
        private bool createMessageCopyField;
        
        private Recipient[] recipientsField;
        
        private string nameField;
        
        private bool clearTextNotificationField;
        
        private string cryptedExtensionConfigurationField;
        
        private string base64SignFilesRequiredListField;
        
        private string cryptedSignManifestField;
        
        private bool ownerDontNeedToSignField;
        
        private string callBackParametersField;
        
        private string cryptedReplyMessageOptionsField;
        
        private System.Guid messengingSignResendIDField;
        
        private string cryptedValidationKeyHashField;
        
        private bool isPasswordProtectedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid AccessKey {
            get {
                return this.accessKeyField;
            }
            set {
                this.accessKeyField = value;
                this.RaisePropertyChanged("AccessKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("User");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
                this.RaisePropertyChanged("Message");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
                this.RaisePropertyChanged("Subject");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public SendMethodEnum SendMethod {
            get {
                return this.sendMethodField;
            }
            set {
                this.sendMethodField = value;
                this.RaisePropertyChanged("SendMethod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool ShowSubject {
            get {
                return this.showSubjectField;
            }
            set {
                this.showSubjectField = value;
                this.RaisePropertyChanged("ShowSubject");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string CultureID {
            get {
                return this.cultureIDField;
            }
            set {
                this.cultureIDField = value;
                this.RaisePropertyChanged("CultureID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool Notify {
            get {
                return this.notifyField;
            }
            set {
                this.notifyField = value;
                this.RaisePropertyChanged("Notify");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool ReturnHTML {
            get {
                return this.returnHTMLField;
            }
            set {
                this.returnHTMLField = value;
                this.RaisePropertyChanged("ReturnHTML");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Files {
            get {
                return this.filesField;
            }
            set {
                this.filesField = value;
                this.RaisePropertyChanged("Files");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string MaximumOpenTime {
            get {
                return this.maximumOpenTimeField;
            }
            set {
                this.maximumOpenTimeField = value;
                this.RaisePropertyChanged("MaximumOpenTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string MinutesExpiration {
            get {
                return this.minutesExpirationField;
            }
            set {
                this.minutesExpirationField = value;
                this.RaisePropertyChanged("MinutesExpiration");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool CreateMessageCopy {
            get {
                return this.createMessageCopyField;
            }
            set {
                this.createMessageCopyField = value;
                this.RaisePropertyChanged("CreateMessageCopy");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Recipient[] Recipients {
            get {
                return this.recipientsField;
            }
            set {
                this.recipientsField = value;
                this.RaisePropertyChanged("Recipients");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public bool ClearTextNotification {
            get {
                return this.clearTextNotificationField;
            }
            set {
                this.clearTextNotificationField = value;
                this.RaisePropertyChanged("ClearTextNotification");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string CryptedExtensionConfiguration {
            get {
                return this.cryptedExtensionConfigurationField;
            }
            set {
                this.cryptedExtensionConfigurationField = value;
                this.RaisePropertyChanged("CryptedExtensionConfiguration");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string Base64SignFilesRequiredList {
            get {
                return this.base64SignFilesRequiredListField;
            }
            set {
                this.base64SignFilesRequiredListField = value;
                this.RaisePropertyChanged("Base64SignFilesRequiredList");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string CryptedSignManifest {
            get {
                return this.cryptedSignManifestField;
            }
            set {
                this.cryptedSignManifestField = value;
                this.RaisePropertyChanged("CryptedSignManifest");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public bool OwnerDontNeedToSign {
            get {
                return this.ownerDontNeedToSignField;
            }
            set {
                this.ownerDontNeedToSignField = value;
                this.RaisePropertyChanged("OwnerDontNeedToSign");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string CryptedReplyMessageOptions {
            get {
                return this.cryptedReplyMessageOptionsField;
            }
            set {
                this.cryptedReplyMessageOptionsField = value;
                this.RaisePropertyChanged("CryptedReplyMessageOptions");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public System.Guid MessengingSignResendID {
            get {
                return this.messengingSignResendIDField;
            }
            set {
                this.messengingSignResendIDField = value;
                this.RaisePropertyChanged("MessengingSignResendID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string CryptedValidationKeyHash {
            get {
                return this.cryptedValidationKeyHashField;
            }
            set {
                this.cryptedValidationKeyHashField = value;
                this.RaisePropertyChanged("CryptedValidationKeyHash");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public bool IsPasswordProtected {
            get {
                return this.isPasswordProtectedField;
            }
            set {
                this.isPasswordProtectedField = value;
                this.RaisePropertyChanged("IsPasswordProtected");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class SesarNotificationArgs : BaseArgs {
        
        private System.Guid accessKeyField;
        
        private string cryptedHandShakeIDField;
        
        private System.Guid serialField;
        
        private string userField;
        
        private string cryptedExceptionField;
        
        private string cryptedNotificationRecordIDField;
        
        private MessengingLogRequestType messageTypeField;
        
        private bool sendNotificationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid AccessKey {
            get {
                return this.accessKeyField;
            }
            set {
                this.accessKeyField = value;
                this.RaisePropertyChanged("AccessKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("User");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CryptedException {
            get {
                return this.cryptedExceptionField;
            }
            set {
                this.cryptedExceptionField = value;
                this.RaisePropertyChanged("CryptedException");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CryptedNotificationRecordID {
            get {
                return this.cryptedNotificationRecordIDField;
            }
            set {
                this.cryptedNotificationRecordIDField = value;
                this.RaisePropertyChanged("CryptedNotificationRecordID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public MessengingLogRequestType MessageType {
            get {
                return this.messageTypeField;
            }
            set {
                this.messageTypeField = value;
                this.RaisePropertyChanged("MessageType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool SendNotification {
            get {
                return this.sendNotificationField;
            }
            set {
                this.sendNotificationField = value;
                this.RaisePropertyChanged("SendNotification");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class SetResendSignatureAsExecutedArgs : BaseArgs {
        
        private System.Guid accessKeyField;
        
        private System.Guid serialField;
        
        private string userField;
        
        private string cryptedHandShakeIDField;
        
        private string cryptedHashKeyField;
        
        private string cryptedResendSignatureManifestField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid AccessKey {
            get {
                return this.accessKeyField;
            }
            set {
                this.accessKeyField = value;
                this.RaisePropertyChanged("AccessKey");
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
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("User");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CryptedHashKey {
            get {
                return this.cryptedHashKeyField;
            }
            set {
                this.cryptedHashKeyField = value;
                this.RaisePropertyChanged("CryptedHashKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CryptedResendSignatureManifest {
            get {
                return this.cryptedResendSignatureManifestField;
            }
            set {
                this.cryptedResendSignatureManifestField = value;
                this.RaisePropertyChanged("CryptedResendSignatureManifest");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class ShareChatArgs : BaseArgs {
        
        private System.Guid accessKeyField;
        
        private System.Guid serialField;
        
        private string cryptedCoordonateField;
        
        private string cryptedHandShakeIDField;
        
        private string cryptedLinkField;
        
        private ShareChatMode shareChatModeField;
        
        private string userField;
        
        private string cultureIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid AccessKey {
            get {
                return this.accessKeyField;
            }
            set {
                this.accessKeyField = value;
                this.RaisePropertyChanged("AccessKey");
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
        public string CryptedCoordonate {
            get {
                return this.cryptedCoordonateField;
            }
            set {
                this.cryptedCoordonateField = value;
                this.RaisePropertyChanged("CryptedCoordonate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CryptedLink {
            get {
                return this.cryptedLinkField;
            }
            set {
                this.cryptedLinkField = value;
                this.RaisePropertyChanged("CryptedLink");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ShareChatMode ShareChatMode {
            get {
                return this.shareChatModeField;
            }
            set {
                this.shareChatModeField = value;
                this.RaisePropertyChanged("ShareChatMode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("User");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string CultureID {
            get {
                return this.cultureIDField;
            }
            set {
                this.cultureIDField = value;
                this.RaisePropertyChanged("CultureID");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class StoreCryptoKeyArgs : BaseArgs {
        
        private string cryptedHandShakeIDField;
        
        private System.Guid serialField;
        
        private string userField;
        
        private System.Guid accessKeyField;
        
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
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("User");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.Guid AccessKey {
            get {
                return this.accessKeyField;
            }
            set {
                this.accessKeyField = value;
                this.RaisePropertyChanged("AccessKey");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class SyncUsersArgs : BaseArgs {
        
        private System.Guid accessKeyField;
        
        private string cryptedHandShakeIDField;
        
        private System.Guid serialField;
        
        private string userField;
        
        private string userListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid AccessKey {
            get {
                return this.accessKeyField;
            }
            set {
                this.accessKeyField = value;
                this.RaisePropertyChanged("AccessKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("User");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string UserList {
            get {
                return this.userListField;
            }
            set {
                this.userListField = value;
                this.RaisePropertyChanged("UserList");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class TraceArgs : BaseArgs {
        
        private string cryptedHandShakeIDField;
        
        private string contentField;
        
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
        public string Content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
                this.RaisePropertyChanged("Content");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class ApplyPKIArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class ConnectToPartyArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class ContactUsArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class CraftEncryptionKeyArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class CraftEncryptionKeyBaseArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class CraftEncryptionKeyJSArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class DeleteLocalStorageKeyArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class DeleteMessageWithCookieArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GetAccessTokenForOffice365SSOArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GetEnveloppeWithCookiesArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GetLogWithCookiesArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GetLogsWithCookiesArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GetMailTemplateArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GetPartyFilesArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GetPartyFilesHeadersArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GetRemoteIpInfosArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GetSEWDArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GetSerialPublicKeyArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GetSignTemplateArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class InitSignFileInfoArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class InitializeHandShakeArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class InitializeHandShakeJSArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class InitializePartyConnectionArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class LoadExistingLicenceArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class LogErrorArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class ModifySigningMarksArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class SaveSignsTemplateArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class SendMessageArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class SendMessageArgs0216 : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class SendPartyMessageArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class SetCultureArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class SetMessageErrorArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class SetPartyFilesCompletedArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class SubscribeNewsLettersArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class TransferToPartyArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class UpdateSignAndSendHashArgs : BaseArgs {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class ValidateDocumentSignatureIntegrityArgs : BaseArgs {
    }
}
