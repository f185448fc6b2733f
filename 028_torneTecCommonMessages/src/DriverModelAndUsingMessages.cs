/*
 * Defines message classes whose constructors each set the severity passed to BaseMessage, a
 * ModuleName of "Common", MainModuleNumber and SubModuleNumber of 0, a numeric MessageCode and the
 * IdsFormat dialog format. A caller raises a message by constructing its class. Constructors that
 * take arguments pass them to AddParameter in argument order. The banner comments group the codes
 * into driver connection, model connect and using ranges. The classes share no state with one
 * another.
 */
using System;
using torneTec.Common.MessageHandler;


namespace torneTec.Common.Messages
{
    //=========================================
    // message 14000 - 14999: DRIVER connection
    //=========================================

    public class IDS_INVALID_RETURN_DATA : BaseMessage
    {

        /// <summary>
        /// Takes no arguments and calls AddParameter nowhere, so the message carries no parameters.
        /// </summary>
        public  IDS_INVALID_RETURN_DATA() : base(Severity.Error)
        {

            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            // Each class in this file sets a MessageCode that no other class here uses; reusing a
            // code would make two classes produce the same message number.
            MessageCode = 14003;
            DialogFormat = DialogFormat.IdsFormat;
        }
    }

    public class IDS_DRV_CALL_FAILED : BaseMessage
    {

        /// <summary>
        /// Set up the same way as the 14003 message, except for its code.
        /// </summary>
        public  IDS_DRV_CALL_FAILED() : base(Severity.Error)
        {

            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 14004;
            DialogFormat = DialogFormat.IdsFormat;
        }
    }
    public class IDS_NOT_ENOUGH_MEMORY : BaseMessage
    {

        /// <summary>
        /// Severity comes from the base constructor call, not from a property assignment in the
        /// body.
        /// </summary>
        public  IDS_NOT_ENOUGH_MEMORY() : base(Severity.Error)
        {

            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 14005;
            DialogFormat = DialogFormat.IdsFormat;            
        }

    }

    public class IDS_RESOURCE_CONFLICT : BaseMessage
    {
        /// <summary>
        /// Ends the 14000 range in this file. Like the other driver messages, it adds no
        /// parameters.
        /// </summary>
        public IDS_RESOURCE_CONFLICT() : base(Severity.Error)
        {

            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 14006;
            DialogFormat = DialogFormat.IdsFormat;            

        }

    }


    //===========================================
    // message 16000 - 16999: MODEL CONNECT / init
    //===========================================
    public class IDS_LOCK_REQ_QUEUED : BaseMessage
    {

        /// <summary>
        /// The only class in the 16000 range here. It is raised at Error severity and takes no
        /// parameters.
        /// </summary>
        public  IDS_LOCK_REQ_QUEUED() : base(Severity.Error)
        {

            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 16000;
            DialogFormat = DialogFormat.IdsFormat;
        }
    }

    //========================================
    // message 20000 - 20999: USING / PACKBACK
    //========================================

    public class IDS_UPPER_CLIB_BORDER : BaseMessage
    {

        /// <summary>
        /// The property assignments run after the base constructor has received Severity.Error.
        /// </summary>
        public  IDS_UPPER_CLIB_BORDER() : base(Severity.Error)
        {

            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 20000;
            DialogFormat = DialogFormat.IdsFormat;
        }
    }

    public class IDS_LOWER_CALDESK_BORDER : BaseMessage
    {
        /// <summary>
        /// Differs from the upper-border message only in its code, 20001.
        /// </summary>
        public IDS_LOWER_CALDESK_BORDER() : base(Severity.Error)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 20001;
            DialogFormat = DialogFormat.IdsFormat;
        }
    }

    public class IDS_COMMAND_ID_NOT_FOU : BaseMessage
    {
        /// <summary>
        /// Two arguments are appended in order, param1 then param2. Swapping them at a call site
        /// changes their positions in the parameter list.
        /// </summary>
        public IDS_COMMAND_ID_NOT_FOU(Object param1, Object param2) : base(Severity.Error)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 20002;
            DialogFormat = DialogFormat.IdsFormat;
            AddParameter(param1);
            AddParameter(param2);

        }
    }

    public class IDS_C_EXPIRATION_WARNING : BaseMessage
    {
        /// <summary>
        /// Error severity and no parameters. The 20005–20007 messages that follow use Information
        /// severity.
        /// </summary>
        public IDS_C_EXPIRATION_WARNING() : base(Severity.Error)
        {

            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 20004;
            DialogFormat = DialogFormat.IdsFormat;
        }
    }

    public class IDS_C_WARN_EXPIRATION_DATE : BaseMessage
    {
        /// <summary>
        /// Information severity with two parameters. Both are appended in the order they are
        /// passed.
        /// </summary>
        public IDS_C_WARN_EXPIRATION_DATE(Object param1, Object param2) : base(Severity.Information)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 20005;
            DialogFormat = DialogFormat.IdsFormat;

            AddParameter(param1);
            AddParameter(param2);
        }
    }

    public class IDS_C_WARN_EXPIRATION_TODAY : BaseMessage
    {
        /// <summary>
        /// Takes one parameter, compared with two for the 20005 and 20007 messages.
        /// </summary>
        public IDS_C_WARN_EXPIRATION_TODAY(Object param1) : base(Severity.Information)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 20006;
            DialogFormat = DialogFormat.IdsFormat;

            AddParameter(param1);
        }
    }

    public class IDS_C_WARN_LICENSE_EXPIRED : BaseMessage
    {
        /// <summary>
        /// Same shape as the 20005 message: Information severity and param1 before param2.
        /// </summary>
        public IDS_C_WARN_LICENSE_EXPIRED(Object param1, Object param2) : base(Severity.Information)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 20007;
            DialogFormat = DialogFormat.IdsFormat;

            AddParameter(param1);
            AddParameter(param2);
        }
    }

    public class IDS_UPPER_CALDESK_BORDER : BaseMessage
    { 

        /// <summary>
        /// Information severity with code 30001 and no parameters.
        /// </summary>
        public IDS_UPPER_CALDESK_BORDER() : base(Severity.Information)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 30001;
            DialogFormat = DialogFormat.IdsFormat;
        }

    }
}
