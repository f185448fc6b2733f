using System.Collections.Generic;
using torneTec.SignalListDescription.Data.HardwareTopology;
using torneTec.SignalListDescription.Data.HilSystem.Potentials;

namespace torneTec.SignalListDescription.Data.HilSystem;

/// <summary>
///     Represents an <see cref="IHilSystemManager" /> instance to maintain dynamic HilSystem collections for all the HiL
///     system elements(HilSignalGroup,HilSignal,IfuBoard,IoBoard,SignalPotential).
/// </summary>
public interface IHilSystemManager
{
    /// <summary>
    ///     Gets a collection of HiL signal group.
    /// </summary>
    IReadOnlyCollection<IHilSignalGroup> HilSignalGroups { get; }

    /// <summary>
    ///     Gets a collection of HiL signals.
    /// </summary>
    IReadOnlyCollection<IHilSignal> HilSignals { get; }

    /// <summary>
    ///     Gets a collection of FIU boards.
    /// </summary>
    IReadOnlyCollection<IFiuBoard> FiuBoards { get; }

    /// <summary>
    ///     Gets a collection of IO boards.
    /// </summary>
    IReadOnlyCollection<IIoBoard> IoBoards { get; }

    /// <summary>
    ///     Gets a collection of potentials.
    /// </summary>
    IReadOnlyCollection<IPotential> Potentials { get; }

    /// <summary>
    ///     Gets a collection of potential HilSignal.
    /// </summary>
    IReadOnlyCollection<IPotentialHilSignal> PotentialHilSignals { get; }

    /// <summary>
    ///     Gets list of hardware topology units from hil system.
    /// </summary>
    ICollection<IUnit> Units { get; }

    /// <summary>
    ///     Creates a new instance of a signal group.
    /// </summary>
    /// <param name="name">Name of a signal group.</param>
    IHilSignalGroup CreateHilSignalGroup(string name);

    /// <summary>
    ///     Gets a reference of <see cref="IHilSignalGroup" />.
    /// </summary>
    /// <param name="name">Name of signal group.</param>
    IHilSignalGroup GetSignalGroupReference(string name);

    /// <summary>
    ///     Creates a new instance of a Hil signal.
    /// </summary>
    /// <param name="name">Name of a signal group.</param>
    IHilSignal CreateHilSignal(string name);

    /// <summary>
    ///     Gets a existing instance of a HiL signal.
    /// </summary>
    /// <param name="name">Name of a signal group.</param>
    IHilSignal GetSignalReference(string name);

    /// <summary>
    ///     Creates a new instance  of a <see cref="IFiuBoard" />.
    /// </summary>
    /// <param name="board">A <see cref="IBoard" />.</param>
    IFiuBoard CreateFiuBoard(IBoard board);

    /// <summary>
    ///     Gets a reference of <see cref="IFiuBoard" />.
    /// </summary>
    /// <param name="board">A <see cref="IBoard" />.</param>
    IFiuBoard GetFiuBoardReference(IBoard board);

    /// <summary>
    ///     Creates a new instance  of a <see cref="IIoBoard" />.
    /// </summary>
    /// <param name="board">A <see cref="IBoard" />.</param>
    IIoBoard CreateIoBoard(IBoard board);

    /// <summary>
    ///     Gets a reference of <see cref="IIoBoard" />.
    /// </summary>
    /// <param name="board">A <see cref="IBoard" />.</param>
    IIoBoard GetIoBoardReference(IBoard board);

    /// <summary>
    ///     Creates a new instance of a potential.
    /// </summary>
    /// <param name="name">Name of the potential.</param>
    IPotential CreatePotential(string name);

    /// <summary>
    ///     Gets the reference of a potential.
    /// </summary>
    /// <param name="name">Name of a potential.</param>
    IPotential GetPotentialReference(string name);

    /// <summary>
    ///     Clears all collections.
    /// </summary>
    void Clear();

    /// <summary>
    ///     Removes the specified Hil signal element from the collection and dictionary.
    /// </summary>
    /// <param name="hilSignal">The <see cref="IHilSignal" /> to remove.</param>
    void RemoveHilSignal(IHilSignal hilSignal);

    /// <summary>
    ///     Adds a <see cref="IHilSignal" /> to a HilSignals collection and maps the Hil signal
    ///     with it's name as an key.
    /// </summary>
    /// <param name="hilSignal">A <see cref="IHilSignal" />.</param>
    void AddHilSignal(IHilSignal hilSignal);

    /// <summary>
    ///     Creates a new instance of a potential Hil signal.
    /// </summary>
    /// <param name="name">Name of a signal group.</param>
    IPotentialHilSignal CreatePotentialHilSignal(string name);

    /// <summary>
    ///     Gets a existing instance of a potential HiL signal.
    /// </summary>
    /// <param name="name">Name of a signal group.</param>
    IPotentialHilSignal GetPotentialHilSignalReference(string name);

    /// <summary>
    ///     Removes the specified potential hil signal element from the collection.
    /// </summary>
    /// <param name="potentialHilSignal">The potential hil signal to remove.</param>
    void RemovePotentialHilSignal(IPotentialHilSignal potentialHilSignal);

    /// <summary>
    ///     Adds a <see cref="IPotentialHilSignal" /> to a potential hil signal collection.
    /// </summary>
    /// <param name="potentialHilSignal">A <see cref="IPotentialHilSignal" />.</param>
    void AddPotentialHilSignal(IPotentialHilSignal potentialHilSignal);

    /// <summary>
    ///     Gets the resolved hil signal where the children are collected from the <see cref="HilSignals" />.
    /// </summary>
    /// <param name="hilSignalGroup">The <see cref="IHilSignal" /> containing the hil signal.</param>
    IEnumerable<IHilSignal> GetResolvedHilSignalsBelongingTo(IHilSignalGroup hilSignalGroup);

    /// <summary>
    ///     Gets the resolved potential hil signals where the children are collected from the <see cref="PotentialHilSignals" />.
    /// </summary>
    /// <param name="hilSignalGroup">The <see cref="IPotential" /> containing the potential hil signal.</param>
    IEnumerable<IPotentialHilSignal> GetResolvedPotentialHilSignalsBelongingTo(IHilSignalGroup hilSignalGroup);

    /// <summary>
    ///     Tries to find HiL signal group.
    /// </summary>
    /// <param name="hilSignalGroupName">Name of the HiL signal group.</param>
    /// <param name="hilSignalGroup">HiL Signal group.</param>
    /// <returns>
    ///     <c>true</c> if hilSignalGroup was successfully found; otherwise <c>false</c>.
    /// </returns>
    bool TryFindHilSignalGroup(string hilSignalGroupName,out IHilSignalGroup hilSignalGroup);

    /// <summary>
    ///     Tries to find HiL signal.
    /// </summary>
    /// <param name="hilSignalName">Name of the HiL signal.</param>
    /// <param name="hilSignalGroup">HiL Signal group.</param>
    /// <returns>
    ///     <c>true</c> if HiL signal was successfully found; otherwise <c>false</c>.
    /// </returns>
    bool TryFindHilSignal(string hilSignalName, out IHilSignal hilSignalGroup);

    /// <summary>
    ///     Tries to find HiL signal.
    /// </summary>
    /// <param name="potentialHilSignalName">Name of the potential HiL signal.</param>
    /// <param name="potentialHilSignal">Potential HiL Signal.</param>
    /// <returns>
    ///     <c>true</c> if potential HiL signal was successfully found; otherwise <c>false</c>.
    /// </returns>
    bool TryFindPotentialHilSignal(string potentialHilSignalName, out IPotentialHilSignal potentialHilSignal);

    /// <summary>
    ///     Adds a <see cref="IHilSignalGroup" /> to a HilSignalGroup collection.
    /// </summary>
    /// <param name="hilSignalGroup">A <see cref="IHilSignalGroup" />.</param>
    void AddHilSignalGroup(IHilSignalGroup hilSignalGroup);

    /// <summary>
    ///     Removes the specified HiL signal group element from the collection.
    /// </summary>
    /// <param name="hilSignalGroup">The Hil signal group to remove.</param>
    void RemoveHilSignalGroup(IHilSignalGroup hilSignalGroup);

    /// <summary>
    ///     Adds a <see cref="IFiuBoard" /> to a IfuBoard collection.
    /// </summary>
    /// <param name="fiuBoard">A <see cref="IFiuBoard" />.</param>
    void AddFiuBoard(IFiuBoard fiuBoard);

    /// <summary>
    ///     Removes the specified IfuBoard from the collection.
    /// </summary>
    /// <param name="fiuBoard">The IfuBoard element to remove.</param>
    void RemoveFiuBoard(IFiuBoard fiuBoard);

    /// <summary>
    ///     Adds a <see cref="IIoBoard" /> to a IoBoard collection.
    /// </summary>
    /// <param name="ioBoard">A <see cref="IIoBoard" />.</param>
    void AddIoBoard(IIoBoard ioBoard);

    /// <summary>
    ///     Removes the specified IoBoard element from the collection.
    /// </summary>
    /// <param name="ioBoard">The IoBoard element to remove.</param>
    void RemoveIoBoard(IIoBoard ioBoard);

    /// <summary>
    ///     Adds a <see cref="IPotential" /> to a Potential collection.
    /// </summary>
    /// <param name="potential">A <see cref="IPotential" />.</param>
    void AddPotential(IPotential potential);

    /// <summary>
    ///     Removes the specified potential element from the collection.
    /// </summary>
    /// <param name="potential">The potential element to remove.</param>
    void RemovePotential(IPotential potential);

    /// <summary>
    ///     Adds a <see cref="IUnit" /> to the units collection.
    /// </summary>
    /// <param name="unit">A <see cref="IUnit" />.</param>
    void AddUnit(IUnit unit);

    /// <summary>
    ///     Removes a <see cref="IUnit" /> from units collection.
    /// </summary>
    /// <param name="unit">A <see cref="IUnit" />.</param>
    void RemoveUnit(IUnit unit);
}
