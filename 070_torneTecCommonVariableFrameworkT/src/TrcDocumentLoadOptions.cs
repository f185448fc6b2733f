namespace torneTec.Common.VariableFramework.TrcParser
{
    /// <summary>
    /// Options for <see cref="ITrcSerializer.Load"/>; the defaults read a trace template file as it is.
    /// </summary>
    public class TrcDocumentLoadOptions
    {
    }
}
