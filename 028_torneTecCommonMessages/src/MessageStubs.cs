/*
 * Defines a set of error messages, each a BaseMessage subclass whose constructor fixes its
 * identity, so a caller raises one by creating the right class. Every constructor passes
 * Severity.Error to the base constructor. It then assigns the module name "Common", main and sub
 * module numbers of zero, DialogFormat.None, and a MessageCode that no other class here uses. The
 * codes fall into blocks: 11012 to 11061, 13001 to 13014, 13500 to 13502, 13600, and 14001 to
 * 14002. Only the classes coded 11046 to 11061 take constructor arguments, which they pass to
 * AddParameter in the order given.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.Common.Messages
{
  /// <summary>
  /// Constructing this class needs nothing from the caller, so every instance carries the same
  /// identifying values and differs only in object identity.
  /// </summary>
  public class IDS_NO_FREE_MEM : BaseMessage
  {
    /// <summary>
    /// The base constructor runs before this body, so any defaults it gives to the properties
    /// assigned below are replaced by these values.
    /// </summary>
    public IDS_NO_FREE_MEM()
      : base(Severity.Error)
    {
      // Every class here uses the same module name and zero for both module numbers, so
      // MessageCode alone tells these messages apart.
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      // Codes in this first block go up by one per class in file order, from 11012 to 11061, with
      // no gaps. A new class must take a code that none of the classes below already uses, because
      // nothing here enforces uniqueness.
      this.MessageCode = 11012;
      // Every class in this file assigns DialogFormat.None, and none chooses another format.
      this.DialogFormat = DialogFormat.None;
    }
  }

  /// <summary>
  /// Same shape as the class above, except for MessageCode. Changing a code changes how a message
  /// is told apart from its neighbours.
  /// </summary>
  public class IDS_NO_MEM_DESCRIPTOR : BaseMessage
  {
    public IDS_NO_MEM_DESCRIPTOR()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      // 11013 follows directly after 11012, so the sequence stays one class per code.
      this.MessageCode = 11013;
      this.DialogFormat = DialogFormat.None;
    }
  }

  public class IDS_MEMB_NOT_FOUND : BaseMessage
  {
    public IDS_MEMB_NOT_FOUND()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11014;
      this.DialogFormat = DialogFormat.None;
    }
  }

  public class IDS_MEMB_NO_ACCESS : BaseMessage
  {
    public IDS_MEMB_NO_ACCESS()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11015;
      this.DialogFormat = DialogFormat.None;
    }
  }

  public class IDS_INVALID_HOSTMEM_SECTION : BaseMessage
  {
    public IDS_INVALID_HOSTMEM_SECTION()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11016;
      this.DialogFormat = DialogFormat.None;
    }
  }

  public class IDS_NO_MEM_ALLOCATED : BaseMessage
  {
    public IDS_NO_MEM_ALLOCATED()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11017;
      this.DialogFormat = DialogFormat.None;
    }
  }

  /// <summary>
  /// A parameterless message like the others in this stretch. Its code, 11018, comes right after
  /// the previous class's 11017.
  /// </summary>
  public class IDS_INVALID_TRAP : BaseMessage
  {
    public IDS_INVALID_TRAP()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11018;
      this.DialogFormat = DialogFormat.None;
    }
  }

  /// <summary>
  /// Same pattern: Severity.Error through the base constructor, then four fixed identifying
  /// assignments plus the dialog format.
  /// </summary>
  public class IDS_TRAP_IN_USE : BaseMessage
  {
    public IDS_TRAP_IN_USE()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11019;
      this.DialogFormat = DialogFormat.None;
    }
  }

  public class IDS_SLAVE_TIMEOUT : BaseMessage
  {
    public IDS_SLAVE_TIMEOUT()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11020;
      this.DialogFormat = DialogFormat.None;
    }
  }

  /// <summary>
  /// Like every class before 11046, it has no constructor arguments, so no caller-specific value
  /// can be attached through its constructor.
  /// </summary>
  public class IDS_BLOCK_OVERFLOW : BaseMessage
  {
    public IDS_BLOCK_OVERFLOW()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11021;
      this.DialogFormat = DialogFormat.None;
    }
  }

  public class IDS_STP_FAILURE : BaseMessage
  {
    public IDS_STP_FAILURE()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11022;
      this.DialogFormat = DialogFormat.None;
    }
  }

  public class IDS_ICR_FAILURE : BaseMessage
  {
    public IDS_ICR_FAILURE()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11023;
      this.DialogFormat = DialogFormat.None;
    }
  }

  /// <summary>
  /// Severity is handed to the base constructor rather than assigned in the body, so changing a
  /// class's severity means changing that argument.
  /// </summary>
  public class IDS_INVALID_NAME : BaseMessage
  {
    public IDS_INVALID_NAME()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11024;
      this.DialogFormat = DialogFormat.None;
    }
  }

  /// <summary>
  /// Takes its place in the consecutive block with code 11025. The class name is used exactly as
  /// written at every call site that creates it.
  /// </summary>
  public class IDS_DUBLICATE_NAME : BaseMessage
  {
    public IDS_DUBLICATE_NAME()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11025;
      this.DialogFormat = DialogFormat.None;
    }
  }

  public class IDS_INVALID_MAPPING_ADDRESS : BaseMessage
  {
    public IDS_INVALID_MAPPING_ADDRESS()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11026;
      this.DialogFormat = DialogFormat.None;
    }
  }

  public class IDS_INVALID_OFFSET : BaseMessage
  {
    public IDS_INVALID_OFFSET()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11027;
      this.DialogFormat = DialogFormat.None;
    }
  }

  public class IDS_INT_NOT_DISABLED : BaseMessage
  {
    public IDS_INT_NOT_DISABLED()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11028;
      this.DialogFormat = DialogFormat.None;
    }
  }

  public class IDS_MASTER_NOT_REGISTERED : BaseMessage
  {
    public IDS_MASTER_NOT_REGISTERED()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11029;
      this.DialogFormat = DialogFormat.None;
    }
  }

  /// <summary>
  /// Code 11030 continues the sequence. Like its neighbours, it records nothing beyond its fixed
  /// identifying fields.
  /// </summary>
  public class IDS_DATA_NOT_AVAILIBLE : BaseMessage
  {
    public IDS_DATA_NOT_AVAILIBLE()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11030;
      this.DialogFormat = DialogFormat.None;
    }
  }

  public class IDS_TOO_MUCH_DATA : BaseMessage
  {
    public IDS_TOO_MUCH_DATA()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11031;
      this.DialogFormat = DialogFormat.None;
    }
  }

  /// <summary>
  /// This class takes no arguments, so a caller cannot use its constructor to say which parameter
  /// was rejected.
  /// </summary>
  public class IDS_INVALID_PARAMETER : BaseMessage
  {
    public IDS_INVALID_PARAMETER()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11032;
      this.DialogFormat = DialogFormat.None;
    }
  }

  public class IDS_INVALID_MEMORY_MODULE : BaseMessage
  {
    public IDS_INVALID_MEMORY_MODULE()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11033;
      this.DialogFormat = DialogFormat.None;
    }
  }

  public class IDS_ILLEGAL_MEMORY_SIZE : BaseMessage
  {
    public IDS_ILLEGAL_MEMORY_SIZE()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11034;
      this.DialogFormat = DialogFormat.None;
    }
  }

  public class IDS_NO_DEVICE_ATTACHED : BaseMessage
  {
    public IDS_NO_DEVICE_ATTACHED()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11035;
      this.DialogFormat = DialogFormat.None;
    }
  }

  /// <summary>
  /// The class name is referenced exactly as spelled. Renaming it would require renaming every
  /// place that creates it.
  /// </summary>
  public class IDS_ACCESS_TIOMEOUT : BaseMessage
  {
    public IDS_ACCESS_TIOMEOUT()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11036;
      this.DialogFormat = DialogFormat.None;
    }
  }

  public class IDS_PROSSESOR_NOT_RESET : BaseMessage
  {
    public IDS_PROSSESOR_NOT_RESET()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11037;
      this.DialogFormat = DialogFormat.None;
    }
  }

  /// <summary>
  /// The digits in this class's name match the MessageCode it sets, 11038. Changing one without the
  /// other would break that match.
  /// </summary>
  public class IDS_STRING11038 : BaseMessage
  {
    public IDS_STRING11038()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      // Sits in order between 11037 and 11039, keeping the first block free of gaps.
      this.MessageCode = 11038;
      this.DialogFormat = DialogFormat.None;
    }
  }

  public class IDS_INVALID_DS1005 : BaseMessage
  {
    public IDS_INVALID_DS1005()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11039;
      this.DialogFormat = DialogFormat.None;
    }
  }

  public class IDS_BIOS_DAMAGED : BaseMessage
  {
    public IDS_BIOS_DAMAGED()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11040;
      this.DialogFormat = DialogFormat.None;
    }
  }

  /// <summary>
  /// Another parameterless message in the first block, coded 11041.
  /// </summary>
  public class IDS_INVALID_HOST_APP_ID : BaseMessage
  {
    public IDS_INVALID_HOST_APP_ID()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11041;
      this.DialogFormat = DialogFormat.None;
    }
  }

  public class IDS_NO_MIRROR_MEM_ALLOCATED : BaseMessage
  {
    public IDS_NO_MIRROR_MEM_ALLOCATED()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11042;
      this.DialogFormat = DialogFormat.None;
    }
  }

  /// <summary>
  /// Codes 11042 to 11045 belong to neighbouring classes with the same shape. Only MessageCode
  /// differs between them.
  /// </summary>
  public class IDS_MIRROR_COMMAND_TIMEOUT : BaseMessage
  {
    public IDS_MIRROR_COMMAND_TIMEOUT()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11043;
      this.DialogFormat = DialogFormat.None;
    }
  }

  public class IDS_MIRROR_COMMAND_FAILED : BaseMessage
  {
    public IDS_MIRROR_COMMAND_FAILED()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11044;
      this.DialogFormat = DialogFormat.None;
    }
  }

  public class IDS_MIRROR_INVALID_ADDR : BaseMessage
  {
    public IDS_MIRROR_INVALID_ADDR()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11045;
      this.DialogFormat = DialogFormat.None;
    }
  }

  /// <summary>
  /// The first class that takes an argument. From here through the class coded 11061, each
  /// constructor records values supplied by the caller on the message.
  /// </summary>
  public class IDS_EXC_SUMM_REG : BaseMessage
  {
    /// <summary>
    /// param1 is typed object, so a value type such as an int is boxed when passed. No null check
    /// is made before it reaches AddParameter.
    /// </summary>
    public IDS_EXC_SUMM_REG(object param1)
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11046;
      this.DialogFormat = DialogFormat.None;
      // AddParameter is called last, after the identifying fields are set. With one call, a
      // message of this class carries exactly one parameter added by its constructor.
      this.AddParameter(param1);
    }
  }

  /// <summary>
  /// From 11047 to 11058, every class repeats this one-parameter pattern, and the code rises by one
  /// per class.
  /// </summary>
  public class IDS_EXC_DBZ_COUNTER : BaseMessage
  {
    public IDS_EXC_DBZ_COUNTER(object param1)
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11047;
      this.DialogFormat = DialogFormat.None;
      // As in the class above, the single argument goes straight to AddParameter unchanged.
      this.AddParameter(param1);
    }
  }

  public class IDS_EXC_FPOV_COUNTER : BaseMessage
  {
    public IDS_EXC_FPOV_COUNTER(object param1)
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11048;
      this.DialogFormat = DialogFormat.None;
      this.AddParameter(param1);
    }
  }

  public class IDS_EXC_FPUF_COUNTER : BaseMessage
  {
    public IDS_EXC_FPUF_COUNTER(object param1)
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11049;
      this.DialogFormat = DialogFormat.None;
      this.AddParameter(param1);
    }
  }

  /// <summary>
  /// One-parameter message coded 11050. Callers must supply the argument, since there is no
  /// parameterless constructor.
  /// </summary>
  public class IDS_EXC_INER_COUNTER : BaseMessage
  {
    public IDS_EXC_INER_COUNTER(object param1)
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11050;
      this.DialogFormat = DialogFormat.None;
      this.AddParameter(param1);
    }
  }

  public class IDS_EXC_NAN_COUNTER : BaseMessage
  {
    public IDS_EXC_NAN_COUNTER(object param1)
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11051;
      this.DialogFormat = DialogFormat.None;
      this.AddParameter(param1);
    }
  }

  public class IDS_EXC_ISFI_COUNTER : BaseMessage
  {
    public IDS_EXC_ISFI_COUNTER(object param1)
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11052;
      this.DialogFormat = DialogFormat.None;
      this.AddParameter(param1);
    }
  }

  public class IDS_EXC_IDBI_COUNTER : BaseMessage
  {
    public IDS_EXC_IDBI_COUNTER(object param1)
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11053;
      this.DialogFormat = DialogFormat.None;
      this.AddParameter(param1);
    }
  }

  /// <summary>
  /// Because the only constructor requires an argument, code such as new IDS_EXC_ZDBZ_COUNTER()
  /// will not compile. A value, even null, must be passed.
  /// </summary>
  public class IDS_EXC_ZDBZ_COUNTER : BaseMessage
  {
    public IDS_EXC_ZDBZ_COUNTER(object param1)
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11054;
      this.DialogFormat = DialogFormat.None;
      this.AddParameter(param1);
    }
  }

  public class IDS_EX_IMBZ_COUNTER : BaseMessage
  {
    public IDS_EX_IMBZ_COUNTER(object param1)
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11055;
      this.DialogFormat = DialogFormat.None;
      this.AddParameter(param1);
    }
  }

  /// <summary>
  /// Follows the same one-argument pattern at code 11056.
  /// </summary>
  public class IDS_EXC_INCMP_COUNTER : BaseMessage
  {
    public IDS_EXC_INCMP_COUNTER(object param1)
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11056;
      this.DialogFormat = DialogFormat.None;
      this.AddParameter(param1);
    }
  }

  public class IDS_EXC_SQRT_COUNTER : BaseMessage
  {
    public IDS_EXC_SQRT_COUNTER(object param1)
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11057;
      this.DialogFormat = DialogFormat.None;
      this.AddParameter(param1);
    }
  }

  /// <summary>
  /// Last class in the one-parameter run from 11046 to 11058. The next class takes two arguments.
  /// </summary>
  public class IDS_EXC_IIC_COUNTER : BaseMessage
  {
    public IDS_EXC_IIC_COUNTER(object param1)
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11058;
      this.DialogFormat = DialogFormat.None;
      this.AddParameter(param1);
    }
  }

  /// <summary>
  /// A two-parameter message: callers must supply both values, and the order of the arguments
  /// matters.
  /// </summary>
  public class IDS_CPU_OVERTEMP : BaseMessage
  {
    public IDS_CPU_OVERTEMP(object param1, object param2)
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11059;
      this.DialogFormat = DialogFormat.None;
      // param1 is added before param2. Because both are typed object, swapping the arguments at a
      // call site still compiles and only swaps their positions in the parameter list.
      this.AddParameter(param1);
      this.AddParameter(param2);
    }
  }

  /// <summary>
  /// Returns to a single parameter at code 11060, between the two-parameter classes coded 11059 and
  /// 11061.
  /// </summary>
  public class IDS_EXC_AT : BaseMessage
  {
    public IDS_EXC_AT(object param1)
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11060;
      this.DialogFormat = DialogFormat.None;
      this.AddParameter(param1);
    }
  }

  /// <summary>
  /// The second two-parameter class, and the last class in the first block, at 11061.
  /// </summary>
  public class IDS_SECURED_MODE_RUNNING : BaseMessage
  {
    public IDS_SECURED_MODE_RUNNING(object param1, object param2)
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 11061;
      this.DialogFormat = DialogFormat.None;
      // Same ordering rule as IDS_CPU_OVERTEMP: the first argument is added first, the second
      // after it.
      this.AddParameter(param1);
      this.AddParameter(param2);
    }
  }

  /// <summary>
  /// Start of the second block. Codes jump from 11061 to 13001 and then rise by one per class up to
  /// 13014. None of these classes take arguments.
  /// </summary>
  public class IDS_DEVICE_DRIVER_NOT_FOUND : BaseMessage
  {
    public IDS_DEVICE_DRIVER_NOT_FOUND()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      // 13001 is the lowest code in this block. The codes from 11062 to 13000 are used by no class
      // here.
      this.MessageCode = 13001;
      this.DialogFormat = DialogFormat.None;
    }
  }

  public class IDS_NET_ERROR : BaseMessage
  {
    public IDS_NET_ERROR()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 13002;
      this.DialogFormat = DialogFormat.None;
    }
  }

  /// <summary>
  /// Parameterless, coded 13003, with the same fixed module fields as every other class.
  /// </summary>
  public class IDS_SVC_NET_ERROR : BaseMessage
  {
    public IDS_SVC_NET_ERROR()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 13003;
      this.DialogFormat = DialogFormat.None;
    }
  }

  public class IDS_INVALID_FUNCTION : BaseMessage
  {
    public IDS_INVALID_FUNCTION()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 13004;
      this.DialogFormat = DialogFormat.None;
    }
  }

  public class IDS_VXD_NOT_LOADED : BaseMessage
  {
    public IDS_VXD_NOT_LOADED()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 13005;
      this.DialogFormat = DialogFormat.None;
    }
  }

  /// <summary>
  /// Code 13006, created with no arguments like the rest of this block.
  /// </summary>
  public class IDS_CONNECTION_IN_USE : BaseMessage
  {
    public IDS_CONNECTION_IN_USE()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 13006;
      this.DialogFormat = DialogFormat.None;
    }
  }

  public class IDS_ALREADY_CONNECTED : BaseMessage
  {
    public IDS_ALREADY_CONNECTED()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 13007;
      this.DialogFormat = DialogFormat.None;
    }
  }

  public class IDS_NOT_CONNECTED_TO_BOX : BaseMessage
  {
    public IDS_NOT_CONNECTED_TO_BOX()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 13008;
      this.DialogFormat = DialogFormat.None;
    }
  }

  public class IDS_TCP_NOT_LOADED : BaseMessage
  {
    public IDS_TCP_NOT_LOADED()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 13009;
      this.DialogFormat = DialogFormat.None;
    }
  }

  public class IDS_ALLOC_SEL_FAILED : BaseMessage
  {
    public IDS_ALLOC_SEL_FAILED()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 13010;
      this.DialogFormat = DialogFormat.None;
    }
  }

  /// <summary>
  /// Another parameterless member of the 13001 to 13014 block, at 13011.
  /// </summary>
  public class IDS_INVALID_CLIENT : BaseMessage
  {
    public IDS_INVALID_CLIENT()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 13011;
      this.DialogFormat = DialogFormat.None;
    }
  }

  public class IDS_RESOURCE_DD_NOTFOUND : BaseMessage
  {
    public IDS_RESOURCE_DD_NOTFOUND()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 13012;
      this.DialogFormat = DialogFormat.None;
    }
  }

  public class IDS_DAQ_SOCKET_NOT_AVAILABLE : BaseMessage
  {
    public IDS_DAQ_SOCKET_NOT_AVAILABLE()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 13013;
      this.DialogFormat = DialogFormat.None;
    }
  }

  /// <summary>
  /// Last class of the second block, coded 13014. The next class starts a new range.
  /// </summary>
  public class IDS_NET_TIMEOUT : BaseMessage
  {
    public IDS_NET_TIMEOUT()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 13014;
      this.DialogFormat = DialogFormat.None;
    }
  }

  /// <summary>
  /// Third block, 13500 to 13502, again with no arguments.
  /// </summary>
  public class IDS_PIC_TIMEOUT : BaseMessage
  {
    public IDS_PIC_TIMEOUT()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 13500;
      this.DialogFormat = DialogFormat.None;
    }
  }

  /// <summary>
  /// The only class here with mixed-case words in its name, used exactly as written. It is coded
  /// 13501.
  /// </summary>
  public class IDS_IO_CFG_IO_Checksum_Error : BaseMessage
  {
    public IDS_IO_CFG_IO_Checksum_Error()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 13501;
      this.DialogFormat = DialogFormat.None;
    }
  }

  public class IDS_PIC_ACCESS_ERROR : BaseMessage
  {
    public IDS_PIC_ACCESS_ERROR()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 13502;
      this.DialogFormat = DialogFormat.None;
    }
  }

  /// <summary>
  /// The single code 13600 stands on its own between the 135xx block and the 14001 block.
  /// </summary>
  public class IDS_CON_REFUSED : BaseMessage
  {
    public IDS_CON_REFUSED()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 13600;
      this.DialogFormat = DialogFormat.None;
    }
  }

  /// <summary>
  /// Last block, 14001 and 14002. A code added after it must differ from every earlier value.
  /// </summary>
  public class IDS_ADDRESS_ERROR : BaseMessage
  {
    public IDS_ADDRESS_ERROR()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      this.MessageCode = 14001;
      this.DialogFormat = DialogFormat.None;
    }
  }

  /// <summary>
  /// The final class in this file, with the highest code, 14002. It follows the same parameterless
  /// pattern as the first class.
  /// </summary>
  public class IDS_REENTRY_ERROR : BaseMessage
  {
    public IDS_REENTRY_ERROR()
      : base(Severity.Error)
    {
      this.ModuleName = "Common";
      this.MainModuleNumber = 0;
      this.SubModuleNumber = 0;
      // Nothing checks uniqueness when compiling, so a new class must not reuse 14002 or any lower
      // code already assigned above.
      this.MessageCode = 14002;
      this.DialogFormat = DialogFormat.None;
    }
  }
}
