/*
 * Checks the property-grid views that GridVariableAccessor builds for variables. It tests which
 * rows a view exposes, their values and resource texts, and when limit rows appear. It also covers
 * how pointered addresses and bit masks are shown and how MinWeak parses text. Variable<T> gives
 * every variable the same typedef, address, unit and linear scaling. Rows reads the browsable
 * properties into a name-to-value map, so a hidden row simply has no key.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using torneTec.Common.BasicVarDesc;
using torneTec.Common.DataTypes;
using torneTec.Common.VariableServices.VariablesManagement.VariableProperties;
using Xunit;

namespace torneTec.Tests.P021
{
    public class PropertyViewTests
    {
        private static T Variable<T>(T variable, BaseType baseType, ulong size) where T : VariableClass
        {
            // The typedef is named after its base type. AddressSafe and Unit are set through the
            // concrete info classes reached by the casts.
            variable.Typedef = new TypedefClass(baseType.ToString(), baseType, size);
            ((AddressInfoClass)variable.AddressInfo).AddressSafe = 0x20001000;
            ((DisplayInfoClass)variable.DisplayInfo).Unit = "rpm";
            variable.Scaling = new LinearScalingClass(0.25, 10) { Name = "lin" };
            return variable;
        }

        /// <summary>
        /// Rows are read through the view's TypeConverter, so any row its GetProperties leaves out
        /// is missing. ToDictionary would throw on two rows with the same name.
        /// </summary>
        private static Dictionary<string, object> Rows(GridObject view) =>
            TypeDescriptor.GetConverter(view).GetProperties(null, view, new System.Attribute[] { BrowsableAttribute.Yes })
                .Cast<PropertyDescriptor>().ToDictionary(p => p.Name, p => p.GetValue(view));

        [Fact]
        public void PropertyView_OfMeasurement_ShowsItsRows()
        {
            var measurement = Variable(new MeasurementClass(new VariableDescriptionClass(), "speed"), BaseType.t_usint16, 2);

            GridObject view = new GridVariableAccessor().GetGridObject(measurement);
            Dictionary<string, object> rows = Rows(view);

            Assert.IsType<GridMeasurement>(view);
            Assert.Equal("speed", rows["Name"]);
            Assert.Equal("Measurement", rows["VariableType"]);
            // The address 0x20001000 is shown as hex text, "0x20001000".
            Assert.Equal("0x20001000", rows["Address"]);
            Assert.Equal("rpm", rows["Unit"]);
            Assert.Equal("Linear function", rows["ComputationMethodType"]);
            // Only the start is fixed: the scaling name "lin", CRLF, then the function type. More
            // text may follow.
            Assert.StartsWith("lin\r\nLinear function", (string)rows["ComputationMethod"]);
            // a measurement shows no hard limits, and no bit rows without bit properties
            Assert.DoesNotContain("Max", rows.Keys);
            Assert.DoesNotContain("StartBit", rows.Keys);
        }

        [Fact]
        public void PropertyView_ShowsTextsOfTheResources()
        {
            GridObject view = new GridVariableAccessor().GetGridObject(Variable(new ScalarClass(new VariableDescriptionClass(), "Kp"), BaseType.t_sint32, 4));
            // The Unit descriptor is taken by name from the same browsable set that Rows uses.
            PropertyDescriptor unit = TypeDescriptor.GetConverter(view).GetProperties(null, view, new System.Attribute[] { BrowsableAttribute.Yes })["Unit"];

            Assert.Equal("General", unit.Category);
            Assert.Equal("Unit", unit.DisplayName);
            // Category, display name and description come from the resource texts, not from the
            // property name.
            Assert.Equal("The physical unit.", unit.Description);
        }

        [Fact]
        public void HardLimits_AreShownOnlyWhenGiven()
        {
            var parameter = Variable(new ScalarClass(new VariableDescriptionClass(), "gain"), BaseType.t_float64, 8);
            var accessor = new GridVariableAccessor();
            // With no hard limits set, the view has no Max row.
            Assert.DoesNotContain("Max", Rows(accessor.GetGridObject(parameter)).Keys);

            ((LimitInfoClass)parameter.LimitInfo).MinSafe = -5;
            ((LimitInfoClass)parameter.LimitInfo).MaxSafe = 5;
            // Once MinSafe and MaxSafe are given, a new view shows both limits as text: 5 becomes
            // "5" and -5 becomes "-5".
            Dictionary<string, object> rows = Rows(accessor.GetGridObject(parameter));

            Assert.Equal("5", rows["Max"]);
            Assert.Equal("-5", rows["Min"]);
        }

        [Fact]
        public void Address_OfPointeredVariable_ShowsPointerAndOffset()
        {
            var parameter = Variable(new ScalarClass(new VariableDescriptionClass(), "p"), BaseType.t_float64, 8);
            // The pointered flag switches the address to the form "(*pointer)[offset]". Here
            // 0x20001000 with offset 8 gives "(*0x20001000)[8]".
            parameter.InfoBitfield = (uint)VDInfoSelection.VdisIsPointeredVar;
            ((AddressInfoClass)parameter.AddressInfo).AddressOffsetSafe = 8;

            var view = (GridVariable)new GridVariableAccessor().GetGridObject(parameter);

            Assert.Equal("(*0x20001000)[8]", view.Address);
            Assert.Equal(8L, view.AddressOffset);
        }

        [Fact]
        public void BitMask_CoversTheVariablesBits()
        {
            var parameter = Variable(new ScalarClass(new VariableDescriptionClass(), "flags"), BaseType.t_usint16, 2);
            parameter.BitOffsetSafe = 4;
            parameter.BitCountSafe = 4;

            var view = (GridVariable)new GridVariableAccessor().GetGridObject(parameter);

            // Worked case: offset 4 and count 4 select bits 4 to 7, which is 0xF0. The 2-byte type
            // shows it with four hex digits, "0x00F0".
            Assert.Equal("0x00F0", view.BitMaskHex);
            Assert.Equal(4, view.NoOfBits);
        }

        [Fact]
        public void MinWeak_TakesValueWithinBounds_AndIgnoresText()
        {
            var parameter = Variable(new ScalarClass(new VariableDescriptionClass(), "gain"), BaseType.t_float64, 8);
            // MaxWeak 100 is the upper bound that the MinWeak text is checked against, and 12.5
            // lies within it.
            parameter.LimitInfo.MaxWeak = 100;
            var view = (GridVariable)new GridVariableAccessor().GetGridObject(parameter);
            var changed = new List<string>();
            view.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            view.MinWeak = "12.5";
            view.MinWeak = "abc";

            Assert.Equal(12.5, parameter.LimitInfo.MinWeak);
            // Only the valid assignment raises an event, and it names MinWeakHex. The unparsable
            // "abc" leaves 12.5 in place and raises nothing.
            Assert.Equal(new[] { "MinWeakHex" }, changed);
        }

        private class FormulaScaling : ScalingClass
        {
            /// <summary>
            /// Only the conversion type is overridden, which reports an internal conversion.
            /// </summary>
            public override VDConversionTypeConstants ConversionType => VDConversionTypeConstants.VDConversionInternal;
        }

        [Fact]
        public void MinWeak_OfInternalConversion_IgnoresText()
        {
            var parameter = Variable(new ScalarClass(new VariableDescriptionClass(), "gain"), BaseType.t_float64, 8);
            parameter.Scaling = new FormulaScaling();
            parameter.LimitInfo.MinWeak = 5;
            parameter.LimitInfo.MaxWeak = 100;
            var view = (GridVariable)new GridVariableAccessor().GetGridObject(parameter);

            view.MinWeak = "abc";

            // Under an internal conversion the text "abc" is dropped and the MinWeak set earlier,
            // 5, stays.
            Assert.Equal(5, parameter.LimitInfo.MinWeak);
        }
    }
}
