using System;
using torneTec.Common.MessageHandler;

namespace Entities.Systems.Messages
{
  /// <summary>
  /// Gets called if Swc is already mapped.
  /// </summary>
  public class SwcIsExplicitMappedMsg : BaseMessage
  {
    /// <summary>
    /// Initialize a new instance of <see cref="SwcIsExplicitMappedMsg"/>
    /// </summary>
    public SwcIsExplicitMappedMsg()
      : base(torneTec.Common.MessageHandler.Severity.Info)
    {
      // Every message in this file shares main module 101 and sub module 520, so only MessageCode
      // tells them apart; each new message takes the next unused code after 1023 and must never
      // reuse one.
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 520;
      // Codes 1000 and 1001 are the only pure notices here and use OK, since the user is given no
      // choice.
      this.MessageCode = 1000;
      this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.OK;
    }
  }


  /// <summary>
  /// Gets called if Swc is not already mapped.
  /// </summary>
  public class SwcIsImplicitMappedMsg : BaseMessage
  {
    /// <summary>
    /// Initialize a new instance of <see cref="SwcIsImplicitMappedMsg"/>
    /// </summary>
    public SwcIsImplicitMappedMsg()
      : base(torneTec.Common.MessageHandler.Severity.Info)
    {
      // This is the counterpart of code 1000, told apart only by its code, and it also uses the
      // single OK button.
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 520;
      this.MessageCode = 1001;
      this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.OK;
    }
  }

  /// <summary>
  /// Gets called if Swc is already mapped by a different Swc.
  /// </summary>
  public class AnotherSwcIsAlreadyMappedMsg : BaseMessage
  {
    /// <summary>
    /// Initialize a new instance of <see cref="AnotherSwcIsAlreadyMappedMsg"/>
    /// </summary>
    public AnotherSwcIsAlreadyMappedMsg()
      : base(torneTec.Common.MessageHandler.Severity.Info)
    {
      // From here on the messages ask a question, so DialogFormat is YesNo and the caller has to
      // act on the user's answer.
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 520;
      this.MessageCode = 1002;
      this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.YesNo;
    }
  }

  /// <summary>
  /// Gets called if Swc is not mapped.
  /// </summary>
  public class SwcIsNotMappedMsg : BaseMessage
  {
    /// <summary>
    /// Initialize a new instance of <see cref="SwcIsNotMappedMsg"/>
    /// </summary>
    public SwcIsNotMappedMsg()
      : base(torneTec.Common.MessageHandler.Severity.Info)
    {
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 520;
      this.MessageCode = 1003;
      this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.YesNo;
    }
  }


  /// <summary>
  /// Gets called if framepart is not valid
  /// </summary>
  public class FramePartIsNotValidMsg : BaseMessage
  {
    /// <summary>
    /// Initialize a new instance of <see cref="FramePartIsNotValidMsg"/>
    /// </summary>
    public FramePartIsNotValidMsg()
      : base(torneTec.Common.MessageHandler.Severity.Info)
    {
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 520;
      this.MessageCode = 1004;
      this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.YesNo;
    }
  }

  /// <summary>
  /// Gets called if bus is not valid to map.
  /// </summary>
  public class BusIsNotValidMsg : BaseMessage
  {
    /// <summary>
    /// Initialize a new instance of <see cref="BusIsNotValidMsg"/>
    /// </summary>
    public BusIsNotValidMsg()
      : base(torneTec.Common.MessageHandler.Severity.Info)
    {
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 520;
      this.MessageCode = 1005;
      this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.YesNo;
    }
  }

  /// <summary>
  /// Gets called if ComMatrix or Bus is already mapped.
  /// </summary>
  public class ComMatrixOrBusIsAlreadyMappedMsg : BaseMessage
  {

    ///<summary>
    ///Initialize a new instance of<see cref="ComMatrixOrBusIsAlreadyMappedMsg"/>
    ///</summary>
    public ComMatrixOrBusIsAlreadyMappedMsg()
      : base(torneTec.Common.MessageHandler.Severity.Info)
    {
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 520;
      this.MessageCode = 1006;
      this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.YesNo;
    }
  }

  /// <summary>
  /// The NetworkNode is not part of the ComMatrix.
  /// </summary>
  public class NetworkNodeIsNotPartOfComMatrixMsg : BaseMessage
  {

    ///<summary>
    ///Initialize a new instance of<see cref="NetworkNodeIsNotPartOfComMatrixMsg"/>
    ///</summary>
    public NetworkNodeIsNotPartOfComMatrixMsg()
      : base(torneTec.Common.MessageHandler.Severity.Info)
    {
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 520;
      this.MessageCode = 1007;
      this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.YesNo;
    }
  }

  /// <summary>
  /// The Signal is not used by a swc for mapping.
  /// </summary>
  public class SignalIsNotValidMsg : BaseMessage
  {

    ///<summary>
    ///Initialize a new instance of<see cref="SignalIsNotValidMsg"/>
    ///</summary>
    public SignalIsNotValidMsg()
      : base(torneTec.Common.MessageHandler.Severity.Info)
    {
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 520;
      this.MessageCode = 1008;
      this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.YesNo;
    }
  }

  /// <summary>
  /// The Bus is not mapped to swc.
  /// </summary>
  public class BusMappingIsNullMsg : BaseMessage
  {

    ///<summary>
    ///Initialize a new instance of<see cref="BusMappingIsNullMsg"/>
    ///</summary>
    public BusMappingIsNullMsg()
      : base(torneTec.Common.MessageHandler.Severity.Info)
    {
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 520;
      this.MessageCode = 1009;
      this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.YesNo;
    }
  }

  /// <summary>
  /// The pair of port or network node mapped already raises code 1010 as a Yes/No Info question.
  /// </summary>
  public class PortOrNetworkNodeIsAlreadyMappedMsg : BaseMessage
  {
    ///<summary>
    ///Initialize a new instance of<see cref="PortOrNetworkNodeIsAlreadyMappedMsg"/>
    ///</summary>
    public PortOrNetworkNodeIsAlreadyMappedMsg()
     : base(torneTec.Common.MessageHandler.Severity.Info)
    {
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 520;
      this.MessageCode = 1010;
      this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.YesNo;
    }
  }
  /// <summary>
  /// The com matrix lies outside the current com system, raised with code 1011.
  /// </summary>
  public class ComMatrixIsNotPartOfCurrentComSystemMsg : BaseMessage
  {
    ///<summary>
    ///Initialize a new instance of<see cref="ComMatrixIsNotPartOfCurrentComSystemMsg"/>
    ///</summary>
    public ComMatrixIsNotPartOfCurrentComSystemMsg()
     : base(torneTec.Common.MessageHandler.Severity.Info)
    {
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 520;
      this.MessageCode = 1011;
      this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.YesNo;
    }
  }
  /// <summary>
  /// No com system is available, raised with code 1012.
  /// </summary>
  public class ComSystemIsNotAvailableMsg : BaseMessage
  {
    ///<summary>
    ///Initialize a new instance of<see cref="ComSystemIsNotAvailableMsg "/>
    ///</summary>
    public ComSystemIsNotAvailableMsg()
     : base(torneTec.Common.MessageHandler.Severity.Info)
    {
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 520;
      this.MessageCode = 1012;
      this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.YesNo;
    }
  }
  /// <summary>
  /// No connection info object is present, raised with code 1013; it is the counterpart of code
  /// 1014.
  /// </summary>
  public class NoConnInfoObjectMsg : BaseMessage
  {
    ///<summary>
    ///Initialize a new instance of<see cref="NoConnInfoObjectMsg"/>
    ///</summary>
    public NoConnInfoObjectMsg()
     : base(torneTec.Common.MessageHandler.Severity.Info)
    {
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 520;
      this.MessageCode = 1013;
      this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.YesNo;
    }
  }
  /// <summary>
  /// A connection info object already exists, raised with code 1014.
  /// </summary>
  public class ExistAlreadyConnInfoObjectMsg : BaseMessage
  {
    ///<summary>
    ///Initialize a new instance of<see cref="ExistAlreadyConnInfoObjectMsg"/>
    ///</summary>
    public ExistAlreadyConnInfoObjectMsg()
     : base(torneTec.Common.MessageHandler.Severity.Info)
    {
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 520;
      this.MessageCode = 1014;
      this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.YesNo;
    }
  }
  /// <summary>
  /// The network node lies outside the current com system, raised with code 1015, which matches
  /// code 1011 for com matrices.
  /// </summary>
  public class NetworkNodeIsNotPartOfCurrentComSystemMsg : BaseMessage
  {
    ///<summary>
    ///Initialize a new instance of<see cref="NetworkNodeIsNotPartOfCurrentComSystemMsg"/>
    ///</summary>
    public NetworkNodeIsNotPartOfCurrentComSystemMsg()
     : base(torneTec.Common.MessageHandler.Severity.Info)
    {
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 520;
      this.MessageCode = 1015;
      this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.YesNo;
    }
  }
  /// <summary>
  /// The software system is already mapped, raised with code 1016.
  /// </summary>
  public class SwSystemIsAlreadyMappedMsg : BaseMessage
  {
    ///<summary>
    ///Initialize a new instance of<see cref="SwSystemIsAlreadyMappedMsg"/>
    ///</summary>
    public SwSystemIsAlreadyMappedMsg()
     : base(torneTec.Common.MessageHandler.Severity.Warning)
    {
      // This system-mapping message is raised as a Warning rather than Info, together with codes
      // 1017 and 1018, which marks an existing mapping that the Yes/No answer may replace.
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 520;
      this.MessageCode = 1016;
      this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.YesNo;
    }
  }
  /// <summary>
  /// The com system is already mapped, raised with code 1017.
  /// </summary>
  public class ComSystemIsAlreadyMappedMsg : BaseMessage
  {
    ///<summary>
    ///Initialize a new instance of<see cref="ComSystemIsAlreadyMappedMsg"/>
    ///</summary>
    public ComSystemIsAlreadyMappedMsg()
     : base(torneTec.Common.MessageHandler.Severity.Warning)
    {
      // This message has the same Warning severity and Yes/No form as 1016 and 1018, so the three
      // system-level mapping messages stay consistent.
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 520;
      this.MessageCode = 1017;
      this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.YesNo;
    }
  }
  /// <summary>
  /// The hardware system is already mapped, raised with code 1018.
  /// </summary>
  public class HwSystemIsAlreadyMappedMsg : BaseMessage
  {
    ///<summary>
    ///Initialize a new instance of<see cref="HwSystemIsAlreadyMappedMsg"/>
    ///</summary>
    public HwSystemIsAlreadyMappedMsg()
     : base(torneTec.Common.MessageHandler.Severity.Warning)
    {
      // This closes the run of Warning system mappings at codes 1016 to 1018; a new system kind
      // should take the next free code.
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 520;
      this.MessageCode = 1018;
      this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.YesNo;
    }
  }
  /// <summary>
  /// No com matrix is mapped, raised with code 1019 as an Info question.
  /// </summary>
  public class NoComMatrixMappedMsg : BaseMessage
  {
   
    ///<summary>
    ///Initialize a new instance of<see cref="NoComMatrixMappedMsg"/>
    ///</summary>
    public NoComMatrixMappedMsg()
     : base(torneTec.Common.MessageHandler.Severity.Info)
    {
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 520;
      this.MessageCode = 1019;
      this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.YesNo;

    }
     
  }
  /// <summary>
  /// The SwcType is already used in another type
  /// of the composition.
  /// </summary>
  public class TypeIsAlreadyMappedToEcu : BaseMessage
  {
    ///<summary>
    ///Initialize a new instance of<see cref="TypeIsAlreadyMappedToEcu"/>
    ///</summary>
    public TypeIsAlreadyMappedToEcu(string softwareComponentValueName, string ecu)
      : base(torneTec.Common.MessageHandler.Severity.Info)
    {
      // The code stays in the shared 101/520 range and the message takes two parameters, added
      // below.
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 520;
      this.MessageCode = 1020;
      this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.YesNo;

      // Parameters are appended in call order, so the component value name comes first and the ECU
      // second; swapping these calls changes which value fills which position of the message text.
      AddParameter(softwareComponentValueName);
      AddParameter(ecu);
    }
  }

  /// <summary>
  /// The SwcType is not available in the entity.
  /// </summary>
  public class TypeIsNotAvailable : BaseMessage
  {
    ///<summary>
    ///Initialize a new instance of<see cref="TypeIsNotAvailable"/>
    ///</summary>
    public TypeIsNotAvailable(string param1)
      : base(torneTec.Common.MessageHandler.Severity.Info)
    {
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 520;
      this.MessageCode = 1021;
      this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.YesNo;

      // This is the single parameter of the message, so it is the only value available to fill the
      // text.
      AddParameter(param1);
    }
  }

  /// <summary>
  /// Type of Swc and of current Mapping are identical.
  /// </summary>
  public class SameSwcTypeMsg : BaseMessage
  {
    ///<summary>
    ///Initialize a new instance of<see cref="SameSwcTypeMsg"/>
    ///</summary>
    public SameSwcTypeMsg()
      : base(torneTec.Common.MessageHandler.Severity.Info)
    {
      // The component type equals the type of the current mapping, raised with code 1022 and no
      // parameters.
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 520;
      this.MessageCode = 1022;
      this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.YesNo;
    }
  }

  /// <summary>
  /// Unmapping of a swc from a composition and ecu.
  /// </summary>
  public class UnmapSwcMsg : BaseMessage
  {
    ///<summary>
    ///Initialize a new instance of<see cref="UnmapSwcMsg"/>
    ///</summary>
    public UnmapSwcMsg(string swcName, string composition, string ecu)
      : base(torneTec.Common.MessageHandler.Severity.Warning)
    {
      // This is the only message in the group that is both a Warning and carries parameters; the
      // Yes/No choice confirms removing the component from its composition and ECU.
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 520;
      this.MessageCode = 1023;
      this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.YesNo;
      // Three parameters are added in a fixed order of component name, composition, then ECU, and
      // the message text depends on that position order.
      AddParameter(swcName);
      AddParameter(composition);
      AddParameter(ecu);
    }
  }
}
