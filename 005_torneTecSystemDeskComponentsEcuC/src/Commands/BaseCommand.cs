using torneTec.SystemDesk.Components.BarKeeper;
using System;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Commands
{
    /// <summary>
    /// Base command of commands, which are handled within ECU configurations.
    /// </summary>
    abstract class BaseCommand : AbstractCommand
    {
        /// <summary>
        /// Backing value for the default CanExecute; subclasses that do not override CanExecute
        /// depend on SetCanExecute being called.
        /// </summary>
        protected bool canExecute = false;

        /// <summary>
        /// Gets barkey of the command. The barkey must be a respective one that is defined in BarKeeper's BarItemKeys class. 
        /// </summary>
        internal virtual string BarItemKey { get; } = String.Empty;

        /// <summary>
        /// Constructs the base command.
        /// </summary>
        protected BaseCommand()
        {
            // Registration happens in the base constructor, before the derived constructor runs.
            // The BarItemKey override is still used because it only returns a constant.
            this.Register();
        }

        /// <summary>
        /// Registers the command to bar keeper.
        /// </summary>
        public virtual void Register()
        {
            BarKeeperComponentAccess.BarKeeper.AddCommand(this, this.BarItemKey);
        }

        /// <summary>
        /// Unregisters the command to bar keeper.
        /// </summary>
        public virtual void Unregister()
        {
            BarKeeperComponentAccess.BarKeeper.RemoveCommand(this, this.BarItemKey);
        }

        /// <summary>
        /// Sets the CanExecute property with respect to respective conditions.
        /// </summary>
        /// <param name="canExecuteFlag">Specifies whether command can be executable or not.</param>
        internal void SetCanExecute(bool canExecuteFlag)
        {
            // Has effect only for commands that keep the base CanExecute, such as DeleteCommand.
            this.canExecute = canExecuteFlag;
        }

        /// <summary>
        /// Queries if the command can be executable or not.
        /// </summary>
        /// <returns>True if CanExecute conditions are satisfied, false otherwise.</returns>
        public override bool CanExecute()
        {
            return this.canExecute;
        }
    }
}
