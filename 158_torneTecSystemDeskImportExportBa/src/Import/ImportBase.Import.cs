using System;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;

namespace torneTec.SystemDesk.ImportExportBasics
{
    /// <summary>
    /// The import half of the plug-in base: a plug-in sets its file selector, converter, result
    /// viewer (optional) and distributor; <see cref="DoImport"/> runs them in that order: ask for the
    /// files, read them into intermediate results, let the user look at them, put them into the project.
    /// </summary>
    public abstract partial class ImportBase : IImport
    {
        protected ConverterBase converter;
        protected DataDistributor distributor;
        protected ImportFileSelector importFileSelector;
        protected IntermediateResults intermediateResults;
        protected IntermediateResultViewer resultViewer;
        protected IServiceProvider serviceProvider;

        protected string name;
        protected string description;
        protected string caption;
        protected string toolTip;
        protected string statusLineText;

        private bool interactive = true;
        private EntityBase importTarget;
        private Project projectRoot;

        public virtual string Name { get { return this.name; } }

        public virtual string Description { get { return this.description; } }

        public virtual string Caption { get { return this.caption; } }

        public virtual string ToolTip { get { return this.toolTip; } }

        public virtual string StatusLineText { get { return this.statusLineText; } }

        /// <summary>False when a script or another plug-in runs the import: no dialogs, the file is <see cref="FileName"/>.</summary>
        public bool Interactive
        {
            get { return this.interactive; }
            set { this.interactive = value; }
        }

        /// <summary>The file a non-interactive import reads.</summary>
        public string FileName { get; set; }

        /// <summary>The entity the import goes into.</summary>
        public EntityBase ImportTarget
        {
            get { return this.importTarget; }
            set { this.importTarget = value; }
        }

        BaseElement IImport.ImportTarget
        {
            get { return this.importTarget; }
            set { this.importTarget = value as EntityBase; }
        }

        /// <summary>The project the import goes into; when unset, the project above the import target.</summary>
        public Project ProjectRoot
        {
            get { return this.projectRoot ?? FindProject(this.importTarget); }
            set { this.projectRoot = value; }
        }

        /// <summary>The message the import's messages are submitted under; null for the current context.</summary>
        public IMessage RootMessage { get; set; }

        public ConverterBase Converter
        {
            get { return this.converter; }
        }

        public DataDistributor Distributor
        {
            get { return this.distributor; }
        }

        public ImportFileSelector ImportFileSelector
        {
            get { return this.importFileSelector; }
        }

        /// <summary>True when the plug-in can import into the target.</summary>
        public abstract bool CanImport(EntityBase importTarget, object hint);

        /// <summary>Hands the host's services to the plug-in.</summary>
        public virtual void Register(IServiceProvider serviceProvider)
        {
            this.serviceProvider = serviceProvider;
        }

        /// <summary>Submits a message under <see cref="RootMessage"/> (or the current context) and returns it.</summary>
        public IMessage SubmitMessage(BaseMessage message)
        {
            if (this.RootMessage == null)
            {
                return MessageForwarder.Submit(message);
            }
            MessageForwarder.SetContext(this.RootMessage);
            try
            {
                return MessageForwarder.Submit(message);
            }
            finally
            {
                MessageForwarder.RemoveContext();
            }
        }

        /// <summary>
        /// Runs the import into <see cref="ImportTarget"/>: the files (<see cref="FileName"/> when
        /// not interactive, else the selector's), the converter, the result viewer (shown only when
        /// interactive), the distributor. False when no file was chosen, nothing was read or the
        /// user cancelled.
        /// </summary>
        public virtual bool DoImport(object hint)
        {
            string[] files = !this.Interactive && !string.IsNullOrEmpty(this.FileName)
                ? new string[] { this.FileName }
                : (this.importFileSelector != null ? this.importFileSelector.SelectImportFiles() : null);
            if (files == null || files.Length == 0)
            {
                return false;
            }

            this.intermediateResults = this.converter.Import(files);
            if (this.intermediateResults == null)
            {
                return false;
            }

            if (this.resultViewer != null)
            {
                this.resultViewer.PreconfigureResults();
                if (this.Interactive && !this.resultViewer.ShowResults(this.intermediateResults))
                {
                    return false;
                }
            }
            return this.distributor.Distribute();
        }

        /// <summary>
        /// Runs <see cref="DoImport"/> without dialogs on <see cref="FileName"/>; the messages go under
        /// <paramref name="messages"/> (the root message when it is null and one is set).
        /// </summary>
        public bool DoImportNonInteractive(object hint, ref MessageHelper.SubmittedMessageAdapter messages)
        {
            if (messages == null && this.RootMessage != null)
            {
                messages = new MessageHelper.SubmittedMessageAdapter(this.RootMessage);
            }
            bool wasInteractive = this.Interactive;
            this.Interactive = false;
            if (messages != null)
            {
                MessageForwarder.SetContext(messages.Message);
            }
            try
            {
                return this.DoImport(hint);
            }
            finally
            {
                if (messages != null)
                {
                    MessageForwarder.RemoveContext();
                }
                this.Interactive = wasInteractive;
            }
        }

        private static Project FindProject(EntityBase entity)
        {
            HierarchicallyEntity current = entity as HierarchicallyEntity;
            while (current != null && !(current is Project))
            {
                current = current.Owner;
            }
            return current as Project;
        }
    }
}
