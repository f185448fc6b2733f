/*
 * Defines the AutosarExport messages. Each class is a BaseMessage whose constructor passes a fixed
 * severity to the base call. It then sets the same module name, main module number 103 and sub
 * module number 20, plus a message code unique within this set, a dialog format and the
 * constructor arguments as parameters. Callers build an instance and hand it to the message
 * system, as the pre-validator does with MultiportAbortMessage through
 * MessageForwarder.SubmitDisplay.
 */
using System;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.AutosarExport.Messages
{
  /// <summary>
  /// Warning that carries the name of a constant and is shown with OK and Cancel buttons.
  /// </summary>
  public class ConstantWithoutType : BaseMessage
  {
    public ConstantWithoutType(string ConstantName)
      : base(Severity.Warning)
    {
      // Every class here sets the same three identifiers, so only MessageCode tells them apart; a
      // new message needs a code not yet taken (1 to 4 and 1005 to 1011 are used).
      this.ModuleName = "AutosarExport";
      this.MainModuleNumber = 103;
      this.SubModuleNumber = 20;
      this.MessageCode = 1;
      this.DialogFormat = DialogFormat.OkCancelDialogBox;
      this.AddParameter(ConstantName);
    }
  }

  public class AskOverwrite : BaseMessage
  {
    /// <summary>
    /// Question about a file name, shown as a Yes/No dialog; acting on the answer is left to the
    /// caller.
    /// </summary>
    public AskOverwrite(string FileName)
      : base(Severity.Question)
    {
      this.ModuleName = "AutosarExport";
      this.MainModuleNumber = 103;
      this.SubModuleNumber = 20;
      this.MessageCode = 2;
      this.DialogFormat = DialogFormat.YesNoDialogBox;
      this.AddParameter(FileName);
    }
  }

  public class MultiportAbortMessage : BaseMessage
  {
    /// <summary>
    /// Error submitted by the pre-validator when a port type lists more than one interface. The
    /// port object and its encoded link string are added together in one AddParameter call.
    /// </summary>
    public MultiportAbortMessage(Object port, string portLink)
      : base(Severity.Error)
    {
      this.ModuleName = "AutosarExport";
      this.MainModuleNumber = 103;
      this.SubModuleNumber = 20;
      this.MessageCode = 3;
      this.DialogFormat = DialogFormat.Message;
      this.AddParameter(port, portLink);
    }
  }

  public class FinalNameCollisionMessage : BaseMessage
  {
    /// <summary>
    /// Error with no parameters, so its text cannot name the colliding element; it is shown
    /// system-modal.
    /// </summary>
    public FinalNameCollisionMessage()
      : base(Severity.Error)
    {
      this.ModuleName = "AutosarExport";
      this.MainModuleNumber = 103;
      this.SubModuleNumber = 20;
      this.MessageCode = 4;
      this.DialogFormat = DialogFormat.SystemModal;
    }
  }

  public class SelectorSkippedMessage : BaseMessage
  {
    public SelectorSkippedMessage(string selectorPath)
      : base(Severity.Warning)
    {
      this.ModuleName = "AutosarExport";
      this.MainModuleNumber = 103;
      this.SubModuleNumber = 20;
      this.MessageCode = 1005;
      this.DialogFormat = DialogFormat.ApplicationModal;
      this.AddParameter(selectorPath);
    }
  }

  public class LimitRoundMessage : BaseMessage
  {
    public LimitRoundMessage(string dataType)
      : base(Severity.Warning)
    {
      this.ModuleName = "AutosarExport";
      this.MainModuleNumber = 103;
      this.SubModuleNumber = 20;
      this.MessageCode = 1006;
      this.DialogFormat = DialogFormat.OkCancelDialogBox;
      this.AddParameter(dataType);
    }
  }

  public class DroppingLimitValuesMessage : BaseMessage
  {
    public DroppingLimitValuesMessage(string dataTypeName)
      : base(Severity.Warning)
    {
      this.ModuleName = "AutosarExport";
      this.MainModuleNumber = 103;
      this.SubModuleNumber = 20;
      this.MessageCode = 1007;
      this.DialogFormat = DialogFormat.OkCancelDialogBox;
      this.AddParameter(dataTypeName);
    }
  }

  public class UnitDropMessage : BaseMessage
  {
    public UnitDropMessage(string unitName)
      : base(Severity.Warning)
    {
      this.ModuleName = "AutosarExport";
      this.MainModuleNumber = 103;
      this.SubModuleNumber = 20;
      this.MessageCode = 1008;
      this.DialogFormat = DialogFormat.ApplicationModal;
      this.AddParameter(unitName);
    }
  }

  public class PortArgumentListMessage : BaseMessage
  {
    public PortArgumentListMessage(string ib)
      : base(Severity.Warning)
    {
      this.ModuleName = "AutosarExport";
      this.MainModuleNumber = 103;
      this.SubModuleNumber = 20;
      this.MessageCode = 1009;
      this.DialogFormat = DialogFormat.OkCancelDialogBox;
      this.AddParameter(ib);
    }
  }

  public class IncompatibleConstantValueMessage : BaseMessage
  {
    /// <summary>
    /// Follows the same pattern as MultiportAbortMessage, pairing the element object with its
    /// encoded link string.
    /// </summary>
    public IncompatibleConstantValueMessage(Object dataElement, string dataElementLink)
      : base(Severity.Error)
    {
      this.ModuleName = "AutosarExport";
      this.MainModuleNumber = 103;
      this.SubModuleNumber = 20;
      this.MessageCode = 1010;
      this.DialogFormat = DialogFormat.OkCancelDialogBox;
      this.AddParameter(dataElement, dataElementLink);
    }
  }

  public class FileWriteErrorMessage : BaseMessage
  {
    /// <summary>
    /// Error naming the file that could not be written, shown application-modal.
    /// </summary>
    public FileWriteErrorMessage(string fileName)
      : base(Severity.Error)
    {
      this.ModuleName = "AutosarExport";
      this.MainModuleNumber = 103;
      this.SubModuleNumber = 20;
      this.MessageCode = 1011;
      this.DialogFormat = DialogFormat.ApplicationModal;
      this.AddParameter(fileName);
    }
  }
}
