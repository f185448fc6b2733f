namespace torneTec.Veos.Common.Components.PersistenceManager.Messages
{
    using System;
    using Internal;
    using Libraries.VeosTypes;
    using Libraries.WcfTypes;

    /// <summary><para>
    /// Information message that should be used to indicate that the Persistence Manager is loading a simulation system from a file.
    /// <note type="implement">This class should be used by the component when the Persistence Manager
    /// starts loading a simulation system from a file. The component should keep the context
    /// returned by forwarding this message until the end of the loading process and then dispose
    /// it using IOffSimMessageForwarder.RemoveContext method. See the Persistence Manager
    /// requirements for more details.</note></para>
    /// </summary>
    public class LoadingSimulationSystemMessage : OffSimRawMessage
    {
        /// <summary>
        /// fileName is not used. Only the path is attached, as the url parameter.
        /// </summary>
        public LoadingSimulationSystemMessage(string fileName, string filePath) : base(Severity.Information)
        {
            this.DialogFormat = DialogFormat.MessageBox;
            this.MainModuleNumber = PersistenceManagerComponent.MainModuleNumber;
            this.SubModuleNumber = PersistenceManagerComponent.SubModuleNumber;
            this.ModuleName = PersistenceManagerComponent.ModuleName;
            // Codes 1 to 19 are unique within this module. Reusing a code would make two messages
            // look the same to whoever reads them.
            this.MessageCode = 1;

            // URL
            this.AddParameter(new OffSimMessageParameter("url", filePath));
        }
    }

    /// <summary><para>
    /// Information message that should be used to indicate that the Persistence Manager is saving a simulation system to a file.
    /// <note type="implement">This class should be used by the component when the Persistence Manager
    /// starts saving a simulation system to a file. The component should forward this message
    /// as the root forwarded message (using IOffSimMessageForwarder.Begin with a context
    /// type equal to <see
    /// cref="torneTec.Veos.Common.Libraries.VeosTypes.OffSimMessageType">OffSimMessageType.Root</see>)
    /// and keep the context until the end of the save process. Once the save process is done,
    /// the context should be removed using IOffSimMessageForwarder.RemoveContext method. See the
    /// Persistence Manager requirements for more details.</note></para>
    /// </summary>
    public class SavingSimulationSystemMessage : OffSimRawMessage
    {
        public SavingSimulationSystemMessage(string simulationSystemName, Guid simulationSystemLink, string fileName, string filePath) : base(Severity.Information)
        {
            this.DialogFormat = DialogFormat.MessageBox;
            this.MainModuleNumber = PersistenceManagerComponent.MainModuleNumber;
            this.SubModuleNumber = PersistenceManagerComponent.SubModuleNumber;
            this.ModuleName = PersistenceManagerComponent.ModuleName;
            this.MessageCode = 2;

            // The link parameter ties the message to the simulation system by its Guid and shows
            // its name.
            this.AddParameter(new OffSimMessageParameter(simulationSystemLink, simulationSystemName));
            this.AddParameter(new OffSimMessageParameter("url", filePath));
        }
    }

    /// <summary><para>
    /// Information message that should be used to indicate that the Persistence
    /// Manager is executing the SDF export method.
    /// </para></summary>
    public class ExecutingSdfExportMessage : OffSimRawMessage
    {
        public ExecutingSdfExportMessage() : base(Severity.Information)
        {
            this.DialogFormat = DialogFormat.MessageBox;
            this.MainModuleNumber = PersistenceManagerComponent.MainModuleNumber;
            this.SubModuleNumber = PersistenceManagerComponent.SubModuleNumber;
            this.ModuleName = PersistenceManagerComponent.ModuleName;
            this.MessageCode = 3;
        }
    }

    /// <summary><para>
    /// Information message that should be used to indicate that the Persistence
    /// Manager started exporting an application file.
    /// </para></summary>
    public class ExportingApplicationFileMessage : OffSimRawMessage
    {
        public ExportingApplicationFileMessage() : base(Severity.Information)
        {
            this.DialogFormat = DialogFormat.MessageBox;
            this.MainModuleNumber = PersistenceManagerComponent.MainModuleNumber;
            this.SubModuleNumber = PersistenceManagerComponent.SubModuleNumber;
            this.ModuleName = PersistenceManagerComponent.ModuleName;
            this.MessageCode = 4;
        }
    }

    /// <summary><para>
    /// Information message that should be used to indicate that the Persistence
    /// Manager is updating a variable description file reference.
    /// </para></summary>
    public class UpdatingVariableDescriptionReferences : OffSimRawMessage
    {
        public UpdatingVariableDescriptionReferences() : base(Severity.Information)
        {
            this.DialogFormat = DialogFormat.MessageBox;
            this.MainModuleNumber = PersistenceManagerComponent.MainModuleNumber;
            this.SubModuleNumber = PersistenceManagerComponent.SubModuleNumber;
            this.ModuleName = PersistenceManagerComponent.ModuleName;
            this.MessageCode = 5;
        }
    }

    /// <summary><para>
    /// Information message that should be used to indicate that the Persistence
    /// Manager is copying variable descriptions to a directory.
    /// </para></summary>
    public class CopyingVariableDescriptionsMessages : OffSimRawMessage
    {
        public CopyingVariableDescriptionsMessages(string directoryPath) : base(Severity.Information)
        {
            this.DialogFormat = DialogFormat.MessageBox;
            this.MainModuleNumber = PersistenceManagerComponent.MainModuleNumber;
            this.SubModuleNumber = PersistenceManagerComponent.SubModuleNumber;
            this.ModuleName = PersistenceManagerComponent.ModuleName;
            this.MessageCode = 6;

            this.AddParameter(new OffSimMessageParameter("url", directoryPath));
        }
    }

    /// <summary><para>
    /// Error message that should be used to indicate that the Persistence Manager
    /// failed to load a file.
    /// </para></summary>
    /// <note type="implement">This class should be used by the component when the Persistence Manager
    /// fails to load a file that is not related to the OrderExecutionEntries file. This message
    /// should be printed in the message trace after the messages regarding the progress of the
    /// loading process.</note>
    public class FileLoadErrorMessage : OffSimRawMessage
    {
        /// <summary>
        /// fileName is not stored. Only filePath is attached, under the url key.
        /// </summary>
        public FileLoadErrorMessage(string fileName, string filePath) : base(Severity.Error)
        {
            this.ModuleName = PersistenceManagerComponent.ModuleName;
            this.MainModuleNumber = PersistenceManagerComponent.MainModuleNumber;
            this.SubModuleNumber = PersistenceManagerComponent.SubModuleNumber;
            this.MessageCode = 7;
            this.DialogFormat = DialogFormat.MessageBox;
            this.AddParameter(new OffSimMessageParameter("url", filePath));
        }
    }

    /// <summary><para>
    /// Error message that should be used to indicate that the Persistence Manager failed to
    /// write a file.
    /// </para></summary>
    /// <note type="implement">This class should be used by the component when the Persistence Manager
    /// fails to write a file. This message should be printed in the message trace after the
    /// messages regarding the progress of the save process.</note>
    public class FileSaveErrorMessage : OffSimRawMessage
    {
        /// <summary>
        /// fileName is not stored. Only filePath is attached.
        /// </summary>
        public FileSaveErrorMessage(string fileName, string filePath) : base(Severity.Error)
        {
            this.ModuleName = PersistenceManagerComponent.ModuleName;
            this.MainModuleNumber = PersistenceManagerComponent.MainModuleNumber;
            this.SubModuleNumber = PersistenceManagerComponent.SubModuleNumber;
            this.MessageCode = 8;
            this.DialogFormat = DialogFormat.MessageBox;
            this.AddParameter(new OffSimMessageParameter("url", filePath));
        }
    }

    /// <summary><para>
    /// Error message that should be used to indicate that the Persistence Manager failed to
    /// export to variable description.
    /// </para></summary>
    public class VariableDescriptionExportErrorMessage : OffSimRawMessage
    {
        public VariableDescriptionExportErrorMessage(string reason) : base(Severity.Error)
        {
            this.DialogFormat = DialogFormat.MessageBox;
            this.MainModuleNumber = PersistenceManagerComponent.MainModuleNumber;
            this.SubModuleNumber = PersistenceManagerComponent.SubModuleNumber;
            this.ModuleName = PersistenceManagerComponent.ModuleName;
            this.MessageCode = 9;

            // The reason is added as a plain text parameter, with no url key.
            this.AddParameter(reason);
        }
    }

    /// <summary><para>
    /// Message that should be used to trace the reason of an error that occurred
    /// in the Persistence Manager.
    /// </para></summary>
    public class ErrorTraceMessage : OffSimRawMessage
    {
        /// <summary>
        /// ContextDominated severity and the compact format make this a detail line under the error
        /// that comes with it. PersistenceManagerPart always sends it just before that error.
        /// </summary>
        public ErrorTraceMessage(string reason) : base(Severity.ContextDominated)
        {
            this.DialogFormat = DialogFormat.MessageBoxCompact;
            this.MainModuleNumber = PersistenceManagerComponent.MainModuleNumber;
            this.SubModuleNumber = PersistenceManagerComponent.SubModuleNumber;
            this.ModuleName = PersistenceManagerComponent.ModuleName;
            this.MessageCode = 10;

            this.AddParameter(reason);
        }
    }

    /// <summary><para>
    /// Error message that should be used to indicate that the Persistence Manager failed to
    /// update the variable description for an executable.
    /// </para></summary>
    public class VariableDescriptionUpdateErrorMessage : OffSimRawMessage
    {
        public VariableDescriptionUpdateErrorMessage(string reason) : base(Severity.Error)
        {
            this.DialogFormat = DialogFormat.MessageBox;
            this.MainModuleNumber = PersistenceManagerComponent.MainModuleNumber;
            this.SubModuleNumber = PersistenceManagerComponent.SubModuleNumber;
            this.ModuleName = PersistenceManagerComponent.ModuleName;
            this.MessageCode = 11;

            this.AddParameter(reason);
        }
    }

    /// <summary><para>
    /// Information message that should be used to indicate that the Persistence
    /// Manager successfully loaded the simulation system.
    /// </para></summary>
    public class SimulationSystemLoadedMessage : OffSimRawMessage
    {
        public SimulationSystemLoadedMessage(string systemName, Guid systemLink) : base(Severity.Information)
        {
            this.DialogFormat = DialogFormat.MessageBox;
            this.MainModuleNumber = PersistenceManagerComponent.MainModuleNumber;
            this.SubModuleNumber = PersistenceManagerComponent.SubModuleNumber;
            this.ModuleName = PersistenceManagerComponent.ModuleName;
            this.MessageCode = 12;

            this.AddParameter(new OffSimMessageParameter(systemLink, systemName));
        }
    }

    /// <summary><para>
    /// Information message that should be used to indicate that the Persistence
    /// Manager successfully saved the file.
    /// </para></summary>
    public class SimulationSystemSavedMessage : OffSimRawMessage
    {
        public SimulationSystemSavedMessage(string systemName, Guid systemLink) : base(Severity.Information)
        {
            this.DialogFormat = DialogFormat.MessageBox;
            this.MainModuleNumber = PersistenceManagerComponent.MainModuleNumber;
            this.SubModuleNumber = PersistenceManagerComponent.SubModuleNumber;
            this.ModuleName = PersistenceManagerComponent.ModuleName;
            this.MessageCode = 13;

            this.AddParameter(new OffSimMessageParameter(systemLink, systemName));
        }
    }

    /// <summary><para>
    /// Error message that should be used to indicate that the Persistence Manager failed to
    /// export the variable description file.
    /// </para></summary>
    public class ExportErrorMessage : OffSimRawMessage
    {
        public ExportErrorMessage() : base(Severity.Error)
        {
            this.DialogFormat = DialogFormat.MessageBox;
            this.MainModuleNumber = PersistenceManagerComponent.MainModuleNumber;
            this.SubModuleNumber = PersistenceManagerComponent.SubModuleNumber;
            this.ModuleName = PersistenceManagerComponent.ModuleName;
            this.MessageCode = 14;
        }
    }

    /// <summary><para>
    /// Information message that should be used to indicate that the Persistence Manager is
    /// validating a data object.
    /// </para></summary>
    public class ValidatingXmlDocumentMessage : OffSimRawMessage
    {
        /// <summary>
        /// Two text parameters are added, in this order: the kind of document, then its location.
        /// </summary>
        public ValidatingXmlDocumentMessage(string xmlDocumentKind, string documentUrl) : base(Severity.ContextDominated)
        {
            this.DialogFormat = DialogFormat.MessageBoxCompact;
            this.MainModuleNumber = PersistenceManagerComponent.MainModuleNumber;
            this.SubModuleNumber = PersistenceManagerComponent.SubModuleNumber;
            this.ModuleName = PersistenceManagerComponent.ModuleName;
            this.MessageCode = 15;

            this.AddParameter(xmlDocumentKind);
            this.AddParameter(documentUrl);
        }
    }

    /// <summary><para>
    /// Warning message that should be used to indicate that the Persistence Manager
    /// detected a variables description file schema validation failure.
    /// </para></summary>
    public class XmlValidationWarningMessage : OffSimRawMessage
    {
        public XmlValidationWarningMessage(string xmlValidationWarningMessage) : base(Severity.Warning)
        {
            this.DialogFormat = DialogFormat.MessageBox;
            this.MainModuleNumber = PersistenceManagerComponent.MainModuleNumber;
            this.SubModuleNumber = PersistenceManagerComponent.SubModuleNumber;
            this.ModuleName = PersistenceManagerComponent.ModuleName;
            this.MessageCode = 16;

            this.AddParameter(xmlValidationWarningMessage);
        }
    }

    /// <summary><para>
    /// Error message that should be used to indicate that the Persistence Manager
    /// detected an execution order file schema validation failure.
    /// </para></summary>
    public class XmlValidationErrorMessage : OffSimRawMessage
    {
        public XmlValidationErrorMessage(string xmlValidationErrorMessage) : base(Severity.Error)
        {
            this.DialogFormat = DialogFormat.MessageBox;
            this.MainModuleNumber = PersistenceManagerComponent.MainModuleNumber;
            this.SubModuleNumber = PersistenceManagerComponent.SubModuleNumber;
            this.ModuleName = PersistenceManagerComponent.ModuleName;
            this.MessageCode = 17;

            this.AddParameter(xmlValidationErrorMessage);
        }
    }

    /// <summary><para>
    /// Error message that should be used to indicate that the Persistence Manager failed to
    /// access a file due to IO restrictions.
    /// </para></summary>
    public class FileAccessDeniedMessage : OffSimRawMessage
    {
        /// <summary>
        /// Sent for a SystemException during a load or save. fileName is not used.
        /// </summary>
        public FileAccessDeniedMessage(string fileName, string filePath) : base(Severity.Error)
        {
            this.DialogFormat = DialogFormat.MessageBox;
            this.MainModuleNumber = PersistenceManagerComponent.MainModuleNumber;
            this.SubModuleNumber = PersistenceManagerComponent.SubModuleNumber;
            this.ModuleName = PersistenceManagerComponent.ModuleName;
            this.MessageCode = 18;

            this.AddParameter(new OffSimMessageParameter("url", filePath));
        }
    }
    
    /// <summary><para>
    /// Error message that should be used to indicate that the Persistence Manager found
    /// a variable description file that is referenced by two VPUs.
    /// </para></summary>
    public class DuplicatedVariableDescriptionFoundMessage : OffSimRawMessage
    {
        /// <summary>
        /// Parameter order is the path, then the first VPU, then the second VPU. Each VPU is linked
        /// by its Guid.
        /// </summary>
        public DuplicatedVariableDescriptionFoundMessage(string fileName, string filePath, string firstVpuName, Guid firstVpuLink, string secondVpuName, Guid secondVpuLink) 
            : base(Severity.Error)
        {
            this.DialogFormat = DialogFormat.MessageBox;
            this.MainModuleNumber = PersistenceManagerComponent.MainModuleNumber;
            this.SubModuleNumber = PersistenceManagerComponent.SubModuleNumber;
            this.ModuleName = PersistenceManagerComponent.ModuleName;
            this.MessageCode = 19;

            this.AddParameter(new OffSimMessageParameter("url", filePath));
            this.AddParameter(new OffSimMessageParameter(firstVpuLink, firstVpuName));
            this.AddParameter(new OffSimMessageParameter(secondVpuLink, secondVpuName));
        }
    }
}
