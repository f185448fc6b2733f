/*
 * Pulls property values from the linked library element into this struct element value and gathers
 * the resulting check messages into a single list. The base class synchronizes first. Then array
 * width, local minimum and local maximum are copied through getter/setter delegate pairs. The data
 * type reference is synchronized last, and SetNewDataTypeInstance is used when a new owned data
 * type value has to be created from the library data type.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    using System.Collections.Generic;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;

    /// <content>
    /// The Library Synchronization related data features for this class.
    /// </content>
    public sealed partial class DataTypeStructElementValue
    {
        /// <summary>
        /// Synchronizes the element's property values to it's references library element's property values
        /// </summary>
        /// <returns>List containing the element's property values before synchronization</returns>
        protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
        {
            // The list from the base class becomes the result, and each later step appends its
            // messages to it.
            List<ElementCheckResult> printMessages = base.InternalSynchronizeFromLibrary();
            // The cast assumes the library link is a DataTypeStructElement; any other type throws
            // InvalidCastException.
            DataTypeStructElement libraryLink = (DataTypeStructElement)this.LibraryElementLink;

            // Synchronize primitive properties
            printMessages.AddRange(SynchronizableValueElement.SynchronizePrimitiveProperty(
                          delegate { return libraryLink.LocalArrayWidth; },
                          delegate(int? item) { this.arrayWidth = item; }));

            // These setter delegates write the backing field directly, so CheckSetLocalMinValue
            // and UpdateAfterPrimitiveChange are not run.
            printMessages.AddRange(SynchronizableValueElement.SynchronizePrimitiveProperty(
                          delegate { return libraryLink.LocalMinValue; },
                          delegate(Limit? item) { this.localMinValue = item; }));

            printMessages.AddRange(SynchronizableValueElement.SynchronizePrimitiveProperty(
                          delegate { return libraryLink.LocalMaxValue; },
                          delegate(Limit? item) { this.localMaxValue = item; }));

            // synchronize referenced values
            // element has a reference + value
            printMessages.AddRange(this.SynchronizeEntityProperty<DataTypeValue, Datatype.DataType>(
                () => this.dataType
                , null
                , () => libraryLink.DataType == null ? null : libraryLink.DataType.DataTypeEntityType
                , this.CheckSetDataTypeInstance
                , item => this.SetNewDataTypeInstance(item)));

            return printMessages;
        }

        private DataTypeValue SetNewDataTypeInstance(Datatype.DataType libraryElement)
        {
            DataTypeValue valueElement = DataTypeValue.CreateNew(this, libraryElement);
            // Assigning goes through TrySetDataType and throws if the check fails; SetDataType may
            // also clear the local limits.
            this.DataType = valueElement;
            return valueElement;
        }
    } // class
} // namespace
