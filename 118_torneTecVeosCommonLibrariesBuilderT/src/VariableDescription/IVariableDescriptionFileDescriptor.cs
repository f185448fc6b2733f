using torneTec.Veos.Common.Libraries.BuilderTypes.IO;

namespace torneTec.Veos.Common.Libraries.BuilderTypes.VariableDescription
{
    /// <summary>
    /// A variable description file with its kind.
    /// </summary>
    public interface IVariableDescriptionFileDescriptor : IFileDescriptor
    {
        VariableDescriptionType VariableFilesType { get; }
    }
}
