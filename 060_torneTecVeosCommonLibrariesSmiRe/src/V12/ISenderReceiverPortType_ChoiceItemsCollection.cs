/*
 * Declares a collection of ISenderReceiverPortType_ChoiceItem entries with a typed Add, an Insert
 * at an index, a generic AddNew, and two read-only properties typed as PrimitiveVariableType and
 * FixedPointVariableType collections.
 */
using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
    public interface ISenderReceiverPortType_ChoiceItemsCollection : ISmiObjectCollection<ISenderReceiverPortType_ChoiceItem>
    {
        void Add(ISenderReceiverPortType_ChoiceItem item);
        void Insert(int index, ISenderReceiverPortType_ChoiceItem item);
        /// <summary>
        /// The new() constraint lets an implementation construct TT through its parameterless
        /// constructor, and TT must also implement the choice item interface.
        /// </summary>
        TT AddNew<TT>() where TT : ISenderReceiverPortType_ChoiceItem, new();
        ISmiObjectCollection<PrimitiveVariableType> PrimitiveVariableTypes { get; }
        ISmiObjectCollection<FixedPointVariableType> FixedPointVariableTypes { get; }
    }
}
