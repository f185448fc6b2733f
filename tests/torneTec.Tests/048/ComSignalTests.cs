/*
 * Checks that a new ComSignal's image dictionary holds the key of its own default image, so its
 * icon can be found there.
 */
using torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations;
using Xunit;

namespace torneTec.Tests.P048
{
    [Collection("Pool component")]
    public class ComSignalTests
    {
        [Fact]
        public void TheImagesHoldTheSignalsOwnIcon()
        {
            var signal = new ComSignal();

            Assert.True(signal.EntityImages.ContainsKey(signal.DefaultImageInformation.Key));
        }
    }
}
