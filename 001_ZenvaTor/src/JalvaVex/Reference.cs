namespace ZenvaTor.JalvaVex {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class InitializePartyConnectionAnswer : Answer {
        
        private string partnerPublicKeyField;
        
        private PublicKeyType keyTypeField;
        
        private string cryptedPartyPositionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PartnerPublicKey {
            get {
                return this.partnerPublicKeyField;
            }
            set {
                this.partnerPublicKeyField = value;
                this.RaisePropertyChanged("PartnerPublicKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PublicKeyType KeyType {
            get {
                return this.keyTypeField;
            }
            set {
                this.keyTypeField = value;
                this.RaisePropertyChanged("KeyType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CryptedPartyPosition {
            get {
                return this.cryptedPartyPositionField;
            }
            set {
                this.cryptedPartyPositionField = value;
                this.RaisePropertyChanged("CryptedPartyPosition");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class ExtendMessageLiveAnswer : Answer {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GetMailTemplateAnswer : Answer {
        
        private string htmlColorCodeMailButtonField;
        
        private string htmlColorCodeMailBorderField;
        
        private string htmlColorCodeMailButtonTextField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string HtmlColorCodeMailButton {
            get {
                return this.htmlColorCodeMailButtonField;
            }
            set {
                this.htmlColorCodeMailButtonField = value;
                this.RaisePropertyChanged("HtmlColorCodeMailButton");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string HtmlColorCodeMailBorder {
            get {
                return this.htmlColorCodeMailBorderField;
            }
            set {
                this.htmlColorCodeMailBorderField = value;
                this.RaisePropertyChanged("HtmlColorCodeMailBorder");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string HtmlColorCodeMailButtonText {
            get {
                return this.htmlColorCodeMailButtonTextField;
            }
            set {
                this.htmlColorCodeMailButtonTextField = value;
                this.RaisePropertyChanged("HtmlColorCodeMailButtonText");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GetPermissionAnswer : Answer {
        
        private SerialTypePermission permissionField;
        
        private long maximumFileSizeField;
        
        private int maximumRetentionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SerialTypePermission Permission {
            get {
                return this.permissionField;
            }
            set {
                this.permissionField = value;
                this.RaisePropertyChanged("Permission");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long MaximumFileSize {
            get {
                return this.maximumFileSizeField;
            }
            set {
                this.maximumFileSizeField = value;
                this.RaisePropertyChanged("MaximumFileSize");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int MaximumRetention {
            get {
                return this.maximumRetentionField;
            }
            set {
                this.maximumRetentionField = value;
                this.RaisePropertyChanged("MaximumRetention");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class CoinsBalanceAnswer : Answer {
        
        private PlanPermission planPermissionField;
        
        private string cryptedUserTimeZoneField;
        
        private string cryptedDefaultSMSCountryField;
        
        private string cryptedDefaultCultureField;
        
        private string cryptedDomainRulesField;
        
        private string cryptedContextualKeysField;
        
        private BusinessPasswordSuggestionPolicy businessPasswordSuggestionField;
        
        private string cryptedFormatDateCultureIDField;
        
        private string cryptedSigningMarksField;
        
        private string purchaseDateField;
        
        private int nbMessageAllowField;
        
        private string tokenValidateField;
        
        private int nbBusinessMessageAllowField;
        
        private SerialType sTypeField;
        
        private SerialTypePermission permissionField;
        
        private RoleAndPermission roleAndPermField;
        
        private System.DateTime expireOnField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PlanPermission PlanPermission {
            get {
                return this.planPermissionField;
            }
            set {
                this.planPermissionField = value;
                this.RaisePropertyChanged("PlanPermission");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CryptedUserTimeZone {
            get {
                return this.cryptedUserTimeZoneField;
            }
            set {
                this.cryptedUserTimeZoneField = value;
                this.RaisePropertyChanged("CryptedUserTimeZone");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CryptedDefaultSMSCountry {
            get {
                return this.cryptedDefaultSMSCountryField;
            }
            set {
                this.cryptedDefaultSMSCountryField = value;
                this.RaisePropertyChanged("CryptedDefaultSMSCountry");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CryptedDefaultCulture {
            get {
                return this.cryptedDefaultCultureField;
            }
            set {
                this.cryptedDefaultCultureField = value;
                this.RaisePropertyChanged("CryptedDefaultCulture");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CryptedDomainRules {
            get {
                return this.cryptedDomainRulesField;
            }
            set {
                this.cryptedDomainRulesField = value;
                this.RaisePropertyChanged("CryptedDomainRules");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CryptedContextualKeys {
            get {
                return this.cryptedContextualKeysField;
            }
            set {
                this.cryptedContextualKeysField = value;
                this.RaisePropertyChanged("CryptedContextualKeys");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public BusinessPasswordSuggestionPolicy BusinessPasswordSuggestion {
            get {
                return this.businessPasswordSuggestionField;
            }
            set {
                this.businessPasswordSuggestionField = value;
                this.RaisePropertyChanged("BusinessPasswordSuggestion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string CryptedFormatDateCultureID {
            get {
                return this.cryptedFormatDateCultureIDField;
            }
            set {
                this.cryptedFormatDateCultureIDField = value;
                this.RaisePropertyChanged("CryptedFormatDateCultureID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string CryptedSigningMarks {
            get {
                return this.cryptedSigningMarksField;
            }
            set {
                this.cryptedSigningMarksField = value;
                this.RaisePropertyChanged("CryptedSigningMarks");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PurchaseDate {
            get {
                return this.purchaseDateField;
            }
            set {
                this.purchaseDateField = value;
                this.RaisePropertyChanged("PurchaseDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int NbMessageAllow {
            get {
                return this.nbMessageAllowField;
            }
            set {
                this.nbMessageAllowField = value;
                this.RaisePropertyChanged("NbMessageAllow");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TokenValidate {
            get {
                return this.tokenValidateField;
            }
            set {
                this.tokenValidateField = value;
                this.RaisePropertyChanged("TokenValidate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int NbBusinessMessageAllow {
            get {
                return this.nbBusinessMessageAllowField;
            }
            set {
                this.nbBusinessMessageAllowField = value;
                this.RaisePropertyChanged("NbBusinessMessageAllow");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SerialType SType {
            get {
                return this.sTypeField;
            }
            set {
                this.sTypeField = value;
                this.RaisePropertyChanged("SType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SerialTypePermission Permission {
            get {
                return this.permissionField;
            }
            set {
                this.permissionField = value;
                this.RaisePropertyChanged("Permission");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RoleAndPermission RoleAndPerm {
            get {
                return this.roleAndPermField;
            }
            set {
                this.roleAndPermField = value;
                this.RaisePropertyChanged("RoleAndPerm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ExpireOn {
            get {
                return this.expireOnField;
            }
            set {
                this.expireOnField = value;
                this.RaisePropertyChanged("ExpireOn");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class PlanPermission : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SerialTypePermission permissionField;
        
        private long maximumFileSizeField;
        
        private int maximumMinutesRetentionField;
        
        private string planIDField;
        
        private int nbMontlyMessageField;
        
        private ExtensionConfiguration extensionConfigField;
        
        private int maximumActivationField;
        
        private PlanIDEnum planField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SerialTypePermission Permission {
            get {
                return this.permissionField;
            }
            set {
                this.permissionField = value;
                this.RaisePropertyChanged("Permission");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long MaximumFileSize {
            get {
                return this.maximumFileSizeField;
            }
            set {
                this.maximumFileSizeField = value;
                this.RaisePropertyChanged("MaximumFileSize");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int MaximumMinutesRetention {
            get {
                return this.maximumMinutesRetentionField;
            }
            set {
                this.maximumMinutesRetentionField = value;
                this.RaisePropertyChanged("MaximumMinutesRetention");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string PlanID {
            get {
                return this.planIDField;
            }
            set {
                this.planIDField = value;
                this.RaisePropertyChanged("PlanID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int NbMontlyMessage {
            get {
                return this.nbMontlyMessageField;
            }
            set {
                this.nbMontlyMessageField = value;
                this.RaisePropertyChanged("NbMontlyMessage");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ExtensionConfiguration ExtensionConfig {
            get {
                return this.extensionConfigField;
            }
            set {
                this.extensionConfigField = value;
                this.RaisePropertyChanged("ExtensionConfig");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int MaximumActivation {
            get {
                return this.maximumActivationField;
            }
            set {
                this.maximumActivationField = value;
                this.RaisePropertyChanged("MaximumActivation");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public PlanIDEnum Plan {
            get {
                return this.planField;
            }
            set {
                this.planField = value;
                this.RaisePropertyChanged("Plan");
            }
        }
        
        /// <remarks/>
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
    public partial class ExtensionConfiguration : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int autorizedMinutesExtensionField;
        
        private int autorizedOpenTimeExtensionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int AutorizedMinutesExtension {
            get {
                return this.autorizedMinutesExtensionField;
            }
            set {
                this.autorizedMinutesExtensionField = value;
                this.RaisePropertyChanged("AutorizedMinutesExtension");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int AutorizedOpenTimeExtension {
            get {
                return this.autorizedOpenTimeExtensionField;
            }
            set {
                this.autorizedOpenTimeExtensionField = value;
                this.RaisePropertyChanged("AutorizedOpenTimeExtension");
            }
        }
        
        /// <remarks/>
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
    public partial class GetBusinessMessengingKeysAnswer : Answer {
        
        private string cryptedBase64ComPublicKeyField;
        
        private string cryptedBase64FilePublicKeyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CryptedBase64ComPublicKey {
            get {
                return this.cryptedBase64ComPublicKeyField;
            }
            set {
                this.cryptedBase64ComPublicKeyField = value;
                this.RaisePropertyChanged("CryptedBase64ComPublicKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CryptedBase64FilePublicKey {
            get {
                return this.cryptedBase64FilePublicKeyField;
            }
            set {
                this.cryptedBase64FilePublicKeyField = value;
                this.RaisePropertyChanged("CryptedBase64FilePublicKey");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class ShareChatAnswer : Answer {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GetSEAndBusinessSensitiveTextPatternsListAnswer : Answer {
        
        private SensitiveTextPattern[] sEAndBusinessSensitiveTextPatternsListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public SensitiveTextPattern[] SEAndBusinessSensitiveTextPatternsList {
            get {
                return this.sEAndBusinessSensitiveTextPatternsListField;
            }
            set {
                this.sEAndBusinessSensitiveTextPatternsListField = value;
                this.RaisePropertyChanged("SEAndBusinessSensitiveTextPatternsList");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GranttKeyAnswer : Answer {
        
        private System.Guid granttAccessKeyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid GranttAccessKey {
            get {
                return this.granttAccessKeyField;
            }
            set {
                this.granttAccessKeyField = value;
                this.RaisePropertyChanged("GranttAccessKey");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class RegisterReplyAnswer : Answer {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GetMessageAnswer : Answer {
        
        private string cryptedMessageField;
        
        private string cryptedSubjectField;
        
        private string cryptedFilesField;
        
        private string messageCreatedDateField;
        
        private string replyIDField;
        
        private string part1Field;
        
        private string fileAndBodyIVField;
        
        private string fileAndbodyHalfKeyField;
        
        private string handShakeAutorizationField;
        
        private string base64LogoField;
        
        private string frCustomTextField;
        
        private string enCustomTextField;
        
        private string replyBasicInfoField;
        
        private string crypteExtendTokenIdField;
        
        private string cryptedExpireOnField;
        
        private string cryptedMaxOpenTimeField;
        
        private string cryptedIPUseField;
        
        private string iPUseField;
        
        private string cryptedManifestRecipientDefinitionZonesField;
        
        private string cryptedManifestRecipientField;
        
        private string cryptedManifestRecipientListField;
        
        private string cryptedManifestSignatureOptionsField;
        
        private string cryptedCallBackParametersField;
        
        private string cryptedCallBackKeysField;
        
        private string cryptedReplyOptionsField;
        
        private string cryptedTotalOpenAvailableTimeField;
        
        private string cryptedServerDateField;
        
        private string cryptedManifestMetaDataField;
        
        private string cryptedSendModeNextRecipientField;
        
        private bool isFileSignDownloadRestrictedField;
        
        private string cryptedDangerousFileNameField;
        
        private string warningServerMessageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CryptedMessage {
            get {
                return this.cryptedMessageField;
            }
            set {
                this.cryptedMessageField = value;
                this.RaisePropertyChanged("CryptedMessage");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CryptedSubject {
            get {
                return this.cryptedSubjectField;
            }
            set {
                this.cryptedSubjectField = value;
                this.RaisePropertyChanged("CryptedSubject");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CryptedFiles {
            get {
                return this.cryptedFilesField;
            }
            set {
                this.cryptedFilesField = value;
                this.RaisePropertyChanged("CryptedFiles");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string MessageCreatedDate {
            get {
                return this.messageCreatedDateField;
            }
            set {
                this.messageCreatedDateField = value;
                this.RaisePropertyChanged("MessageCreatedDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ReplyID {
            get {
                return this.replyIDField;
            }
            set {
                this.replyIDField = value;
                this.RaisePropertyChanged("ReplyID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Part1 {
            get {
                return this.part1Field;
            }
            set {
                this.part1Field = value;
                this.RaisePropertyChanged("Part1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string FileAndBodyIV {
            get {
                return this.fileAndBodyIVField;
            }
            set {
                this.fileAndBodyIVField = value;
                this.RaisePropertyChanged("FileAndBodyIV");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string FileAndbodyHalfKey {
            get {
                return this.fileAndbodyHalfKeyField;
            }
            set {
                this.fileAndbodyHalfKeyField = value;
                this.RaisePropertyChanged("FileAndbodyHalfKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string HandShakeAutorization {
            get {
                return this.handShakeAutorizationField;
            }
            set {
                this.handShakeAutorizationField = value;
                this.RaisePropertyChanged("HandShakeAutorization");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Base64Logo {
            get {
                return this.base64LogoField;
            }
            set {
                this.base64LogoField = value;
                this.RaisePropertyChanged("Base64Logo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string FrCustomText {
            get {
                return this.frCustomTextField;
            }
            set {
                this.frCustomTextField = value;
                this.RaisePropertyChanged("FrCustomText");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string EnCustomText {
            get {
                return this.enCustomTextField;
            }
            set {
                this.enCustomTextField = value;
                this.RaisePropertyChanged("EnCustomText");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string ReplyBasicInfo {
            get {
                return this.replyBasicInfoField;
            }
            set {
                this.replyBasicInfoField = value;
                this.RaisePropertyChanged("ReplyBasicInfo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string CrypteExtendTokenId {
            get {
                return this.crypteExtendTokenIdField;
            }
            set {
                this.crypteExtendTokenIdField = value;
                this.RaisePropertyChanged("CrypteExtendTokenId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string CryptedExpireOn {
            get {
                return this.cryptedExpireOnField;
            }
            set {
                this.cryptedExpireOnField = value;
                this.RaisePropertyChanged("CryptedExpireOn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string CryptedMaxOpenTime {
            get {
                return this.cryptedMaxOpenTimeField;
            }
            set {
                this.cryptedMaxOpenTimeField = value;
                this.RaisePropertyChanged("CryptedMaxOpenTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string CryptedIPUse {
            get {
                return this.cryptedIPUseField;
            }
            set {
                this.cryptedIPUseField = value;
                this.RaisePropertyChanged("CryptedIPUse");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string IPUse {
            get {
                return this.iPUseField;
            }
            set {
                this.iPUseField = value;
                this.RaisePropertyChanged("IPUse");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string CryptedManifestRecipientDefinitionZones {
            get {
                return this.cryptedManifestRecipientDefinitionZonesField;
            }
            set {
                this.cryptedManifestRecipientDefinitionZonesField = value;
                this.RaisePropertyChanged("CryptedManifestRecipientDefinitionZones");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string CryptedManifestRecipient {
            get {
                return this.cryptedManifestRecipientField;
            }
            set {
                this.cryptedManifestRecipientField = value;
                this.RaisePropertyChanged("CryptedManifestRecipient");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string CryptedManifestRecipientList {
            get {
                return this.cryptedManifestRecipientListField;
            }
            set {
                this.cryptedManifestRecipientListField = value;
                this.RaisePropertyChanged("CryptedManifestRecipientList");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string CryptedManifestSignatureOptions {
            get {
                return this.cryptedManifestSignatureOptionsField;
            }
            set {
                this.cryptedManifestSignatureOptionsField = value;
                this.RaisePropertyChanged("CryptedManifestSignatureOptions");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string CryptedCallBackParameters {
            get {
                return this.cryptedCallBackParametersField;
            }
            set {
                this.cryptedCallBackParametersField = value;
                this.RaisePropertyChanged("CryptedCallBackParameters");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string CryptedCallBackKeys {
            get {
                return this.cryptedCallBackKeysField;
            }
            set {
                this.cryptedCallBackKeysField = value;
                this.RaisePropertyChanged("CryptedCallBackKeys");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string CryptedReplyOptions {
            get {
                return this.cryptedReplyOptionsField;
            }
            set {
                this.cryptedReplyOptionsField = value;
                this.RaisePropertyChanged("CryptedReplyOptions");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string CryptedTotalOpenAvailableTime {
            get {
                return this.cryptedTotalOpenAvailableTimeField;
            }
            set {
                this.cryptedTotalOpenAvailableTimeField = value;
                this.RaisePropertyChanged("CryptedTotalOpenAvailableTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string CryptedServerDate {
            get {
                return this.cryptedServerDateField;
            }
            set {
                this.cryptedServerDateField = value;
                this.RaisePropertyChanged("CryptedServerDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string CryptedManifestMetaData {
            get {
                return this.cryptedManifestMetaDataField;
            }
            set {
                this.cryptedManifestMetaDataField = value;
                this.RaisePropertyChanged("CryptedManifestMetaData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string CryptedSendModeNextRecipient {
            get {
                return this.cryptedSendModeNextRecipientField;
            }
            set {
                this.cryptedSendModeNextRecipientField = value;
                this.RaisePropertyChanged("CryptedSendModeNextRecipient");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public bool IsFileSignDownloadRestricted {
            get {
                return this.isFileSignDownloadRestrictedField;
            }
            set {
                this.isFileSignDownloadRestrictedField = value;
                this.RaisePropertyChanged("IsFileSignDownloadRestricted");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string CryptedDangerousFileName {
            get {
                return this.cryptedDangerousFileNameField;
            }
            set {
                this.cryptedDangerousFileNameField = value;
                this.RaisePropertyChanged("CryptedDangerousFileName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string WarningServerMessage {
            get {
                return this.warningServerMessageField;
            }
            set {
                this.warningServerMessageField = value;
                this.RaisePropertyChanged("WarningServerMessage");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class SendMultiRecipientAnswer : Answer {
        
        private MultiRecipient[] recipientAnswerField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public MultiRecipient[] RecipientAnswer {
            get {
                return this.recipientAnswerField;
            }
            set {
                this.recipientAnswerField = value;
                this.RaisePropertyChanged("RecipientAnswer");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class CraftEncryptionKeyAnswer : Answer {
        
        private string b64FileAndBodyKeyField;
        
        private string b64FileAndBodyIVField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string B64FileAndBodyKey {
            get {
                return this.b64FileAndBodyKeyField;
            }
            set {
                this.b64FileAndBodyKeyField = value;
                this.RaisePropertyChanged("B64FileAndBodyKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string B64FileAndBodyIV {
            get {
                return this.b64FileAndBodyIVField;
            }
            set {
                this.b64FileAndBodyIVField = value;
                this.RaisePropertyChanged("B64FileAndBodyIV");
            }
        }
    }
}
