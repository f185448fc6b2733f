namespace torneTec.SetupGen.MasterSetup.Base.Enums
{
    /// <summary>
    /// Order matters: MsEvents passes on a finish state only when its value is higher than the last
    /// one, so severity must rise with the value.
    /// </summary>
    public enum FinishStateEnum
    {
        /// <summary>
        /// Value not set
        /// </summary>
        Undefined = 0,
        /// <summary>
        /// perfectly fine 
        /// all was successful
        /// </summary>
        Success,
        /// <summary>
        /// error, user must
        /// worry :-)
        /// </summary>
        Error,
        /// <summary>
        /// Combination of error and checkpoint rollback...possible from
        /// underlying setup infrastructure 
        /// </summary>
        Failure
    }
}
