namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    public partial class Pathname
    {
        /// <summary>
        /// Whether the full path ends with <paramref name="value"/> (as the string form did before
        /// references became path names).
        /// </summary>
        public bool EndsWith(string value)
        {
            return ToString().EndsWith(value);
        }
    }
}
