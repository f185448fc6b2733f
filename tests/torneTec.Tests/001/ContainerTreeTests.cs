/*
 * Checks the configuration tree of the revision 3.4 ADC module. Each test gets a fresh module from
 * CreateAdc and edits it only through the revision's interfaces. The tests cover plain parameters,
 * lists of named containers created with Create, short-name validation, and choice containers that
 * switch between their alternatives.
 */
using System;
using torneTec.Common.ViVaModuleClasses;
using Xunit;
using R34 = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Tests.P001
{
    public class ContainerTreeTests
    {
        /// <summary>
        /// A new catalog and module are built on every call, so no state is shared between tests.
        /// </summary>
        private static R34.IAdc CreateAdc()
        {
            return VersionSpecificModuleCatalog.CreateForSpecificVersion(new Version(3, 4)).Instantiate<R34.IAdc>();
        }

        [Fact]
        public void ContainersAndParametersAreEditedThroughTheInterfaces()
        {
            var adc = CreateAdc();

            // The container getter returns the same object each time, so an edit made through one
            // read is seen through the next.
            Assert.Same(adc.AdcGeneral, adc.AdcGeneral);
            Assert.Equal("AdcGeneral", adc.AdcGeneral.Name);
            Assert.Equal("/torneTec_Sim/Adc/AdcGeneral", adc.AdcGeneral.DefinitionReference);
            adc.AdcGeneral.AdcDevErrorDetect = true;
            Assert.True(adc.AdcGeneral.AdcDevErrorDetect);

            var channel = adc.AdcConfigSet.AdcHwUnit.Create("HwUnit0").AdcChannel.Create("Ch0");
            // A channel that was just created already has a conversion time of 100 without it
            // being set.
            Assert.Equal(100L, channel.AdcChannelConvTime);
            channel.AdcChannelHighLimit = 4095;
            Assert.Equal(4095L, channel.AdcChannelHighLimit);
            // The channel looked up by unit name and then by index 0 is the very object that
            // Create returned.
            Assert.Same(channel, adc.AdcConfigSet.AdcHwUnit["HwUnit0"].AdcChannel[0]);
        }

        [Fact]
        public void ShortNamesMustBeValidAndUniqueInTheirList()
        {
            var units = CreateAdc().AdcConfigSet.AdcHwUnit;
            var unit = units.Create("HwUnit0");

            // Create throws ArgumentException for a duplicate name and for one that starts with a
            // digit, while CheckSetName only reports a name with a space as invalid.
            Assert.Throws<ArgumentException>(() => units.Create("HwUnit0"));
            Assert.Throws<ArgumentException>(() => units.Create("0bad"));
            Assert.False(unit.CheckSetName("has space"));
            // Renaming neither adds nor drops an entry, so the count stays 1; Remove then returns
            // true and empties the list.
            unit.SetName("Renamed");
            Assert.Equal(1, units.Count);
            Assert.True(units.Remove(unit));
            Assert.Equal(0, units.Count);
        }

        [Fact]
        public void ChoiceContainersHoldOneChoice()
        {
            var choice = CreateAdc().AdcConfigSet.AdcHwUnit.Create("HwUnit0").AdcChannel.Create("Ch0").AdcLowerLayerRef;

            // A choice starts unset. Choosing AdcDapChannel creates one such container, and
            // switching to AdcShuChannel empties the Dap list and adds a container named
            // "AdcShuChannel". Setting the choice back to null clears it.
            Assert.Null(choice.NullableChoiceAdcLowerLayerRef);
            choice.NullableChoiceAdcLowerLayerRef = R34.EnumAdcLowerLayerRef.AdcDapChannel;
            Assert.Equal(R34.EnumAdcLowerLayerRef.AdcDapChannel, choice.NullableChoiceAdcLowerLayerRef);
            Assert.Equal(1, choice.AdcDapChannel.Count);

            choice.NullableChoiceAdcLowerLayerRef = R34.EnumAdcLowerLayerRef.AdcShuChannel;
            Assert.Equal(0, choice.AdcDapChannel.Count);
            Assert.Equal("AdcShuChannel", choice.AdcShuChannel[0].Name);

            choice.NullableChoiceAdcLowerLayerRef = null;
            Assert.Null(choice.NullableChoiceAdcLowerLayerRef);
        }
    }
}
