/*
 * Defines a catalogue of message classes, each a subclass of BaseMessage whose constructor passes
 * a severity to the base constructor and then assigns a module name, module numbers, a numeric
 * MessageCode and a dialog format. Classes that carry values take them as constructor arguments
 * and hand them to AddParameter in argument order, so callers supply values by position.
 * MessageCode values rise from 1005 to 11011 down the file, with gaps between groups, and no two
 * classes here share a code. None of the classes declares fields or methods of its own; everything
 * is assigned once, in the constructor.
 */
namespace torneTec.Common.Messages
{
	/// <summary>
	/// Opens a run of six parameterless Error messages whose codes run consecutively from 1005 to
	/// 1010, the lowest codes in this file.
	/// </summary>
	public class IDS_ERR_EXP_READERROR : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_ERR_EXP_READERROR()
			: base(MessageHandler.Severity.Error)
		{
			// Every class here assigns ModuleName "Common" and main and sub module numbers of 0,
			// so within this file only severity, MessageCode, DialogFormat and parameters tell the
			// classes apart.
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			// A new class copied from this block must change this value, otherwise it would share
			// code 1005 with this class.
			MessageCode = 1005;
			// All classes but one use DefaultDialog; the exception is
			// IDS_CLIB_WRAPPER_NOT_INITIALIZED at code 10001.
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	public class IDS_ERR_EXP_LINETOLONG : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_ERR_EXP_LINETOLONG()
			: base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1006;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	public class IDS_ERR_EXP_EMPTYBRACKETS : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_ERR_EXP_EMPTYBRACKETS()
			: base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1007;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	public class IDS_ERR_EXP_MISSINGRIGHTBRACKET : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_ERR_EXP_MISSINGRIGHTBRACKET()
			: base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1008;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	public class IDS_ERR_EXP_SECTIONNOTFOUND : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_ERR_EXP_SECTIONNOTFOUND()
			: base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1009;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	public class IDS_ERR_EXP_VALUENOTFOUND : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_ERR_EXP_VALUENOTFOUND()
			: base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1010;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	/// <summary>
	/// First class in the file built with Information severity; the IDS_TXT_ classes at 1011, 1012,
	/// 1013, 1017, 1018, 1020 and 1021 all use Information.
	/// </summary>
	public class IDS_TXT_EXP_LOADINGEXPERIMENT : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_TXT_EXP_LOADINGEXPERIMENT()
			: base(MessageHandler.Severity.Information)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1011;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	public class IDS_TXT_EXP_SAVINGEXPERIMENT : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_TXT_EXP_SAVINGEXPERIMENT()
			: base(MessageHandler.Severity.Information)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1012;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	/// <summary>
	/// Same shape as the two classes before it, with code 1013 continuing the sequence.
	/// </summary>
	public class IDS_TXT_FINISHED : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_TXT_FINISHED()
			: base(MessageHandler.Severity.Information)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1013;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	/// <summary>
	/// Error severity with no parameters, so the message carries nothing but its code, 1014.
	/// </summary>
	public class IDS_ERR_UNKNOWNERROR : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_ERR_UNKNOWNERROR()
			: base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1014;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	/// <summary>
	/// First class that takes a value: the single object argument is stored through AddParameter
	/// after the fixed fields are assigned.
	/// </summary>
	public class IDS_ERR_EXP_ERROROPENFROMFILE : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_ERR_EXP_ERROROPENFROMFILE(object param1) : base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1015;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
			// Only one parameter is added here, so a caller has exactly one value to pass.
			AddParameter(param1);
		}
	}
	/// <summary>
	/// Mirrors IDS_ERR_EXP_ERROROPENFROMFILE with code 1016 and the same one-parameter shape.
	/// </summary>
	public class IDS_ERR_EXP_ERRORSAVETOFILE : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_ERR_EXP_ERRORSAVETOFILE(object param1) : base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1016;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
			AddParameter(param1);
		}
	}
	/// <summary>
	/// An Information message with one parameter, unlike the parameterless Information classes at
	/// 1011 and 1012.
	/// </summary>
	public class IDS_TXT_LOADINGFILE : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_TXT_LOADINGFILE(object param1) : base(MessageHandler.Severity.Information)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1017;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
			AddParameter(param1);
		}
	}
	/// <summary>
	/// Paired with IDS_TXT_LOADINGFILE: same severity and parameter count, code 1018 instead of
	/// 1017.
	/// </summary>
	public class IDS_TXT_SAVINGFILE : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_TXT_SAVINGFILE(object param1) : base(MessageHandler.Severity.Information)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1018;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
			AddParameter(param1);
		}
	}
	/// <summary>
	/// Carries no IDS_ERR_ prefix but is still built with Error severity; the severity comes only
	/// from the base argument, not from the name.
	/// </summary>
	public class IDS_CANNOTEXITDURINGANIMATION : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_CANNOTEXITDURINGANIMATION()
			: base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1019;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	public class IDS_TXT_SUCCESSFUL : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_TXT_SUCCESSFUL()
			: base(MessageHandler.Severity.Information)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1020;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	/// <summary>
	/// Built with Information severity despite its name, the same as IDS_TXT_SUCCESSFUL; the two
	/// differ only by code, 1020 against 1021.
	/// </summary>
	public class IDS_TXT_FAILED : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_TXT_FAILED()
			: base(MessageHandler.Severity.Information)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1021;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	/// <summary>
	/// Named as an error but built with Debug severity, and it takes one parameter.
	/// </summary>
	public class IDS_ERR_COULDNOTCREATECOMOBJECT : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_ERR_COULDNOTCREATECOMOBJECT(object param1) : base(MessageHandler.Severity.Debug)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1022;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
			AddParameter(param1);
		}
	}
	/// <summary>
	/// Starts the IDS_ERR_ITF_ run from 1023 to 1032, which mixes severities: 1024, 1025, 1026 and
	/// 1030 are Error, while 1023, 1027, 1028, 1029, 1031 and 1032 are Debug.
	/// </summary>
	public class IDS_ERR_ITF_COULDNOTGETOWNERINTERFACE : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_ERR_ITF_COULDNOTGETOWNERINTERFACE()
			: base(MessageHandler.Severity.Debug)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1023;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	public class IDS_ERR_ITF_COULDNOTGETFILEPARSER : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_ERR_ITF_COULDNOTGETFILEPARSER()
			: base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1024;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	/// <summary>
	/// Error severity at code 1025, unlike IDS_ERR_ITF_COULDNOTGETCOMMONPARSER2, which uses Debug.
	/// </summary>
	public class IDS_ERR_ITF_COULDNOTGETCOMMONPARSER : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_ERR_ITF_COULDNOTGETCOMMONPARSER()
			: base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1025;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	public class IDS_ERR_ITF_COULDNOTGETTOOLWINDOWITF : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_ERR_ITF_COULDNOTGETTOOLWINDOWITF()
			: base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1026;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	/// <summary>
	/// A separate class from IDS_ERR_ITF_COULDNOTGETCOMMONPARSER with its own code, 1027, and Debug
	/// severity, so callers choose between them by type.
	/// </summary>
	public class IDS_ERR_ITF_COULDNOTGETCOMMONPARSER2 : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_ERR_ITF_COULDNOTGETCOMMONPARSER2()
			: base(MessageHandler.Severity.Debug)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1027;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	public class IDS_ERR_ITF_SCOUTNOTAVAILABLE : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_ERR_ITF_SCOUTNOTAVAILABLE()
			: base(MessageHandler.Severity.Debug)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1028;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	public class IDS_ERR_ITF_PYTHONINTERPRETERNOTAVAILABLE : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_ERR_ITF_PYTHONINTERPRETERNOTAVAILABLE()
			: base(MessageHandler.Severity.Debug)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1029;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	/// <summary>
	/// The only class in the 1028 to 1032 span built with Error; its neighbours use Debug.
	/// </summary>
	public class IDS_ERR_ITF_VARIABLEBROWSERNOTAVAILABLE : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_ERR_ITF_VARIABLEBROWSERNOTAVAILABLE()
			: base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1030;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	public class IDS_ERR_ITF_REFDATAMANAGERNOTAVAILABLE : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_ERR_ITF_REFDATAMANAGERNOTAVAILABLE()
			: base(MessageHandler.Severity.Debug)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1031;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	public class IDS_ERR_ITF_STATUSBARNOTAVAILABLE : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_ERR_ITF_STATUSBARNOTAVAILABLE()
			: base(MessageHandler.Severity.Debug)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1032;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	/// <summary>
	/// Error severity with one parameter, code 1033.
	/// </summary>
	public class IDS_ERR_CANOPENUNIQUETITLEONLY : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_ERR_CANOPENUNIQUETITLEONLY(object param1) : base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1033;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
			AddParameter(param1);
		}
	}
	/// <summary>
	/// The only class in the file built with Warning severity; it takes two parameters.
	/// </summary>
	public class IDS_ERR_CANSAVEUNIQUENAMEONLY : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_ERR_CANSAVEUNIQUENAMEONLY(object param1, object param2) : base(MessageHandler.Severity.Warning)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1034;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
			// The parameters are added in constructor order, so the first argument becomes the
			// first parameter and the second argument the second.
			AddParameter(param1);
			AddParameter(param2);
		}
	}
	/// <summary>
	/// Debug severity and no parameters; the IDS_ERR_DOC_ prefix appears only on this class.
	/// </summary>
	public class IDS_ERR_DOC_WRONGWINDOWSTATE : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_ERR_DOC_WRONGWINDOWSTATE()
			: base(MessageHandler.Severity.Debug)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1035;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	/// <summary>
	/// Parameterless Debug message, like IDS_ERR_ITF_COULDNOTGET_TERMINATE_INTERFACE right after it
	/// at 1037.
	/// </summary>
	public class IDS_ERR_ITF_COULDNOTGETLICENSEMANAGER : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_ERR_ITF_COULDNOTGETLICENSEMANAGER()
			: base(MessageHandler.Severity.Debug)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1036;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	public class IDS_ERR_ITF_COULDNOTGET_TERMINATE_INTERFACE : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_ERR_ITF_COULDNOTGET_TERMINATE_INTERFACE()
			: base(MessageHandler.Severity.Debug)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1037;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	/// <summary>
	/// Two parameters, added in argument order, with Error severity and code 1038.
	/// </summary>
	public class IDS_LIMIT_TRCMAXARRAYSIZE : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_LIMIT_TRCMAXARRAYSIZE(object param1, object param2) : base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1038;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
			AddParameter(param1);
			AddParameter(param2);
		}
	}
	/// <summary>
	/// Last class of the consecutive run that started at 1005; it takes two parameters, and the
	/// next code in the file jumps to 1100.
	/// </summary>
	public class IDS_ERR_INIFILEERROR : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_ERR_INIFILEERROR(object param1, object param2) : base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1039;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
			AddParameter(param1);
			AddParameter(param2);
		}
	}
	/// <summary>
	/// Named in a different style from its neighbours but built the same way, with one parameter
	/// and code 1100.
	/// </summary>
	public class DllNotFound : torneTec.Common.MessageHandler.BaseMessage
	{
		public DllNotFound(object param1) : base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1100;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
			AddParameter(param1);
		}
	}
	/// <summary>
	/// Parameterless Error message at code 1199; the IDS_LOWER_VD_BORDER and IDS_UPPER_VD_BORDER
	/// codes, 1199 and 1300, bracket the VD classes at 1200 to 1204.
	/// </summary>
	public class IDS_LOWER_VD_BORDER : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_LOWER_VD_BORDER()
			: base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1199;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	/// <summary>
	/// Unlike most classes here, this one takes its parameter as a string rather than an object;
	/// the value is still passed straight to AddParameter.
	/// </summary>
	public class IDS_E_VD_ERROR_CREATING_OBJECT : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_E_VD_ERROR_CREATING_OBJECT(string object_type_description) : base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1200;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
			AddParameter(object_type_description);
		}
	}
	/// <summary>
	/// Same string-parameter shape as IDS_E_VD_ERROR_CREATING_OBJECT, with code 1201 instead of
	/// 1200.
	/// </summary>
	public class IDS_E_VD_ERROR_CREATING_OBJECT_FROM_STREAM : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_E_VD_ERROR_CREATING_OBJECT_FROM_STREAM(string object_type_description) : base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1201;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
			AddParameter(object_type_description);
		}
	}
	/// <summary>
	/// One string parameter, code 1202.
	/// </summary>
	public class IDS_E_VD_INVALID_AUTORENAME_FORMAT : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_E_VD_INVALID_AUTORENAME_FORMAT(string auto_rename_format) : base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1202;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
			AddParameter(auto_rename_format);
		}
	}
	/// <summary>
	/// Takes the most parameters in the file, four strings, which are added in the order
	/// object_name, object_type, property_name, reason.
	/// </summary>
	public class IDS_I_VD_OBJECT_VALIDATION_RESULT : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_I_VD_OBJECT_VALIDATION_RESULT(string object_name, string object_type, string property_name, string reason) : base(MessageHandler.Severity.Information)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1203;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
			// Because parameters are added by position, reordering these four calls would reorder
			// the stored values without any compile error.
			AddParameter(object_name);
			AddParameter(object_type);
			AddParameter(property_name);
			AddParameter(reason);
		}
	}
	/// <summary>
	/// Same as IDS_I_VD_OBJECT_VALIDATION_RESULT minus object_name, so its first parameter is
	/// object_type and its code is 1204 instead of 1203.
	/// </summary>
	public class IDS_I_VD_OBJECT_VALIDATION_RESULT_NO_OBJECT_NAME : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_I_VD_OBJECT_VALIDATION_RESULT_NO_OBJECT_NAME(string object_type, string property_name, string reason) : base(MessageHandler.Severity.Information)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1204;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
			// With object_name absent, object_type is added first here, while in code 1203 it is
			// added second.
			AddParameter(object_type);
			AddParameter(property_name);
			AddParameter(reason);
		}
	}
	/// <summary>
	/// Code 1300 closes the VD range that IDS_LOWER_VD_BORDER opened at 1199.
	/// </summary>
	public class IDS_UPPER_VD_BORDER : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_UPPER_VD_BORDER()
			: base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1300;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	/// <summary>
	/// Starts the IDS_E_ run from 1601 to 1606; every class in it is Error severity, with zero, one
	/// or two parameters.
	/// </summary>
	public class IDS_E_NOTIMPL : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_E_NOTIMPL(object param1) : base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1601;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
			AddParameter(param1);
		}
	}
	/// <summary>
	/// The only class in the 1601 to 1606 run that takes no parameters.
	/// </summary>
	public class IDS_E_OUTOFMEMORY : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_E_OUTOFMEMORY()
			: base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1602;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	/// <summary>
	/// Two parameters added in argument order; IDS_E_POINTER and IDS_E_NOINTERFACE have the same
	/// shape with codes 1604 and 1606.
	/// </summary>
	public class IDS_E_INVALIDARG : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_E_INVALIDARG(object param1, object param2) : base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1603;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
			AddParameter(param1);
			AddParameter(param2);
		}
	}
	public class IDS_E_POINTER : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_E_POINTER(object param1, object param2) : base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1604;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
			AddParameter(param1);
			AddParameter(param2);
		}
	}
	/// <summary>
	/// One parameter at code 1605, between the two-parameter classes at 1604 and 1606.
	/// </summary>
	public class IDS_E_FAIL : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_E_FAIL(object param1) : base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1605;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
			AddParameter(param1);
		}
	}
	public class IDS_E_NOINTERFACE : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_E_NOINTERFACE(object param1, object param2) : base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 1606;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
			AddParameter(param1);
			AddParameter(param2);
		}
	}
	/// <summary>
	/// A single parameterless class at code 2000, with nothing else in the file between 1607 and
	/// 3999.
	/// </summary>
	public class IDS_STG_E_PATHNOTFOUND : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_STG_E_PATHNOTFOUND()
			: base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 2000;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	/// <summary>
	/// Its code, 4007, is the same as the number in its class name.
	/// </summary>
	public class IDS_STRING4007 : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_STRING4007()
			: base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 4007;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	/// <summary>
	/// Code 9999 sits just below the 10001 used by IDS_CLIB_WRAPPER_NOT_INITIALIZED, the one
	/// IDS_..._CLIB_ class that follows.
	/// </summary>
	public class IDS_LOWER_CLIB_BORDER : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_LOWER_CLIB_BORDER()
			: base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 9999;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	/// <summary>
	/// The only class in the file whose DialogFormat is not DefaultDialog.
	/// </summary>
	public class IDS_CLIB_WRAPPER_NOT_INITIALIZED : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_CLIB_WRAPPER_NOT_INITIALIZED()
			: base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 10001;
			// Set to ExceptionDialog here, while every other class assigns DefaultDialog.
			DialogFormat = MessageHandler.DialogFormat.ExceptionDialog;
		}
	}	
	/// <summary>
	/// Starts the run from 11000 to 11011, which mixes Error, Information and Debug severities; no
	/// class in it takes parameters.
	/// </summary>
	public class IDS_NO_FREE_HOST_APP_INDEX : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_NO_FREE_HOST_APP_INDEX()
			: base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 11000;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	public class IDS_BOARD_NOT_PRESENT : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_BOARD_NOT_PRESENT()
			: base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 11001;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	public class IDS_BOARD_NOT_REGISTERED : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_BOARD_NOT_REGISTERED()
			: base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 11002;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	public class IDS_INVALID_BOARD_INDEX : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_INVALID_BOARD_INDEX()
			: base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 11003;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	/// <summary>
	/// Codes 11004, 11005 and 11006 are the only Information messages in the 11000 range.
	/// </summary>
	public class IDS_BOARD_IS_LOCKED : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_BOARD_IS_LOCKED()
			: base(MessageHandler.Severity.Information)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 11004;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	public class IDS_PROGRAM_IS_LOCKED : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_PROGRAM_IS_LOCKED()
			: base(MessageHandler.Severity.Information)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 11005;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	public class IDS_BOARD_NOT_LOCKED : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_BOARD_NOT_LOCKED()
			: base(MessageHandler.Severity.Information)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 11006;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	/// <summary>
	/// Built with Error severity, unlike the Information lock messages at 11004 to 11006 just
	/// before it.
	/// </summary>
	public class IDS_MAP_AREA_LOCKED : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_MAP_AREA_LOCKED()
			: base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 11007;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	/// <summary>
	/// The only Debug class in the 11000 range.
	/// </summary>
	public class IDS_SEMAPHORE_NOT_AVAILABLE : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_SEMAPHORE_NOT_AVAILABLE()
			: base(MessageHandler.Severity.Debug)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 11008;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	public class IDS_NO_FREE_BOARD_INDEX : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_NO_FREE_BOARD_INDEX()
			: base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 11009;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	public class IDS_INVALID_BOARD_TYPE : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_INVALID_BOARD_TYPE()
			: base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 11010;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
	/// <summary>
	/// Highest code in the file, 11011; a new class added at the end of this range would need a
	/// code above it.
	/// </summary>
	public class IDS_PORT_ADDRESS_IN_USE : torneTec.Common.MessageHandler.BaseMessage
	{
		public IDS_PORT_ADDRESS_IN_USE()
			: base(MessageHandler.Severity.Error)
		{
			ModuleName = "Common";
			MainModuleNumber = 0;
			SubModuleNumber = 0;
			MessageCode = 11011;
			DialogFormat = MessageHandler.DialogFormat.DefaultDialog;
		}
	}
}
