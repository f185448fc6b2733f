// Stand-in for the host application's COM wait cursor manager: Begin and End nest; the wait
// cursor shows from the first Begin until the matching last End.
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace torneTec.Common.WaitCursor
{
    /// <summary>The wait cursor manager (found by its interface's GUID at the host's service provider).</summary>
    [Guid("3A0E6C52-8B1F-4D2B-A7C4-5E9D1F6B2C83")]
    public interface IDSWaitCursorManager
    {
        void Begin();

        void End();
    }

    public class WaitCursorManager : IDSWaitCursorManager
    {
        /// <summary>How many Begins are not yet ended.</summary>
        public int Depth { get; private set; }

        public void Begin()
        {
            if (Depth++ == 0)
            {
                Cursor.Current = Cursors.WaitCursor;
            }
        }

        public void End()
        {
            if (Depth > 0 && --Depth == 0)
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
