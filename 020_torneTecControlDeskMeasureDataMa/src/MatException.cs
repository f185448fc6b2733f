using System;
using torneTec.Common.MessageHandler;
using torneTec.ControlDesk.MeasureDataManagement.MatFileType.Messages;

namespace torneTec.ControlDesk.MeasureDataManagement.MatFileType
{
    /// <summary>
    /// A failure while building, reading or writing the MATLAB structures: carries the message to
    /// report and, when a library call failed, the Win32 error code it left.
    /// </summary>
    internal class MatException : Exception
    {
        public MatException(BaseMessage baseMessage)
        {
            BaseMessage = baseMessage;
        }

        public MatException(int win32ErrorCode) : this(new IDS_ACCESS_MATLAB_STRUCTURE())
        {
            Win32ErrorCode = win32ErrorCode;
        }

        public BaseMessage BaseMessage { get; }

        public int Win32ErrorCode { get; }
    }
}
