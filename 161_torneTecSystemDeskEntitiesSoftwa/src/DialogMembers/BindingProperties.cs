/*
 * Adds the data-bound properties of several entity wrappers. Most settable fields hand the value
 * to a TrySet method of the entity and pass its bool result, with the property's own name, to
 * HandleErrorProvider. Some setters write straight through without a check. The port argument
 * value wrapper asks the entity about writability first. Several value wrappers expose only
 * getters, so bindings on those fields cannot write back.
 */
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    // The fields the dialogs bind by name (DataBindings.Add(..., "Name", ...)): each forwards to the entity, a
    // setter goes through the entity's TrySet member and records a rejected entry at the field.

    public partial class RunnableEntityWrapper
    {
        public string Symbol
        {
            get { return EditableEntity.Symbol; }
            // The name given here is the one the result is recorded under, so it is kept equal to
            // the property name.
            set { HandleErrorProvider(EditableEntity.TrySetSymbol(value), "Symbol"); }
        }
    }

    public partial class RunnableValueEntityWrapper
    {
        public string Symbol
        {
            get { return EditableEntity.Symbol; }
            set { HandleErrorProvider(EditableEntity.TrySetSymbol(value), "Symbol"); }
        }
    }

    public partial class WaitPointEntityWrapper
    {
        public double Timeout
        {
            get { return EditableEntity.Timeout; }
            set { HandleErrorProvider(EditableEntity.TrySetTimeout(value), "Timeout"); }
        }
    }

    public partial class WaitPointValueEntityWrapper
    {
        public double Timeout
        {
            get { return EditableEntity.Timeout; }
            set { HandleErrorProvider(EditableEntity.TrySetTimeout(value), "Timeout"); }
        }
    }

    public partial class PortArgumentListEntityWrapper
    {
        public bool EnableTakeAddress
        {
            get { return EditableEntity.EnableTakeAddress; }
            // Written without a check and without calling HandleErrorProvider, unlike the value
            // wrapper's version, so this setter records no error.
            set { EditableEntity.EnableTakeAddress = value; }
        }

        public bool IndirectApi
        {
            get { return EditableEntity.IndirectApi; }
            set { EditableEntity.IndirectApi = value; }
        }

        /// <summary>The name of the client-server port the options are for.</summary>
        public string ServerInterface
        {
            // Returns an empty string when no port target is set, so a bound text box receives
            // text instead of null.
            get { return EditableEntity.ClientServerInterfacePartTarget == null ? string.Empty : EditableEntity.ClientServerInterfacePartTarget.Name; }
        }
    }

    public partial class PortArgumentListValueEntityWrapper
    {
        public bool EnableTakeAddress
        {
            get { return EditableEntity.EnableTakeAddress; }
            set
            {
                // Writability is checked first and the value is written only when allowed, so a
                // refused change keeps the old value. The check result goes to HandleErrorProvider
                // in both cases.
                bool writeable = EditableEntity.CheckIsEnableTakeAddressWriteable();
                if (writeable)
                {
                    EditableEntity.EnableTakeAddress = value;
                }

                HandleErrorProvider(writeable, "EnableTakeAddress");
            }
        }

        public bool IndirectApi
        {
            get { return EditableEntity.IndirectApi; }
            set
            {
                // Same pattern as EnableTakeAddress: a refused change leaves IndirectApi
                // unchanged, and the false result goes to HandleErrorProvider.
                bool writeable = EditableEntity.CheckIsIndirectApiWriteable();
                if (writeable)
                {
                    EditableEntity.IndirectApi = value;
                }

                HandleErrorProvider(writeable, "IndirectApi");
            }
        }

        /// <summary>The name of the client-server interface value the options are for.</summary>
        public string ServerInterface
        {
            // Reads the name from InterfaceValue rather than from a port target, with the same
            // empty-string fallback.
            get { return EditableEntity.InterfaceValue == null ? string.Empty : EditableEntity.InterfaceValue.Name; }
        }
    }

    public partial class ImplementationEntityWrapper
    {
        public string CodeGenerator
        {
            get { return EditableEntity.CodeGenerator; }
            set { HandleErrorProvider(EditableEntity.TrySetCodeGenerator(value), "CodeGenerator"); }
        }

        public ProgrammingLanguageEnum ProgrammingLanguage
        {
            get { return EditableEntity.ProgrammingLanguage; }
            set { HandleErrorProvider(EditableEntity.TrySetProgrammingLanguage(value), "ProgrammingLanguage"); }
        }
    }

    public partial class ImplementationValueEntityWrapper
    {
        public string CodeGenerator
        {
            get { return EditableEntity.CodeGenerator; }
            set { HandleErrorProvider(EditableEntity.TrySetCodeGenerator(value), "CodeGenerator"); }
        }

        public ProgrammingLanguageEnum ProgrammingLanguage
        {
            get { return EditableEntity.ProgrammingLanguage; }
            set { HandleErrorProvider(EditableEntity.TrySetProgrammingLanguage(value), "ProgrammingLanguage"); }
        }

        /// <summary>
        /// Getter only, so a binding cannot write the working directory back.
        /// </summary>
        public string WorkingDirectory
        {
            get { return EditableEntity.WorkingDirectory; }
        }
    }

    public partial class ModeSwitchInterfaceTypeEntityWrapper
    {
        public bool IsService
        {
            get { return EditableEntity.IsService; }
            set { HandleErrorProvider(EditableEntity.TrySetIsService(value), "IsService"); }
        }
    }

    public partial class SenderReceiverInterfaceTypeEntityWrapper
    {
        public bool IsService
        {
            get { return EditableEntity.IsService; }
            set { HandleErrorProvider(EditableEntity.TrySetIsService(value), "IsService"); }
        }
    }

    public partial class ModeSwitchInterfaceValueEntityWrapper
    {
        /// <summary>
        /// Unlike the type wrappers above, the value wrappers expose IsService read-only.
        /// </summary>
        public bool IsService
        {
            get { return EditableEntity.IsService; }
        }

        public string ARPortName
        {
            get { return EditableEntity.ARPortName; }
        }

        public InterfaceClass InterfaceMode
        {
            get { return EditableEntity.InterfaceMode; }
        }
    }

    public partial class CalibrationInterfaceValueEntityWrapper
    {
        public bool IsService
        {
            get { return EditableEntity.IsService; }
        }

        public string ARPortName
        {
            get { return EditableEntity.ARPortName; }
        }

        public InterfaceClass InterfaceMode
        {
            get { return EditableEntity.InterfaceMode; }
        }
    }

    public partial class ModeSwitchInterfacePartEntityWrapper
    {
        /// <summary>
        /// Named ArPortName while the entity member is ARPortName, and bindings use the wrapper's
        /// spelling. The setter writes without a TrySet check.
        /// </summary>
        public string ArPortName
        {
            get { return EditableEntity.ARPortName; }
            set { EditableEntity.ARPortName = value; }
        }

        public InterfaceClass InterfaceMode
        {
            get { return EditableEntity.InterfaceMode; }
        }
    }

    public partial class SenderReceiverInterfacePartEntityWrapper
    {
        public string ArPortName
        {
            get { return EditableEntity.ARPortName; }
            set { EditableEntity.ARPortName = value; }
        }

        public InterfaceClass InterfaceMode
        {
            get { return EditableEntity.InterfaceMode; }
        }
    }
}
