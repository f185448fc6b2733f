using System;

namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// A fault in the model or its output, with the text of a message of <see cref="VDFDocumentHelper"/>.
  /// </summary>
  [Serializable]
  public class VDFGeneratorException : Exception
  {
    public VDFGeneratorException(string messageId, params object[] args)
      : base(VDFDocumentHelper.FormatMessage(messageId, args))
    {
      MessageId = messageId;
    }

    public string MessageId { get; }
  }
}
