using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Components.AutomationFacade
{
    /// <summary>Every object of the automation facade: it knows its parent and the application.</summary>
    public interface IAutomationBase
    {
        object Parent { get; }

        IApplication Root { get; }
    }

    /// <summary>A facade object that stands for one model entity.</summary>
    public interface IAutomationEntityBase : IAutomationBase
    {
    }

    /// <summary>How resolving a reference's target went.</summary>
    public enum ORTargetAccessErrorKind
    {
        NoError,
        TargetNotFound,
        TargetAmbiguous,
        AccessDenied
    }

    /// <summary>
    /// A reference's target: either the target object, or its path (with destination type, base,
    /// index and blueprint value) for targets not resolved in the model.
    /// </summary>
    public interface IReferenceInformation
    {
        IReferrable Target { get; }

        string Path { get; }

        string Dest { get; }

        string Base { get; }

        int Index { get; }

        string BlueprintValue { get; }

        ORTargetAccessErrorKind State { get; }

        /// <summary>True when neither a target nor a path is given.</summary>
        bool IsEmpty { get; }
    }

    public class ReferenceInformation : IReferenceInformation
    {
        public ReferenceInformation(IReferrable target)
            : this(target, null, null, null)
        {
        }

        public ReferenceInformation(IReferrable target, string path, string dest, string @base)
            : this(target, path, dest, @base, -1, null, ORTargetAccessErrorKind.NoError)
        {
        }

        public ReferenceInformation(IReferrable target, string path, string dest, string @base, int index,
            string blueprintValue, ORTargetAccessErrorKind state)
        {
            Target = target;
            Path = path;
            Dest = dest;
            Base = @base;
            Index = index;
            BlueprintValue = blueprintValue;
            State = state;
        }

        public IReferrable Target { get; }
        public string Path { get; }
        public string Dest { get; }
        public string Base { get; }
        public int Index { get; }
        public string BlueprintValue { get; }
        public ORTargetAccessErrorKind State { get; }
        public bool IsEmpty => Target == null && string.IsNullOrEmpty(Path) && string.IsNullOrEmpty(BlueprintValue);
    }
}
