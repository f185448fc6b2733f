namespace torneTec.SystemDesk.Components.ValidationManager
{
    /// <summary>
    /// Help topics of the validation manager (context ids of its help pages).
    /// </summary>
    internal enum ValidationManagerHelpCategory
    {
        Validation = 1,
    }
}
