using System;

namespace torneTec.SystemDesk.Components.AutomationFacade
{
    /// <summary>
    /// What every facade object (and every wrapper around one) tells about the model entity it
    /// stands for.
    /// </summary>
    public interface IAutomationBaseInternal
    {
        /// <summary>The domain-model entity behind the facade object.</summary>
        object Entity { get; }

        bool IsDeleted { get; }

        /// <summary>Identity of the entity in the model.</summary>
        Guid SdId { get; }
    }
}
