using ZenvaTor.Helpers;
using ZenvaTor.JalvaVex;
using ZenvaTor.Models.Args;
using Xunit;

namespace ZenvaTor.Tests
{
    [Collection("StandIn")]
    public class LicenceTests
    {
        private readonly StandInFixture standIn;

        public LicenceTests(StandInFixture standIn) => this.standIn = standIn;

        [Fact]
        public void LicenceAutorisationIsRefused()
        {
            var autorisation = LicenceHelper.GetLicenceAutorisation(new GetLicenceAutorisationArgs()
            {
                EndPointUri = StandInFixture.Endpoint,
                Serial = standIn.Account.Serial,
                ApiUser = standIn.Account.ApiUser,
                ApiPassword = standIn.Account.ApiPassword
            });

            Assert.Equal(SerialTypePermission.None, autorisation.Permission);
            Assert.Equal(0, autorisation.MaxFileSize);
        }
    }
}
