/*
 * Checks that a new OSMessage's image dictionary holds the key of its own default image, so its
 * icon can be found there.
 */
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
    }
}
