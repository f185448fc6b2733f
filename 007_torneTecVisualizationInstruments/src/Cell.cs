/*
 * Table cell identified by an X and a Y index, compared by value.
 */
namespace torneTec.Visualization.Instruments.TableEditor
{
    internal class Cell
    {
        internal Cell(int xindex, int yindex)
        {
            this.Xindex = xindex;
            this.Yindex = yindex;
        }

        internal int Xindex { get; }

        internal int Yindex { get; }

        public override bool Equals(object obj)
        {
            return (obj is Cell _cell) && (_cell.Xindex == this.Xindex) && (_cell.Yindex == this.Yindex);
        }

        /// <summary>
        /// Multiplies the two indices, so equal cells hash alike; (2,3) and (3,2) both give 6 but
        /// are not equal.
        /// </summary>
        public override int GetHashCode()
        {
            return (this.Xindex * this.Yindex);
        }
    }
}
