using torneTec.Veos.Common.Libraries.BuilderTypes.VariableDescription;

namespace torneTec.Veos.Common.Libraries.BuilderTypes.IO
{
    /// <summary>
    /// A variable description file with its kind.
    /// </summary>
    public interface IVariableDescriptionFileDescriptor : IFileDescriptor
    {
        VariableDescriptionType VariableFilesType { get; }
    }
}
