/*
 * Declares the Common module's messages as one small class per message, each deriving from
 * MessageHandler.BaseMessage and holding nothing but its constructor. Every constructor follows
 * the same sequence. It hands a fixed severity to the base constructor, sets ModuleName to
 * "Common" with main and sub module numbers 0, assigns a MessageCode that no other class in this
 * file repeats, and picks a DialogFormat. It then passes its own arguments to AddParameter in
 * declaration order. The classes share no state, and an instance carries only what its constructor
 * set; each class summary records the same code as its MessageCode assignment.
 */
using System;
namespace torneTec.Common.Messages
{
    /// <summary>
    /// Common::NoResourceFound (MainModule.SubModule= 0.0 , ID = 1)
    /// </summary>
    /// <remarks>
    ///  No language resource file found. 
    ///    Check the Common language installation.
    /// </remarks>
    public class NoResourceFound : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Parameterless, so this message carries no arguments; Information severity and
        /// DialogFormat.None are fixed here, so two instances cannot differ in any field this
        /// constructor sets.
        /// </summary>
        public NoResourceFound()
            : base(MessageHandler.Severity.Information)
        {
            // ModuleName, MainModuleNumber and SubModuleNumber are the same in every class of this
            // file, so within it MessageCode alone tells messages apart; a new class here needs an
            // unused code, for example 15, which lies in the free gap between 14 and 20.
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            // Keep this value equal to the ID in the class summary; the file's codes run 1 to 14,
            // 20 to 31, 100 to 111, 130 to 139, 202 to 205, 211 to 215, 300 to 307, 399 and 1000
            // to 1004, with no repeats.
            MessageCode = 1;
            // Among codes 1 to 31, DialogFormat.None is the usual choice; only codes 11, 28 and 31
            // set another format, and from code 100 upward every class uses DialogFormat.Ok.
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.None;
        }
    }

    /// <summary>
    /// Common::UserSelectOk (MainModule.SubModule= 0.0 , ID = 2)
    /// </summary>
    /// <remarks>
    ///  OK selected.
    /// </remarks>
    public class UserSelectOk : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Codes 2 to 10 form a run of parameterless Information messages, one per button choice
        /// plus one for no known choice; they differ only in MessageCode, so that assignment is the
        /// single line to check when copying one of them.
        /// </summary>
        public UserSelectOk()
            : base(MessageHandler.Severity.Information)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            // Code 2 starts the consecutive run 2 to 10, which has no free codes left, so a
            // further choice would need a code outside it.
            MessageCode = 2;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.None;
        }
    }

    /// <summary>
    /// Common::UserSelectCancel (MainModule.SubModule= 0.0 , ID = 3)
    /// </summary>
    /// <remarks>
    ///  CANCEL selected.
    /// </remarks>
    public class UserSelectCancel : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Same shape as UserSelectOk; only the code 3 differs.
        /// </summary>
        public UserSelectCancel()
            : base(MessageHandler.Severity.Information)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            // A copied class that keeps its source's value here would share one identity with that
            // source, since module name and numbers are equal throughout the file.
            MessageCode = 3;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.None;
        }
    }

    /// <summary>
    /// Common::UserSelectAbort (MainModule.SubModule= 0.0 , ID = 4)
    /// </summary>
    /// <remarks>
    ///  ABORT selected.
    /// </remarks>
    public class UserSelectAbort : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Abort is code 4 in the button run; like its neighbours it has no parameters and uses
        /// Information severity.
        /// </summary>
        public UserSelectAbort()
            : base(MessageHandler.Severity.Information)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 4;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.None;
        }
    }

    /// <summary>
    /// Common::UserSelectRetry (MainModule.SubModule= 0.0 , ID = 5)
    /// </summary>
    /// <remarks>
    ///  RETRY selected.
    /// </remarks>
    public class UserSelectRetry : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Retry takes code 5; the run is ordered OK, Cancel, Abort, Retry, Ignore, Yes, No, Close,
        /// None, which is not the order of the label classes at codes 130 to 138.
        /// </summary>
        public UserSelectRetry()
            : base(MessageHandler.Severity.Information)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 5;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.None;
        }
    }

    /// <summary>
    /// Common::UserSelectIgnore (MainModule.SubModule= 0.0 , ID = 6)
    /// </summary>
    /// <remarks>
    ///  IGNORE selected.
    /// </remarks>
    public class UserSelectIgnore : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Ignore is code 6 here but its label class IDS_IGNORE is 132, while Abort is 4 here and
        /// 133 there, so no fixed offset maps a selection code to its label: 2 plus 128 gives 130
        /// for OK, but 6 plus 128 gives 134, which is IDS_RETRY.
        /// </summary>
        public UserSelectIgnore()
            : base(MessageHandler.Severity.Information)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 6;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.None;
        }
    }

    /// <summary>
    /// Common::UserSelectYes (MainModule.SubModule= 0.0 , ID = 7)
    /// </summary>
    /// <remarks>
    ///  YES selected.
    /// </remarks>
    public class UserSelectYes : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Yes is code 7 and IDS_YES is 135, a gap of 128 that holds for OK, Cancel, Yes and No but
        /// not for Abort, Retry, Ignore or Close.
        /// </summary>
        public UserSelectYes()
            : base(MessageHandler.Severity.Information)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 7;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.None;
        }
    }

    /// <summary>
    /// Common::UserSelectNo (MainModule.SubModule= 0.0 , ID = 8)
    /// </summary>
    /// <remarks>
    ///  NO selected.
    /// </remarks>
    public class UserSelectNo : MessageHandler.BaseMessage
    {
        /// <summary>
        /// No is code 8, and IDS_NO at 136 sits 128 above it; parameterless and Information like
        /// the rest of the run.
        /// </summary>
        public UserSelectNo()
            : base(MessageHandler.Severity.Information)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 8;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.None;
        }
    }

    /// <summary>
    /// Common::UserSelectClose (MainModule.SubModule= 0.0 , ID = 9)
    /// </summary>
    /// <remarks>
    ///  Close selected.
    /// </remarks>
    public class UserSelectClose : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Close is code 9; its label IDS_CLOSE is 138, a gap of 129 rather than the 128 seen for
        /// OK, Cancel, Yes and No.
        /// </summary>
        public UserSelectClose()
            : base(MessageHandler.Severity.Information)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 9;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.None;
        }
    }

    /// <summary>
    /// Common::UserSelectNone (MainModule.SubModule= 0.0 , ID = 10)
    /// </summary>
    /// <remarks>
    ///  None of the known buttons was selected or no information is available.
    /// </remarks>
    public class UserSelectNone : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Code 10 closes the run; none of the label classes at 130 to 139 corresponds to it.
        /// </summary>
        public UserSelectNone()
            : base(MessageHandler.Severity.Information)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 10;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.None;
        }
    }

    /// <summary>
    /// Common::IDS_COMMON_LANGUAGE_EXTENSION (MainModule.SubModule= 0.0 , ID = 11)
    /// </summary>
    /// <remarks>
    ///  LanguageExtension="COMMON"
    /// </remarks>
    public class IDS_COMMON_LANGUAGE_EXTENSION : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Leaves the pattern of codes 1 to 10: Fatal severity and DialogFormat.Ok, still with no
        /// parameters.
        /// </summary>
        public IDS_COMMON_LANGUAGE_EXTENSION()
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 11;
            // Code 11 is the only code below 100 that uses DialogFormat.Ok.
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::ProductLogHeader (MainModule.SubModule= 0.0 , ID = 12)
    /// </summary>
    /// <remarks>
    /// 
    ///  
    ///   ------------------------- {1}  ------------------------
    /// 
    ///  
    ///   {0}
    /// 
    ///  
    ///   ------------------------- {2}  ------------------------
    /// 
    /// </remarks>
    public class ProductLogHeader : MessageHandler.BaseMessage
    {
        public ProductLogHeader(string product, string productInfo, string time)
            : base(MessageHandler.Severity.Information)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 12;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.None;
            // Swapping any two of these three calls swaps where the values land in the header;
            // ProductLogTerminator adds the same three in the same order.
            AddParameter(product);
            AddParameter(productInfo);
            AddParameter(time);
        }
    }

    /// <summary>
    /// Common::ProductLogTerminator (MainModule.SubModule= 0.0 , ID = 13)
    /// </summary>
    /// <remarks>
    /// 
    ///  
    ///   =================== {1}  ===================
    /// 
    ///  
    ///   {0}
    /// 
    ///  
    ///   ==================== {2} =====================
    /// 
    ///  
    /// 
    /// </remarks>
    public class ProductLogTerminator : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Same three parameters in the same order as ProductLogHeader, with code 13; only the code
        /// and the rule characters in the template differ, so a change of parameter order belongs
        /// in both classes.
        /// </summary>
        public ProductLogTerminator(string product, string productInfo, string time)
            : base(MessageHandler.Severity.Information)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 13;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.None;
            // product first, then productInfo, then time, as in ProductLogHeader, so a caller can
            // pass identical arguments to both.
            AddParameter(product);
            AddParameter(productInfo);
            AddParameter(time);
        }
    }

    /// <summary>
    /// Common::ProductLogDateChanged (MainModule.SubModule= 0.0 , ID = 14)
    /// </summary>
    /// <remarks>
    /// 
    ///  
    ///   >>>>>>>>>>>>>>>> {0} <<<<<<<<<<<<<<<<
    /// 
    /// </remarks>
    public class ProductLogDateChanged : MessageHandler.BaseMessage
    {
        /// <summary>
        /// One string argument for the single placeholder {0}; code 14 ends the log-layout group 12
        /// to 14 before the gap up to 20.
        /// </summary>
        public ProductLogDateChanged(string newDate)
            : base(MessageHandler.Severity.Information)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 14;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.None;
            // The only parameter; this class makes no check on its value before adding it.
            AddParameter(newDate);
        }
    }

    /// <summary>
    /// Common::InvalidResourcePath (MainModule.SubModule= 0.0 , ID = 20)
    /// </summary>
    /// <remarks>
    ///  Invalid path specified for language resource file. Path: '{0}'
    /// </remarks>
    public class InvalidResourcePath : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Code 20 opens the resource-file group 20 to 22. The path is taken as object, not string,
        /// so any value can be passed; severity is Fatal while the dialog format stays None.
        /// </summary>
        public InvalidResourcePath(object path)
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 20;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.None;
            AddParameter(path);
        }
    }

    /// <summary>
    /// Common::InvalidResourceFile (MainModule.SubModule= 0.0 , ID = 21)
    /// </summary>
    /// <remarks>
    ///  Invalid language resource file '{0}' found. 
    ///    Check the language installation.
    /// </remarks>
    public class InvalidResourceFile : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Fatal like InvalidResourcePath, with one object parameter for {0} and DialogFormat.None.
        /// </summary>
        public InvalidResourceFile(object resourceFile)
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 21;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.None;
            AddParameter(resourceFile);
        }
    }

    /// <summary>
    /// Common::DuplicateResourceFile (MainModule.SubModule= 0.0 , ID = 22)
    /// </summary>
    /// <remarks>
    ///  Duplicate language resource file '{0}', version {1}, language '{2}', main module {3}, sub module {4} found. 
    ///    Check the language installation.
    /// </remarks>
    public class DuplicateResourceFile : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Five object parameters are added in the order file, version, language, main module, sub
        /// module; if placeholders are numbered in add order, arguments ("a.res", 2, "en", 3, 1)
        /// read as file a.res, version 2, language en, main module 3, sub module 1. Warning
        /// severity separates it from the Fatal codes 20 and 21.
        /// </summary>
        public DuplicateResourceFile(object paramFile, object paramVersion, object paramLanguage, object paramMainModuleNumber, object paramSubModuleNumber)
            : base(MessageHandler.Severity.Warning)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 22;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.None;
            // The main and sub module numbers added below describe the duplicate file and are
            // unrelated to this message's own MainModuleNumber and SubModuleNumber, which stay 0.
            AddParameter(paramFile);
            AddParameter(paramVersion);
            AddParameter(paramLanguage);
            AddParameter(paramMainModuleNumber);
            AddParameter(paramSubModuleNumber);
        }
    }

    /// <summary>
    /// Common::FailSaveBrowserLayout (MainModule.SubModule= 0.0 , ID = 23)
    /// </summary>
    /// <remarks>
    ///  Failed saving browser layout to '{0}'.
    /// </remarks>
    public class FailSaveBrowserLayout : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Code 23 pairs with FailLoadBrowserLayout at 24; both take the file as a string and use
        /// Warning with DialogFormat.None.
        /// </summary>
        public FailSaveBrowserLayout(string layoutFile)
            : base(MessageHandler.Severity.Warning)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 23;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.None;
            AddParameter(layoutFile);
        }
    }

    /// <summary>
    /// Common::FailLoadBrowserLayout (MainModule.SubModule= 0.0 , ID = 24)
    /// </summary>
    /// <remarks>
    ///  Failed loading browser layout from '{0}'.
    /// </remarks>
    public class FailLoadBrowserLayout : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Load counterpart of code 23, identical except for MessageCode and text.
        /// </summary>
        public FailLoadBrowserLayout(string layoutFile)
            : base(MessageHandler.Severity.Warning)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 24;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.None;
            AddParameter(layoutFile);
        }
    }

    /// <summary>
    /// Common::BlackListLoaded (MainModule.SubModule= 0.0 , ID = 25)
    /// </summary>
    /// <remarks>
    ///  Black list with version {0} and {1} entries loaded from '{2}'.
    /// </remarks>
    public class BlackListLoaded : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Three parameters of mixed types, version as object, the entry count as int and the file
        /// as string, added in the order of the template's {0}, {1} and {2}; BlackListSaved at 26
        /// takes the same list.
        /// </summary>
        public BlackListLoaded(object version, int numEntries, string blackListFile)
            : base(MessageHandler.Severity.Information)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 25;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.None;
            AddParameter(version);
            AddParameter(numEntries);
            AddParameter(blackListFile);
        }
    }

    /// <summary>
    /// Common::BlackListSaved (MainModule.SubModule= 0.0 , ID = 26)
    /// </summary>
    /// <remarks>
    ///  Black list with version {0} and {1} entries saved to '{2}'.
    /// </remarks>
    public class BlackListSaved : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Same parameter list and severity as BlackListLoaded; only the code 26 and the text
        /// differ.
        /// </summary>
        public BlackListSaved(object version, int numEntries, string blackListFile)
            : base(MessageHandler.Severity.Information)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 26;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.None;
            AddParameter(version);
            AddParameter(numEntries);
            AddParameter(blackListFile);
        }
    }

    /// <summary>
    /// Common::FailBlackListLoad (MainModule.SubModule= 0.0 , ID = 27)
    /// </summary>
    /// <remarks>
    ///  Failed loading black list from '{0}'.
    /// </remarks>
    public class FailBlackListLoad : MessageHandler.BaseMessage
    {
        /// <summary>
        /// A failed load is Fatal with DialogFormat.None, whereas the successful load at code 25 is
        /// Information.
        /// </summary>
        public FailBlackListLoad(string blackListFile)
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 27;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.None;
            AddParameter(blackListFile);
        }
    }

    /// <summary>
    /// Common::FailBlackListSave (MainModule.SubModule= 0.0 , ID = 28)
    /// </summary>
    /// <remarks>
    ///  Failed saving black list to '{0}'.
    /// </remarks>
    public class FailBlackListSave : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Fatal like FailBlackListLoad, but with DialogFormat.YesNo, one of only two classes in
        /// the file that use it; the other is TooManyMessages at 31.
        /// </summary>
        public FailBlackListSave(string blackListFile)
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 28;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.YesNo;
            AddParameter(blackListFile);
        }
    }

    /// <summary>
    /// Common::InvalidBlackListEntry (MainModule.SubModule= 0.0 , ID = 29)
    /// </summary>
    /// <remarks>
    ///  Invalid black list entry for message code {0}, severity {1} found.
    /// </remarks>
    public class InvalidBlackListEntry : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Two object parameters, messageCode then type, are added for {0} and {1}; the argument
        /// named type lands in the template's severity slot. Warning severity.
        /// </summary>
        public InvalidBlackListEntry(object messageCode, object type)
            : base(MessageHandler.Severity.Warning)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 29;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.None;
            AddParameter(messageCode);
            AddParameter(type);
        }
    }

    /// <summary>
    /// Common::DisplayMessageDisabled (MainModule.SubModule= 0.0 , ID = 30)
    /// </summary>
    /// <remarks>
    ///  User dialog for message bypassed on user request. [{0}.{1},ID = {2}]
    /// </remarks>
    public class DisplayMessageDisabled : MessageHandler.BaseMessage
    {
        /// <summary>
        /// The three int parameters name another message, not this one: they are added as
        /// parameters, while this message's own identity stays 0.0 with code 30. dialogResult is
        /// added after them, so arguments (3, 1, 42, r) give a code-30 message whose parameters are
        /// 3, 1, 42 and r.
        /// </summary>
        public DisplayMessageDisabled(int mainModuleNumber, int subModuleNumber, int messageCode, object dialogResult)
            : base(MessageHandler.Severity.Information)
        {
            ModuleName = "Common";
            // These capitalised properties are this message's identity and differ from the
            // lowercase parameters only in case; assigning a parameter here instead of 0 would
            // change which message this is.
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 30;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.None;
            // Added in the order main module, sub module, code, as {0}.{1} and ID = {2} appear in
            // the template; dialogResult follows as the fourth.
            AddParameter(mainModuleNumber);
            AddParameter(subModuleNumber);
            AddParameter(messageCode);
            AddParameter(dialogResult);
        }
    }

    /// <summary>
    /// Common::TooManyMessages (MainModule.SubModule= 0.0 , ID = 31)
    /// </summary>
    /// <remarks>
    ///  More than 100 messages have been generated within the last 5 seconds. Maybe an error loop!
    ///  Do you want to stop processing?
    /// </remarks>
    public class TooManyMessages : MessageHandler.BaseMessage
    {
        /// <summary>
        /// No arguments, so the counts in its text are fixed wording, not parameters. It is the
        /// only class that pairs Information severity with DialogFormat.YesNo.
        /// </summary>
        public TooManyMessages()
            : base(MessageHandler.Severity.Information)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 31;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.YesNo;
        }
    }

    /// <summary>
    /// Common::IDS_CLASS_TEXT (MainModule.SubModule= 0.0 , ID = 100)
    /// </summary>
    /// <remarks>
    ///  Text message box
    /// </remarks>
    public class IDS_CLASS_TEXT : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Codes 100 to 111 form two sets of six, 100 to 105 and 106 to 111, each in the second set
        /// being its partner plus 6, for example 101 and 107. All twelve use DialogFormat.Ok and
        /// take no parameters; code 100 is the only one created with Fatal rather than Trace.
        /// </summary>
        public IDS_CLASS_TEXT()
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 100;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_CLASS_WARNING (MainModule.SubModule= 0.0 , ID = 101)
    /// </summary>
    /// <remarks>
    ///  Warning message box
    /// </remarks>
    public class IDS_CLASS_WARNING : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Trace severity, like every code from 101 to 111; pairs with 107.
        /// </summary>
        public IDS_CLASS_WARNING()
            : base(MessageHandler.Severity.Trace)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 101;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_CLASS_ERROR (MainModule.SubModule= 0.0 , ID = 102)
    /// </summary>
    /// <remarks>
    ///  Error message box
    /// </remarks>
    public class IDS_CLASS_ERROR : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Code 102 pairs with IDS_CLASS_ERROR_TEST at 108.
        /// </summary>
        public IDS_CLASS_ERROR()
            : base(MessageHandler.Severity.Trace)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 102;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_CLASS_SEVERE (MainModule.SubModule= 0.0 , ID = 103)
    /// </summary>
    /// <remarks>
    ///  Severe message box
    /// </remarks>
    public class IDS_CLASS_SEVERE : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Code 103 pairs with IDS_CLASS_SEVERE_TEST at 109.
        /// </summary>
        public IDS_CLASS_SEVERE()
            : base(MessageHandler.Severity.Trace)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 103;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_CLASS_SYSTEM (MainModule.SubModule= 0.0 , ID = 104)
    /// </summary>
    /// <remarks>
    ///  System message box
    /// </remarks>
    public class IDS_CLASS_SYSTEM : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Code 104 pairs with IDS_CLASS_SYSTEM_TEST at 110.
        /// </summary>
        public IDS_CLASS_SYSTEM()
            : base(MessageHandler.Severity.Trace)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 104;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_CLASS_DEFAULT (MainModule.SubModule= 0.0 , ID = 105)
    /// </summary>
    /// <remarks>
    ///  User defined message box
    /// </remarks>
    public class IDS_CLASS_DEFAULT : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Code 105 ends the first set and pairs with IDS_CLASS_DEFAULT_TEST at 111.
        /// </summary>
        public IDS_CLASS_DEFAULT()
            : base(MessageHandler.Severity.Trace)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 105;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_CLASS_TEXT_TEST (MainModule.SubModule= 0.0 , ID = 106)
    /// </summary>
    /// <remarks>
    ///  Text message box test
    /// </remarks>
    public class IDS_CLASS_TEXT_TEST : MessageHandler.BaseMessage
    {
        /// <summary>
        /// First of the second set: 106 is 100 plus 6, yet this class uses Trace while
        /// IDS_CLASS_TEXT at 100 uses Fatal.
        /// </summary>
        public IDS_CLASS_TEXT_TEST()
            : base(MessageHandler.Severity.Trace)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 106;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_CLASS_WARNING_TEST (MainModule.SubModule= 0.0 , ID = 107)
    /// </summary>
    /// <remarks>
    ///  Warning message box test
    /// </remarks>
    public class IDS_CLASS_WARNING_TEST : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Partner of code 101, with the same Trace severity and Ok format.
        /// </summary>
        public IDS_CLASS_WARNING_TEST()
            : base(MessageHandler.Severity.Trace)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 107;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_CLASS_ERROR_TEST (MainModule.SubModule= 0.0 , ID = 108)
    /// </summary>
    /// <remarks>
    ///  Error message box test
    /// </remarks>
    public class IDS_CLASS_ERROR_TEST : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Partner of code 102, 108 being 102 plus 6.
        /// </summary>
        public IDS_CLASS_ERROR_TEST()
            : base(MessageHandler.Severity.Trace)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 108;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_CLASS_SEVERE_TEST (MainModule.SubModule= 0.0 , ID = 109)
    /// </summary>
    /// <remarks>
    ///  Severe message box test
    /// </remarks>
    public class IDS_CLASS_SEVERE_TEST : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Partner of code 103.
        /// </summary>
        public IDS_CLASS_SEVERE_TEST()
            : base(MessageHandler.Severity.Trace)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 109;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_CLASS_SYSTEM_TEST (MainModule.SubModule= 0.0 , ID = 110)
    /// </summary>
    /// <remarks>
    ///  System message box test
    /// </remarks>
    public class IDS_CLASS_SYSTEM_TEST : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Partner of code 104.
        /// </summary>
        public IDS_CLASS_SYSTEM_TEST()
            : base(MessageHandler.Severity.Trace)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 110;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_CLASS_DEFAULT_TEST (MainModule.SubModule= 0.0 , ID = 111)
    /// </summary>
    /// <remarks>
    ///  User defined message box test
    /// </remarks>
    public class IDS_CLASS_DEFAULT_TEST : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Code 111 ends the 100 to 111 block; the next code in the file is 130.
        /// </summary>
        public IDS_CLASS_DEFAULT_TEST()
            : base(MessageHandler.Severity.Trace)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 111;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_OK (MainModule.SubModule= 0.0 , ID = 130)
    /// </summary>
    /// <remarks>
    ///  OK
    /// </remarks>
    public class IDS_OK : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Codes 130 to 139 hold button labels; all are Fatal with DialogFormat.Ok, and only
        /// IDS_USER_SELECTION at 137 takes a parameter.
        /// </summary>
        public IDS_OK()
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 130;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_CANCEL (MainModule.SubModule= 0.0 , ID = 131)
    /// </summary>
    /// <remarks>
    ///  CANCEL
    /// </remarks>
    public class IDS_CANCEL : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Label at 131 for the choice that UserSelectCancel reports at code 3.
        /// </summary>
        public IDS_CANCEL()
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 131;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_IGNORE (MainModule.SubModule= 0.0 , ID = 132)
    /// </summary>
    /// <remarks>
    ///  IGNORE
    /// </remarks>
    public class IDS_IGNORE : MessageHandler.BaseMessage
    {
        /// <summary>
        /// The Ignore label at 132 comes before the Abort label at 133, the reverse of the
        /// selection codes 4 for Abort and 6 for Ignore.
        /// </summary>
        public IDS_IGNORE()
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 132;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_ABORT (MainModule.SubModule= 0.0 , ID = 133)
    /// </summary>
    /// <remarks>
    ///  ABORT
    /// </remarks>
    public class IDS_ABORT : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Abort label at 133; UserSelectAbort is code 4, a gap of 129.
        /// </summary>
        public IDS_ABORT()
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 133;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_RETRY (MainModule.SubModule= 0.0 , ID = 134)
    /// </summary>
    /// <remarks>
    ///  RETRY
    /// </remarks>
    public class IDS_RETRY : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Retry label at 134; UserSelectRetry is code 5, also a gap of 129.
        /// </summary>
        public IDS_RETRY()
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 134;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_YES (MainModule.SubModule= 0.0 , ID = 135)
    /// </summary>
    /// <remarks>
    ///  YES
    /// </remarks>
    public class IDS_YES : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Yes label at 135, 128 above UserSelectYes at 7.
        /// </summary>
        public IDS_YES()
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 135;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_NO (MainModule.SubModule= 0.0 , ID = 136)
    /// </summary>
    /// <remarks>
    ///  NO
    /// </remarks>
    public class IDS_NO : MessageHandler.BaseMessage
    {
        /// <summary>
        /// No label at 136, 128 above UserSelectNo at 8.
        /// </summary>
        public IDS_NO()
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 136;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_USER_SELECTION (MainModule.SubModule= 0.0 , ID = 137)
    /// </summary>
    /// <remarks>
    ///  User selected {0}
    /// </remarks>
    public class IDS_USER_SELECTION : MessageHandler.BaseMessage
    {
        /// <summary>
        /// The one parameterised class among 130 to 139, taking a single object argument for {0};
        /// it sits between the No and Close labels and has no UserSelect counterpart.
        /// </summary>
        public IDS_USER_SELECTION(object param1)
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 137;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
            AddParameter(param1);
        }
    }

    /// <summary>
    /// Common::IDS_CLOSE (MainModule.SubModule= 0.0 , ID = 138)
    /// </summary>
    /// <remarks>
    ///  CLOSE
    /// </remarks>
    public class IDS_CLOSE : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Close label at 138; UserSelectClose is 9, so the gap here is 129.
        /// </summary>
        public IDS_CLOSE()
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 138;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_HELPBUTTON (MainModule.SubModule= 0.0 , ID = 139)
    /// </summary>
    /// <remarks>
    ///  Additional information
    /// </remarks>
    public class IDS_HELPBUTTON : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Code 139 ends the label group and has no UserSelect counterpart among codes 2 to 10.
        /// </summary>
        public IDS_HELPBUTTON()
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 139;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_202 (MainModule.SubModule= 0.0 , ID = 202)
    /// </summary>
    /// <remarks>
    ///  Text 202 {0}
    /// </remarks>
    public class IDS_202 : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Information with DialogFormat.Ok and one object parameter; first of the group 202 to
        /// 205.
        /// </summary>
        public IDS_202(object param1)
            : base(MessageHandler.Severity.Information)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 202;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
            AddParameter(param1);
        }
    }

    /// <summary>
    /// Common::IDS_STRING (MainModule.SubModule= 0.0 , ID = 203)
    /// </summary>
    /// <remarks>
    ///  {0}
    /// </remarks>
    public class IDS_STRING : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Trace severity; the template is only {0}, so the displayed text comes entirely from the
        /// single argument.
        /// </summary>
        public IDS_STRING(object param1)
            : base(MessageHandler.Severity.Trace)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 203;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
            AddParameter(param1);
        }
    }

    /// <summary>
    /// Common::IDS_NO_HELP (MainModule.SubModule= 0.0 , ID = 204)
    /// </summary>
    /// <remarks>
    ///  No additional information available.
    /// </remarks>
    public class IDS_NO_HELP : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Parameterless, Information with DialogFormat.Ok, the same severity and format as IDS_202
        /// but without an argument.
        /// </summary>
        public IDS_NO_HELP()
            : base(MessageHandler.Severity.Information)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 204;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_PRODUCT_TEST (MainModule.SubModule= 0.0 , ID = 205)
    /// </summary>
    /// <remarks>
    /// 
    ///  
    ///   This is a test for { 0 }{ 1 }{ 2 }{ 3 }
    /// 
    ///  
    /// </remarks>
    public class IDS_PRODUCT_TEST : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Four object parameters are added in the order param1 to param4; Trace severity and
        /// DialogFormat.Ok.
        /// </summary>
        public IDS_PRODUCT_TEST(object param1, object param2, object param3, object param4)
            : base(MessageHandler.Severity.Trace)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 205;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
            AddParameter(param1);
            AddParameter(param2);
            AddParameter(param3);
            AddParameter(param4);
        }
    }

    /// <summary>
    /// Common::IDS_STRING211 (MainModule.SubModule= 0.0 , ID = 211)
    /// </summary>
    /// <remarks>
    ///  String 211
    /// </remarks>
    public class IDS_STRING211 : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Codes 211 to 215 form a series in which each class takes one more parameter than the one
        /// before: 211 none, 212 one, up to 215 with four. All are Fatal with DialogFormat.Ok.
        /// </summary>
        public IDS_STRING211()
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 211;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_STRING212 (MainModule.SubModule= 0.0 , ID = 212)
    /// </summary>
    /// <remarks>
    ///  Strange {0}
    /// </remarks>
    public class IDS_STRING212 : MessageHandler.BaseMessage
    {
        /// <summary>
        /// One parameter, added for {0}.
        /// </summary>
        public IDS_STRING212(object param1)
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 212;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
            AddParameter(param1);
        }
    }

    /// <summary>
    /// Common::IDS_STRING213 (MainModule.SubModule= 0.0 , ID = 213)
    /// </summary>
    /// <remarks>
    ///  Strange {0} and {1}
    /// </remarks>
    public class IDS_STRING213 : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Two parameters, added param1 then param2 for {0} and {1}.
        /// </summary>
        public IDS_STRING213(object param1, object param2)
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 213;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
            AddParameter(param1);
            AddParameter(param2);
        }
    }

    /// <summary>
    /// Common::IDS_STRING214 (MainModule.SubModule= 0.0 , ID = 214)
    /// </summary>
    /// <remarks>
    ///  Strange {0} and {1} and {2}
    /// </remarks>
    public class IDS_STRING214 : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Three parameters, added in order param1 to param3.
        /// </summary>
        public IDS_STRING214(object param1, object param2, object param3)
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 214;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
            AddParameter(param1);
            AddParameter(param2);
            AddParameter(param3);
        }
    }

    /// <summary>
    /// Common::IDS_STRING215 (MainModule.SubModule= 0.0 , ID = 215)
    /// </summary>
    /// <remarks>
    ///  Strange {0} and {1} and {2} and {3}
    /// </remarks>
    public class IDS_STRING215 : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Four parameters end the series; the constructor's parameter count is fixed, so a variant
        /// with five would need its own class and code.
        /// </summary>
        public IDS_STRING215(object param1, object param2, object param3, object param4)
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 215;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
            AddParameter(param1);
            AddParameter(param2);
            AddParameter(param3);
            AddParameter(param4);
        }
    }

    /// <summary>
    /// Common::IDS_VCM_MODULE_START (MainModule.SubModule= 0.0 , ID = 300)
    /// </summary>
    /// <remarks>
    /// 
    ///  
    ///   VCM Module Start
    /// 
    ///  
    /// </remarks>
    public class IDS_VCM_MODULE_START : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Codes 300 and 399 bracket the group 301 to 307; all nine are parameterless, Fatal and
        /// DialogFormat.Ok, and codes 308 to 398 are unused in this file.
        /// </summary>
        public IDS_VCM_MODULE_START()
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 300;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_STRING301 (MainModule.SubModule= 0.0 , ID = 301)
    /// </summary>
    /// <remarks>
    ///  String 301
    /// </remarks>
    public class IDS_STRING301 : MessageHandler.BaseMessage
    {
        /// <summary>
        /// First of the seven classes between the bracket codes, numbered 301 to 307 in sequence.
        /// </summary>
        public IDS_STRING301()
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 301;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_STRING302 (MainModule.SubModule= 0.0 , ID = 302)
    /// </summary>
    /// <remarks>
    ///  String 302
    /// </remarks>
    public class IDS_STRING302 : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Code 302, same severity and format as its neighbours.
        /// </summary>
        public IDS_STRING302()
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 302;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_STRING303 (MainModule.SubModule= 0.0 , ID = 303)
    /// </summary>
    /// <remarks>
    ///  String 303
    /// </remarks>
    public class IDS_STRING303 : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Code 303 in the bracketed group.
        /// </summary>
        public IDS_STRING303()
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 303;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_STRING304 (MainModule.SubModule= 0.0 , ID = 304)
    /// </summary>
    /// <remarks>
    ///  String 304
    /// </remarks>
    public class IDS_STRING304 : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Code 304 in the bracketed group.
        /// </summary>
        public IDS_STRING304()
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 304;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_STRING305 (MainModule.SubModule= 0.0 , ID = 305)
    /// </summary>
    /// <remarks>
    ///  String 305
    /// </remarks>
    public class IDS_STRING305 : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Code 305 in the bracketed group.
        /// </summary>
        public IDS_STRING305()
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 305;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_STRING306 (MainModule.SubModule= 0.0 , ID = 306)
    /// </summary>
    /// <remarks>
    ///  String 306
    /// </remarks>
    public class IDS_STRING306 : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Code 306 in the bracketed group.
        /// </summary>
        public IDS_STRING306()
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 306;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_STRING307 (MainModule.SubModule= 0.0 , ID = 307)
    /// </summary>
    /// <remarks>
    ///  String 307
    /// </remarks>
    public class IDS_STRING307 : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Code 307, the last code used before the closing 399.
        /// </summary>
        public IDS_STRING307()
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 307;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_VCM_MODULE_END (MainModule.SubModule= 0.0 , ID = 399)
    /// </summary>
    /// <remarks>
    /// 
    ///  
    ///   VCM Module End
    /// 
    ///  
    /// </remarks>
    public class IDS_VCM_MODULE_END : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Code 399 closes the group opened at 300; codes 308 to 398 remain free within it.
        /// </summary>
        public IDS_VCM_MODULE_END()
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 399;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_STRING1000 (MainModule.SubModule= 0.0 , ID = 1000)
    /// </summary>
    /// <remarks>
    ///  This string is referenced from vcm.dll internal resources
    /// </remarks>
    public class IDS_STRING1000 : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Codes 1000 to 1004 end the file; 1000 and 1003 use Error severity, the only two classes
        /// in the file that do, while 1001, 1002 and 1004 are Fatal.
        /// </summary>
        public IDS_STRING1000()
            : base(MessageHandler.Severity.Error)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 1000;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_ERR_EXP_INIALREADYOPEN (MainModule.SubModule= 0.0 , ID = 1001)
    /// </summary>
    /// <remarks>
    ///  Exception INIALREADYOPEN occured
    /// </remarks>
    public class IDS_ERR_EXP_INIALREADYOPEN : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Fatal with DialogFormat.Ok and no parameters, so the message text cannot carry details
        /// of the case that raised it.
        /// </summary>
        public IDS_ERR_EXP_INIALREADYOPEN()
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 1001;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_ERR_EXP_INIFILENOTFOUND (MainModule.SubModule= 0.0 , ID = 1002)
    /// </summary>
    /// <remarks>
    ///  Exception INIFILENOTFOUND occured
    /// </remarks>
    public class IDS_ERR_EXP_INIFILENOTFOUND : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Same shape as code 1001, differing only in the code 1002 and its text.
        /// </summary>
        public IDS_ERR_EXP_INIFILENOTFOUND()
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 1002;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_ERR_NOTENOUGHMEMORY (MainModule.SubModule= 0.0 , ID = 1003)
    /// </summary>
    /// <remarks>
    ///  Not enough memory available
    /// </remarks>
    public class IDS_ERR_NOTENOUGHMEMORY : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Error rather than Fatal, matching code 1000.
        /// </summary>
        public IDS_ERR_NOTENOUGHMEMORY()
            : base(MessageHandler.Severity.Error)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 1003;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }

    /// <summary>
    /// Common::IDS_ERR_ENDOFFILE (MainModule.SubModule= 0.0 , ID = 1004)
    /// </summary>
    /// <remarks>
    ///  Attempt to read past end at end of file
    /// </remarks>
    public class IDS_ERR_ENDOFFILE : MessageHandler.BaseMessage
    {
        /// <summary>
        /// Last class in the file, code 1004; Fatal and parameterless like 1001 and 1002.
        /// </summary>
        public IDS_ERR_ENDOFFILE()
            : base(MessageHandler.Severity.Fatal)
        {
            ModuleName = "Common";
            MainModuleNumber = 0;
            SubModuleNumber = 0;
            MessageCode = 1004;
            DialogFormat = torneTec.Common.MessageHandler.DialogFormat.Ok;
        }
    }
}
