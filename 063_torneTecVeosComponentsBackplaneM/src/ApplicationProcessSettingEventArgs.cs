using torneTec.Veos.Contracts.VeosKernel;
using torneTec.Veos.Libraries.SimulationCore.Contracts;
using System;

namespace torneTec.Veos.Components.BackplaneManager
{
    /// <summary>
    /// Event argument for <see cref="IBackplane.ApplicationProcessSettingChanged"/> containing the 
    /// current <see cref="ApplicationProcessSetting"/>.
    /// </summary>
    public sealed class ApplicationProcessSettingEventArgs : EventArgs
    {
        #region Constructors and Destructor

        /// <summary>Initializes a new instance of the <see cref="ApplicationProcessSettingEventArgs"/> class.</summary>
        public ApplicationProcessSettingEventArgs(ApplicationProcessSetting setting)
        {
            // The setting is stored as passed, with no null check. ToString calls ToLogString on
            // it, so a null setting fails only when the argument is logged, not here.
            Setting = setting;
        }

        #endregion

        #region Properties

        /// <summary>Gets the new <see cref="ApplicationProcessSetting"/>.</summary>
        public ApplicationProcessSetting Setting { get; }

        #endregion

        #region Methods

        #region Public

        /// <inheritdoc />
        public override string ToString() => Setting.ToLogString();

        #endregion

        #endregion
    }
}
