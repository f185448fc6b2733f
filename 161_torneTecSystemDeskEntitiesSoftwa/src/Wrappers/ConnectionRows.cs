using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>The names the connection grids show for a connection's ends (empty for an end not set).</summary>
    internal static class ConnectionTexts
    {
        public static string Name(NamedEntity entity)
        {
            return entity == null ? string.Empty : entity.Name;
        }

        public static string PortName(PortValue port)
        {
            return port == null ? string.Empty : port.Name;
        }

        public static string ComponentName(PortValue port)
        {
            return port == null || port.PortParentValue == null ? string.Empty : port.PortParentValue.Name;
        }
    }

    /// <summary>An assembly connection of a composition as a row of the assembly connection grid.</summary>
    public class AssemblyConnectionEntityWrapper : BaseEntityWrapper<AssemblyConnection>
    {
        public AssemblyConnectionEntityWrapper(AssemblyConnection entity)
            : base(entity)
        {
        }

        public string AssemblyConnectionFirstComponent
        {
            get { return EditableEntity.FirstEnd == null ? string.Empty : ConnectionTexts.Name(EditableEntity.FirstEnd.SoftwareComponentTarget); }
        }

        public string AssemblyConnectionFirstPort
        {
            get { return EditableEntity.FirstEnd == null ? string.Empty : ConnectionTexts.Name(EditableEntity.FirstEnd.PortTarget); }
        }

        public string AssemblyConnectionSecondComponent
        {
            get { return EditableEntity.SecondEnd == null ? string.Empty : ConnectionTexts.Name(EditableEntity.SecondEnd.SoftwareComponentTarget); }
        }

        public string AssemblyConnectionSecondPort
        {
            get { return EditableEntity.SecondEnd == null ? string.Empty : ConnectionTexts.Name(EditableEntity.SecondEnd.PortTarget); }
        }
    }

    /// <summary>A delegation connection of a composition as a row of the delegation connection grid.</summary>
    public class DelegationConnectionEntityWrapper : BaseEntityWrapper<DelegationConnection>
    {
        public DelegationConnectionEntityWrapper(DelegationConnection entity)
            : base(entity)
        {
        }

        /// <summary>The composition's own (delegation) port.</summary>
        public string DelegationConnectionDelegationPort
        {
            get { return EditableEntity.FirstEnd == null ? string.Empty : ConnectionTexts.Name(EditableEntity.FirstEnd.PortTarget); }
        }

        /// <summary>The inner component the port is delegated to.</summary>
        public string DelegationConnectionComponent
        {
            get { return EditableEntity.SecondEnd == null ? string.Empty : ConnectionTexts.Name(EditableEntity.SecondEnd.SoftwareComponentTarget); }
        }

        public string DelegationConnectionSecondPort
        {
            get { return EditableEntity.SecondEnd == null ? string.Empty : ConnectionTexts.Name(EditableEntity.SecondEnd.PortTarget); }
        }
    }

    /// <summary>An assembly connection value as a row of the assembly connection grid of a composition value.</summary>
    public partial class AssemblyConnectionValueEntityWrapper
    {
        public string AssemblyConnectionFirstComponent
        {
            get { return ConnectionTexts.ComponentName(EditableEntity.FirstEnd); }
        }

        public string AssemblyConnectionFirstPort
        {
            get { return ConnectionTexts.PortName(EditableEntity.FirstEnd); }
        }

        public string AssemblyConnectionSecondComponent
        {
            get { return ConnectionTexts.ComponentName(EditableEntity.SecondEnd); }
        }

        public string AssemblyConnectionSecondPort
        {
            get { return ConnectionTexts.PortName(EditableEntity.SecondEnd); }
        }
    }

    /// <summary>A delegation connection value as a row of the delegation connection grid of a composition value.</summary>
    public class DelegationConnectionValueEntityWrapper : BaseEntityWrapper<DelegationConnectionValue>
    {
        public DelegationConnectionValueEntityWrapper(DelegationConnectionValue entity)
            : base(entity)
        {
        }

        public string DelegationConnectionDelegationPort
        {
            get { return ConnectionTexts.PortName(EditableEntity.DelegationPortEnd); }
        }

        public string DelegationConnectionComponent
        {
            get { return ConnectionTexts.ComponentName(EditableEntity.AssemblyPortEnd); }
        }

        public string DelegationConnectionSecondPort
        {
            get { return ConnectionTexts.PortName(EditableEntity.AssemblyPortEnd); }
        }
    }

    /// <summary>A component value of a composition value as a row of the component grid.</summary>
    public partial class ComponentValueEntityWrapper
    {
        public string ComponentName
        {
            get { return EditableEntity.Name; }
        }

        public System.Drawing.Image ComponentImage
        {
            get { return EditableEntity.ActualImage; }
        }

        public string ComponentCategory
        {
            get { return EntityBase.GetElementTypeName(EditableEntity.GetType()) ?? string.Empty; }
        }

        /// <summary>The component type (library element) of the value's part.</summary>
        public string ComponentLibraryElement
        {
            get
            {
                SoftwareComponentPart part = EditableEntity.SoftwareComponentEntityPartTarget;
                return part == null || part.SoftwareComponentEntityType == null ? string.Empty : part.SoftwareComponentEntityType.Name;
            }
        }

        public string ComponentDescription
        {
            get { return EditableEntity.Description ?? string.Empty; }
        }
    }
}
