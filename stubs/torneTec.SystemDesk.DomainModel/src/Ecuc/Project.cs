// Stand-in for the modelling tool's domain model: the project that holds the model.
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

namespace torneTec.SystemDesk.DomainModel.EntityFoundation
{
    /// <summary>A project of the modelling tool: the model it holds, its file and its ECU configurations.</summary>
    public interface IProject
    {
        IAttributeAccessor<string> Name { get; }

        IAttributeAccessor<string> File { get; }

        IAttributeAccessor<IAutosar> RootAUTOSAR { get; }

        IEntityList<IEcuConfiguration> EcuConfigurations { get; }

        IEnumerable<torneTec.SystemDesk.DomainModel.VEcu.IVEcu> AdaptiveVEcus { get; }

        IEnumerable<torneTec.SystemDesk.DomainModel.VEcu.IClassicVEcu> ClassicVEcus { get; }

        /// <summary>The element last picked in the selection box of the id.</summary>
        IComboBoxSelectionElement GetComboBoxSelectionElement(ComboBoxSelectionElementIdEnum id);

        void SetComboBoxSelectionElement(IBaseElement element, ComboBoxSelectionElementIdEnum id);

        /// <summary>The order of the owner's children the view keeps; null when it keeps none.</summary>
        IList<ICustomSortingElement> GetSortingOfChildren(IBaseElement owner, CustomSortingElementViewIdEnum view);

        void SetSortingOfChildren(IBaseElement owner, IList<Guid> children, CustomSortingElementViewIdEnum view);

        void ClearSortingOfChildren(IBaseElement owner, CustomSortingElementViewIdEnum view);

        Version SDPVersion { get; }

        bool IsProjectDirty { get; set; }

        /// <summary>The elements of the type in the project.</summary>
        IEnumerable<T> QueryElements<T>() where T : class;

        /// <summary>The elements at the absolute AUTOSAR path (one per AUTOSAR root that holds the path).</summary>
        IEnumerable<IBaseElement> FindTargetByAbsolutePath(string path);

        /// <summary>Delays resolving references until the returned scope is disposed.</summary>
        torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.ITargetResolveMonitor DelayTargetResolve();

        bool IsDialogOpen();

        /// <summary>Deletes the elements with what only they use; false when the user or the model refuses.</summary>
        bool DeleteElementsForComfortableAccess(IEnumerable<IBaseElement> elements, DeletionConfirmationMode confirmation = DeletionConfirmationMode.Prompt);
    }


    /// <summary>A list of entities that says when it changes and makes new entries.</summary>
    public interface IEntityList<T> : IList<T>, System.Collections.Specialized.INotifyCollectionChanged
    {
        /// <summary>Adds a new entity and returns it.</summary>
        T AddNew();

        /// <summary>Adds a new entity; with a default name when asked.</summary>
        T AddNew(bool setDefaultName);

        /// <summary>Whether a new entity may be added.</summary>
        ElementCheckResult CheckAddNew();
    }
}

namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    /// <summary>The selection boxes whose picked element the project keeps.</summary>
    public enum ComboBoxSelectionElementIdEnum
    {
        EcuConfigurationComboBoxSelectionElementId,
    }

    /// <summary>How a deletion that takes further elements with it is confirmed.</summary>
    public enum DeletionConfirmationMode
    {
        Prompt,
        JustInformUser,
    }

    /// <summary>The element a selection box of the project last showed.</summary>
    public interface IComboBoxSelectionElement
    {
        IBaseElement Element { get; }
    }

    /// <summary>The views that keep their own order of an owner's children.</summary>
    public enum CustomSortingElementViewIdEnum
    {
        EcuConfigurationManager,
        EcucValue,
    }
}
