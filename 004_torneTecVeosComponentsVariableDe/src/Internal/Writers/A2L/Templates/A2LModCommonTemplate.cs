using System.CodeDom.Compiler;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.A2L.Templates
{
    [GeneratedCode("Microsoft.VisualStudio.TextTemplating", "17.0.0.0")]
    internal class A2LModCommonTemplate : A2LModCommonTemplateBase
    {
        private readonly A2LModCommonInfo modCommonInfo;

        public virtual string TransformText()
        {
            Write("    /begin MOD_COMMON \"\"\r\n      BYTE_ORDER             ");
            Write(ToStringHelper.ToStringWithCulture(modCommonInfo.ByteOrder));
            Write("\r\n      ALIGNMENT_BYTE         ");
            Write(ToStringHelper.ToStringWithCulture(modCommonInfo.AlignmentByte));
            Write("\r\n      ALIGNMENT_WORD         ");
            Write(ToStringHelper.ToStringWithCulture(modCommonInfo.AlignmentWord));
            Write("\r\n      ALIGNMENT_LONG         ");
            Write(ToStringHelper.ToStringWithCulture(modCommonInfo.AlignmentLong));
            Write("\r\n      ALIGNMENT_FLOAT32_IEEE ");
            Write(ToStringHelper.ToStringWithCulture(modCommonInfo.AlignmentFloat32));
            Write("\r\n      ALIGNMENT_FLOAT64_IEEE ");
            Write(ToStringHelper.ToStringWithCulture(modCommonInfo.AlignmentFloat64));
            Write("\r\n    /end MOD_COMMON\r\n\r\n");
            return (GenerationEnvironment.ToString());
        }
        public A2LModCommonTemplate(A2LModCommonInfo modCommonInfo)
        {
            this.modCommonInfo = modCommonInfo;
        }
    }
}
