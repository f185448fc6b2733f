// Stand-in for the modelling tool's domain model: the base of every model entity.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.SystemDesk.DomainModel.EntityFoundation;

namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    /// <summary>A model entity: its identity, owner, life (deletion) and what the views show of it.</summary>
    public interface IBaseElement : INotifyPropertyChanged
    {
        Guid SdId { get; }

        event EventHandler NotifyDeleted;

        /// <summary>The entity that owns this one; null for a root.</summary>
        IBaseElement Owner { get; }

        bool IsDeleted { get; }

        /// <summary>The AUTOSAR root the entity is under, null when it is under none.</summary>
        IAutosar RootAutosar { get; }

        /// <summary>The name of the entity's kind as the views show it.</summary>
        string ElementType { get; }

        /// <summary>The entities that refer to this one.</summary>
        IEnumerable<IBaseElement> ReferringEntities { get; }

        /// <summary>The project the entity is in; null for an entity in no project.</summary>
        IProject GetProject();

        bool CheckIsAlive();

        ElementCheckResult CheckDelete();

        ElementCheckResult CheckIsWriteable();

        void Delete();

        /// <summary>Deletes the entity with what only it uses.</summary>
        void DeleteForComfortableAccess();

        IHelpContext GetHelpContext();
    }

    /// <summary>The parts of <see cref="IBaseElement"/> that every stand-in entity does the same way.</summary>
    internal static class BaseElementBehavior
    {
        public static IAutosar RootAutosarOf(IBaseElement element)
        {
            for (IBaseElement current = element; current != null; current = current.Owner)
            {
                if (current is IAutosar autosar)
                {
                    return autosar;
                }
            }
            return null;
        }

        public static ElementCheckResult CheckDelete(IBaseElement element)
        {
            return element.IsDeleted ? new ElementCheckResult(false, "The element is already deleted.") : new ElementCheckResult(true, string.Empty);
        }

        public static IHelpContext HelpContext => HelpManager.CreateHelpContext(0, 0, 0);
    }
}
