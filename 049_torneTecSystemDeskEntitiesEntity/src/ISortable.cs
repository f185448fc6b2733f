using System;

namespace torneTec.SystemDesk.Entities.EntityFoundation
{
    /// <summary>
    /// <para>Objekte, die IComparable implementieren, koennen einen OnNeedsUpdatePosition-Event ausloesen.</para>
    /// <para>Bsp: <code>
    ///    foo.OnNeedsUpdatePosition += new EventHandler(foo_OnNeedsUpdatePosition);
    ///    public void foo_OnNeedsUpdatePosition(object sender, EventArgs e)</code></para>
    /// </summary>
    public interface ISortable : IComparable
    {
        /// <summary>
        /// Tritt ein, wenn ein Objekt die Sortierung aendern will/muss.
        /// </summary>
        event EventHandler OnNeedsUpdatePosition;

        /// <summary>
        /// Setzt die "Nummer" ("Position") im Zusammenhang mit IComparable
        /// </summary>
        /// <param name="no">neue Sequenznummer</param>
        void SetSequenceNo(int no);
    }
}
