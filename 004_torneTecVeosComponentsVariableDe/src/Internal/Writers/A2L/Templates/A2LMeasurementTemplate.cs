using torneTec.Veos.Common.Libraries.BuilderTypes.VariableDescription;

using System.CodeDom.Compiler;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.A2L.Templates
{
    [GeneratedCode("Microsoft.VisualStudio.TextTemplating", "17.0.0.0")]
    internal class A2LMeasurementTemplate : A2LMeasurementTemplateBase
    {
        private readonly IVariableDescriptor measurement;

        public virtual string TransformText()
        {
            Write("    /begin MEASUREMENT ");
            Write(ToStringHelper.ToStringWithCulture(measurement.GetName()));
            Write(" \"\"\r\n      ");
            Write(ToStringHelper.ToStringWithCulture(measurement.GetDataType()));
            Write("\r\n      ");
            Write(ToStringHelper.ToStringWithCulture(measurement.GetConversionMethod()));
            Write(" /* Conversion Method */\r\n      1 /* Resolution */\r\n      0 /* Accuracy */\r\n      ");
            Write(ToStringHelper.ToStringWithCulture(measurement.GetLowerLimit()));
            Write(" /* Lower Limit */\r\n      ");
            Write(ToStringHelper.ToStringWithCulture(measurement.GetUpperLimit()));
            Write(" /* Upper Limit */\r\n      ECU_ADDRESS ");
            Write(ToStringHelper.ToStringWithCulture(measurement.GetAddressPlaceHolder()));
            Write("\r\n");
            if (measurement.IsArray())
            {
                Write("      ARRAY_SIZE ");
                Write(ToStringHelper.ToStringWithCulture(measurement.ArraySize));
                Write("\r\n");
            }
            if (measurement.IsReadWrite())
            {
                Write("      READ_WRITE\r\n");
            }
            Write("    /end MEASUREMENT\r\n\r\n");
            return (GenerationEnvironment.ToString());
        }
        public A2LMeasurementTemplate(IVariableDescriptor measurement)
        {
            this.measurement = measurement;
        }
    }
}
