namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// Indentation of the output of a writer.
  /// </summary>
  internal interface IVDFContext
  {
    int IndentChange(int delta);

    int IndentMinimum { get; set; }

    int Indent { get; set; }

    void IndentReset();

    void IndentText();

    void DedentText();
  }
}
