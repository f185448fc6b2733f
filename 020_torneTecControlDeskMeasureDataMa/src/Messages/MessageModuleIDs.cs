/*
 * Declares the error messages that the mat-file module can raise, one BaseMessage subclass per
 * message. Every constructor sets the same severity, module name, main and sub module numbers and
 * dialog format, and gives the class its own message code. Messages that carry details take them
 * as constructor arguments and hand them on through AddParameter. A caller only constructs the
 * class it needs: no state is shared between these types and no call order applies.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.ControlDesk.MeasureDataManagement.MatFileType.Messages
{
    /// <summary>
    /// Module, submodule, message IDs and dialog parameter
    /// </summary>
    public class IDS_MAIN_MOD : BaseMessage
    {
        /// <summary>
        /// Every constructor in this file passes Severity.Error to the BaseMessage constructor,
        /// which runs before the property assignments below, so none of these classes changes its
        /// severity afterwards.
        /// </summary>
        public IDS_MAIN_MOD() : base(Severity.Error)
        {
            // ModuleName, MainModuleNumber 41 and SubModuleNumber 3 are identical in every class
            // here, so within this module only MessageCode tells the messages apart.
            ModuleName = "MATFileType";
            MainModuleNumber = 41;
            SubModuleNumber = 3;
            // Codes run from 1 in this class up to 19 in IDS_NO_RASTER_DATA, each used once in
            // this file; a further message class here needs a code outside 1 to 19 to stay
            // distinct.
            MessageCode = 1;
            // Every message in this file uses the message box dialog format, and none overrides
            // it.
            DialogFormat = DialogFormat.MessageBox;
        }
    }

    public class IDS_LANGUAGE_EXTENSION : BaseMessage
    {
        public IDS_LANGUAGE_EXTENSION() : base(Severity.Error)
        {
            ModuleName = "MATFileType";
            MainModuleNumber = 41;
            SubModuleNumber = 3;
            MessageCode = 2;
            DialogFormat = DialogFormat.MessageBox;
        }
    }

    /// <summary>
    /// Takes no argument, so the message carries no parameter and cannot say which field it refers
    /// to.
    /// </summary>
    public class IDS_MISSING_FIELD : BaseMessage
    {
        public IDS_MISSING_FIELD() : base(Severity.Error)
        {
            ModuleName = "MATFileType";
            MainModuleNumber = 41;
            SubModuleNumber = 3;
            MessageCode = 3;
            DialogFormat = DialogFormat.MessageBox;
        }
    }

    public class IDS_OPEN_FILE_READ : BaseMessage
    {
        public IDS_OPEN_FILE_READ() : base(Severity.Error)
        {
            ModuleName = "MATFileType";
            MainModuleNumber = 41;
            SubModuleNumber = 3;
            MessageCode = 4;
            DialogFormat = DialogFormat.MessageBox;
        }
    }

    /// <summary>
    /// Matches IDS_OPEN_FILE_READ in every setting except the code, 5 instead of 4.
    /// </summary>
    public class IDS_OPEN_FILE_WRITE : BaseMessage
    {
        public IDS_OPEN_FILE_WRITE() : base(Severity.Error)
        {
            ModuleName = "MATFileType";
            MainModuleNumber = 41;
            SubModuleNumber = 3;
            MessageCode = 5;
            DialogFormat = DialogFormat.MessageBox;
        }
    }

    public class IDS_LOAD_FILE : BaseMessage
    {
        /// <summary>
        /// One of the four classes whose constructor takes an argument; IDS_SAVE_FILE,
        /// IDS_NO_TIME_AXIS and IDS_NO_RASTER_DATA take one string in the same way.
        /// </summary>
        public IDS_LOAD_FILE(string param1) : base(Severity.Error)
        {
            ModuleName = "MATFileType";
            MainModuleNumber = 41;
            SubModuleNumber = 3;
            MessageCode = 6;
            DialogFormat = DialogFormat.MessageBox;
            // The string becomes the message's only parameter, added after the fixed settings.
            AddParameter(param1);
        }
    }

    public class IDS_READBUFFERALLOC : BaseMessage
    {
        public IDS_READBUFFERALLOC() : base(Severity.Error)
        {
            ModuleName = "MATFileType";
            MainModuleNumber = 41;
            SubModuleNumber = 3;
            MessageCode = 7;
            DialogFormat = DialogFormat.MessageBox;
        }
    }

    public class IDS_CREATE_MEASUREMENT : BaseMessage
    {
        public IDS_CREATE_MEASUREMENT() : base(Severity.Error)
        {
            ModuleName = "MATFileType";
            MainModuleNumber = 41;
            SubModuleNumber = 3;
            MessageCode = 8;
            DialogFormat = DialogFormat.MessageBox;
        }
    }

    public class IDS_ADD_VALUESTORE : BaseMessage
    {
        public IDS_ADD_VALUESTORE() : base(Severity.Error)
        {
            ModuleName = "MATFileType";
            MainModuleNumber = 41;
            SubModuleNumber = 3;
            MessageCode = 9;
            DialogFormat = DialogFormat.MessageBox;
        }
    }

    public class IDS_ACCESS_VALUESTORE : BaseMessage
    {
        public IDS_ACCESS_VALUESTORE() : base(Severity.Error)
        {
            ModuleName = "MATFileType";
            MainModuleNumber = 41;
            SubModuleNumber = 3;
            MessageCode = 10;
            DialogFormat = DialogFormat.MessageBox;
        }
    }

    public class IDS_SAVE_FILE : BaseMessage
    {
        public IDS_SAVE_FILE(string param1) : base(Severity.Error)
        {
            ModuleName = "MATFileType";
            MainModuleNumber = 41;
            SubModuleNumber = 3;
            MessageCode = 11;
            DialogFormat = DialogFormat.MessageBox;
            AddParameter(param1);
        }
    }

    public class IDS_CREATE_MATLAB_STRUCTURE : BaseMessage
    {
        public IDS_CREATE_MATLAB_STRUCTURE() : base(Severity.Error)
        {
            ModuleName = "MATFileType";
            MainModuleNumber = 41;
            SubModuleNumber = 3;
            MessageCode = 12;
            DialogFormat = DialogFormat.MessageBox;
        }
    }

    public class IDS_SYSTEM : BaseMessage
    {
        /// <summary>
        /// The only constructor here that takes an int as well as a string.
        /// </summary>
        public IDS_SYSTEM(int param1, string param2) : base(Severity.Error)
        {
            ModuleName = "MATFileType";
            MainModuleNumber = 41;
            SubModuleNumber = 3;
            MessageCode = 13;
            DialogFormat = DialogFormat.MessageBox;
            // The int is added before the string, so the parameter order matches the constructor's
            // argument order.
            AddParameter(param1);
            AddParameter(param2);
        }
    }

    public class IDS_MEASUREMENT_INCONSISTENT : BaseMessage
    {
        public IDS_MEASUREMENT_INCONSISTENT() : base(Severity.Error)
        {
            ModuleName = "MATFileType";
            MainModuleNumber = 41;
            SubModuleNumber = 3;
            MessageCode = 14;
            DialogFormat = DialogFormat.MessageBox;
        }
    }

    public class IDS_ACCESS_MATLAB_STRUCTURE : BaseMessage
    {
        public IDS_ACCESS_MATLAB_STRUCTURE() : base(Severity.Error)
        {
            ModuleName = "MATFileType";
            MainModuleNumber = 41;
            SubModuleNumber = 3;
            MessageCode = 15;
            DialogFormat = DialogFormat.MessageBox;
        }
    }

    /// <summary>
    /// This class and IDS_UNEXPECTED_DATATYPE differ only in their codes, 16 and 17, and neither
    /// takes any argument.
    /// </summary>
    public class IDS_UNKNOWN_DATATYPE : BaseMessage
    {
        public IDS_UNKNOWN_DATATYPE() : base(Severity.Error)
        {
            ModuleName = "MATFileType";
            MainModuleNumber = 41;
            SubModuleNumber = 3;
            MessageCode = 16;
            DialogFormat = DialogFormat.MessageBox;
        }
    }

    public class IDS_UNEXPECTED_DATATYPE : BaseMessage
    {
        public IDS_UNEXPECTED_DATATYPE() : base(Severity.Error)
        {
            ModuleName = "MATFileType";
            MainModuleNumber = 41;
            SubModuleNumber = 3;
            MessageCode = 17;
            DialogFormat = DialogFormat.MessageBox;
        }
    }

    public class IDS_NO_TIME_AXIS : BaseMessage
    {
        /// <summary>
        /// This class and IDS_NO_RASTER_DATA each take one string and differ only in their codes,
        /// 18 and 19.
        /// </summary>
        public IDS_NO_TIME_AXIS(string param1) : base(Severity.Error)
        {
            ModuleName = "MATFileType";
            MainModuleNumber = 41;
            SubModuleNumber = 3;
            MessageCode = 18;
            DialogFormat = DialogFormat.MessageBox;
            AddParameter(param1);
        }
    }

    public class IDS_NO_RASTER_DATA : BaseMessage
    {
        public IDS_NO_RASTER_DATA(string param1) : base(Severity.Error)
        {
            ModuleName = "MATFileType";
            MainModuleNumber = 41;
            SubModuleNumber = 3;
            MessageCode = 19;
            DialogFormat = DialogFormat.MessageBox;
            AddParameter(param1);
        }
    }
}
