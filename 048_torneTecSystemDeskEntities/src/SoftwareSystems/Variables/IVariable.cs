/*
 * Declares a variable entity that carries a data type and a unit string and reads or writes its
 * maximum and minimum bounds as internal double values. Each bound operation comes in three forms:
 * a direct method, a Check method and a Try method, and the last two each take a params array of
 * message containers.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Variables
{
    /// <summary>
    /// It mixes entity-foundation bases with the datatype ILimited, ICollectionable and IScaleable
    /// interfaces, so an implementer must satisfy all of them together.
    /// </summary>
    public interface IVariable : IPropertyDialogElement, torneTec.SystemDesk.Entities.EntityFoundation.Core.INamedEntity, torneTec.SystemDesk.Entities.EntityFoundation.ISortable, System.IComparable, System.IComparable<torneTec.SystemDesk.Entities.EntityFoundation.Core.INamedEntity>, torneTec.SystemDesk.Entities.EntityFoundation.IBrowsableEntity, torneTec.SystemDesk.Entities.EntityFoundation.Core.IIdentifiable, torneTec.SystemDesk.Entities.EntityFoundation.Core.IEntityBase, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICloneableEntity, torneTec.SystemDesk.Entities.EntityFoundation.Core.IContainsIcons, torneTec.SystemDesk.Entities.EntityFoundation.IEntityBaseExternal, torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.IContainsCustomAttributes, torneTec.SystemDesk.Entities.EntityFoundation.IEntityId, torneTec.SystemDesk.Entities.EntityFoundation.IPossibleORefTarget, torneTec.SystemDesk.Entities.EntityFoundation.Core.IContainsManagementInformation, torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ILimited, torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ICollectionable, torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.IScaleable
    {
        /// <summary>
        /// The bool flag is passed in the same call as the number rather than being set separately.
        /// </summary>
        void SetMaxValueByInternalValue(double internalValue, bool valueIncluded);
        bool CheckSetMaxValueByInternalValue(double internalValue, bool valueIncluded, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages);
        /// <summary>
        /// Unlike SetMaxValueByInternalValue, it returns a bool instead of void, and it takes the
        /// same two arguments plus optional message containers.
        /// </summary>
        bool TrySetMaxValueByInternalValue(double internalValue, bool valueIncluded, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages);
        void SetMinValueByInternalValue(double internalValue, bool valueIncluded);
        bool CheckSetMinValueByInternalValue(double internalValue, bool valueIncluded, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages);
        bool TrySetMinValueByInternalValue(double internalValue, bool valueIncluded, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages);
        double GetMaxValueAsInternalValue();
        bool CheckGetMaxValueAsInternalValue(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages);
        /// <summary>
        /// Any implementation must assign the out parameter before it returns, even when the result
        /// is false.
        /// </summary>
        bool TryGetMaxValueAsInternalValue(out  double internalValue, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages);
        double GetMinValueAsInternalValue();
        bool CheckGetMinValueAsInternalValue(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages);
        bool TryGetMinValueAsInternalValue(out  double internalValue, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages);
        /// <summary>
        /// Both getter and setter are declared, unlike the list properties on the component
        /// interfaces.
        /// </summary>
        torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart DataType { get; set; }
        /// <summary>
        /// The unit is exchanged as plain text in both directions.
        /// </summary>
        string UnitAsString { get; set; }
    }
}
