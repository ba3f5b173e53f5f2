using System;
using ZenvaTor.Helpers;
using ZenvaTor.JalvaVex;
using ZenvaTor.Models.Args;
using Xunit;

namespace ZenvaTor.Tests
{
    // Job 8: every licence call reaches the stand-in, which always refuses, and takes the code's refused path.
    [Collection("StandIn")]
    public class LicenceTests
    {
        private readonly StandInFixture standIn;

        public LicenceTests(StandInFixture standIn) => this.standIn = standIn;

        private int Checks => standIn.Server.Service.LicenceChecks;

        [Fact]
        public void SignedInLicenceCallsAreRefused()
        {
            var account = standIn.Account;
            Assert.Null(LicenceHelper.GetSerialInfo(new GetSerialInfoArgs(StandInFixture.Endpoint, account.Serial, account.ApiUser, account.ApiPassword)));

            var checks = Checks;
            Assert.False(LicenceHelper.IsLicenceIsValid(new IsLicenceIsValidArgs(StandInFixture.Endpoint, account.Serial, account.ApiUser, account.ApiPassword, account.Email)));
            // Exactly one IsValidLicence call reached the server for this check.
            Assert.Equal(checks + 1, Checks);

            var autorisation = LicenceHelper.GetLicenceAutorisation(new GetLicenceAutorisationArgs()
            {
                EndPointUri = StandInFixture.Endpoint,
                Serial = account.Serial,
                ApiUser = account.ApiUser,
                ApiPassword = account.ApiPassword
            });
            // A refused permission comes back as None with zero limits, not as an exception.
            Assert.Equal(SerialTypePermission.None, autorisation.Permission);
            Assert.Equal(0, autorisation.MaxFileSize);
            Assert.Equal(0, autorisation.MaxMinMsgRetention);
        }

        [Fact]
        public void LicenceCreationTrialAndGettingBackAreRefused()
        {
            // On a refusal, creating a licence gives null and asking for a trial gives false.
            Assert.Null(LicenceHelper.CreateLicence(new CreateLicenceArgs() { EndPointUri = StandInFixture.Endpoint, Email = "new@example.com", CultureID = "en-ca", Token = Guid.NewGuid() }));
            Assert.False(LicenceHelper.GetTrial(new Models.Args.GetTrialArgs() { EndPointUri = StandInFixture.Endpoint, Email = "new@example.com", Capcha = "7", CapchaID = "1", CultureID = "en-ca" }));
            // A refusal is an answer, not a fault: getting a licence back returns without a throw.
            LicenceHelper.GetBackLicence(new GetBackLicenceArgs(StandInFixture.Endpoint, "1", "7", "new@example.com", "en-ca"));
        }

        [Fact]
        public void AnInvalidEmailIsNotAValidLicenceAndMakesNoCall()
        {
            var account = standIn.Account;
            var checks = Checks;
            // The address is rejected locally. The helper answers false, and the unchanged count
            // shows that no call was made.
            Assert.False(LicenceHelper.IsLicenceIsValid(new IsLicenceIsValidArgs(StandInFixture.Endpoint, account.Serial, account.ApiUser, account.ApiPassword, "owner@example")));
            Assert.Equal(checks, Checks);
        }
    }
}
