using torneTec.Veos.Common.Libraries.BuilderTypes.VariableDescription;

using System.CodeDom.Compiler;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.A2L.Templates
{
    [GeneratedCode("Microsoft.VisualStudio.TextTemplating", "17.0.0.0")]
    internal class A2LGroupTemplate : A2LGroupTemplateBase
    {
        private readonly IVariableDescriptorGroup group;

        public virtual string TransformText()
        {
            Write("    /begin FUNCTION ");
            Write(ToStringHelper.ToStringWithCulture(group.GetName()));
            Write(" \"\"\r\n      /begin REF_CHARACTERISTIC\r\n");
            foreach (var characteristic in group.GetCharacteristics())
            {
                Write("        ");
                Write(ToStringHelper.ToStringWithCulture(characteristic.GetName()));
                Write("\r\n");
            }
            Write("      /end REF_CHARACTERISTIC\r\n\r\n      /begin LOC_MEASUREMENT\r\n");
            foreach (var measurement in group.GetMeasurements())
            {
                Write("        ");
                Write(ToStringHelper.ToStringWithCulture(measurement.GetName()));
                Write("\r\n");
            }
            Write("      /end LOC_MEASUREMENT\r\n\r\n      /begin SUB_FUNCTION\r\n");
            foreach (var func in group.Groups)
            {
                Write("        ");
                Write(ToStringHelper.ToStringWithCulture(func.GetName()));
                Write("\r\n");
            }
            Write("      /end SUB_FUNCTION\r\n    /end FUNCTION\r\n\r\n");
            return (GenerationEnvironment.ToString());
        }
        public A2LGroupTemplate(IVariableDescriptorGroup group)
        {
            this.group = group;
        }
    }
}
