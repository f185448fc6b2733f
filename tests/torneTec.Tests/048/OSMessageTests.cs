using System.Linq;
using torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations;
using Xunit;

namespace torneTec.Tests.P048
{
    [Collection("Pool component")]
    public class OSMessageTests
    {
        [Fact]
        public void TheImagesHoldTheMessagesOwnIcon()
        {
            var message = new OSMessage();

            Assert.True(message.EntityImages.ContainsKey(message.DefaultImageInformation.Key));
        }

        [Fact]
        public void NewHooksGivenToTheGeneralSettingsAreOwnedInsteadOfTheOldOnes()
        {
            var general = new OSGeneral();
            var hooks = new OSHooks();

            general.OSHooks = hooks;

            Assert.Same(general, hooks.Owner);
            Assert.Same(hooks, Assert.Single(general.OwnedEntities.Cast<object>()));
        }
    }
}
