namespace torneTec.SignalListDescription.Operations.Persistence;

/// <summary>
/// Where a reported problem sits: the file, the property and the path of the element in the file.
/// </summary>
internal class ValidationOutputData
{
    public string FileName { get; set; }

    public string PropertyName { get; set; }

    public string PropertyPath { get; set; }
}
