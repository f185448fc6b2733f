/*
 * Defines the SystemDeskFormat module's messages as BaseMessage subclasses, each with a Severity
 * of Hint, Error or Fatal. Every constructor passes its severity to the base constructor. It then
 * sets the same ModuleName, MainModuleNumber 103 and SubModuleNumber 40, plus a MessageCode and a
 * DialogFormat. Codes run 1 to 19 and then 1000 to 1002, and no two classes share one. A
 * constructor that takes an argument hands it unchanged to AddParameter as the message's single
 * parameter. The parameterless ones add none. No class here declares fields of its own.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ImportExport.SystemDeskFormat.Messages
{
    /// <summary>
    /// Error, code 1, Ok dialog; the entityList text is its only parameter.
    /// </summary>
    public class IncompatibleImportEntities : BaseMessage
    {
        public IncompatibleImportEntities(string entityList)
            : base(Severity.Error)
        {
            ModuleName = "SystemDeskFormat";
            MainModuleNumber = 103;
            SubModuleNumber = 40;
            MessageCode = 1;
            DialogFormat = DialogFormat.Ok;

            AddParameter(entityList);
        }
    }

    /// <summary>
    /// Same severity and parameter shape as IncompatibleImportEntities; only the code, 2, and the
    /// Message dialog format differ.
    /// </summary>
    public class IncompatibleImport : BaseMessage
    {
        public IncompatibleImport(string incompatibleElements)
            : base(Severity.Error)
        {
            ModuleName = "SystemDeskFormat";
            MainModuleNumber = 103;
            SubModuleNumber = 40;
            MessageCode = 2;
            DialogFormat = DialogFormat.Message;

            AddParameter(incompatibleElements);
        }
    }

    /// <summary>
    /// First of the Hint-severity messages: code 3 with an Ok dialog, carrying the copied-elements
    /// text.
    /// </summary>
    public class ElementCopyQuestion : BaseMessage
    {
        public ElementCopyQuestion(string copiedElements)
            : base(Severity.Hint)
        {
            ModuleName = "SystemDeskFormat";
            MainModuleNumber = 103;
            SubModuleNumber = 40;
            MessageCode = 3;
            DialogFormat = DialogFormat.Ok;

            AddParameter(copiedElements);
        }
    }

    /// <summary>
    /// Hint, code 4, asked with a Yes_No dialog; the Elements string becomes its parameter.
    /// </summary>
    public class OrphanesFound : BaseMessage
    {
        public OrphanesFound(string Elements)
            : base(Severity.Hint)
        {
            ModuleName = "SystemDeskFormat";
            MainModuleNumber = 103;
            SubModuleNumber = 40;
            MessageCode = 4;
            DialogFormat = DialogFormat.Yes_No;

            AddParameter(Elements);
        }
    }

    /// <summary>
    /// Error, code 5, Ok dialog, and unlike the preceding four it adds no parameter.
    /// </summary>
    public class UnconfiguredGroup : BaseMessage
    {
        public UnconfiguredGroup()
            : base(Severity.Error)
        {
            ModuleName = "SystemDeskFormat";
            MainModuleNumber = 103;
            SubModuleNumber = 40;
            MessageCode = 5;
            DialogFormat = DialogFormat.Ok;
        }
    }

    /// <summary>
    /// First Fatal message: code 6, YesNo_No dialog, with the reason string as parameter.
    /// </summary>
    public class BadFormattedInputfile : BaseMessage
    {
        public BadFormattedInputfile(string reason)
            : base(Severity.Fatal)
        {
            ModuleName = "SystemDeskFormat";
            MainModuleNumber = 103;
            SubModuleNumber = 40;
            MessageCode = 6;
            DialogFormat = DialogFormat.YesNo_No;

            AddParameter(reason);
        }
    }

    /// <summary>
    /// Fatal, code 7, same YesNo_No dialog as BadFormattedInputfile but with no parameter.
    /// </summary>
    public class GeneralImportError : BaseMessage
    {
        public GeneralImportError()
            : base(Severity.Fatal)
        {
            ModuleName = "SystemDeskFormat";
            MainModuleNumber = 103;
            SubModuleNumber = 40;
            MessageCode = 7;
            DialogFormat = DialogFormat.YesNo_No;
        }
    }

    /// <summary>
    /// Fatal, code 8; the file name string passed in is its only parameter.
    /// </summary>
    public class IOError : BaseMessage
    {
        public IOError(string filename)
            : base (Severity.Fatal)
        {
            ModuleName = "SystemDeskFormat";
            MainModuleNumber = 103;
            SubModuleNumber = 40;
            MessageCode = 8;
            DialogFormat = DialogFormat.YesNo_No;

            AddParameter(filename);
        }
    }

    /// <summary>
    /// Fatal, code 9, parameterless, same dialog format as GeneralImportError.
    /// </summary>
    public class GenerlExportError : BaseMessage
    {
        public GenerlExportError()
            : base (Severity.Fatal)
        {
            ModuleName = "SystemDeskFormat";
            MainModuleNumber = 103;
            SubModuleNumber = 40;
            MessageCode = 9;
            DialogFormat = DialogFormat.YesNo_No;
        }
    }

    /// <summary>
    /// Hint, code 10, Yes_No dialog, no parameter.
    /// </summary>
    public class WrongSideImportQuestion : BaseMessage
    {
        public WrongSideImportQuestion()
            : base(Severity.Hint)
        {
            ModuleName = "SystemDeskFormat";
            MainModuleNumber = 103;
            SubModuleNumber = 40;
            MessageCode = 10;
            DialogFormat = DialogFormat.Yes_No;
        }
    }

    /// <summary>
    /// Error, code 11, and the first message to use the YesNo_Yes dialog format; no parameter.
    /// </summary>
    public class LockedGroupWarning : BaseMessage
    {
        public LockedGroupWarning()
            : base(Severity.Error)
        {
            ModuleName = "SystemDeskFormat";
            MainModuleNumber = 103;
            SubModuleNumber = 40;
            MessageCode = 11;
            DialogFormat = DialogFormat.YesNo_Yes;
        }
    }

    /// <summary>
    /// Error, code 12, YesNo_Yes dialog; conflictNames is added as its parameter.
    /// </summary>
    public class IncompatibleByNameError : BaseMessage
    {
        public IncompatibleByNameError(string conflictNames)
            : base(Severity.Error)
        {
            ModuleName = "SystemDeskFormat";
            MainModuleNumber = 103;
            SubModuleNumber = 40;
            MessageCode = 12;
            DialogFormat = DialogFormat.YesNo_Yes;

            AddParameter(conflictNames);
        }
    }

    /// <summary>
    /// Hint, code 13, Yes_No dialog, carrying the replaceEntities text.
    /// </summary>
    public class ReplaceEntiesQuestion : BaseMessage
    {
        public ReplaceEntiesQuestion(string replaceEntities)
            : base(Severity.Hint)
        {
            ModuleName = "SystemDeskFormat";
            MainModuleNumber = 103;
            SubModuleNumber = 40;
            MessageCode = 13;
            DialogFormat = DialogFormat.Yes_No;

            AddParameter(replaceEntities);
        }
    }

    /// <summary>
    /// Fatal, code 14, YesNo_Yes dialog; wrongGroupLocalTypes is its parameter.
    /// </summary>
    public class LocalTypesInWrongPackageError : BaseMessage
    {
        public LocalTypesInWrongPackageError(string wrongGroupLocalTypes)
            : base(Severity.Fatal)
        {
            ModuleName = "SystemDeskFormat";
            MainModuleNumber = 103;
            SubModuleNumber = 40;
            MessageCode = 14;
            DialogFormat = DialogFormat.YesNo_Yes;

            AddParameter(wrongGroupLocalTypes);
        }
    }

    /// <summary>
    /// Fatal, code 15, built the same way as LocalTypesInWrongPackageError apart from the code and
    /// parameter.
    /// </summary>
    public class UntendedLocalTypesError : BaseMessage
    {
        public UntendedLocalTypesError(string untendedLocalTypes)
            : base(Severity.Fatal)
        {
            ModuleName = "SystemDeskFormat";
            MainModuleNumber = 103;
            SubModuleNumber = 40;
            MessageCode = 15;
            DialogFormat = DialogFormat.YesNo_Yes;

            AddParameter(untendedLocalTypes);
        }
    }

    /// <summary>
    /// Error, code 16, YesNo_Yes dialog, with the copies text as parameter.
    /// </summary>
    public class CopiesNotAllowedWarning : BaseMessage
    {
        public CopiesNotAllowedWarning(string copies)
            : base(Severity.Error)
        {
            ModuleName = "SystemDeskFormat";
            MainModuleNumber = 103;
            SubModuleNumber = 40;
            MessageCode = 16;
            DialogFormat = DialogFormat.YesNo_Yes;

            AddParameter(copies);
        }
    }

    /// <summary>
    /// Error, code 17, YesNo_Yes dialog; entitiesWithLockedChilds is its parameter.
    /// </summary>
    public class EntitiesWithLockedChildsWarning : BaseMessage
    {
        public EntitiesWithLockedChildsWarning(string entitiesWithLockedChilds)
            : base(Severity.Error)
        {
            ModuleName = "SystemDeskFormat";
            MainModuleNumber = 103;
            SubModuleNumber = 40;
            MessageCode = 17;
            DialogFormat = DialogFormat.YesNo_Yes;

            AddParameter(entitiesWithLockedChilds);
        }
    }

    /// <summary>
    /// Hint, code 18, Yes_No dialog, carrying the entities text.
    /// </summary>
    public class ReplaceEntitesWithDifferntGroupQuestion : BaseMessage
    {
        public ReplaceEntitesWithDifferntGroupQuestion(string entities)
            : base(Severity.Hint)
        {
            ModuleName = "SystemDeskFormat";
            MainModuleNumber = 103;
            SubModuleNumber = 40;
            MessageCode = 18;
            DialogFormat = DialogFormat.Yes_No;

            AddParameter(entities);
        }
    }

    public class FileEmptyWarning : BaseMessage
    {
        /// <summary>
        /// Error, code 19. Its parameter is typed object rather than string, so any value can be
        /// passed through to AddParameter.
        /// </summary>
        public FileEmptyWarning(object file)
            : base(Severity.Error)
        {
            ModuleName = "SystemDeskFormat";
            MainModuleNumber = 103;
            SubModuleNumber = 40;
            MessageCode = 19;
            DialogFormat = DialogFormat.YesNo_Yes;

            AddParameter(file);
        }
    }

    /// <summary>
    /// Fatal and parameterless; its code jumps from 19 to 1000, beginning the second code range in
    /// this file.
    /// </summary>
    public class ProjectNotEmptyMessage : BaseMessage
    {
        public ProjectNotEmptyMessage()
            : base(Severity.Fatal)
        {
            ModuleName = "SystemDeskFormat";
            MainModuleNumber = 103;
            SubModuleNumber = 40;
            MessageCode = 1000;
            DialogFormat = DialogFormat.YesNo_Yes;
        }
    }

    /// <summary>
    /// Fatal, code 1001, YesNo_Yes dialog, no parameter.
    /// </summary>
    public class ArSystemLimitationMessage : BaseMessage
    {
        public ArSystemLimitationMessage()
            : base(Severity.Fatal)
        {
            ModuleName = "SystemDeskFormat";
            MainModuleNumber = 103;
            SubModuleNumber = 40;
            MessageCode = 1001;
            DialogFormat = DialogFormat.YesNo_Yes;
        }
    }

    /// <summary>
    /// Fatal, code 1002. Like FileEmptyWarning, it takes an object-typed parameter, here
    /// versionNumber.
    /// </summary>
    public class SystemDeskFormatTooNew : BaseMessage
    {
        public SystemDeskFormatTooNew(object versionNumber)
            : base(Severity.Fatal)
        {
            ModuleName = "SystemDeskFormat";
            MainModuleNumber = 103;
            SubModuleNumber = 40;
            MessageCode = 1002;
            DialogFormat = DialogFormat.YesNo_Yes;
            AddParameter(versionNumber);
        }
    }

}
