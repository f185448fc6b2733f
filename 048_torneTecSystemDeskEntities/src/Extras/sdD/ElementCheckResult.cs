namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    public partial struct ElementCheckResult
    {
        /// <summary>
        /// Tells whether the result holds an error (the opposite of its bool value).
        /// </summary>
        public bool False
        {
            get { return !this.IsOK; }
        }
    }
}
