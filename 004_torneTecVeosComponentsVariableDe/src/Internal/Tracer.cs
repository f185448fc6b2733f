/*
 * Sends trace output through the trace aspect that is current when a Tracer is created. The
 * constructor captures that aspect once and records whether it is open. PreferredDataPath hands
 * out the aspect's data path only while that recorded flag is true. WriteLine and AppendLogFile
 * both forward straight to the captured aspect.
 */
using torneTec.Veos.Common.Libraries.BuilderCore;
using torneTec.Veos.Common.Libraries.BuilderTypes;
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;
using torneTec.Veos.Common.Libraries.BuilderTypes.Output;
using torneTec.Veos.Common.Libraries.VeosCore.IO;
using torneTec.Veos.Common.Libraries.VeosCore;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal
{
    /// <summary>
    /// Provides convenience methods for tracing messages to the Build Log window.
    /// </summary>
    internal sealed class Tracer
    {
        #region Private Fields

        private readonly ITraceAspect aspect;
        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// The aspect and its IsOpen state are read once here. An aspect opened or closed later is
        /// not seen by this instance.
        /// </summary>
        public Tracer()
        {            
            var coreConfiguration = BuilderCore.FindInstance();
            this.aspect = coreConfiguration.Services.TraceManager.CurrentAspect;
            this.GenerateMaintenanceInformation = this.aspect.IsOpen;
        }
        #endregion

        #region Public Properties
        public bool GenerateMaintenanceInformation { get; }

        public IDirectoryAccess PreferredDataPath
        {
            get
            {
                // Callers get null when the aspect was closed at construction, so they must treat
                // null as "no maintenance output".
                if (this.GenerateMaintenanceInformation)
                {
                    return this.aspect.PreferredDataPath;
                }

                return null;
            }
        }
        #endregion

        #region Public Methods and Operators

        public void WriteLine(string message)
        {
            // Each line is tagged with the component's module name.
            this.aspect.Log.WriteLine(VariableDescriptionHandlerComponent.ModuleName, message);
        }

        internal void AppendLogFile(IFileDescriptor file)
        {
            // The file's content becomes a new trace element, labelled with the file's own name.
            this.aspect?.AddNewTraceElementFromFileContent(file, file.Name);
        }
        #endregion
    }
}
