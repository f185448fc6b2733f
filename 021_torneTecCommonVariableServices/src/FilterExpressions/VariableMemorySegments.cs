/*
 * Observable list of memory segments exposed through IVsMemorySegments; the memory segment
 * condition type uses it as the set of selectable segments. Its contents serialize as a plain
 * array. On deserialization the array is parked in serializationItems and only moved into the list
 * in OnDeserialization, after the whole object graph has been restored.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Text;
using torneTec.Common.VariableServicesInterfaces.FilterExpressions;

namespace torneTec.Common.VariableServices.FilterExpressions
{
    /// <summary>Collection of memory segments</summary> 
    [Serializable]
    [ComVisible(true)]
    [Guid("C38CBC4E-7181-4C1D-A82C-D41B893FBD20")]
    [ProgId("VSMemorySegments")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeConverter(typeof(EnumCollectionValueConverter))]
    public class VariableMemorySegments : ObservableCollection<IVsMemorySegment>, IVsMemorySegments, ISerializable, IDeserializationCallback
    {
        /// <summary>
        /// Holds the deserialized array between the serialization constructor and
        /// OnDeserialization; null at all other times.
        /// </summary>
        private IVsMemorySegment[] serializationItems;

        /// <summary>
        /// Initializes a new instance of the <see cref="VariableMemorySegments"/> class.
        /// </summary>
        public VariableMemorySegments()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VariableMemorySegments"/> class.
        /// </summary>
        /// <param name="info">Serialization data, <see cref="ISerializable.GetObjectData"/>.</param>
        /// <param name="context">Streaming context, <see cref="ISerializable.GetObjectData"/>.</param>
        protected VariableMemorySegments(SerializationInfo info, StreamingContext context)
        {
            // Items are not added here because objects elsewhere in the graph may not be fully
            // restored yet; a null stored value leaves the list empty.
            this.serializationItems = info.GetValue("items", typeof(IVsMemorySegment[])) as IVsMemorySegment[];
        }

        #region Overloads

        /// <summary>
        /// Joins segment names with ", "; an empty list gives an empty string. Example: segments
        /// "RAM" and "ROM" give "RAM, ROM".
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();

            foreach (IVsMemorySegment segment in this)
            {
                if (0 < sb.Length)
                {
                    sb.Append(", ");
                }

                sb.Append(segment.Name);
            }

            return sb.ToString();
        }

        #endregion

        #region IVsMemorySegments Members

        /// <summary>
        /// Non-generic enumerator for the IVsMemorySegments interface, over the same items.
        /// </summary>
        public new IEnumerator GetEnumerator()
        {
            return base.GetEnumerator();
        }

        /// <summary>
        /// Out-of-range indexes throw, as the base indexer does.
        /// </summary>
        public IVsMemorySegment Item(int index)
        {
            return base[index];
        }

        /// <summary>
        /// Anything that is not an IVsMemorySegment, including null, is ignored without error.
        /// </summary>
        public void Add(object newItem)
        {
            if (newItem is IVsMemorySegment)
            {
                base.Add((IVsMemorySegment)newItem);
            }
        }

        #endregion

        #region System.Runtime.Serialization.ISerializable

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            var vector = new IVsMemorySegment[Count];
            // Snapshot into an array so the items are stored as a plain array under "items".
            CopyTo(vector, 0);
            info.AddValue("items", vector);
        }

        #endregion

        #region System.Runtime.Serialization.IDeserializationCallback
        public void OnDeserialization(object sender)
        {
            if (serializationItems != null)
            {
                foreach (var item in serializationItems)
                {
                    Add(item);
                }
                // Cleared so a later callback does not add the same items a second time.
                serializationItems = null;
            }
        }
        #endregion
    }
}
