using System.Collections;

namespace torneTec.Common.DataTypes
{
    /// <summary>
    /// A changeable list of 32-bit values (the variable types an import is limited to).
    /// </summary>
    public interface ILongs : IEnumerable
    {
        int Count { get; }
        int Item(int index);
        void Add(int value);
        void Clear();
    }
}
