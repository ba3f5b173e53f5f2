#pragma warning disable 1591

namespace ZenvaTor.JalvaVex {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class SignedDocumentIntegrity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool lastVersionField;
        
        private int otherDocumentMoreRecentsField;
        
        private bool allMemberSignDocumentField;
        
        private System.DateTime lastDocumentDateField;
        
        private string sHA512Field;
        
        private System.DateTime createdDateField;
        
        private string businessOwnwerField;
        
        private string blockAddrField;
        
        private string previousBlockAddrField;
        
        private string blockHashField;
        
        private string previousBlockHashField;
        
        private System.DateTime completedDateField;
        
        private string lastAddressBlockField;
        
        private string lastAddressBlockHashField;
        
        private System.DateTime signatureProcessCreationDateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool LastVersion {
            get {
                return this.lastVersionField;
            }
            set {
                this.lastVersionField = value;
                this.RaisePropertyChanged("LastVersion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int OtherDocumentMoreRecents {
            get {
                return this.otherDocumentMoreRecentsField;
            }
            set {
                this.otherDocumentMoreRecentsField = value;
                this.RaisePropertyChanged("OtherDocumentMoreRecents");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool AllMemberSignDocument {
            get {
                return this.allMemberSignDocumentField;
            }
            set {
                this.allMemberSignDocumentField = value;
                this.RaisePropertyChanged("AllMemberSignDocument");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime LastDocumentDate {
            get {
                return this.lastDocumentDateField;
            }
            set {
                this.lastDocumentDateField = value;
                this.RaisePropertyChanged("LastDocumentDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string SHA512 {
            get {
                return this.sHA512Field;
            }
            set {
                this.sHA512Field = value;
                this.RaisePropertyChanged("SHA512");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime CreatedDate {
            get {
                return this.createdDateField;
            }
            set {
                this.createdDateField = value;
                this.RaisePropertyChanged("CreatedDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string BusinessOwnwer {
            get {
                return this.businessOwnwerField;
            }
            set {
                this.businessOwnwerField = value;
                this.RaisePropertyChanged("BusinessOwnwer");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string BlockAddr {
            get {
                return this.blockAddrField;
            }
            set {
                this.blockAddrField = value;
                this.RaisePropertyChanged("BlockAddr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string PreviousBlockAddr {
            get {
                return this.previousBlockAddrField;
            }
            set {
                this.previousBlockAddrField = value;
                this.RaisePropertyChanged("PreviousBlockAddr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string BlockHash {
            get {
                return this.blockHashField;
            }
            set {
                this.blockHashField = value;
                this.RaisePropertyChanged("BlockHash");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string PreviousBlockHash {
            get {
                return this.previousBlockHashField;
            }
            set {
                this.previousBlockHashField = value;
                this.RaisePropertyChanged("PreviousBlockHash");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public System.DateTime CompletedDate {
            get {
                return this.completedDateField;
            }
            set {
                this.completedDateField = value;
                this.RaisePropertyChanged("CompletedDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string LastAddressBlock {
            get {
                return this.lastAddressBlockField;
            }
            set {
                this.lastAddressBlockField = value;
                this.RaisePropertyChanged("LastAddressBlock");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string LastAddressBlockHash {
            get {
                return this.lastAddressBlockHashField;
            }
            set {
                this.lastAddressBlockHashField = value;
                this.RaisePropertyChanged("LastAddressBlockHash");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public System.DateTime SignatureProcessCreationDate {
            get {
                return this.signatureProcessCreationDateField;
            }
            set {
                this.signatureProcessCreationDateField = value;
                this.RaisePropertyChanged("SignatureProcessCreationDate");
            }
        }
        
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
    public partial class BusinessPasswordSuggestionPolicy : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int passwordLengthField;
        
        private bool isNeedSpecialCharsField;
        
        private bool isNeedUpperCaseField;
        
        private bool isNeedLowerCaseField;
        
        private bool isNeedNumericField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int PasswordLength {
            get {
                return this.passwordLengthField;
            }
            set {
                this.passwordLengthField = value;
                this.RaisePropertyChanged("PasswordLength");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool IsNeedSpecialChars {
            get {
                return this.isNeedSpecialCharsField;
            }
            set {
                this.isNeedSpecialCharsField = value;
                this.RaisePropertyChanged("IsNeedSpecialChars");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool IsNeedUpperCase {
            get {
                return this.isNeedUpperCaseField;
            }
            set {
                this.isNeedUpperCaseField = value;
                this.RaisePropertyChanged("IsNeedUpperCase");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool IsNeedLowerCase {
            get {
                return this.isNeedLowerCaseField;
            }
            set {
                this.isNeedLowerCaseField = value;
                this.RaisePropertyChanged("IsNeedLowerCase");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool IsNeedNumeric {
            get {
                return this.isNeedNumericField;
            }
            set {
                this.isNeedNumericField = value;
                this.RaisePropertyChanged("IsNeedNumeric");
            }
        }
        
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
    public partial class SensitiveTextPattern : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string contentField;
        
        private System.Guid idField;
        
        private SensitiveTextPatternType contentTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
                this.RaisePropertyChanged("Content");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.Guid ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SensitiveTextPatternType ContentType {
            get {
                return this.contentTypeField;
            }
            set {
                this.contentTypeField = value;
                this.RaisePropertyChanged("ContentType");
            }
        }
        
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
    public partial class MultiRecipient : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string emailField;
        
        private string phoneField;
        
        private SendMessageAnswer answerField;
        
        private bool isMessengingField;
        
        private string messengingBase64PublicPCKSComKeyField;
        
        private string hashKeyField;
        
        private System.Guid messengingIDField;
        
        private System.DateTime createdDateField;
        
        private bool isSEMSEncryptedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
                this.RaisePropertyChanged("Phone");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SendMessageAnswer Answer {
            get {
                return this.answerField;
            }
            set {
                this.answerField = value;
                this.RaisePropertyChanged("Answer");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool IsMessenging {
            get {
                return this.isMessengingField;
            }
            set {
                this.isMessengingField = value;
                this.RaisePropertyChanged("IsMessenging");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string MessengingBase64PublicPCKSComKey {
            get {
                return this.messengingBase64PublicPCKSComKeyField;
            }
            set {
                this.messengingBase64PublicPCKSComKeyField = value;
                this.RaisePropertyChanged("MessengingBase64PublicPCKSComKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string HashKey {
            get {
                return this.hashKeyField;
            }
            set {
                this.hashKeyField = value;
                this.RaisePropertyChanged("HashKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.Guid MessengingID {
            get {
                return this.messengingIDField;
            }
            set {
                this.messengingIDField = value;
                this.RaisePropertyChanged("MessengingID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public System.DateTime CreatedDate {
            get {
                return this.createdDateField;
            }
            set {
                this.createdDateField = value;
                this.RaisePropertyChanged("CreatedDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool IsSEMSEncrypted {
            get {
                return this.isSEMSEncryptedField;
            }
            set {
                this.isSEMSEncryptedField = value;
                this.RaisePropertyChanged("IsSEMSEncrypted");
            }
        }
        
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
    public partial class SendMessageAnswer : Answer {
        
        private string guidField;
        
        private string ivField;
        
        private FileMetaDataReference[] filesField;
        
        private string actionPostField;
        
        private string htmlMsgField;
        
        private string replyEmailField;
        
        private string part2Field;
        
        private string followStateField;
        
        private string deleteRefField;
        
        private string mailField;
        
        private string sEMSPKCSField;
        
        private string mSGIDField;
        
        private System.Guid sEMSIDField;
        
        private string sEMSEndpointField;
        
        private string trackingIDField;
        
        private string maskDigitField;
        
        private string defaultOpeningCodeField;
        
        private string cryptedAccessTokenIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Guid {
            get {
                return this.guidField;
            }
            set {
                this.guidField = value;
                this.RaisePropertyChanged("Guid");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string IV {
            get {
                return this.ivField;
            }
            set {
                this.ivField = value;
                this.RaisePropertyChanged("IV");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public FileMetaDataReference[] Files {
            get {
                return this.filesField;
            }
            set {
                this.filesField = value;
                this.RaisePropertyChanged("Files");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ActionPost {
            get {
                return this.actionPostField;
            }
            set {
                this.actionPostField = value;
                this.RaisePropertyChanged("ActionPost");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string HtmlMsg {
            get {
                return this.htmlMsgField;
            }
            set {
                this.htmlMsgField = value;
                this.RaisePropertyChanged("HtmlMsg");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string ReplyEmail {
            get {
                return this.replyEmailField;
            }
            set {
                this.replyEmailField = value;
                this.RaisePropertyChanged("ReplyEmail");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Part2 {
            get {
                return this.part2Field;
            }
            set {
                this.part2Field = value;
                this.RaisePropertyChanged("Part2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string FollowState {
            get {
                return this.followStateField;
            }
            set {
                this.followStateField = value;
                this.RaisePropertyChanged("FollowState");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string DeleteRef {
            get {
                return this.deleteRefField;
            }
            set {
                this.deleteRefField = value;
                this.RaisePropertyChanged("DeleteRef");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Mail {
            get {
                return this.mailField;
            }
            set {
                this.mailField = value;
                this.RaisePropertyChanged("Mail");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string SEMSPKCS {
            get {
                return this.sEMSPKCSField;
            }
            set {
                this.sEMSPKCSField = value;
                this.RaisePropertyChanged("SEMSPKCS");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string MSGID {
            get {
                return this.mSGIDField;
            }
            set {
                this.mSGIDField = value;
                this.RaisePropertyChanged("MSGID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string SEMSEndpoint {
            get {
                return this.sEMSEndpointField;
            }
            set {
                this.sEMSEndpointField = value;
                this.RaisePropertyChanged("SEMSEndpoint");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
                this.RaisePropertyChanged("TrackingID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string MaskDigit {
            get {
                return this.maskDigitField;
            }
            set {
                this.maskDigitField = value;
                this.RaisePropertyChanged("MaskDigit");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string DefaultOpeningCode {
            get {
                return this.defaultOpeningCodeField;
            }
            set {
                this.defaultOpeningCodeField = value;
                this.RaisePropertyChanged("DefaultOpeningCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string CryptedAccessTokenID {
            get {
                return this.cryptedAccessTokenIDField;
            }
            set {
                this.cryptedAccessTokenIDField = value;
                this.RaisePropertyChanged("CryptedAccessTokenID");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class FileMetaDataReference : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fileMetaDataIDField;
        
        private string realFileNameField;
        
        private string hashFileField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FileMetaDataID {
            get {
                return this.fileMetaDataIDField;
            }
            set {
                this.fileMetaDataIDField = value;
                this.RaisePropertyChanged("FileMetaDataID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string RealFileName {
            get {
                return this.realFileNameField;
            }
            set {
                this.realFileNameField = value;
                this.RaisePropertyChanged("RealFileName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string HashFile {
            get {
                return this.hashFileField;
            }
            set {
                this.hashFileField = value;
                this.RaisePropertyChanged("HashFile");
            }
        }
        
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetBackLicenceResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetTrialResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PublicKeyAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeleteLocalStorageKeyAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InitSignFileInfoAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UpdateSignAndSendHashAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ModifySigningMarksAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetCertificationTokenAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SignDataAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetAccessTokenForOffice365SSOAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DecryptMicrosoftStateAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FetchMicrosoftTokenAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UpdateOTPAndSendAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetBacklicenceFromOTPAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FetchMicrosoftTokenAndSendOTPAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ValidateMicrosoftTokenAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InitializeMicrosoftAuthAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubscribeNewsLettersAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetSESARVersionAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SetMessageErrorAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangeSESARRestoreRequestStatusAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SetResendSignatureAsExecutedAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetSESARResendSignatureAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetSESARRestoreAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplyPKIAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SESARRestoreAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetSignTemplateAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SyncUsersAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SaveSignsTemplateAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ValidateDocumentSignatureIntegrityAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsValidLicenceAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetMessengingAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SesarNotificationAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InitializeSesarAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreateMessengingAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreateAntiPhishingRequestAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SendPartyMessageAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SetPartyFilesCompletedAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetPartyFilesAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetPartyFilesHeadersAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransferToPartyAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConnectToPartyAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InitializePartyConnectionAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExtendMessageLiveAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetMailTemplateAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetPermissionAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CoinsBalanceAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetBusinessMessengingKeysAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShareChatAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetSEAndBusinessSensitiveTextPatternsListAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GranttKeyAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RegisterReplyAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetMessageAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SendMultiRecipientAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SendMessageAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CraftEncryptionKeyAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InitializeHandShakeAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CleanupKeyAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StoreCryptoKeyAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetEnveloppeAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetMessageLogAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetLogsAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetSEWDAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseSecureAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetEnveloppeWithCookiesAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetRemoteIpInfosAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetLogWithCookiesAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetLogsWithCookiesAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeleteMessageWithCookieAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeleteMessageAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TraceAnswerResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SetCultureAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompleteNewSESARConfigConfirmedAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoadLicenceAnswer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContactUsAnswer))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class Answer : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string dataField;
        
        private int statusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
                this.RaisePropertyChanged("Data");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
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
    public partial class GetBackLicenceResponse : Answer {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class GetTrialResponse : Answer {
        
        private string reasonField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
                this.RaisePropertyChanged("Reason");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class PublicKeyAnswer : Answer {
        
        private string rSAPublicKeyField;
        
        private string pEMPublicKeyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string RSAPublicKey {
            get {
                return this.rSAPublicKeyField;
            }
            set {
                this.rSAPublicKeyField = value;
                this.RaisePropertyChanged("RSAPublicKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string PEMPublicKey {
            get {
                return this.pEMPublicKeyField;
            }
            set {
                this.pEMPublicKeyField = value;
                this.RaisePropertyChanged("PEMPublicKey");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class DeleteLocalStorageKeyAnswer : Answer {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class InitSignFileInfoAnswer : Answer {
        
        private string cryptedSignCertificationInfoField;
        
        private string cryptedSignAndSendIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CryptedSignCertificationInfo {
            get {
                return this.cryptedSignCertificationInfoField;
            }
            set {
                this.cryptedSignCertificationInfoField = value;
                this.RaisePropertyChanged("CryptedSignCertificationInfo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CryptedSignAndSendId {
            get {
                return this.cryptedSignAndSendIdField;
            }
            set {
                this.cryptedSignAndSendIdField = value;
                this.RaisePropertyChanged("CryptedSignAndSendId");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.jalvavex.com/")]
    public partial class UpdateSignAndSendHashAnswer : Answer {
    }
}

#pragma warning restore 1591
