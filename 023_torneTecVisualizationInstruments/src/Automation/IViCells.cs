using System.Collections;
using System.Runtime.InteropServices;
using torneTec.Common.Automation.Enums;

namespace torneTec.Visualization.Automation
{
    /// <summary>
    /// Automation view of the cells of a variable array row.
    /// </summary>
    [ComVisible(true), Guid("8B5E2C61-0F4A-4D63-9A7E-2C51D7B0E4A1")]
    public interface IViCells
    {
        int Count { get; }

        IEnumerator GetEnumerator();

        object Item(int Index);
    }

    /// <summary>
    /// Automation view of a bitfield cell of a variable array.
    /// </summary>
    [ComVisible(true), Guid("3F0D6A74-5B21-4E8C-8D39-6A1E0C7F2B95")]
    public interface IViBitfieldCell
    {
        VariableArrayCellTypeConstants CellType { get; }

        bool SwapUpAndDownColor { get; set; }
    }
}

namespace torneTec.Visualization.Automation.Internal
{
    /// <summary>
    /// The instrument-side implementation behind <see cref="IViCells"/>, called on the UI thread.
    /// </summary>
    public interface ICellsInternal
    {
        int Count { get; }

        IEnumerator GetEnumerator();

        object Item(int index);
    }

    /// <summary>
    /// The instrument-side implementation behind the automation views of a cell.
    /// </summary>
    public interface ICellInternal
    {
        VariableArrayCellTypeConstants CellType { get; }
    }

    public interface IBitfieldCellInternal : ICellInternal
    {
        bool SwapUpAndDownColor { get; set; }
    }
}

namespace torneTec.Common.Automation.Enums
{
    /// <summary>
    /// The kinds of variable array cells that automation reports.
    /// </summary>
    public enum VariableArrayCellTypeConstants
    {
        VariableArrayCellTypeBitfield
    }
}
