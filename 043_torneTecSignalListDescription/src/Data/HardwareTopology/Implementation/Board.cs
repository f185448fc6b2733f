/*
 * A board's identity is a three-part ElementKey of name, unit and slot count. Each key property
 * reads one item, and its setter builds a new key with only that item replaced and assigns it to
 * Id, so changing any of them gives the board a different identity. Unit and SlotNumbers are
 * reachable only through IBoard.
 */
using torneTec.SignalListDescription.Data.Implementation;

namespace torneTec.SignalListDescription.Data.HardwareTopology.Implementation
{
    /// <summary>
    /// Name, unit and slot count form the key; the board type is plain data.
    /// </summary>
    internal class Board : Element<ElementKey<string, IUnit, int>, IBoard>, IBoard
    {
        public Board(ElementKey<string, IUnit, int> key, ElementDictionary<ElementKey<string, IUnit, int>, IBoard> parent)
            : base(key, parent)
        {
        }

        public string Name
        {
            get => Id.Item1;
            set => Id = ElementKey.Get(value, Id.Item2, Id.Item3);
        }

        IUnit IBoard.Unit
        {
            get => Id.Item2;
            set => Id = ElementKey.Get(Id.Item1, value, Id.Item3);
        }

        int IBoard.SlotNumbers
        {
            get => Id.Item3;
            set => Id = ElementKey.Get(Id.Item1, Id.Item2, value);
        }

        string IBoard.BoardType { get; set; }
    }
}
