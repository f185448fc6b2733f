using torneTec.Common.BasicVarDesc;
using torneTec.Common.VariableServicesInterfaces;
using System;

namespace torneTec.Common.VariableServices
{
    /// <summary>
    /// Represents the variable use.
    /// </summary>
    public class VariableUse : IVsVariableUse
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="variableUseManager">The manager who creates the variable use.</param>
        public VariableUse(VariableUseManager variableUseManager)
        {
            if (variableUseManager == null)
            {
                // A use always reports changes to its manager, so the manager is required.
                throw new ArgumentNullException("variableUseManager");
            }

            this.useManager = variableUseManager;
        }

        private readonly VariableUseManager useManager;
        private uint flags;

        /// <summary>
        /// Gets or sets the variable use flags.
        /// </summary>
        public uint Flags
        {
            get
            {
                return this.flags;
            }
            set
            {
                // The old value is captured first so the manager can work out which bits were set
                // and which were cleared.
                uint oldFlags = this.flags;
                this.flags = value;
                // Assigning the same flags raises no event.
                if (this.flags != oldFlags)
                {
                    this.useManager.FireVariableUseFlagsChanged(this, oldFlags, this.flags);
                }
            }
        }

        /// <summary>
        /// Gets or sets the variable.
        /// </summary>
        public IVDVariable Variable { get; set; }
    }
}
