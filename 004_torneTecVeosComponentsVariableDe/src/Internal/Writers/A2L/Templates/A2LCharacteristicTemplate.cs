using torneTec.Veos.Common.Libraries.BuilderTypes.VariableDescription;

using System.CodeDom.Compiler;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.A2L.Templates
{
    [GeneratedCode("Microsoft.VisualStudio.TextTemplating", "17.0.0.0")]
    internal class A2LCharacteristicTemplate : A2LCharacteristicTemplateBase
    {
        private readonly IVariableDescriptor characteristic;

        public virtual string TransformText()
        {
            Write("    /begin CHARACTERISTIC ");
            Write(ToStringHelper.ToStringWithCulture(characteristic.GetName()));
            Write(" \"\"\r\n      VALUE\r\n      ");
            Write(ToStringHelper.ToStringWithCulture(characteristic.GetAddressPlaceHolder()));
            Write(" /* Address */\r\n      ");
            Write(ToStringHelper.ToStringWithCulture(characteristic.GetRecordLayoutName()));
            Write(" /* Record Layout */\r\n      0 /* Maximum Difference */\r\n      ");
            Write(ToStringHelper.ToStringWithCulture(characteristic.GetConversionMethod()));
            Write(" /* Conversion Method */\r\n      ");
            Write(ToStringHelper.ToStringWithCulture(characteristic.GetLowerLimit()));
            Write(" /* Lower Limit */\r\n      ");
            Write(ToStringHelper.ToStringWithCulture(characteristic.GetUpperLimit()));
            Write(" /* Upper Limit */\r\n");
            if (characteristic.IsReadonly())
            {
                Write("      CALIBRATION_ACCESS NO_CALIBRATION\r\n");
            }
            Write("    /end CHARACTERISTIC\r\n\r\n");
            return (GenerationEnvironment.ToString());
        }
        public A2LCharacteristicTemplate(IVariableDescriptor characteristic)
        {
            this.characteristic = characteristic;
        }
    }
}
