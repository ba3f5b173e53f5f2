namespace ZenvaTor.JalvaVex {
    using  System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.vault-service.example/")]
    public class GetCertificationTokenArgs : BaseArgs {
        
        private string encryptedOriginalHashField;
        
        private CertificationTokenType tokenTypeField;
        
        private string platformField;
        
        private string cryptedHandShakeIDField;
        
        private System.Guid serialField;
        
        private string userField;

        private System.Guid accessKeyField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string EncryptedOriginalHash {
            get {
                return this.encryptedOriginalHashField;
            }
            set {
                this.encryptedOriginalHashField = value;
                this.RaisePropertyChanged("EncryptedOriginalHash");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CertificationTokenType TokenType {
            get {
                return this.tokenTypeField;
            }
            set {
                this.tokenTypeField = value;
                this.RaisePropertyChanged("TokenType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Platform {
            get {
                return this.platformField;
            }
            set {
                this.platformField = value;
                this.RaisePropertyChanged("Platform");
            }
        }
        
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

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.vault-service.example/")]
    public class SignDataArgs : BaseArgs {
        
        private string encryptedEncodedHashStringField;
        
        private System.Guid certificationTokenField;
        
        private CertificationTokenType typeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string EncryptedEncodedHashString {
            get {
                return this.encryptedEncodedHashStringField;
            }
            set {
                this.encryptedEncodedHashStringField = value;
                this.RaisePropertyChanged("EncryptedEncodedHashString");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.Guid CertificationToken {
            get {
                return this.certificationTokenField;
            }
            set {
                this.certificationTokenField = value;
                this.RaisePropertyChanged("CertificationToken");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CertificationTokenType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.vault-service.example/")]
    public class DecryptMicrosoftStateArgs : BaseArgs {
        
        private string base64LoginParamsField;
        
        private string cryptedHandShakeIDField;
        
        private System.Guid serialField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Base64LoginParams {
            get {
                return this.base64LoginParamsField;
            }
            set {
                this.base64LoginParamsField = value;
                this.RaisePropertyChanged("Base64LoginParams");
            }
        }
        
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
    }
    
   
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.vault-service.example/")]
    public class FetchMicrosoftTokenArgs : BaseArgs {
        
        private string cryptedCodeField;
        
        private string cryptedAESKeyField;
        
        private string cryptedCodeVerifierIdField;
        
        private string cryptedHandShakeIDField;
        
        private System.Guid serialField;
        
        private string cryptedDeviceIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CryptedCode {
            get {
                return this.cryptedCodeField;
            }
            set {
                this.cryptedCodeField = value;
                this.RaisePropertyChanged("CryptedCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CryptedAESKey {
            get {
                return this.cryptedAESKeyField;
            }
            set {
                this.cryptedAESKeyField = value;
                this.RaisePropertyChanged("CryptedAESKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CryptedCodeVerifierId {
            get {
                return this.cryptedCodeVerifierIdField;
            }
            set {
                this.cryptedCodeVerifierIdField = value;
                this.RaisePropertyChanged("CryptedCodeVerifierId");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CryptedDeviceId {
            get {
                return this.cryptedDeviceIdField;
            }
            set {
                this.cryptedDeviceIdField = value;
                this.RaisePropertyChanged("CryptedDeviceId");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.vault-service.example/")]
    public class UpdateOTPAndSendArgs : BaseArgs {
        
        private string cryptedAESKeyField;
        
        private string cryptedCodeVerifierIdField;
        
        private string cryptedHandShakeIDField;
        
        private System.Guid serialField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CryptedAESKey {
            get {
                return this.cryptedAESKeyField;
            }
            set {
                this.cryptedAESKeyField = value;
                this.RaisePropertyChanged("CryptedAESKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CryptedCodeVerifierId {
            get {
                return this.cryptedCodeVerifierIdField;
            }
            set {
                this.cryptedCodeVerifierIdField = value;
                this.RaisePropertyChanged("CryptedCodeVerifierId");
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.vault-service.example/")]
    public class GetBacklicenceFromOTPArgs : BaseArgs {
        
        private string cryptedOtpValueField;
        
        private string cryptedAESKeyField;
        
        private string cryptedCodeVerifierIdField;

        private AccessMode accessModeField;
        
        private string cryptedHandShakeIDField;
        
        private System.Guid serialField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CryptedOtpValue {
            get {
                return this.cryptedOtpValueField;
            }
            set {
                this.cryptedOtpValueField = value;
                this.RaisePropertyChanged("CryptedOtpValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CryptedAESKey {
            get {
                return this.cryptedAESKeyField;
            }
            set {
                this.cryptedAESKeyField = value;
                this.RaisePropertyChanged("CryptedAESKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CryptedCodeVerifierId {
            get {
                return this.cryptedCodeVerifierIdField;
            }
            set {
                this.cryptedCodeVerifierIdField = value;
                this.RaisePropertyChanged("CryptedCodeVerifierId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public AccessMode AccessMode {
            get {
                return this.accessModeField;
            }
            set {
                this.accessModeField = value;
                this.RaisePropertyChanged("AccessMode");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.vault-service.example/")]
    public class FetchMicrosoftTokenAndSendOTPArgs : BaseArgs {
        
        private string cryptedCodeField;
        
        private string cryptedAESKeyField;
        
        private string cryptedCodeVerifierIdField;
        
        private bool sendOTPField;
        
        private string cryptedHandShakeIDField;
        
        private System.Guid serialField;

        private string cryptedDeviceIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CryptedCode {
            get {
                return this.cryptedCodeField;
            }
            set {
                this.cryptedCodeField = value;
                this.RaisePropertyChanged("CryptedCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CryptedAESKey {
            get {
                return this.cryptedAESKeyField;
            }
            set {
                this.cryptedAESKeyField = value;
                this.RaisePropertyChanged("CryptedAESKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CryptedCodeVerifierId {
            get {
                return this.cryptedCodeVerifierIdField;
            }
            set {
                this.cryptedCodeVerifierIdField = value;
                this.RaisePropertyChanged("CryptedCodeVerifierId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool SendOTP {
            get {
                return this.sendOTPField;
            }
            set {
                this.sendOTPField = value;
                this.RaisePropertyChanged("SendOTP");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.Guid Serial {
            get {
                return this.serialField;
            }
            set {
                this.serialField = value;
                this.RaisePropertyChanged("Serial");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CryptedDeviceId {
            get {
                return this.cryptedDeviceIdField;
            }
            set {
                this.cryptedDeviceIdField = value;
                this.RaisePropertyChanged("CryptedDeviceId");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.vault-service.example/")]
    public class ValidateMicrosoftTokenArgs : BaseArgs {
        
        private string cryptedMicrosoftTokenField;
        
        private string cryptedDeviceIdField;
        
        private string cryptedHandShakeIDField;
        
        private System.Guid serialField;
        
        private string cryptedUserEmailField;
        
        private AccessMode accessModeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CryptedMicrosoftToken {
            get {
                return this.cryptedMicrosoftTokenField;
            }
            set {
                this.cryptedMicrosoftTokenField = value;
                this.RaisePropertyChanged("CryptedMicrosoftToken");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CryptedDeviceId {
            get {
                return this.cryptedDeviceIdField;
            }
            set {
                this.cryptedDeviceIdField = value;
                this.RaisePropertyChanged("CryptedDeviceId");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CryptedUserEmail {
            get {
                return this.cryptedUserEmailField;
            }
            set {
                this.cryptedUserEmailField = value;
                this.RaisePropertyChanged("CryptedUserEmail");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public AccessMode AccessMode {
            get {
                return this.accessModeField;
            }
            set {
                this.accessModeField = value;
                this.RaisePropertyChanged("AccessMode");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.vault-service.example/")]
    public class InitializeMicrosoftAuthArgs : BaseArgs {
        
        private string cryptedDeviceIdField;
        
        private string cryptedStateDictionaryField;
        
        private string cryptedHandShakeIDField;
        
        private System.Guid serialField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CryptedDeviceId {
            get {
                return this.cryptedDeviceIdField;
            }
            set {
                this.cryptedDeviceIdField = value;
                this.RaisePropertyChanged("CryptedDeviceId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CryptedStateDictionary {
            get {
                return this.cryptedStateDictionaryField;
            }
            set {
                this.cryptedStateDictionaryField = value;
                this.RaisePropertyChanged("CryptedStateDictionary");
            }
        }
        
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
}
