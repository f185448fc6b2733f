using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Systems.Messages;

// Messages and exceptions of mapping software components to ECU instances. They follow
// SoftwareComponentAlreadyMappedExplicitMessage (Systems, submodule 520, code 1103) and take
// the codes after it.
namespace torneTec.SystemDesk.Entities.Systems.Messages
{
    /// <summary>Base of the mapping messages: Systems module, submodule 520.</summary>
    public abstract class SoftwareComponentMappingMessage : RawMessage
    {
        protected SoftwareComponentMappingMessage(int messageCode, params string[] parameters)
            : base(Severity.Error)
        {
            this.ModuleName = "Systems";
            this.MainModuleNumber = 0x65;
            this.SubModuleNumber = 520;
            this.MessageCode = messageCode;
            this.DialogFormat = DialogFormat.CodeAndText;
            foreach (string parameter in parameters)
            {
                base.AddParameter(parameter);
            }
        }
    }

    /// <summary>The component is mapped through an owning composition (component, ECU).</summary>
    public class SoftwareComponentAlreadyMappedImplicitMessage : SoftwareComponentMappingMessage
    {
        public SoftwareComponentAlreadyMappedImplicitMessage(string swcName, string ecuName) : base(1104, swcName, ecuName) { }
    }

    /// <summary>The component is not a member of the software architecture.</summary>
    public class SwcIsNotMemberOfSwaMessage : SoftwareComponentMappingMessage
    {
        public SwcIsNotMemberOfSwaMessage(string swcName) : base(1105, swcName) { }
    }

    /// <summary>A software system cannot be mapped.</summary>
    public class CannotMapSoftwareSystemMessage : SoftwareComponentMappingMessage
    {
        public CannotMapSoftwareSystemMessage(string name) : base(1106, name) { }
    }

    /// <summary>The component cannot be mapped.</summary>
    public class SoftwareComponentIsNotMappableMessage : SoftwareComponentMappingMessage
    {
        public SoftwareComponentIsNotMappableMessage(string swcName) : base(1107, swcName) { }
    }

    /// <summary>A component of another system cannot be mapped to this ECU instance.</summary>
    public class CannotMapForeignSoftwareComponentMessage : SoftwareComponentMappingMessage
    {
        public CannotMapForeignSoftwareComponentMessage() : base(1108) { }
    }

    /// <summary>A component mapped elsewhere cannot be unmapped from this ECU instance.</summary>
    public class CannotUnmapForeignSoftwareComponentMessage : SoftwareComponentMappingMessage
    {
        public CannotUnmapForeignSoftwareComponentMessage(string swcName) : base(1109, swcName) { }
    }

    /// <summary>A composition with an explicitly mapped inner component cannot be mapped.</summary>
    public class CompositionContainsExplicitInnerMappingMessage : SoftwareComponentMappingMessage
    {
        public CompositionContainsExplicitInnerMappingMessage() : base(1110) { }
    }
}

namespace torneTec.SystemDesk.Entities.Systems.Exceptions
{
    public sealed class SoftwareComponentAlreadyMappedImplicitException : BaseEntityException
    {
        public SoftwareComponentAlreadyMappedImplicitException(SoftwareComponentAlreadyMappedImplicitMessage correspondingMessage) : base(correspondingMessage) { }
    }

    public sealed class SwcIsNotMemberOfSwaException : BaseEntityException
    {
        public SwcIsNotMemberOfSwaException(SwcIsNotMemberOfSwaMessage correspondingMessage) : base(correspondingMessage) { }
    }

    public sealed class CannotMapSoftwareSystemException : BaseEntityException
    {
        public CannotMapSoftwareSystemException(CannotMapSoftwareSystemMessage correspondingMessage) : base(correspondingMessage) { }
    }

    public sealed class SoftwareComponentIsNotMappableException : BaseEntityException
    {
        public SoftwareComponentIsNotMappableException(SoftwareComponentIsNotMappableMessage correspondingMessage) : base(correspondingMessage) { }
    }

    public sealed class CannotMapForeignSoftwareComponentException : BaseEntityException
    {
        public CannotMapForeignSoftwareComponentException(CannotMapForeignSoftwareComponentMessage correspondingMessage) : base(correspondingMessage) { }
    }

    public sealed class CannotUnmapForeignSoftwareComponentException : BaseEntityException
    {
        public CannotUnmapForeignSoftwareComponentException(CannotUnmapForeignSoftwareComponentMessage correspondingMessage) : base(correspondingMessage) { }
    }

    public sealed class CompositionContainsExplicitInnerMappingException : BaseEntityException
    {
        public CompositionContainsExplicitInnerMappingException(CompositionContainsExplicitInnerMappingMessage correspondingMessage) : base(correspondingMessage) { }
    }
}
