using torneTec.Common.BasicVarDesc;
using torneTec.Common.VariableServicesInterfaces;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableServices
{
    /// <summary>
    /// Provides methods to control the use of a variable and notification
    /// of changes of the use of a variable.
    /// </summary>
    [ComSourceInterfaces(typeof(torneTec.Common.VariableServicesInterfaces.COMEvents.IVsVariableUseEvents))]
    public class VariableUseManager : IVsVariableUseManager, IVsVariableUseEvents
    {
        #region VariableUseManager Members

        /// <summary>
        /// Fires the OnVariableUseFlagsChanged event.
        /// </summary>
        /// <param name="variableUse">The variable use object.</param>
        /// <param name="oldFlags">The previous flags values.</param>
        /// <param name="newFlags">The current flags values.</param>
        public void FireVariableUseFlagsChanged(IVsVariableUse variableUse, uint oldFlags, uint newFlags)
        {
            // Worked example: old 0b0110 and new 0b0011 give modified 0b0101, set 0b0001 and reset
            // 0b0100.
            uint modifiedFlags = oldFlags ^ newFlags;
            uint setFlags = newFlags & modifiedFlags;
            uint resetFlags = oldFlags & modifiedFlags;
            if (this.OnVariableUseFlagsChanged != null)
            {
                this.OnVariableUseFlagsChanged(variableUse, setFlags, resetFlags);
            }

            // A use whose flags drop to zero is removed from the dictionary after listeners are
            // told, so UsedVariables holds only variables with at least one flag.
            if (newFlags == 0)
            {
                this.dictVariableUse.Remove(variableUse.Variable);
            }
        }

        /// <summary>
        /// Common setter for the variable flags.
        /// </summary>
        /// <param name="variable">The variable object.</param>
        /// <param name="flagsToSet">The flags that should be set.</param>
        /// <param name="flagsToReset">The flags that should be rested.</param>
        private void ModifyUseInternal(IVDVariable variable, uint flagsToSet, uint flagsToReset)
        {
            // References are mapped to their origin, so a variable and its references share one
            // use entry.
            IVDVariable originalVariable = EnsureOriginalVariable(variable);
            VariableUse varUse;
            uint computedFlags;
            if (this.dictVariableUse.TryGetValue(originalVariable, out varUse))
            {
                /*already contains a VariableUse for this variable.
                  modify the flags
                 */
                computedFlags = varUse.Flags;
                // Reset is applied before set, so a bit named in both ends up set.
                computedFlags &= ~flagsToReset;
                computedFlags |= flagsToSet;
                varUse.Flags = computedFlags;
            }
            else
            {
                /*new flags*/
                if (flagsToSet != 0)
                {
                    varUse = new VariableUse(this);
                    varUse.Variable = originalVariable;
                    this.dictVariableUse.Add(originalVariable, varUse);
                    // A new use starts at zero, so assigning the flags fires the change event with
                    // every set bit reported as newly set.
                    computedFlags = flagsToSet;
                    varUse.Flags = computedFlags;
                }
            }
        }

        /// <summary>
        /// Gets the use of a variable.
        /// </summary>
        /// <param name="variable">The variable object.</param>
        /// <returns>Returns the variable use flags.</returns>
        /// <exception cref="System.ArgumentNullException">Throws an ArgumentNullException when the variable is null.</exception>
        public uint GetUse(IVDVariable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }

            uint useFlags = 0;

            IVDVariable originalVariable = EnsureOriginalVariable(variable);

            VariableUse varUse;
            if (this.dictVariableUse.TryGetValue(originalVariable, out varUse))
            {
                /*already contains a VariableUse for this variable*/
                useFlags = varUse.Flags;
            }
            return useFlags;
        }

        /// <summary>
        /// Resets the use of a specific variable.
        /// </summary>
        /// <param name="variable">The variable object.</param>
        /// <param name="use">The variable use mode.</param>
        /// <exception cref="System.ArgumentNullException">Throws an ArgumentNullException when the variable is null.</exception>
        public void ResetUse(IVDVariable variable, VsVariableUseConstants use)
        {
            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }

            IVDVariable originalVariable = EnsureOriginalVariable(variable);

            ModifyUseInternal(originalVariable, 0, (uint)use);
        }

        /// <summary>
        /// Sets the use of a specific variable.
        /// </summary>
        /// <param name="variable">The variable object.</param>
        /// <param name="use">The variable use mode.</param>
        /// <exception cref="System.ArgumentNullException">Throws an ArgumentNullException when the variable is null.</exception>
        public void SetUse(IVDVariable variable, VsVariableUseConstants use)
        {
            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }

            IVDVariable originalVariable = EnsureOriginalVariable(variable);

            ModifyUseInternal(originalVariable, (uint)use, 0);
        }

        /// <summary>
        /// Gets the used variables.
        /// </summary>
        public IVsVariableUses UsedVariables
        {
            get
            {
                // This returns a new snapshot on each read; later changes to uses are not
                // reflected in it.
                VariableUses variableUses = new VariableUses();
                foreach (KeyValuePair<IVDVariable, VariableUse> pair in this.dictVariableUse)
                {
                    variableUses.Add(pair.Value);
                }
                return variableUses;
            }
        }

        #endregion

        #region IVsVariableUseEvents Members

        /// <summary>
        /// Raised when a variable use flag has changed.
        /// </summary>
        public event IVsVariableUseEvents_OnVariableUseFlagsChanged_EventHandler OnVariableUseFlagsChanged;

        #endregion

        #region Private Methods

        /// <summary>
        /// The dictionary is keyed by the original variable, using the key type's default equality.
        /// </summary>
        private readonly Dictionary<IVDVariable, VariableUse> dictVariableUse = new Dictionary<IVDVariable, VariableUse>();

        /// <summary>
        /// Ensures that the given variable is the original variable.
        /// </summary>
        /// <param name="variable">The variable object.</param>
        /// <returns>Returns the original variable for variable references.</returns>
        private IVDVariable EnsureOriginalVariable(IVDVariable variable)
        {
            IVDVariableReference variableRef = variable as IVDVariableReference;
            if (variableRef != null)
            {
                // Only one level is resolved; an origin that is itself a reference is returned as
                // it is.
                return variableRef.Origin;
            }
            return variable;
        }

        #endregion
    }
}
