/*
 * Holds the HIL system model: signal groups, HIL signals, FIU and I/O boards, potentials,
 * potential HIL signals and units. Every keyed collection is an ElementDictionary given a factory
 * that makes the concrete element from a key and the owning dictionary. The Add and Remove methods
 * key an element by its own Name, or by its Board for the board wrappers, read at the time of the
 * call. Removing a group cascades to its signals, and Clear empties everything at once.
 */
using System.Collections.Generic;
using System.Linq;
using torneTec.SignalListDescription.Data.HardwareTopology;
using torneTec.SignalListDescription.Data.HilSystem.Potentials;
using torneTec.SignalListDescription.Data.Implementation;

namespace torneTec.SignalListDescription.Data.HilSystem.Implementation
{
    /// <summary>
    /// Keeps one keyed dictionary per kind of HIL system element, the same way the device and
    /// hardware managers do: Create* makes an existing element (a second one throws
    /// DuplicateNameException), Get*Reference hands out the element or a Missing placeholder.
    /// </summary>
    internal class HilSystemManager : IHilSystemManager
    {
        /// <summary>
        /// Each factory receives the key and the dictionary itself, so every created element is
        /// handed the dictionary that owns it.
        /// </summary>
        private readonly ElementDictionary<string, IHilSignalGroup> hilSignalGroups =
            new ElementDictionary<string, IHilSignalGroup>((id, parent) => new HilSignalGroup(id, parent));

        private readonly ElementDictionary<string, IHilSignal> hilSignals =
            new ElementDictionary<string, IHilSignal>((id, parent) => new HilSignal(id, parent));

        /// <summary>
        /// FIU and I/O boards are keyed by the IBoard instance they wrap, so each hardware board
        /// has at most one FIU board and at most one I/O board.
        /// </summary>
        private readonly ElementDictionary<IBoard, IFiuBoard> fiuBoards =
            new ElementDictionary<IBoard, IFiuBoard>((id, parent) => new FiuBoard(id, parent));

        private readonly ElementDictionary<IBoard, IIoBoard> ioBoards =
            new ElementDictionary<IBoard, IIoBoard>((id, parent) => new IoBoard(id, parent));

        private readonly ElementDictionary<string, IPotential> potentials =
            new ElementDictionary<string, IPotential>((id, parent) => new Potential(id, parent));

        private readonly ElementDictionary<string, IPotentialHilSignal> potentialHilSignals =
            new ElementDictionary<string, IPotentialHilSignal>((id, parent) => new PotentialHilSignal(id, parent));

        public IReadOnlyCollection<IHilSignalGroup> HilSignalGroups => hilSignalGroups.Values;

        public IReadOnlyCollection<IHilSignal> HilSignals => hilSignals.Values;

        public IReadOnlyCollection<IFiuBoard> FiuBoards => fiuBoards.Values;

        public IReadOnlyCollection<IIoBoard> IoBoards => ioBoards.Values;

        public IReadOnlyCollection<IPotential> Potentials => potentials.Values;

        public IReadOnlyCollection<IPotentialHilSignal> PotentialHilSignals => potentialHilSignals.Values;

        /// <summary>
        /// A plain list, unlike the others: it has no key and no placeholder, duplicates are
        /// allowed, and RemoveUnit removes only the first match.
        /// </summary>
        public ICollection<IUnit> Units { get; } = new List<IUnit>();

        public IHilSignalGroup CreateHilSignalGroup(string name) => hilSignalGroups.CreateElement(name);

        public IHilSignalGroup GetSignalGroupReference(string name) => hilSignalGroups.GetElementReference(name);

        public IHilSignal CreateHilSignal(string name) => hilSignals.CreateElement(name);

        public IHilSignal GetSignalReference(string name) => hilSignals.GetElementReference(name);

        public IFiuBoard CreateFiuBoard(IBoard board) => fiuBoards.CreateElement(board);

        public IFiuBoard GetFiuBoardReference(IBoard board) => fiuBoards.GetElementReference(board);

        public IIoBoard CreateIoBoard(IBoard board) => ioBoards.CreateElement(board);

        public IIoBoard GetIoBoardReference(IBoard board) => ioBoards.GetElementReference(board);

        public IPotential CreatePotential(string name) => potentials.CreateElement(name);

        public IPotential GetPotentialReference(string name) => potentials.GetElementReference(name);

        /// <summary>
        /// Units is cleared too, so every collection is left as empty as on a freshly constructed
        /// manager.
        /// </summary>
        public void Clear()
        {
            hilSignalGroups.Clear();
            hilSignals.Clear();
            fiuBoards.Clear();
            ioBoards.Clear();
            potentials.Clear();
            potentialHilSignals.Clear();
            Units.Clear();
        }

        /// <summary>
        /// Looks up by the signal's current Name, which must still match the name it was added
        /// under.
        /// </summary>
        public void RemoveHilSignal(IHilSignal hilSignal) => hilSignals.Remove(hilSignal.Name);

        public void AddHilSignal(IHilSignal hilSignal) => hilSignals.AddElement(hilSignal.Name, hilSignal);

        public IPotentialHilSignal CreatePotentialHilSignal(string name) => potentialHilSignals.CreateElement(name);

        public IPotentialHilSignal GetPotentialHilSignalReference(string name) => potentialHilSignals.GetElementReference(name);

        public void RemovePotentialHilSignal(IPotentialHilSignal potentialHilSignal) => potentialHilSignals.Remove(potentialHilSignal.Name);

        public void AddPotentialHilSignal(IPotentialHilSignal potentialHilSignal) => potentialHilSignals.AddElement(potentialHilSignal.Name, potentialHilSignal);

        public IEnumerable<IHilSignal> GetResolvedHilSignalsBelongingTo(IHilSignalGroup hilSignalGroup)
        {
            // Matches the group by reference and skips any element whose Exists isn't Existing.
            // The filter is lazy, so it runs when the result is enumerated and sees the dictionary
            // as it is then.
            return hilSignals.Values.Where(signal => signal.SignalGroup == hilSignalGroup && signal.Exists == ElementState.Existing);
        }

        public IEnumerable<IPotentialHilSignal> GetResolvedPotentialHilSignalsBelongingTo(IHilSignalGroup hilSignalGroup)
        {
            return potentialHilSignals.Values.Where(signal => signal.SignalGroup == hilSignalGroup && signal.Exists == ElementState.Existing);
        }

        public bool TryFindHilSignalGroup(string hilSignalGroupName, out IHilSignalGroup hilSignalGroup)
        {
            // A plain key lookup: unlike the resolved queries above, it doesn't check Exists.
            return hilSignalGroups.TryGetValue(hilSignalGroupName, out hilSignalGroup);
        }

        public bool TryFindHilSignal(string hilSignalName, out IHilSignal hilSignal)
        {
            return hilSignals.TryGetValue(hilSignalName, out hilSignal);
        }

        public bool TryFindPotentialHilSignal(string potentialHilSignalName, out IPotentialHilSignal potentialHilSignal)
        {
            return potentialHilSignals.TryGetValue(potentialHilSignalName, out potentialHilSignal);
        }

        public void AddHilSignalGroup(IHilSignalGroup hilSignalGroup) => hilSignalGroups.AddElement(hilSignalGroup.Name, hilSignalGroup);

        /// <summary>
        /// Removing a group removes the HIL signals and potential HIL signals that belong to it.
        /// </summary>
        public void RemoveHilSignalGroup(IHilSignalGroup hilSignalGroup)
        {
            // ToList takes a snapshot, so the removals below don't change the collection the query
            // is still walking. There is no Exists check here, so every signal pointing at the
            // group is removed, resolved or not.
            foreach (var signal in hilSignals.Values.Where(s => s.SignalGroup == hilSignalGroup).ToList())
            {
                RemoveHilSignal(signal);
            }

            foreach (var signal in potentialHilSignals.Values.Where(s => s.SignalGroup == hilSignalGroup).ToList())
            {
                RemovePotentialHilSignal(signal);
            }

            // The group itself goes last, after nothing in the two signal collections refers to it
            // any more.
            hilSignalGroups.Remove(hilSignalGroup.Name);
        }

        /// <summary>
        /// Keyed by the wrapped board, the same key that CreateFiuBoard and GetFiuBoardReference
        /// take.
        /// </summary>
        public void AddFiuBoard(IFiuBoard fiuBoard) => fiuBoards.AddElement(fiuBoard.Board, fiuBoard);

        public void RemoveFiuBoard(IFiuBoard fiuBoard) => fiuBoards.Remove(fiuBoard.Board);

        public void AddIoBoard(IIoBoard ioBoard) => ioBoards.AddElement(ioBoard.Board, ioBoard);

        public void RemoveIoBoard(IIoBoard ioBoard) => ioBoards.Remove(ioBoard.Board);

        public void AddPotential(IPotential potential) => potentials.AddElement(potential.Name, potential);

        public void RemovePotential(IPotential potential) => potentials.Remove(potential.Name);

        public void AddUnit(IUnit unit) => Units.Add(unit);

        /// <summary>
        /// Removes by equality on the unit; the list isn't searched by name.
        /// </summary>
        public void RemoveUnit(IUnit unit) => Units.Remove(unit);
    }
}
