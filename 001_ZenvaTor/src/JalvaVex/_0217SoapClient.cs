using Newtonsoft.Json;
using ZenvaTor.JalvaVex;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using ZenvaTor.Models.Contract;
using ZenvaTor.Models.Transport;
using ZenvaTor.Models.Entity;
using Newtonsoft.Json.Linq;
using System.ServiceModel.Channels;

namespace ZenvaTor.JalvaVex
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    public class _0217SoapClient : ClientBase<_0217Soap>, _0217Soap
    {
        public _0217SoapClient()
        {
        }
        public _0217SoapClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }
        public _0217SoapClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }
        public _0217SoapClient(string endpointConfigurationName, EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }
        public _0217SoapClient(Binding binding, EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }
        public bool Hello()
        {
            return base.Channel.Hello();
        }
        public ContactUsAnswer ContactUs(ContactUsArgs args)
        {
            return base.Channel.ContactUs(args);
        }
        public bool Bonjour(string v)
        {
            return base.Channel.Bonjour(v);
        }
        public LoadLicenceAnswer LoadLicence(LoadLicenceArgs args)
        {
            return base.Channel.LoadLicence(args);
        }
        public CompleteNewSESARConfigConfirmedAnswer CompleteNewSESARConfigConfirmed(CompleteNewSESARConfigConfirmedArgs args)
        {
            return base.Channel.CompleteNewSESARConfigConfirmed(args);
        }
        public SetCultureAnswer SetCulture(SetCultureArgs args)
        {
            return base.Channel.SetCulture(args);
        }
        public TraceAnswerResponse Trace(TraceArgs args)
        {
            return base.Channel.Trace(args);
        }
        public LoadLicenceAnswer LoadExistingLicence(LoadExistingLicenceArgs args)
        {
            return base.Channel.LoadExistingLicence(args);
        }
        public DeleteMessageAnswer DeleteMessage(DeleteMessageArgs args)
        {
            return base.Channel.DeleteMessage(args);
        }
        public DeleteMessageWithCookieAnswer DeleteMessageWithCookie(DeleteMessageWithCookieArgs args)
        {
            return base.Channel.DeleteMessageWithCookie(args);
        }
        public GetSEWDAnswer GetSEWD(GetSEWDArgs args)
        {
            return base.Channel.GetSEWD(args);
        }
        public GetLogsAnswer GetLogs(GetLogsArgs args)
        {
            return base.Channel.GetLogs(args);
        }
        public GetLogsWithCookiesAnswer GetLogsWithCookies(GetLogsWithCookiesArgs args)
        {
            return base.Channel.GetLogsWithCookies(args);
        }
        public GetLogWithCookiesAnswer GetLogWithCookies(GetLogWithCookiesArgs args)
        {
            return base.Channel.GetLogWithCookies(args);
        }
        public GetRemoteIpInfosAnswer GetRemoteIPInfos(GetRemoteIpInfosArgs args)
        {
            return base.Channel.GetRemoteIPInfos(args);
        }
        public GetMessageLogAnswer GetMessageLog(GetMessageLogArgs args)
        {
            return base.Channel.GetMessageLog(args);
        }
        public GetEnveloppeAnswer GetEnveloppe(GetEnveloppeArgs args)
        {
            return base.Channel.GetEnveloppe(args);
        }
        public GetEnveloppeWithCookiesAnswer GetEnveloppeWithCookies(GetEnveloppeWithCookiesArgs args)
        {
            return base.Channel.GetEnveloppeWithCookies(args);
        }

        public StoreCryptoKeyAnswer GetStoreCryptoKey(GetStoreCryptoKeyArgs args)
        {
            return base.Channel.GetStoreCryptoKey(args);
        }

        public CleanupKeyAnswer CleanupKey(CleanupKeyArgs args)
        {
            return base.Channel.CleanupKey(args);
        }

        public StoreCryptoKeyAnswer StoreCryptoKey(StoreCryptoKeyArgs args)
        {
            return base.Channel.StoreCryptoKey(args);
        }

        public InitializeHandShakeAnswer InitializeHandShakeJS(InitializeHandShakeJSArgs args)
        {
            return base.Channel.InitializeHandShakeJS(args);
        }
        public InitializeHandShakeAnswer InitializeHandShake(InitializeHandShakeArgs args)
        {
            return base.Channel.InitializeHandShake(args);
        }
        public CraftEncryptionKeyAnswer CraftEncryptionKeyJS(CraftEncryptionKeyJSArgs args)
        {
            return base.Channel.CraftEncryptionKeyJS(args);
        }
        public CraftEncryptionKeyAnswer CraftEncryptionKey(CraftEncryptionKeyArgs args)
        {
            return base.Channel.CraftEncryptionKey(args);
        }
        public SendMessageAnswer EncryptMessage(SendMessageArgs args)
        {
            return base.Channel.EncryptMessage(args);
        }
        public SendMultiRecipientAnswer SendMultiRecipient(SendMultiRecipientArgs args)
        {
            return base.Channel.SendMultiRecipient(args);
        }
        public Guid GetHandShakeAuthorization()
        {
            return base.Channel.GetHandShakeAuthorization();
        }
        public GetMessageAnswer GetMessage(GetMessageArgs args)
        {
            return base.Channel.GetMessage(args);
        }
        public RegisterReplyAnswer RegisterReply(RegisterReplyArgs args)
        {
            return base.Channel.RegisterReply(args);
        }
        public GranttKeyAnswer GetRequestToken(GetRequestTokenArgs args)
        {
            return base.Channel.GetRequestToken(args);
        }
        public GranttKeyAnswer GetAccessToken(System.Guid serial, string user, string password, string cryptedHandShakeID)
        {
            return base.Channel.GetAccessToken(serial, user, password, cryptedHandShakeID);
        }
        public Thesaurus[] GetThesaurusList()
        {
            return base.Channel.GetThesaurusList();
        }
        public GetSEAndBusinessSensitiveTextPatternsListAnswer GetSEAndBusinessSensitiveTextPatternsList(GetSEAndBusinessSensitiveTextPatternsListArgs args)
        {
            return base.Channel.GetSEAndBusinessSensitiveTextPatternsList(args);
        }
        public ShareChatAnswer ShareChat(ShareChatArgs args)
        {
            return base.Channel.ShareChat(args);
        }
        public GetBusinessMessengingKeysAnswer GetBusinessMessengingKeys(GetBusinessMessengingKeysArgs args)
        {
            return base.Channel.GetBusinessMessengingKeys(args);
        }
        public CoinsBalanceAnswer GetSerialInfo(string user, System.Guid accessKey, string cryptedHandShakeID, System.Guid serial)
        {
            return base.Channel.GetSerialInfo(user, accessKey, cryptedHandShakeID, serial);
        }
        public GetPermissionAnswer GetPermission(GetPermissionArgs args)
        {
            return base.Channel.GetPermission(args);
        }
        public GetMailTemplateAnswer GetMailTemplateColor(GetMailTemplateArgs args)
        {
            return base.Channel.GetMailTemplateColor(args);
        }
        public ExtendMessageLiveAnswer ExtendMessageLive(ExtendMessageLiveTimeArgs args)
        {
            return base.Channel.ExtendMessageLive(args);
        }
        public InitializePartyConnectionAnswer InitializePartyConnection(InitializePartyConnectionArgs args)
        {
            return base.Channel.InitializePartyConnection(args);
        }
        public ConnectToPartyAnswer ConnectToParty(ConnectToPartyArgs args)
        {
            return base.Channel.ConnectToParty(args);
        }
        public TransferToPartyAnswer TransferToParty(TransferToPartyArgs args)
        {
            return base.Channel.TransferToParty(args);
        }
        public GetPartyFilesHeadersAnswer GetPartyFilesHeaders(GetPartyFilesHeadersArgs args)
        {
            return base.Channel.GetPartyFilesHeaders(args);
        }
        public GetPartyFilesAnswer GetPartyFiles(GetPartyFilesArgs args)
        {
            return base.Channel.GetPartyFiles(args);
        }
        public SetPartyFilesCompletedAnswer SetPartyFilesCompleted(SetPartyFilesCompletedArgs args)
        {
            return base.Channel.SetPartyFilesCompleted(args);
        }
        public SendPartyMessageAnswer SendPartyMessage(SendPartyMessageArgs args)
        {
            return base.Channel.SendPartyMessage(args);
        }
        public CreateAntiPhishingRequestAnswer CreateAntiPhishingRequest(CreateAntiPhishingRequestArgs args)
        {
            return base.Channel.CreateAntiPhishingRequest(args);
        }
        public bool IsRequestAntiPhishingIsValid(IsRequestAntiPhishingIsValidArgs args)
        {
            return base.Channel.IsRequestAntiPhishingIsValid(args);
        }
        public CreateMessengingAnswer CreateMessenging(CreateMessengingArgs args)
        {
            return base.Channel.CreateMessenging(args);
        }
        public CreateMessengingAnswer ConfirmMessenging(ConfirmMessengingArgs args)
        {
            return base.Channel.ConfirmMessenging(args);
        }
        public InitializeSesarAnswer InitializeSesar(InitializeSesarArgs args)
        {
            return base.Channel.InitializeSesar(args);
        }
        public SesarNotificationAnswer SesarNotification(SesarNotificationArgs args)
        {
            return base.Channel.SesarNotification(args);
        }
        public GetMessengingAnswer GetMessenging(GetMessengingArgs args)
        {
            return base.Channel.GetMessenging(args);
        }
        public IsValidLicenceAnswer IsValidLicence(IsValidLicenceArgs args)
        {
            return base.Channel.IsValidLicence(args);
        }
        public ValidateDocumentSignatureIntegrityAnswer ValidateDocumentSignatureIntegrity(ValidateDocumentSignatureIntegrityArgs args)
        {
            return base.Channel.ValidateDocumentSignatureIntegrity(args);
        }
        public SaveSignsTemplateAnswer SaveSignsTemplate(SaveSignsTemplateArgs args)
        {
            return base.Channel.SaveSignsTemplate(args);
        }
        public SyncUsersAnswer SyncUsers(SyncUsersArgs args)
        {
            return base.Channel.SyncUsers(args);
        }
        public GetSignTemplateAnswer GetSignTemplate(GetSignTemplateArgs args)
        {
            return base.Channel.GetSignTemplate(args);
        }
        public SESARRestoreAnswer SESARRestore(SESARRestoreArgs args)
        {
            return base.Channel.SESARRestore(args);
        }
        public ApplyPKIAnswer ApplyPKI(ApplyPKIArgs args)
        {
            return base.Channel.ApplyPKI(args);
        }
        public GetSESARRestoreAnswer GetSESARRestore(GetSESARRestoreArgs args)
        {
            return base.Channel.GetSESARRestore(args);
        }
        public GetSESARResendSignatureAnswer GetSESARResendSignature(GetSESARResendSignatureArgs args)
        {
            return base.Channel.GetSESARResendSignature(args);
        }
        public SetResendSignatureAsExecutedAnswer SetResendSignatureAsExecuted(SetResendSignatureAsExecutedArgs args)
        {
            return base.Channel.SetResendSignatureAsExecuted(args);
        }
        public ChangeSESARRestoreRequestStatusAnswer ChangeSESARRestoreRequestStatus(ChangeSESARRestoreRequestStatusArgs args)
        {
            return base.Channel.ChangeSESARRestoreRequestStatus(args);
        }
        public SetMessageErrorAnswer SetMessageError(SetMessageErrorArgs args)
        {
            return base.Channel.SetMessageError(args);
        }
        public void LogError(LogErrorArgs args)
        {
            base.Channel.LogError(args);
        }
        public GetSESARVersionAnswer GetSESARVersion(GetSESARArgs args)
        {
            return base.Channel.GetSESARVersion(args);
        }
        public SubscribeNewsLettersAnswer SubscribeNewsLetters(SubscribeNewsLettersArgs args)
        {
            return base.Channel.SubscribeNewsLetters(args);
        }
        public InitializeMicrosoftAuthAnswer InitializeMicrosoftAuth(InitializeMicrosoftAuthArgs args)
        {
            return base.Channel.InitializeMicrosoftAuth(args);
        }
        public ValidateMicrosoftTokenAnswer ValidateMicrosoftToken(ValidateMicrosoftTokenArgs args)
        {
            return base.Channel.ValidateMicrosoftToken(args);
        }
        public FetchMicrosoftTokenAndSendOTPAnswer FetchMicrosoftTokenAndSendOTP(FetchMicrosoftTokenAndSendOTPArgs args)
        {
            return base.Channel.FetchMicrosoftTokenAndSendOTP(args);
        }
        public GetBacklicenceFromOTPAnswer GetBackLicenceFromOTP(GetBacklicenceFromOTPArgs args)
        {
            return base.Channel.GetBackLicenceFromOTP(args);
        }
        public UpdateOTPAndSendAnswer UpdateOTPAndSend(UpdateOTPAndSendArgs args)
        {
            return base.Channel.UpdateOTPAndSend(args);
        }
        public FetchMicrosoftTokenAnswer FetchMicrosoftToken(FetchMicrosoftTokenArgs args)
        {
            return base.Channel.FetchMicrosoftToken(args);
        }
        public DecryptMicrosoftStateAnswer DecryptMicrosoftState(DecryptMicrosoftStateArgs args)
        {
            return base.Channel.DecryptMicrosoftState(args);
        }
        public TaskOfGetAccessTokenForOffice365SSOAnswer GetAccessTokenForOffice365SSOAsync(GetAccessTokenForOffice365SSOArgs args)
        {
            return base.Channel.GetAccessTokenForOffice365SSOAsync(args);
        }
        public GetAccessTokenForOffice365SSOAnswer GetAccessTokenForOffice365SSO(GetAccessTokenForOffice365SSOArgs args)
        {
            return base.Channel.GetAccessTokenForOffice365SSO(args);
        }
        public SignDataAnswer SignData(SignDataArgs args)
        {
            return base.Channel.SignData(args);
        }
        public GetCertificationTokenAnswer GetCertificationToken(GetCertificationTokenArgs args)
        {
            return base.Channel.GetCertificationToken(args);
        }
        public ModifySigningMarksAnswer ModifySigningMarks(ModifySigningMarksArgs args)
        {
            return base.Channel.ModifySigningMarks(args);
        }
        public UpdateSignAndSendHashAnswer UpdateSignAndSendHash(UpdateSignAndSendHashArgs args)
        {
            return base.Channel.UpdateSignAndSendHash(args);
        }
        public InitSignFileInfoAnswer InitSignFileInfo(InitSignFileInfoArgs args)
        {
            return base.Channel.InitSignFileInfo(args);
        }
        public DeleteLocalStorageKeyAnswer DeleteLocalStorageKey(DeleteLocalStorageKeyArgs args)
        {
            return base.Channel.DeleteLocalStorageKey(args);
        }
        public PublicKeyAnswer GetSerialPublicKey(GetSerialPublicKeyArgs args)
        {
            return base.Channel.GetSerialPublicKey(args);
        }
        public PublicKeyAnswer GetBusinessRSAPublicKey(GetSerialPublicKeyArgs args)
        {
            return base.Channel.GetBusinessRSAPublicKey(args);
        }
        public GetTrialResponse GetTrial(GetTrialArgs args)
        {
            return base.Channel.GetTrial(args);
        }

        public GetBackLicenceResponse GetBackLicence(GetBackLicenceResponseArgs args)
        {
            return base.Channel.GetBackLicence(args);
        }
    }
}
