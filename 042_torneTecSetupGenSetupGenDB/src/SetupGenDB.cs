/*
 * Holds an in-memory description of an installer setup (product metadata, bootstrapper actions,
 * environment variables, file registrations, services, shortcuts, path translations and the MSI
 * files to build) and fills it either from hard-coded sample data or from an Access setup database
 * over ODBC. ReadFromArchive opens one shared connection and reads the database version first. It
 * then reads the Setup row, whose setupId keys every later per-table query, and finally branches
 * on the version for the MSI-file and custom-property readers. Consumers read the result through
 * ISetupGenDB, whose list members hand out converted copies. Equals compares two instances section
 * by section.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Data.Odbc;
using torneTec.SetupGen.SetupGenDB;
using torneTec.SetupGen.SetupGenDB.Exceptions;
using torneTec.SetupGen.SetupGenDB.Interfaces;

namespace torneTec.SetupGen.SetupGenDB
{
    /// <summary>
    /// Mutable setup model. The public properties expose the backing fields directly, and the
    /// explicit ISetupGenDB members give an interface-typed view of the same data. Collection
    /// properties have no setter and their fields are never reassigned in this class. Every filler
    /// method appends to them rather than replacing them, so loading into an instance that already
    /// holds data mixes old and new entries.
    /// </summary>
    public class SetupGenDB : ISetupGenDB
    {
        /// <summary>
        /// Fills the object with a fixed sample configuration built around a MessageHandler
        /// package: scalar setup fields, a setup-level ARP entry, two bootstrapper actions, one
        /// environment variable, two file-info definitions, one file extension, one MSI file, two
        /// package visibilities, two path translations, one service and one shortcut. It only
        /// appends, so a second call doubles every list and then throws ArgumentException at the
        /// first repeated dictionary key, "tlb". By that point the earlier lists have already
        /// grown.
        /// </summary>
        public void GenerateMessageHdlSetupDB()
        {
            // These scalar assignments overwrite whatever a previous load left, unlike the
            // collections below, which are appended to.
            this.Name = "MessageHandler";
            this.BootStrapperToolsPackage = "TestFiles";
            this.Description = "Description for SetupGenDB";
            this.IsUpdateOfName = "Is Update of Name";
            this.IsUpdateOfVersion = "Is Update of Version";
            this.MsiCodepage = "1252";
            this.MsiInstallerVersion = "400";
            this.MsiInstallPrivileges = MsiInstallPrivilege.elevated;
            this.MsiLanguage = 1033;
            this.MsiManufacturer = "torneTec";
            this.MsiToolsPackage = "TestFiles";
            this.Version = "1.0.0";

            // This ARP entry belongs to the setup as a whole. The MSI file further down gets its
            // own separate ARP entry with the opposite NoModify and NoRepair flags.
            ArpEntry paramArpEntry = new ArpEntry();
            paramArpEntry.Comments = "Testsetup für das Erstellen einer lauffähigen MSI-Datei auf Basis einer MessageHandler Installation. (Base)";
            paramArpEntry.Contact = "setup.contact@vendor.example";
            paramArpEntry.IconFileName = "IconFileName";
            paramArpEntry.IconFileComponent = "IconFileComponent";
            paramArpEntry.DisplayName = "torneTec Message Handler (MSITEST (BASE))";
            paramArpEntry.EstimatedSize = 1024;
            paramArpEntry.HelpLink = "www.vendor.example (BASE)";
            paramArpEntry.HelpTelephone = "torneTec Support - 0000 (BASE)";
            paramArpEntry.NoModify = false;
            paramArpEntry.NoRepair = true;
            paramArpEntry.ProductId = "baseProductID";
            paramArpEntry.Publisher = "torneTec SE & Co. KG (BASE)";
            paramArpEntry.Readme = "[SourceDir]readme.txt";
            paramArpEntry.UrlInfoAbout = "www.vendor.example";
            paramArpEntry.UrlUpdateInfo = "www.vendor.example";

            // The setup-level entry is assigned by reference, so later changes to paramArpEntry
            // are visible through ArpEntry.
            this.ArpEntry = paramArpEntry;
            // The two actions get sequence numbers 1 and 2 and are stored in that insertion order.
            // ExecutePostMsiInstall is false for the first and true for the second, and only the
            // second is vital.
            BSAction paramBSAction = new BSAction();
            paramBSAction.Name = "HelloWorld";
            paramBSAction.SequenceNumber = 1;
            paramBSAction.ExecutePostMsiInstall = false;
            paramBSAction.QueryValue = "Query Value 2";
            paramBSAction.TrueActionArguments = "//?";
            paramBSAction.Executable = "[DSPACETOOLS]jalrenorInstExec.exe";
            paramBSAction.FalseActionArguments = "//?";
            paramBSAction.UiErrorMessage = "UiErrorMessage1";
            paramBSAction.IsVital = false;
            this.BSActions.Add(paramBSAction);

            // The variable is pointed at a fresh instance before each further entry. Reusing the
            // old instance would make both list entries the same object, so the second set of
            // assignments would overwrite the first.
            paramBSAction = new BSAction();
            paramBSAction.Name = "ByeByeWorld";
            paramBSAction.SequenceNumber = 2;
            paramBSAction.ExecutePostMsiInstall = true;
            paramBSAction.QueryValue = "Query Value 2";
            paramBSAction.TrueActionArguments = "//?";
            paramBSAction.Executable = "[DSPACETOOLS]jalrenorInstExec.exe";
            paramBSAction.FalseActionArguments = "//?";
            paramBSAction.UiErrorMessage = "UiErrorMessage2";
            paramBSAction.IsVital = true;
            this.BSActions.Add(paramBSAction);

            // The environment variable uses Part first, the same value EnvironmentFromAccess97
            // falls back to for unrecognized text.
            EnvironmentVariable paramEnvVar = new EnvironmentVariable();
            paramEnvVar.EnvName = "torneTec Root";
            paramEnvVar.Name = "TorneTecRoot";
            paramEnvVar.Part = EnvironmentVariablePart.first;
            paramEnvVar.Permanent = false;
            paramEnvVar.Separator = "";
            paramEnvVar.System = true;
            paramEnvVar.Value = "[DSPACEROOT]";
            this.EnvironmentVariables.Add(paramEnvVar);

            // FileInfo resolves to this namespace's type, which takes precedence over
            // System.IO.FileInfo brought in by the using directive. Each definition is keyed by
            // its own BrFileInfoName, the same keying FileInfoFromAccess97 uses, so Equals can
            // match entries by key.
            FileInfo paramFileInfo = new FileInfo();
            paramFileInfo.BrFileInfoName = "tlb";
            paramFileInfo.BrSequencePhase = "Register";
            paramFileInfo.Description = "Reg File with tlb";
            paramFileInfo.InstallExecutableProperty = "DSPACEREG";
            paramFileInfo.UninstallExecutableProperty = "DSPACEREG";
            paramFileInfo.InstallArguments = " /is /tlb \"%%\"";
            paramFileInfo.UninstallArguments = " /us /tlb \"%%\"";
            paramFileInfo.SuppressExecUi = false;
            // Dictionary Add throws ArgumentException if "tlb" is already present, for example
            // after an earlier call of this method.
            this.FileInfoDefinitions.Add("tlb", paramFileInfo);

            paramFileInfo = new FileInfo();
            paramFileInfo.BrFileInfoName = "asm";
            paramFileInfo.BrSequencePhase = "Register";
            paramFileInfo.Description = "Reg File with asm";
            paramFileInfo.InstallExecutableProperty = "DSPACEREG";
            paramFileInfo.UninstallExecutableProperty = "DSPACEREG";
            paramFileInfo.InstallArguments = " /is /asm \"%%\"";
            paramFileInfo.UninstallArguments = " /us /asm \"%%\"";
            paramFileInfo.SuppressExecUi = false;
            this.FileInfoDefinitions.Add("asm", paramFileInfo);

            // BrComponentName "MsgHdlExe" is shared by the file extension, the service and the
            // shortcut defined below.
            FileExtension paramFileExtension = new FileExtension();
            paramFileExtension.Arguments = "Argument for FileExtension1";
            paramFileExtension.BrComponentName = "MsgHdlExe";
            paramFileExtension.ContextMenuText = "ContextMenuText for FileExtension1";
            paramFileExtension.Executable = "torneTec.Common.MessageHandler.MessageService.exe";
            paramFileExtension.Extension = "xyz";
            this.FileExtensions.Add(paramFileExtension);

            // The MSI file lists both packages, and the PackageVisibilities below add both again
            // with an empty parent name and IsRequired set.
            MsiFileInfo paramMsiFileInfo = new MsiFileInfo();
            ArpEntry paramArpEntry2 = new ArpEntry();
            paramArpEntry2.Comments = "Testsetup für das Erstellen einer lauffähigen MSI-Datei auf Basis einer MessageHandler Installation.";
            paramArpEntry2.Contact = "setup.contact@vendor.example";
            paramArpEntry2.IconFileName = "IconFileName";
            paramArpEntry2.IconFileComponent = "IconFileComponent";
            paramArpEntry2.DisplayName = "torneTec Message Handler (MSITEST)";
            paramArpEntry2.EstimatedSize = 1024;
            paramArpEntry2.HelpLink = "www.vendor.example";
            paramArpEntry2.HelpTelephone = "torneTec Support - 0000";
            paramArpEntry2.NoModify = true;
            paramArpEntry2.NoRepair = false;
            paramArpEntry2.ProductId = "ProductID";
            paramArpEntry2.Publisher = "torneTec SE & Co. KG";
            paramArpEntry2.Readme = "Readme for ArpEntry";
            paramArpEntry2.UrlInfoAbout = "www.vendor.example";
            paramArpEntry2.UrlUpdateInfo = "www.vendor.example";

            paramMsiFileInfo.ArpEntry = paramArpEntry2;
            paramMsiFileInfo.InstallSequence = 1;
            paramMsiFileInfo.Name = "MessageHandler.msi";
            paramMsiFileInfo.PackageGUID = "{B0712397-B768-4c80-A63A-5A3FCAA37C76}";
            paramMsiFileInfo.Packages.Add("MessageHandler");
            paramMsiFileInfo.Packages.Add("TestFiles");
            paramMsiFileInfo.ProductGUID = "{699358F2-1913-4316-B7AD-421719D8F944}";
            paramMsiFileInfo.RootPath = "C:\\";
            paramMsiFileInfo.UpgradeCodeGUID = "{20E3F92D-9C15-4326-8FBF-802F88EBE27B}";
            paramMsiFileInfo.Version = "1.1.1.1";
            // One MSI file with InstallSequence 1 is added; MsiFileInfos keeps insertion order,
            // which Equals compares positionally.
            this.MsiFileInfos.Add(paramMsiFileInfo);

            // An empty ParentPackageName is used for both visibilities, so neither names a parent
            // package.
            PackageVisibility paramPackageVis = new PackageVisibility();
            paramPackageVis.ParentPackageName = "";
            paramPackageVis.ChildPackageName = "MessageHandler";
            paramPackageVis.IsRequired = true;
            paramPackageVis.IsOptional = false;
            this.PackageVisibilities.Add(paramPackageVis);

            paramPackageVis = new PackageVisibility();
            paramPackageVis.ParentPackageName = "";
            paramPackageVis.ChildPackageName = "TestFiles";
            paramPackageVis.IsRequired = true;
            paramPackageVis.IsOptional = false;
            this.PackageVisibilities.Add(paramPackageVis);

            // Path translations are keyed by BrDirName, matching the keying in
            // PathTranslationFromAccess97. Both entries map to the same ReplacementPath.
            PathTranslation paramPathTranslation = new PathTranslation();
            paramPathTranslation.BrDirName = "MessageHandler";
            paramPathTranslation.ReplacementPath = "[ProgramFilesFolder]torneTec";
            paramPathTranslation.MSIPropertyName = "MessageHandler";
            this.PathTranslations.Add("MessageHandler", paramPathTranslation);

            paramPathTranslation = new PathTranslation();
            paramPathTranslation.BrDirName = "TestFiles";
            paramPathTranslation.ReplacementPath = "[ProgramFilesFolder]torneTec";
            paramPathTranslation.MSIPropertyName = "TestFiles";
            this.PathTranslations.Add("TestFiles", paramPathTranslation);

            // Type uses the same "ownProcess" spelling that ServiceFromAccess97 produces. Stop is
            // not assigned here, so it keeps the ServiceDefinition default.
            ServiceDefinition paramSvcDef = new ServiceDefinition();
            paramSvcDef.Account = "Account1";
            paramSvcDef.Arguments = "Arguments1";
            paramSvcDef.AutoRemove = "no";
            paramSvcDef.ServiceInstallStart = "yes";
            paramSvcDef.AutoStop = "yes";
            paramSvcDef.BrComponentName = "MsgHdlExe";
            paramSvcDef.Description = "(GENMSI) torneTec Message Service";
            paramSvcDef.DisplayName = "torneTec Message Service";
            paramSvcDef.EraseDescription = false;
            paramSvcDef.ErrorControl = "normal";
            paramSvcDef.FirstFailureActionType = "FirstFailureActionType1";
            paramSvcDef.Group = "Group1";
            paramSvcDef.IsInteractive = false;
            paramSvcDef.IsVital = true;
            paramSvcDef.LoadOrderGroup = "LoadOrderGroup1";
            paramSvcDef.Password = "Password1";
            paramSvcDef.ProgrammCommandLine = "ProgrammCommandLine1";
            paramSvcDef.RebootMessage = "RebootMessage1";
            paramSvcDef.Remove = "both";
            paramSvcDef.ResetPeriodInDays = "30";
            paramSvcDef.RestartServiceDelayInSeconds = "5";
            paramSvcDef.SecondFailureActionType = "SecondFailureActionType1";
            // Both dependency lists are collections the new ServiceDefinition already holds; the
            // strings are appended to them.
            paramSvcDef.ServiceDependencies.Add("ServiceDependency1");
            paramSvcDef.ServiceDependencies.Add("ServiceDependency2");
            paramSvcDef.ServiceExecutable = "torneTec.Common.MessageHandler.MessageService.exe";
            paramSvcDef.ServiceGroupDependencies.Add("ServiceGroupDependency1");
            paramSvcDef.ServiceGroupDependencies.Add("ServiceGroupDependency2");
            paramSvcDef.ServiceName = "torneTec Message Service";
            paramSvcDef.Start = "auto";
            paramSvcDef.ThirdFailureActionType = "ThirdFailureActionType1";
            paramSvcDef.Type = "ownProcess";
            paramSvcDef.WaitForCompletion = true;
            this.ServiceDefinitions.Add(paramSvcDef);

            // One shortcut is added with ShowMaximized true and ShowMinimized false.
            ShortCut paramShortCut = new ShortCut();
            paramShortCut.Arguments = "Argument for ShortCut1";
            paramShortCut.BrComponentName = "MsgHdlExe";
            paramShortCut.Description = "Description for ShortCut1";
            paramShortCut.DestPath = "C:\\";
            paramShortCut.IconFileComponent = "TestComponent5";
            paramShortCut.IconFileName = "DSSetup.ico";
            paramShortCut.IconIndex = "0";
            paramShortCut.Name = "Name1";
            paramShortCut.ShortcutName = "ShortcutName1";
            paramShortCut.ShowMaximized = true;
            paramShortCut.ShowMinimized = false;
            paramShortCut.Target = "D:\\";
            paramShortCut.WorkDir = "E:\\";
            this.ShortCuts.Add(paramShortCut);
        }

        /// <summary>
        /// Fills the object with generic placeholder values: Name, Version, a setup-level ARP
        /// entry, three MSI files, two file-info definitions, two path translations, three
        /// shortcuts, two bootstrapper actions and three file extensions. Like
        /// GenerateMessageHdlSetupDB it only appends. Calling it twice repeats the dictionary key
        /// "BrFileInfoName" and throws ArgumentException.
        /// </summary>
        public void GenerateDummyData()
        {
            this.Name = "test_Name";
            this.Version = "test_Version";

            // myDummyArp has no EstimatedSize assignment, so that value stays at the ArpEntry
            // default.
            ArpEntry myDummyArp = new ArpEntry();
            myDummyArp.Comments = "Comments";
            myDummyArp.Contact = "Contact";
            myDummyArp.IconFileName = "IconFileName";
            myDummyArp.IconFileComponent = "IconFileComponent";
            myDummyArp.DisplayName = "DisplayName";
            myDummyArp.HelpLink = "HelpLink";
            myDummyArp.HelpTelephone = "HelpTelephone";
            myDummyArp.NoModify = true;
            myDummyArp.NoRepair = false;
            myDummyArp.ProductId = "ProductId";
            myDummyArp.Publisher = "Publisher";
            myDummyArp.Readme = "Readme";
            myDummyArp.UrlInfoAbout = "UrlInfoAbout";
            myDummyArp.UrlUpdateInfo = "UrlUpdateInfo";

            // The first and third MSI files share the same myDummyArp instance, while the second
            // has a null ArpEntry. Code reading these entries therefore meets both a shared and a
            // missing ARP entry.
            MsiFileInfo myDummyMsiFileInfo = new MsiFileInfo();
            myDummyMsiFileInfo.ArpEntry = myDummyArp;
            myDummyMsiFileInfo.Name = "Name_0";
            myDummyMsiFileInfo.PackageGUID = "PackageGUID_0";
            myDummyMsiFileInfo.Packages.Add("MessageHandler");
            myDummyMsiFileInfo.Packages.Add("MessageHdlSrv");
            myDummyMsiFileInfo.ProductGUID = "ProductGUID_0";
            myDummyMsiFileInfo.RootPath = "RootPath_0";
            myDummyMsiFileInfo.UpgradeCodeGUID = "UpgradeCodeGUID_0";
            myDummyMsiFileInfo.Version = "Version_0";
            this.MsiFileInfos.Add(myDummyMsiFileInfo);

            myDummyMsiFileInfo = new MsiFileInfo();
            // A null ARP entry is stored as-is; the ISetupGenDB text dump and MsiFileInfo
            // comparison see it unchanged.
            myDummyMsiFileInfo.ArpEntry = null;
            myDummyMsiFileInfo.Name = "Name_1";
            myDummyMsiFileInfo.PackageGUID = "PackageGUID_1";
            myDummyMsiFileInfo.Packages.Add("TestPack001");
            myDummyMsiFileInfo.Packages.Add("TestPack002");
            myDummyMsiFileInfo.ProductGUID = "ProductGUID_1";
            myDummyMsiFileInfo.RootPath = "RootPath_1";
            myDummyMsiFileInfo.UpgradeCodeGUID = "UpgradeCodeGUID_1";
            myDummyMsiFileInfo.Version = "Version_1";
            this.MsiFileInfos.Add(myDummyMsiFileInfo);

            myDummyMsiFileInfo = new MsiFileInfo();
            myDummyMsiFileInfo.ArpEntry = myDummyArp;
            myDummyMsiFileInfo.Name = "Name_2";
            myDummyMsiFileInfo.PackageGUID = "PackageGUID_2";
            myDummyMsiFileInfo.Packages.Add("TestPack003");
            myDummyMsiFileInfo.Packages.Add("TestPack004");
            myDummyMsiFileInfo.ProductGUID = "ProductGUID_2";
            myDummyMsiFileInfo.RootPath = "RootPath_2";
            myDummyMsiFileInfo.UpgradeCodeGUID = "UpgradeCodeGUID_2";
            myDummyMsiFileInfo.Version = "Version_2";
            this.MsiFileInfos.Add(myDummyMsiFileInfo);

            // The setup-level ARP entry is a separate object with the opposite NoModify and
            // NoRepair values from myDummyArp.
            ArpEntry baseArpEntry = new ArpEntry();
            baseArpEntry.Comments = "baseComments";
            baseArpEntry.Contact = "baseContact";
            baseArpEntry.IconFileName = "baseIconFileName";
            baseArpEntry.IconFileComponent = "baseIconFileComponent";
            baseArpEntry.DisplayName = "baseDisplayName";
            baseArpEntry.HelpLink = "baseHelpLink";
            baseArpEntry.HelpTelephone = "baseHelpTelephone";
            baseArpEntry.NoModify = false;
            baseArpEntry.NoRepair = true;
            baseArpEntry.ProductId = "baseProductId";
            baseArpEntry.Publisher = "basePublisher";
            baseArpEntry.Readme = "baseReadme";
            baseArpEntry.UrlInfoAbout = "baseUrlInfoAbout";
            baseArpEntry.UrlUpdateInfo = "baseUrlUpdateInfo";

            this.ArpEntry = baseArpEntry;

            // The instance is added first and then configured through the dictionary indexer. The
            // indexer returns the same stored object, so the later assignments land on the entry
            // inside the dictionary.
            FileInfo myFileInfo = new FileInfo();
            this.FileInfoDefinitions.Add("BrFileInfoName", myFileInfo);
            this.FileInfoDefinitions["BrFileInfoName"].BrFileInfoName = "BrFileInfoName";
            this.FileInfoDefinitions["BrFileInfoName"].BrSequencePhase = "Register";
            this.FileInfoDefinitions["BrFileInfoName"].Description = "Description";
            this.FileInfoDefinitions["BrFileInfoName"].InstallExecutableProperty = "InstallCommand";
            this.FileInfoDefinitions["BrFileInfoName"].UninstallExecutableProperty = "UninstallCommand";
            this.FileInfoDefinitions["BrFileInfoName"].InstallArguments = "InstallArguments";
            this.FileInfoDefinitions["BrFileInfoName"].UninstallArguments = "UninstallArguments";
            this.FileInfoDefinitions["BrFileInfoName"].SuppressExecUi = false;

            // The second definition sets no Description, so it keeps whatever default FileInfo
            // gives it.
            myFileInfo = new FileInfo();
            this.FileInfoDefinitions.Add("BrFileInfoName_2", myFileInfo);
            this.FileInfoDefinitions["BrFileInfoName_2"].BrFileInfoName = "BrFileInfoName_2";
            this.FileInfoDefinitions["BrFileInfoName_2"].BrSequencePhase = "Register";
            this.FileInfoDefinitions["BrFileInfoName_2"].InstallExecutableProperty = "InstallCommand_2";
            this.FileInfoDefinitions["BrFileInfoName_2"].UninstallExecutableProperty = "UninstallCommand_2";
            this.FileInfoDefinitions["BrFileInfoName_2"].InstallArguments = "InstallArguments_2";
            this.FileInfoDefinitions["BrFileInfoName_2"].UninstallArguments = "UninstallArguments_2";
            this.FileInfoDefinitions["BrFileInfoName_2"].SuppressExecUi = false;

            // Path translations are keyed by arbitrary strings here rather than by BrDirName as in
            // the database reader. This key choice changes what Equals matches.
            PathTranslation pathTrans = new PathTranslation();
            this.PathTranslations.Add("pathTranslations", pathTrans);
            this.PathTranslations["pathTranslations"].BrDirName = "BrDirName";
            this.PathTranslations["pathTranslations"].ReplacementPath = "ReplacementPath";
            this.PathTranslations["pathTranslations"].MSIPropertyName = "MSIPropertyName";

            pathTrans = new PathTranslation();
            this.PathTranslations.Add("pathTranslations_2", pathTrans);
            this.PathTranslations["pathTranslations_2"].BrDirName = "BrDirName_2";
            this.PathTranslations["pathTranslations_2"].ReplacementPath = "ReplacementPath_2";
            this.PathTranslations["pathTranslations_2"].MSIPropertyName = "MSIPropertyName_2";

            // The three shortcuts differ only in their numbered values and in which of
            // ShowMaximized and ShowMinimized is set.
            ShortCut myShortCut = new ShortCut();
            myShortCut.Arguments = "Arguments1";
            myShortCut.BrComponentName = "Component1";
            myShortCut.Description = "Description1";
            myShortCut.DestPath = "DestPath1";
            myShortCut.IconFileComponent = "IconFileComponent1";
            myShortCut.IconFileName = "IconFileName1";
            myShortCut.IconIndex = "IconIndex1";
            myShortCut.Name = "Name1";
            myShortCut.ShowMaximized = true;
            myShortCut.ShowMinimized = false;
            myShortCut.Target = "Target1";
            myShortCut.WorkDir = "WorkDir1";
            this.ShortCuts.Add(myShortCut);

            myShortCut = new ShortCut();
            myShortCut.Arguments = "Arguments2";
            myShortCut.BrComponentName = "Component2";
            myShortCut.Description = "Description2";
            myShortCut.DestPath = "DestPath2";
            myShortCut.IconFileComponent = "IconFileComponent2";
            myShortCut.IconFileName = "IconFileName2";
            myShortCut.IconIndex = "IconIndex2";
            myShortCut.Name = "Name2";
            myShortCut.ShowMaximized = false;
            myShortCut.ShowMinimized = false;
            myShortCut.Target = "Target2";
            myShortCut.WorkDir = "WorkDir2";
            this.ShortCuts.Add(myShortCut);

            myShortCut = new ShortCut();
            myShortCut.Arguments = "Arguments3";
            myShortCut.BrComponentName = "Component3";
            myShortCut.Description = "Description3";
            myShortCut.DestPath = "DestPath3";
            myShortCut.IconFileComponent = "IconFileComponent3";
            myShortCut.IconFileName = "IconFileName3";
            myShortCut.IconIndex = "IconIndex3";
            myShortCut.Name = "Name3";
            myShortCut.ShowMaximized = false;
            myShortCut.ShowMinimized = true;
            myShortCut.Target = "Target3";
            myShortCut.WorkDir = "WorkDir3";
            this.ShortCuts.Add(myShortCut);

            // The actions get sequence numbers 17 and 0 and stay in insertion order. Nothing here
            // sorts BSActions, and Equals compares them position by position. No Executable is set
            // on either action.
            BSAction addedBSAction = new BSAction();
            addedBSAction.Name = "Name_0";
            addedBSAction.SequenceNumber = 17;
            addedBSAction.ExecutePostMsiInstall = false;
            addedBSAction.QueryValue = "QueryValue_0";
            addedBSAction.TrueActionArguments = "TrueActionArguments_0";
            addedBSAction.FalseActionArguments = "FalseActionArguments_0";
            addedBSAction.UiErrorMessage = "UiErrorMessage_0";
            addedBSAction.IsVital = true;
            this.BSActions.Add(addedBSAction);

            addedBSAction = new BSAction();
            addedBSAction.Name = "Name_1";
            addedBSAction.SequenceNumber = 0;
            addedBSAction.ExecutePostMsiInstall = true;
            addedBSAction.QueryValue = "QueryValue_1";
            addedBSAction.TrueActionArguments = "TrueActionArguments_1";
            addedBSAction.FalseActionArguments = "FalseActionArguments_1";
            addedBSAction.UiErrorMessage = "UiErrorMessage_1";
            addedBSAction.IsVital = false;
            this.BSActions.Add(addedBSAction);

            // No BrComponentName is set on these extensions, so it keeps the FileExtension
            // default.
            FileExtension myFileExt = new FileExtension();
            myFileExt.Arguments = "Arguments_0";
            myFileExt.ContextMenuText = "ContextMenuText_0";
            myFileExt.Executable = "Executable_0";
            myFileExt.Extension = "Extension_0";
            this.FileExtensions.Add(myFileExt);

            myFileExt = new FileExtension();
            myFileExt.Arguments = "Arguments_1";
            myFileExt.ContextMenuText = "ContextMenuText_1";
            myFileExt.Executable = "Executable_1";
            myFileExt.Extension = "Extension_1";
            this.FileExtensions.Add(myFileExt);

            myFileExt = new FileExtension();
            myFileExt.Arguments = "Arguments_2";
            myFileExt.ContextMenuText = "ContextMenuText_2";
            myFileExt.Executable = "Executable_2";
            myFileExt.Extension = "Extension_2";
            this.FileExtensions.Add(myFileExt);
        }

        /// <summary>
        /// Access connection for the setup database
        /// </summary>
        OdbcConnection AccessConnection { get; set; }

        /// <summary>
        /// If database object was null, it caused an exception while
        /// trying to cast
        /// </summary>
        /// <param name="paraValue"></param>
        /// <returns></returns>
        static object CheckIfDatabaseObjectIsNull(object paraValue)
        {
            // Maps a database NULL (DBNull.Value) to an empty string and passes any other value
            // through unchanged. Callers cast the result, so for text columns a NULL becomes ""
            // instead of failing the cast. Example: a NULL Description gives "", while "abc" gives
            // "abc". The optional-column checks also rely on it: their ToString of the result is
            // "" exactly when the column was NULL.
            if (paraValue == System.DBNull.Value)
            {
                return string.Empty;
            }
            else
            {
                return paraValue;
            }
        }

        #region Access97 FromDatabase

        /// <summary>
        /// Creating the setupgeneration object from the setup archive file with the ado-driver
        /// </summary>
        public void ReadFromArchive(string archiveParam)
        {
            // Connection fuer Access 97, Access 2000, Access 2003 und Access 2007
            // Access 97, 2000, 2003
            if (archiveParam.Contains(".mdb"))
            {
                // The driver is chosen by substring, not by extension. Any path containing ".mdb"
                // takes this branch because it is tested first, so "x.mdb.accdb" would still use
                // the older driver. The connection string is kept in connString because two
                // readers later open their own connections with it.
                connString = "Driver={Microsoft Access Driver (*.mdb)}; Dbq=" + archiveParam;
            }
            // Access 2007
            else if (archiveParam.Contains(".accdb"))
            {
                connString = "Driver={Microsoft Access Driver (*.mdb, *.accdb)};DBQ=" + archiveParam + "; Uid=Admin; Pwd=;";
            }
            else
            {
                // Paths containing neither substring are rejected before the try block. No
                // connection is created, connString keeps its previous value and the finally block
                // does not run.
                string errString = string.Format("Cannot load setup database {0}", archiveParam);
                throw new ArgumentException(errString);
            }

            try
            {
                // This single connection stays in AccessConnection for every reader that uses it.
                // ReadJalrenorInstExecSearchPathFromAccess97 and ReadMainPackageFromAccess97 open
                // separate connections from connString instead.
                AccessConnection = new OdbcConnection(connString);
                AccessConnection.Open();

                // The order matters. ReadDatabaseVersion runs first because the version selects
                // the MSI reader and the custom-property step. ReadSetupFromAccess97 runs before
                // the remaining readers because it sets setupId, which every later WHERE clause
                // uses; if they ran earlier, they would all query with setupId 0.
                ReadDatabaseVersion();
                ReadSetupFromAccess97();
                EnvironmentFromAccess97();
                FileInfoFromAccess97();
                ServiceFromAccess97();
                ShortcutFromAccess97();
                PathTranslationFromAccess97();
                BsActionFromAccess97();
                ReadMainPackageFromAccess97();
                FileExtensionsFromAccess97();
                // Only the exact string "1.1" selects the 2007 reader. The default "1.0", a
                // General table that fails to read, or any other value such as "1.2" or "1.10"
                // takes MsiFileInfoFromAccess97.
                if (databaseVersion.Equals("1.1"))
                {
                    MsiFileInfoFromAccess2007();
                }
                else
                {
                    MsiFileInfoFromAccess97();
                }
                ReadJalrenorInstExecSearchPathFromAccess97();

                // optional (since Setup-Database Versione 1.1)
                if (databaseVersion.Equals("1.1"))
                {
                    // For any other version, CustomProperties keeps whatever it held before this
                    // call.
                    ReadCustomPropertiesAccess2007();
                }
            }
            catch (SetupGenDbException exc)
            {
                // Only SetupGenDbException and NotSupportedException are caught and written to
                // standard output. The object is then left partly filled by whichever readers had
                // finished. Any other exception, such as an OdbcException or an ArgumentException
                // from a repeated dictionary key, propagates to the caller after the finally
                // block.
                Console.WriteLine(exc.Message);
            }
            catch (System.NotSupportedException nsExc)
            {
                Console.WriteLine(nsExc.Message);
            }
            finally
            {
                // Cleanup runs on success and after every exception. The connection is disposed
                // only when its state is not Closed, and the property is set to null in both
                // cases. AccessConnection is therefore null whenever ReadFromArchive is not
                // running.
                if (AccessConnection != null)
                {
                    if (System.Data.ConnectionState.Closed != AccessConnection.State)
                    {
                        AccessConnection.Dispose();
                    }

                    AccessConnection = null;
                    System.GC.Collect();
                }
            }
        }

        /// <summary>
        /// Setting the DSPINSTEXEC search path from property
        /// </summary>
        private void ReadJalrenorInstExecSearchPathFromAccess97()
        {
            // Concatenates every SearchPath row followed by a semicolon, in the order the query
            // returns rows, which has no ORDER BY. Example: rows "A" and "B" give "A;B;", and an
            // empty table gives "". It opens its own connection from connString, so it depends on
            // ReadFromArchive having set that field.
            string jalrenorInstExecSearchPathLocal = string.Empty;
            using (OdbcConnection tempConnection = new OdbcConnection(connString))
            {
                OdbcCommand myOdbcCommand = new OdbcCommand("SELECT SearchPath FROM Setup_has_SearchPath", tempConnection);
                tempConnection.Open();
                OdbcDataReader myOdbcReader = myOdbcCommand.ExecuteReader();
                while (myOdbcReader.Read())
                {
                    jalrenorInstExecSearchPathLocal += (string)myOdbcReader["SearchPath"] + ";";
                }
                // The result replaces any earlier value of JalrenorInstExecSearchPath rather than
                // being appended to it.
                this.JalrenorInstExecSearchPath = jalrenorInstExecSearchPathLocal;
                myOdbcReader.Close();
                tempConnection.Close();
            }
        }

        /// <summary>
        /// Reads the main packages from setup database
        /// </summary>
        private void ReadMainPackageFromAccess97()
        {
            // Reads the whole Setup_has_Mainpackage table with no SetupId filter, over its own
            // connection built from connString. Each MainPackageName is appended to MainPackages
            // without checking for duplicates, so repeated names stay repeated.
            using (OdbcConnection tempConnection = new OdbcConnection(connString))
            {
                OdbcCommand myOdbcCommand = new OdbcCommand("SELECT * FROM Setup_has_Mainpackage", tempConnection);
                tempConnection.Open();

                OdbcDataReader myOdbcReader = myOdbcCommand.ExecuteReader();

                while (myOdbcReader.Read())
                {
                    string packId = (string)myOdbcReader["MainPackageName"];
                    this.MainPackages.Add(packId);
                }
                myOdbcReader.Close();
                tempConnection.Close();
            }
        }

        /// <summary>
        /// Reads the setup table into this object
        /// </summary>
        private void ReadSetupFromAccess97()
        {
            // Reads every row of Setup and assigns each row into the same properties, so with
            // several rows the last one returned wins. That includes setupId, which keys every
            // later query.
            OdbcCommand myOdbcCommand = new OdbcCommand("SELECT * FROM Setup", AccessConnection);
            OdbcDataReader myOdbcReader = myOdbcCommand.ExecuteReader();

            while (myOdbcReader.Read())
            {
                this.Name = (string)myOdbcReader["Name"];
                // Text columns go through CheckIfDatabaseObjectIsNull so NULL becomes "". Name and
                // MsiInstallPrivileges are cast directly.
                this.BootStrapperToolsPackage = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["BootStrapperToolsPackage"]);
                this.setupId = (int)CheckIfDatabaseObjectIsNull(myOdbcReader["SetupId"]);
                this.Description = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Description"]);
                this.IsUpdateOfName = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["IsUpdateOfName"]);
                this.IsUpdateOfVersion = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["IsUpdateOfVersion"]);
                this.MsiCodepage = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["MsiCodepage"]);
                this.MsiInstallerVersion = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["MsiInstallerVersion"]);

                string privilege = (string)myOdbcReader["MsiInstallPrivileges"];
                // The value is matched case-insensitively. Text other than ELEVATED or LIMITED,
                // for example "admin", matches no case, so MsiInstallPrivileges keeps its previous
                // value, which starts as elevated.
                switch (privilege.ToUpper())
                {
                    case "ELEVATED":
                        this.MsiInstallPrivileges = MsiInstallPrivilege.elevated;
                        break;
                    case "LIMITED":
                        this.MsiInstallPrivileges = MsiInstallPrivilege.limited;
                        break;
                }

                // Integer flag columns become bool with nonzero meaning true: -1 or 1 give true,
                // and 0 gives false.
                this.IsPatch = ((int)myOdbcReader["IsPatch"] != 0);
                // A positive ArpEntryID loads the ARP entry with a second query on the same
                // connection while this reader is still open. Zero or a negative id leaves
                // ArpEntry as it was.
                if ((int)myOdbcReader["ArpEntryID"] > 0)
                {
                    this.ArpEntry = ReadArpEntryFromAccess97((int)myOdbcReader["ArpEntryID"]);
                }
                this.MsiLanguage = (int)myOdbcReader["MsiLanguage"];
                this.MsiManufacturer = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["MsiManufacturer"]);
                this.MsiToolsPackage = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["MsiToolsPackage"]);
                this.Version = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Version"]);
                this.HasTransformations = (bool)CheckIfDatabaseObjectIsNull(myOdbcReader["HasTransformations"]);
            }

            // The reader is closed explicitly; the command and reader are not in a using block, so
            // this call is what ends the query.
            myOdbcReader.Close();
        }

        /// <summary>
        /// Reading service definitions from database and adding them to list
        /// </summary>
        private void ServiceFromAccess97()
        {
            // Builds one ServiceDefinition per selService row of the current setup. Enumerated
            // text columns are upper-cased and mapped to fixed spellings, with a default for
            // anything unrecognized. Because NULL is first turned into "", a NULL column also
            // falls to that default.
            string paramSqlCmd = "SELECT * FROM selService WHERE SetupId = " + this.setupId.ToString("D");
            OdbcCommand myOdbcCommand = new OdbcCommand(paramSqlCmd, AccessConnection);
            OdbcDataReader myOdbcReader = myOdbcCommand.ExecuteReader();

            while (myOdbcReader.Read())
            {
                ServiceDefinition myServiceDef = new ServiceDefinition();
                myServiceDef.Account = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Account"]);
                myServiceDef.Arguments = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Arguments"]);
                myServiceDef.AutoRemove = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["AutoRemove"]);

                string paramStart = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["ServiceInstallStart"]);
                // Example: "Demand" becomes "DEMAND" and maps to "demand", while NULL or "manual"
                // fall to the default "auto". This switch uses ToUpperInvariant; the later ones
                // use the culture-sensitive ToUpper.
                switch (paramStart.ToUpperInvariant())
                {
                    case "AUTO":
                        myServiceDef.ServiceInstallStart = "auto";
                        break;
                    case "DEMAND":
                        myServiceDef.ServiceInstallStart = "demand";
                        break;
                    case "DISABLED":
                        myServiceDef.ServiceInstallStart = "disabled";
                        break;
                    case "BOOT":
                        myServiceDef.ServiceInstallStart = "boot";
                        break;
                    case "SYSTEM":
                        myServiceDef.ServiceInstallStart = "system";
                        break;
                    default:
                        myServiceDef.ServiceInstallStart = "auto";
                        break;
                }

                myServiceDef.AutoStop = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["AutoStop"]);
                myServiceDef.BrComponentName = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["BrComponentName"]);
                myServiceDef.Description = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Description"]);
                myServiceDef.DisplayName = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["DisplayName"]);
                // Service flags follow the same nonzero-means-true rule as the Setup table.
                myServiceDef.EraseDescription = ((int)myOdbcReader["EraseDescription"] != 0);
                myServiceDef.IsInteractive = ((int)myOdbcReader["IsInteractive"] != 0);
                myServiceDef.IsVital = ((int)myOdbcReader["IsVital"] != 0);
                myServiceDef.WaitForCompletion = ((int)myOdbcReader["WaitForCompletion"] != 0);
                // These numeric columns are stored as text. DBNull's ToString yields "", so a NULL
                // gives an empty string and 30 gives "30".
                myServiceDef.ResetPeriodInDays = myOdbcReader["ResetPeriodInDays"].ToString();
                myServiceDef.RestartServiceDelayInSeconds = myOdbcReader["RestartServiceDelayInSeconds"].ToString();
                myServiceDef.ErrorControl = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["ErrorControl"]);

                // The three failure-action columns share one mapping whose default is "restart".
                // RUNCOMMAND maps to the camel-case "runCommand", so "runcommand" or "RunCommand"
                // both become "runCommand".
                paramStart = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["FirstFailureActiontYPE"]);
                switch (paramStart.ToUpper())
                {
                    case "NONE":
                        myServiceDef.FirstFailureActionType = "none";
                        break;
                    case "REBOOT":
                        myServiceDef.FirstFailureActionType = "reboot";
                        break;
                    case "RESTART":
                        myServiceDef.FirstFailureActionType = "restart";
                        break;
                    case "RUNCOMMAND":
                        myServiceDef.FirstFailureActionType = "runCommand";
                        break;
                    default:
                        myServiceDef.FirstFailureActionType = "restart";
                        break;
                }

                paramStart = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["SecondFailureActionType"]);
                switch (paramStart.ToUpper())
                {
                    case "NONE":
                        myServiceDef.SecondFailureActionType = "none";
                        break;
                    case "REBOOT":
                        myServiceDef.SecondFailureActionType = "reboot";
                        break;
                    case "RESTART":
                        myServiceDef.SecondFailureActionType = "restart";
                        break;
                    case "RUNCOMMAND":
                        myServiceDef.SecondFailureActionType = "runCommand";
                        break;
                    default:
                        myServiceDef.SecondFailureActionType = "restart";
                        break;
                }

                paramStart = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["ThirdFailureActionType"]);
                switch (paramStart.ToUpper())
                {
                    case "NONE":
                        myServiceDef.ThirdFailureActionType = "none";
                        break;
                    case "REBOOT":
                        myServiceDef.ThirdFailureActionType = "reboot";
                        break;
                    case "RESTART":
                        myServiceDef.ThirdFailureActionType = "restart";
                        break;
                    case "RUNCOMMAND":
                        myServiceDef.ThirdFailureActionType = "runCommand";
                        break;
                    default:
                        myServiceDef.ThirdFailureActionType = "restart";
                        break;
                }

                myServiceDef.Group = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Group"]);
                myServiceDef.LoadOrderGroup = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["LoadOrderGroup"]);
                myServiceDef.Password = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Password"]);
                myServiceDef.ProgrammCommandLine = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["ProgrammCommandLine"]);
                myServiceDef.RebootMessage = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["RebootMessage"]);
                myServiceDef.ServiceName = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["ServiceName"]);

                // Start, Remove and Stop share the INSTALL/UNINSTALL/BOTH mapping, and each
                // defaults to "both" for NULL or unknown text.
                paramStart = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Start"]);
                switch (paramStart.ToUpper())
                {
                    case "INSTALL":
                        myServiceDef.Start = "install";
                        break;
                    case "UNINSTALL":
                        myServiceDef.Start = "uninstall";
                        break;
                    case "BOTH":
                        myServiceDef.Start = "both";
                        break;
                    default:
                        myServiceDef.Start = "both";
                        break;
                }

                paramStart = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Remove"]);
                switch (paramStart.ToUpper())
                {
                    case "INSTALL":
                        myServiceDef.Remove = "install";
                        break;
                    case "UNINSTALL":
                        myServiceDef.Remove = "uninstall";
                        break;
                    case "BOTH":
                        myServiceDef.Remove = "both";
                        break;
                    default:
                        myServiceDef.Remove = "both";
                        break;
                }

                paramStart = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Stop"]);
                switch (paramStart.ToUpper())
                {
                    case "INSTALL":
                        myServiceDef.Stop = "install";
                        break;
                    case "UNINSTALL":
                        myServiceDef.Stop = "uninstall";
                        break;
                    case "BOTH":
                        myServiceDef.Stop = "both";
                        break;
                    default:
                        myServiceDef.Stop = "both";
                        break;
                }

                // Type maps to camel-case names such as "shareProcess" and defaults to
                // "ownProcess".
                paramStart = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Type"]);
                switch (paramStart.ToUpper())
                {
                    case "OWNPROCESS":
                        myServiceDef.Type = "ownProcess";
                        break;
                    case "SHAREPROCESS":
                        myServiceDef.Type = "shareProcess";
                        break;
                    case "KERNELDRIVER":
                        myServiceDef.Type = "kernelDriver";
                        break;
                    case "SYSTEMDRIVER":
                        myServiceDef.Type = "systemDriver";
                        break;
                    default:
                        myServiceDef.Type = "ownProcess";
                        break;
                }

                myServiceDef.ServiceExecutable = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["ServiceExecutable"]);

                // Dependencies and group dependencies come from two separate tables keyed by the
                // ServiceDefinitonId column. They are queried on the same connection while this
                // reader is open, and each list is fully read before its values are appended.
                var svcList = ServiceDepedencyListFromAccess97((int)myOdbcReader["ServiceDefinitonId"]);
                foreach (string dependency in svcList)
                {
                    myServiceDef.ServiceDependencies.Add(dependency);
                }

                var svcGrpList = ServiceDepedencyGroupListFromAccess97((int)myOdbcReader["ServiceDefinitonId"]);
                foreach (string groupDependency in svcGrpList)
                {
                    myServiceDef.ServiceGroupDependencies.Add(groupDependency);
                }

                // Services are appended in row order; Equals compares ServiceDefinitions position
                // by position.
                this.ServiceDefinitions.Add(myServiceDef);
            }
            myOdbcReader.Close();
        }

        /// <summary>
        /// Reads the msi file info from the setup database
        /// </summary>
        private void MsiFileInfoFromAccess97()
        {
            // Builds one MsiFileInfo per selMsiFileInfo row of the current setup, for databases
            // whose version is not "1.1". It differs from MsiFileInfoFromAccess2007 only in that
            // it never reads the EmbedCab column.
            string paramSqlCmd = "SELECT * FROM selMsiFileInfo WHERE SetupId = " + this.setupId.ToString("D");
            OdbcCommand myOdbcCommand = new OdbcCommand(paramSqlCmd, AccessConnection);
            OdbcDataReader myOdbcReader = myOdbcCommand.ExecuteReader();

            while (myOdbcReader.Read())
            {
                var paramMsiFileInfo = new MsiFileInfo
                {
                    PackageGUID = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["PackageGUID"]),
                    UpgradeCodeGUID = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["UpgradeCodeGUID"]),
                    ProductGUID = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["ProductGUID"]),
                    RootPath = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["RootPath"]),
                    Version = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Version"]),
                    Name = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Name"]),
                    InstallSequence = (int)(myOdbcReader["InstallSequence"])
                };


                // Optional columns are tested through their text form after NULL is turned into
                // "". A NULL Is64Bit leaves the property at its default, while a stored true or
                // false (text "True" or "False") is copied.
                if (CheckIfDatabaseObjectIsNull(myOdbcReader["Is64Bit"]).ToString() != string.Empty)
                {
                    paramMsiFileInfo.Is64Bit = (bool)myOdbcReader["Is64Bit"];
                }

                // Unlike ReadSetupFromAccess97, any non-NULL ArpEntryID is looked up, including 0.
                // An id with no matching row yields a fresh ArpEntry with default values rather
                // than null.
                if (CheckIfDatabaseObjectIsNull(myOdbcReader["ArpEntryID"]).ToString() != string.Empty)
                {
                    paramMsiFileInfo.ArpEntry = ReadArpEntryFromAccess97((int)myOdbcReader["ArpEntryID"]);
                }

                // Package names come from a nested query on the same connection while this reader
                // is still open, and are appended in the order returned.
                var packageList = ReadMsiPackages((int)myOdbcReader["MSIFileInfoID"]);
                foreach (string packageName in packageList)
                {
                    paramMsiFileInfo.Packages.Add(packageName);
                }

                this.MsiFileInfos.Add(paramMsiFileInfo);
            }

            myOdbcReader.Close();
        }

        /// <summary>
        /// Reads the msi file info from Access 2007 Setup
        /// </summary>
        private void MsiFileInfoFromAccess2007()
        {
            // Same row handling as MsiFileInfoFromAccess97 plus the EmbedCab column, which exists
            // only in version 1.1 databases. On a database without that column, the indexer would
            // throw IndexOutOfRangeException, and ReadFromArchive does not catch it.
            string paramSqlCmd = "SELECT * FROM selMsiFileInfo WHERE SetupId = " + this.setupId.ToString("D");
            OdbcCommand myOdbcCommand = new OdbcCommand(paramSqlCmd, AccessConnection);
            OdbcDataReader myOdbcReader = myOdbcCommand.ExecuteReader();

            while (myOdbcReader.Read())
            {
                var paramMsiFileInfo = new MsiFileInfo
                {
                    PackageGUID = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["PackageGUID"]),
                    UpgradeCodeGUID = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["UpgradeCodeGUID"]),
                    ProductGUID = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["ProductGUID"]),
                    RootPath = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["RootPath"]),
                    Version = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Version"]),
                    Name = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Name"]),
                    InstallSequence = (int)(myOdbcReader["InstallSequence"])
                };

                // ArpEntry and Is64Bit are read in the reverse order of the other reader; each
                // assignment is independent, so the result is the same.
                if (CheckIfDatabaseObjectIsNull(myOdbcReader["ArpEntryID"]).ToString() != string.Empty)
                {
                    paramMsiFileInfo.ArpEntry = ReadArpEntryFromAccess97((int)myOdbcReader["ArpEntryID"]);
                }

                if (CheckIfDatabaseObjectIsNull(myOdbcReader["Is64Bit"]).ToString() != string.Empty)
                {
                    paramMsiFileInfo.Is64Bit = (bool)myOdbcReader["Is64Bit"];
                }

                // EmbedCab exists since Setup-Database Version 1.1
                if (CheckIfDatabaseObjectIsNull(myOdbcReader["EmbedCab"]).ToString() != string.Empty)
                {
                    paramMsiFileInfo.EmbedCab = (bool)myOdbcReader["EmbedCab"];
                }

                var packageList = ReadMsiPackages((int)myOdbcReader["MSIFileInfoID"]);
                foreach (string packageName in packageList)
                {
                    paramMsiFileInfo.Packages.Add(packageName);
                }

                this.MsiFileInfos.Add(paramMsiFileInfo);
            }

            myOdbcReader.Close();
        }

        /// <summary>
        /// Reads packages from table MsiFileInfo_has_Package
        /// </summary>
        /// <param name="paramMsiFileInfoId">Given id from database</param>
        /// <returns>List of packages</returns>
        private IEnumerable<string> ReadMsiPackages(int paramMsiFileInfoId)
        {
            // Returns every Package value of one MSI file in the order the query yields them, with
            // no ORDER BY, and NULL entries become "". The list is complete and the reader closed
            // before returning, so the caller's outer reader can continue afterwards.
            IList<string> myPackageList = new List<string>();

            string paramSqlCmd = "SELECT * FROM MsiFileInfo_has_Package WHERE MsiFileInfoID = " + paramMsiFileInfoId.ToString("D");
            OdbcCommand myOdbcCommand = new OdbcCommand(paramSqlCmd, AccessConnection);
            OdbcDataReader myOdbcReader = myOdbcCommand.ExecuteReader();
            while (myOdbcReader.Read())
            {
                myPackageList.Add((string)CheckIfDatabaseObjectIsNull(myOdbcReader["Package"]));
            }
            myOdbcReader.Close();

            return myPackageList;
        }

        /// <summary>
        /// Reads dependencies from table ServiceDefinition_has_Dependency
        /// </summary>
        /// <param name="paramServiceId">Given id from database</param>
        /// <returns>List of dependecies</returns>
        private IEnumerable<string> ServiceDepedencyListFromAccess97(int paramServiceId)
        {
            // Collects every ServiceDependency value for the given service id, with NULL as "". An
            // id without rows gives an empty list, and nothing is added to the service.
            IList<string> myDependencyList = new List<string>();

            string paramSqlCmd = "SELECT * FROM ServiceDefinition_has_Dependency WHERE ServiceDefinitionId = " + paramServiceId.ToString("D");
            OdbcCommand myOdbcCommand = new OdbcCommand(paramSqlCmd, AccessConnection);
            OdbcDataReader myOdbcReader = myOdbcCommand.ExecuteReader();
            while (myOdbcReader.Read())
            {
                myDependencyList.Add((string)CheckIfDatabaseObjectIsNull(myOdbcReader["ServiceDependency"]));
            }
            myOdbcReader.Close();

            return myDependencyList;
        }

        /// <summary>
        /// Reads group dependencies from table ServiceDefinition_has_GroupDependency
        /// </summary>
        /// <param name="paramServiceId">Given id from database</param>
        /// <returns>List of groups</returns>
        private IEnumerable<string> ServiceDepedencyGroupListFromAccess97(int paramServiceId)
        {
            // Same pattern as the dependency reader, but over ServiceGroupDependency. The id is
            // formatted with "D" as a plain decimal number, so 42 produces "ServiceDefinitionId =
            // 42".
            IList<string> myGroupList = new List<string>();

            string paramSqlCmd = string.Format("SELECT * FROM ServiceDefinition_has_GroupDependency WHERE ServiceDefinitionId = {0}", paramServiceId.ToString("D"));
            OdbcCommand myOdbcCommand = new OdbcCommand(paramSqlCmd, AccessConnection);
            OdbcDataReader myOdbcReader = myOdbcCommand.ExecuteReader();
            while (myOdbcReader.Read())
            {
                myGroupList.Add((string)CheckIfDatabaseObjectIsNull(myOdbcReader["ServiceGroupDependency"]));
            }
            myOdbcReader.Close();

            return myGroupList;
        }

        /// <summary>
        /// Creates all path translations from database
        /// </summary>
        private void PathTranslationFromAccess97()
        {
            // Adds one path translation per selPathTranslation row of the current setup, keyed by
            // BrDirName. Rows whose BrDirName is NULL or empty are skipped. A BrDirName already in
            // the dictionary makes Add throw ArgumentException, which ReadFromArchive does not
            // catch.
            string paramSqlCmd = "SELECT * FROM selPathTranslation WHERE SetupId = " + this.setupId.ToString("D");
            OdbcCommand myOdbcCommand = new OdbcCommand(paramSqlCmd, AccessConnection);
            OdbcDataReader myOdbcReader = myOdbcCommand.ExecuteReader();

            while (myOdbcReader.Read())
            {
                string paramBrDirName = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["BrDirName"]);
                if (!string.IsNullOrEmpty(paramBrDirName))
                {
                    IPathTranslation myPathTranslat = new PathTranslation();
                    myPathTranslat.BrDirName = paramBrDirName;
                    myPathTranslat.ReplacementPath = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["ReplacementPath"]);
                    myPathTranslat.MSIPropertyName = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["MSIPropertyName"]);

                    // InstallSequence passes through Convert.ToInt16, so the stored value must fit
                    // in -32768 to 32767 or an OverflowException is thrown. For example, 5 is
                    // stored as 5.
                    myPathTranslat.PathTranslationSequence = (int)Convert.ToInt16(myOdbcReader["InstallSequence"]);
                    this.PathTranslations.Add(paramBrDirName, myPathTranslat);
                }
            }
            myOdbcReader.Close();
        }

        /// <summary>
        /// Reads all BsAction entries from database, also for the whole setup process
        /// </summary>
        private void BsActionFromAccess97()
        {
            // Adds one BSAction per selBsAction row of the current setup, keeping the row order
            // the query returns.
            String paramSqlCmd = "SELECT * FROM selBsAction WHERE SetupId = " + setupId.ToString("D");
            OdbcCommand myOdbcCommand = new OdbcCommand(paramSqlCmd, AccessConnection);
            OdbcDataReader myOdbcReader = myOdbcCommand.ExecuteReader();

            while (myOdbcReader.Read())
            {
                // SequenceNumber takes the absolute value before converting to unsigned, so -3 and
                // 3 are both stored as 3; Math.Abs throws OverflowException for int.MinValue.
                // IsInternal uses Convert.ToBoolean, which accepts a bool or a number, with
                // nonzero meaning true.
                BSAction myBsAction = new BSAction
                {
                    Name = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Name"]),
                    SequenceNumber = Convert.ToUInt32(Math.Abs((int)CheckIfDatabaseObjectIsNull(myOdbcReader["SequenceNumber"]))),
                    ExecutePostMsiInstall = ((int)myOdbcReader["ExecutePostMsiInstall"] != 0),
                    Executable = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Executable"]),
                    QueryValue = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["QueryValue"]),
                    TrueActionArguments = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["TrueActionArguments"]),
                    FalseActionArguments = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["FalseActionArguments"]),
                    UiErrorMessage = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["UiErrorMessage"]),
                    IsVital = ((int)myOdbcReader["IsVital"] != 0),
                    IsInternal = Convert.ToBoolean(myOdbcReader["IsInternal"])
                };

                // IsUI is only ever set to true here. A zero value leaves whatever the new
                // BSAction starts with.
                if (Convert.ToInt32(myOdbcReader["IsUI"]) != 0)
                {
                    myBsAction.IsUI = true;
                }
                this.BSActions.Add(myBsAction);
            }
            myOdbcReader.Close();
        }

        /// <summary>
        /// Read all FileExtensions from the database
        /// </summary>
        private void FileExtensionsFromAccess97()
        {
            // Adds one FileExtension per selFileExtensions row of the current setup. All five
            // fields map NULL to "", so no row is skipped for missing values.
            string paramSqlCmd = "SELECT * FROM selFileExtensions WHERE SetupId = " + this.setupId.ToString("D");
            OdbcCommand myOdbcCommand = new OdbcCommand(paramSqlCmd, AccessConnection);
            OdbcDataReader myOdbcReader = myOdbcCommand.ExecuteReader();

            while (myOdbcReader.Read())
            {
                FileExtension myFileExtension = new FileExtension
                {
                    Arguments = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Arguments"]),
                    ContextMenuText = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["ContextMenuText"]),
                    Executable = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Executable"]),
                    Extension = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Extension"]),
                    BrComponentName = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["BrComponentName"])
                };

                this.FileExtensions.Add(myFileExtension);
            }
            myOdbcReader.Close();
        }

        /// <summary>
        /// Adds one ShortCut per selShortcut row of the current setup. Text fields map NULL to "",
        /// and flags use nonzero-means-true. IconIndex is always "0" whatever the row holds.
        /// </summary>
        private void ShortcutFromAccess97()
        {
            string paramSqlCmd = "SELECT * FROM selShortcut WHERE SetupId = " + this.setupId.ToString("D");
            OdbcCommand myOdbcCommand = new OdbcCommand(paramSqlCmd, AccessConnection);
            OdbcDataReader myOdbcReader = myOdbcCommand.ExecuteReader();

            while (myOdbcReader.Read())
            {
                ShortCut myShortCut = new ShortCut
                {
                    Arguments = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Arguments"]),
                    BrComponentName = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["BrComponentName"]),
                    Description = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Description"]),
                    DestPath = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["DestPath"]),
                    IconFileComponent = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["IconFileComponent"]),
                    IconFileName = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["IconFileName"]),
                    IconIndex = "0", // not yet implemented in Access 97 GUI
                    Name = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Name"]),
                    ShortcutName = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["ShortcutName"]),
                    ShowMaximized = ((int)myOdbcReader["ShowMaximized"] != 0),
                    ShowMinimized = ((int)myOdbcReader["ShowMinimized"] != 0),
                    Target = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Target"]),
                    WorkDir = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["WorkDir"])
                };

                // Shortcuts are appended in row order, which Equals compares positionally.
                this.ShortCuts.Add(myShortCut);
            }
            myOdbcReader.Close();
        }

        /// <summary>
        /// Reads the environment vaviables
        /// </summary>
        private void EnvironmentFromAccess97()
        {
            // Adds one EnvironmentVariable per selEnvironment row of the current setup. Text
            // fields map NULL to "", and System and Permanent use nonzero-means-true.
            string paramSqlCmd = "SELECT * FROM selEnvironment WHERE SetupId = " + this.setupId.ToString("D");
            OdbcCommand myOdbcCommand = new OdbcCommand(paramSqlCmd, AccessConnection);
            OdbcDataReader myOdbcReader = myOdbcCommand.ExecuteReader();

            while (myOdbcReader.Read())
            {
                EnvironmentVariable myEnvVar = new EnvironmentVariable
                {
                    EnvName = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["EnvironmentName"]),
                    Name = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Name"]),
                    Separator = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Separator"]),
                    System = ((int)myOdbcReader["System"] != 0),
                    Permanent = ((int)myOdbcReader["Permanent"] != 0),
                    Value = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Value"])
                };

                string paramPart = (string)myOdbcReader["Part"];
                // Part is matched case-insensitively, and unknown text such as "middle" defaults
                // to first. The @new spelling is needed because new is a C# keyword.
                switch (paramPart.ToUpper())
                {
                    case "NEW":
                        myEnvVar.Part = EnvironmentVariablePart.@new;
                        break;
                    case "FIRST":
                        myEnvVar.Part = EnvironmentVariablePart.first;
                        break;
                    case "ALL":
                        myEnvVar.Part = EnvironmentVariablePart.all;
                        break;
                    case "LAST":
                        myEnvVar.Part = EnvironmentVariablePart.last;
                        break;
                    default:
                        myEnvVar.Part = EnvironmentVariablePart.first;
                        break;
                }

                this.EnvironmentVariables.Add(myEnvVar);
            }
            myOdbcReader.Close();
        }

        /// <summary>
        /// Reads all file info elements from setup database for this object
        /// </summary>
        private void FileInfoFromAccess97()
        {
            // Adds one file-info definition per selFileAction row of the current setup, keyed by
            // BrFileActionName. A NULL name becomes the key "", and a repeated name makes Add
            // throw ArgumentException. SuppressExecUi is not read, so it keeps the FileInfo
            // default.
            String paramSqlCmd = "SELECT * FROM selFileAction WHERE SetupId = " + this.setupId.ToString("D");
            OdbcCommand myOdbcCommand = new OdbcCommand(paramSqlCmd, AccessConnection);
            OdbcDataReader myOdbcReader = myOdbcCommand.ExecuteReader();

            while (myOdbcReader.Read())
            {
                FileInfo myFileInfo = new FileInfo
                {
                    BrFileInfoName = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["BrFileActionName"]),
                    BrSequencePhase = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["BrFileActionName"]),
                    Description = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Description"]),
                    InstallExecutableProperty = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["InstallExecutableProperty"]),
                    UninstallExecutableProperty = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["UninstallExecutableProperty"]),
                    InstallArguments = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["InstallArguments"]),
                    UninstallArguments = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["UninstallArguments"])
                };

                this.FileInfoDefinitions.Add((string)CheckIfDatabaseObjectIsNull(myOdbcReader["BrFileActionName"]), (IFileInfo)myFileInfo);
            }
            myOdbcReader.Close();
        }

        /// <summary>
        /// Reads the ARP entry for a given id
        /// </summary>
        /// <param name="paramArpEntryId">The id from database</param>
        /// <returns>The arp entry for the main setup process</returns>
        private ArpEntry ReadArpEntryFromAccess97(int paramArpEntryId)
        {
            // Starts from a new ArpEntry, so an id with no matching row returns an entry with
            // default values, never null. If several rows matched, the last one's values win,
            // because each row assigns into the same object.
            ArpEntry myTempArpEntry = new ArpEntry();
            string paramSqlCmd = "SELECT * FROM ArpEntry WHERE ArpEntryID = " + paramArpEntryId.ToString("D");
            OdbcCommand myOdbcCommand = new OdbcCommand(paramSqlCmd, AccessConnection);
            OdbcDataReader myOdbcReader = myOdbcCommand.ExecuteReader();

            while (myOdbcReader.Read())
            {
                myTempArpEntry.Comments = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Comments"]);
                myTempArpEntry.Contact = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Contact"]);
                myTempArpEntry.DisplayName = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["DisplayName"]);
                // EstimatedSize and the three flags are cast directly from the row. The flags use
                // nonzero-means-true, as in the other readers.
                myTempArpEntry.EstimatedSize = (int)myOdbcReader["EstimatedSize"];
                myTempArpEntry.HelpLink = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["HelpLink"]);
                myTempArpEntry.HelpTelephone = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["HelpTelephone"]);
                myTempArpEntry.IconFileComponent = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["IconFileComponent"]);
                myTempArpEntry.IconFileName = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["IconFileName"]);
                myTempArpEntry.NoModify = ((int)myOdbcReader["NoModify"] != 0);
                myTempArpEntry.NoRepair = ((int)myOdbcReader["NoRepair"] != 0);
                myTempArpEntry.ProductId = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["ProductId"]);
                myTempArpEntry.Publisher = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Publisher"]);
                myTempArpEntry.Readme = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Readme"]);
                myTempArpEntry.SystemComponent = ((int)myOdbcReader["SystemComponent"] != 0);
                myTempArpEntry.UrlInfoAbout = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["UrlInfoAbout"]);
                myTempArpEntry.UrlUpdateInfo = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["UrlUpdateInfo"]);
            }
            myOdbcReader.Close();

            return myTempArpEntry;
        }

        /// <summary>
        /// Reads the custom properties from database
        /// </summary>
        private void ReadCustomPropertiesAccess2007()
        {
            // Adds each PropertyName/PropertyValue pair of the current setup. The first value seen
            // for a name is kept and later duplicates are ignored, so rows (A,1) and (A,2) leave A
            // = 1. A NULL name becomes the key "".
            string paramSqlCmd = "SELECT * FROM selCustomProperties where SetupId = " + this.setupId.ToString("D");
            OdbcCommand myOdbcCommand = new OdbcCommand(paramSqlCmd, AccessConnection);

            try
            {
                OdbcDataReader myOdbcReader = myOdbcCommand.ExecuteReader();

                while (myOdbcReader.Read())
                {
                    string propName = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["PropertyName"]);
                    string propValue = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["PropertyValue"]);

                    if (false == this.customProperties.ContainsKey(propName))
                    {
                        this.customProperties.Add(propName, propValue);
                    }
                }
            }
            catch (OdbcException odbcExc)
            {
                // A query error is written to standard error and the properties read so far are
                // kept. ReadFromArchive continues without seeing the error.
                Console.Error.WriteLine(odbcExc.Message);
            }
            catch (IndexOutOfRangeException indexExc)
            {
                // this error is acceptable for old Setup Databases where "custom properties" can not be set.
                Console.Error.WriteLine(indexExc.Message);
            }
        }

        /// <summary>
        /// Reads the database version from General
        /// </summary>
        private void ReadDatabaseVersion()
        {
            // Takes the first non-empty Version value from the General table and stops there. If
            // every row is empty, or the query fails with an OdbcException, databaseVersion keeps
            // its current value, initially "1.0".
            string paramSqlCmd = "SELECT * FROM [General]";
            OdbcCommand myOdbcCommand = new OdbcCommand(paramSqlCmd, AccessConnection);

            try
            {
                OdbcDataReader myOdbcReader = myOdbcCommand.ExecuteReader();

                while (myOdbcReader.Read())
                {
                    string myVersion  = (string)CheckIfDatabaseObjectIsNull(myOdbcReader["Version"]);
                    if (!string.IsNullOrEmpty(myVersion))
                    {
                        databaseVersion = myVersion;
                        break;
                    }
                }
            }
            catch (OdbcException odbcExc)
            {
                Console.Error.WriteLine(odbcExc.Message);
            }
        }
        #endregion

        /// <summary>
        /// databaseVersion is compared only against "1.1", so every other value, including this
        /// default, selects the older readers.
        /// </summary>
        private string databaseVersion = "1.0";
        /// <summary>
        /// Set by ReadFromArchive and reused by the two readers that open their own connections.
        /// </summary>
        private string connString = string.Empty;
        private string bootStrapperToolsPackage = "";
        /// <summary>
        /// These collections are created here and never reassigned in this class, so the getters
        /// below always return the same live instances.
        /// </summary>
        private List<BSAction> bootstrapperActions = new List<BSAction>();
        private string description = "";
        private string jalrenorInstExecSearchPath = "";
        private List<EnvironmentVariable> environmentVariables = new List<EnvironmentVariable>();
        private List<FileExtension> fileExtensions = new List<FileExtension>();
        private IDictionary<string, IFileInfo> fileInfoDefinitions = new Dictionary<string, IFileInfo>();
        /// <summary>
        /// Filled only by ReadCustomPropertiesAccess2007, and left out of both Equals and the text
        /// dump.
        /// </summary>
        private IDictionary<string, string> customProperties = new Dictionary<string, string>();
        private string isUpdateOfName = "";
        private string isUpdateOfVersion = "";
        private List<string> mainPackages = new List<string>();
        private string msiCodepage = "";
        private List<MsiFileInfo> msiFileInfos = new List<MsiFileInfo>();
        private string msiInstallerVersion = "";
        private string msiManufacturer = "";
        private string msiToolsPackage = "";
        private string name = "";
        private ArpEntry arpEntry;
        private List<PackageVisibility> packageVisibilities = new List<PackageVisibility>();
        private IDictionary<string, IPathTranslation> pathTranslations = new Dictionary<string, IPathTranslation>();
        private List<ServiceDefinition> serviceDefinitions = new List<ServiceDefinition>();
        private List<ShortCut> shortCuts = new List<ShortCut>();
        private string version = "";
        /// <summary>
        /// Key of the loaded Setup row. It stays 0 until ReadSetupFromAccess97 runs, and every
        /// SetupId filter uses it.
        /// </summary>
        private int setupId;
        private bool isPatch = false;
        /// <summary>
        /// Default privilege, kept when the Setup table holds a value the reader does not
        /// recognize.
        /// </summary>
        private MsiInstallPrivilege msiInstallPrivileges = MsiInstallPrivilege.elevated;
        private int msiLanguage;
        /// <summary>
        /// Read from the Setup table but not part of Equals or the ISetupGenDB text dump.
        /// </summary>
        private bool hasTransformations;


        #region getter/setter
        public ArpEntry ArpEntry
        {
            get { return this.arpEntry; }
            set { this.arpEntry = value; }
        }

        public string BootStrapperToolsPackage
        {
            get { return this.bootStrapperToolsPackage; }
            set { this.bootStrapperToolsPackage = value; }
        }

        /// <summary>
        /// Collection properties have no setter. Callers add to the returned instance directly,
        /// which is how the Generate methods and the database readers fill them.
        /// </summary>
        public List<BSAction> BSActions
        {
            get { return this.bootstrapperActions; }
        }

        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        public string JalrenorInstExecSearchPath
        {
            get { return this.jalrenorInstExecSearchPath; }
            set { this.jalrenorInstExecSearchPath = value; }
        }

        public List<EnvironmentVariable> EnvironmentVariables
        {
            get { return this.environmentVariables; }
        }

        public List<FileExtension> FileExtensions
        {
            get { return this.fileExtensions; }
        }

        /// <summary>
        /// The live dictionary is returned; when loaded from the database its keys are the
        /// BrFileActionName values.
        /// </summary>
        public IDictionary<string, IFileInfo> FileInfoDefinitions
        {
            get { return this.fileInfoDefinitions; }
        }

        public bool IsPatch
        {
            get { return this.isPatch; }
            set { this.isPatch = value; }
        }

        public string IsUpdateOfName
        {
            get { return this.isUpdateOfName; }
            set { this.isUpdateOfName = value; }
        }

        public string IsUpdateOfVersion
        {
            get { return this.isUpdateOfVersion; }
            set { this.isUpdateOfVersion = value; }
        }

        public List<string> MainPackages
        {
            get { return this.mainPackages; }
        }

        public string MsiCodepage
        {
            get { return this.msiCodepage; }
            set { this.msiCodepage = value; }
        }

        public List<MsiFileInfo> MsiFileInfos
        {
            get { return this.msiFileInfos; }
        }

        public string MsiInstallerVersion
        {
            get { return this.msiInstallerVersion; }
            set { this.msiInstallerVersion = value; }
        }

        public MsiInstallPrivilege MsiInstallPrivileges
        {
            get { return this.msiInstallPrivileges; }
            set { this.msiInstallPrivileges = value; }
        }

        public int MsiLanguage
        {
            get { return this.msiLanguage; }
            set { this.msiLanguage = value; }
        }

        public string MsiManufacturer
        {
            get { return this.msiManufacturer; }
            set { this.msiManufacturer = value; }
        }

        public string MsiToolsPackage
        {
            get { return this.msiToolsPackage; }
            set { this.msiToolsPackage = value; }
        }

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public List<PackageVisibility> PackageVisibilities
        {
            get { return this.packageVisibilities; }
        }

        /// <summary>
        /// The live dictionary is returned; when loaded from the database it is keyed by BrDirName.
        /// </summary>
        public IDictionary<string, IPathTranslation> PathTranslations
        {
            get { return this.pathTranslations; }
        }

        public List<ServiceDefinition> ServiceDefinitions
        {
            get { return this.serviceDefinitions; }
        }

        public List<ShortCut> ShortCuts
        {
            get { return this.shortCuts; }
        }

        public string Version
        {
            get { return this.version; }
            set { this.version = value; }
        }

        /// <summary>
        /// Include Transformations
        /// </summary>
        public bool HasTransformations
        {
            get { return this.hasTransformations; }
            set { this.hasTransformations = value; }
        }
#endregion

        /// <summary>
        /// The live dictionary is returned, with first-seen values for any duplicate property name.
        /// </summary>
        public IDictionary<string, string> CustomProperties
        {
            get { return this.customProperties; }
        }

        #region implemented ISetupGenDB
        /// <summary>
        /// In these explicit ISetupGenDB members, scalars and both dictionaries are passed through
        /// unchanged. Each List member except MainPackages is copied with ConvertAll into a new
        /// interface-typed list.
        /// </summary>
        IArpEntry ISetupGenDB.ArpEntry
        {
            get { return this.ArpEntry; }
        }

        string ISetupGenDB.BootStrapperToolsPackage
        {
            get { return this.BootStrapperToolsPackage; }
        }

        IEnumerable<IBSAction> ISetupGenDB.BSActions
        {
            get 
            {
                // ConvertAll builds a new List on every call holding the same element references.
                // Adding to the returned sequence does not change BSActions, but changing an
                // element does.
                return this.BSActions.ConvertAll<IBSAction>
                    (delegate(BSAction bsa)
                    {
                        return (IBSAction)bsa;
                    });
            }
        }

        string ISetupGenDB.Description
        {
            get { return this.Description; }
        }

        string ISetupGenDB.JalrenorInstExecSearchPath
        {
            get { return this.JalrenorInstExecSearchPath; }
        }

        IEnumerable<IEnvironmentVariable> ISetupGenDB.EnvironmentVariables
        {
            get 
            {
                return this.EnvironmentVariables.ConvertAll<IEnvironmentVariable>
                    (delegate (EnvironmentVariable ev)
                    {
                        return (IEnvironmentVariable)ev;
                    });
            }
        }

        IEnumerable<IFileExtension> ISetupGenDB.FileExtensions
        {
            get
            {
                return this.FileExtensions.ConvertAll<IFileExtension>
                    (delegate(FileExtension fe)
                    {
                        return (IFileExtension)fe;
                    });
            }
        }

        IDictionary<string, IFileInfo> ISetupGenDB.FileInfoDefinitions
        {
            get { return this.FileInfoDefinitions; }
        }

        bool ISetupGenDB.IsPatch
        {
            get { return this.IsPatch; }
        }

        string ISetupGenDB.IsUpdateOfName
        {
            get { return this.IsUpdateOfName; }
        }

        string ISetupGenDB.IsUpdateOfVersion
        {
            get { return this.IsUpdateOfVersion; }
        }

        /// <summary>
        /// Unlike the other list members, MainPackages is handed out as the live list rather than a
        /// copy.
        /// </summary>
        IEnumerable<string> ISetupGenDB.MainPackages
        {
            get { return this.MainPackages; }
        }

        string ISetupGenDB.MsiCodepage
        {
            get { return this.MsiCodepage; }
        }

        /// <summary>
        /// Each access allocates a fresh list, so callers that enumerate several times should keep
        /// one result.
        /// </summary>
        IEnumerable<IMsiFileInfo> ISetupGenDB.MsiFileInfos
        {
            get 
            {
                return this.MsiFileInfos.ConvertAll<IMsiFileInfo>
                    (delegate (MsiFileInfo mfi)
                    {
                        return (IMsiFileInfo)mfi;
                    });
            }
        }

        string ISetupGenDB.MsiInstallerVersion
        {
            get { return this.MsiInstallerVersion; }
        }

        MsiInstallPrivilege ISetupGenDB.MsiInstallPrivileges
        {
            get { return this.MsiInstallPrivileges; }
        }

        int ISetupGenDB.MsiLanguage
        {
            get { return this.MsiLanguage; }
        }

        string ISetupGenDB.MsiManufacturer
        {
            get { return this.MsiManufacturer; }
        }

        string ISetupGenDB.MsiToolsPackage
        {
            get { return this.MsiToolsPackage; }
        }

        string ISetupGenDB.Name
        {
            get { return this.Name; }
        }

        IEnumerable<IPackageVisibility> ISetupGenDB.PackageVisibilities
        {
            get 
            {
                return this.PackageVisibilities.ConvertAll<IPackageVisibility>
                    (delegate (PackageVisibility pv)
                    {
                        return (IPackageVisibility)pv;
                    });
            }
        }

        IDictionary<string, IPathTranslation> ISetupGenDB.PathTranslations
        {
            get { return this.PathTranslations; }
        }

        IEnumerable<IServiceDefinition> ISetupGenDB.ServiceDefinitions
        {
            get
            {
                return this.ServiceDefinitions.ConvertAll<IServiceDefinition>
                    (delegate (ServiceDefinition sd)
                    {
                        return (IServiceDefinition)sd;
                    });
            }
        }

        IEnumerable<IShortCut> ISetupGenDB.ShortCuts
        {
            get
            {
                return this.ShortCuts.ConvertAll<IShortCut>
                    (delegate (ShortCut sc)
                    {
                        return (IShortCut)sc;
                    });
            }
        }

        string ISetupGenDB.Version
        {
            get { return this.Version; }
        }

        IDictionary<string, string> ISetupGenDB.CustomProperties
        {
            get { return this.CustomProperties; }
        }
        #endregion

        #region object members
        /// <summary>
        /// Check for deep getObject equality
        /// </summary>
        /// <param name="obj">The object to compare with</param>
        /// <returns>True, if objects are identical</returns>
        public override bool Equals(object obj)
        {
            // The exact runtime types must match, so an instance of a derived type never equals a
            // base instance and vice versa.
            if (obj == null || (obj.GetType() != this.GetType()))
            {
                return false;
            }

            // This is a reference comparison and skips the field-by-field work when both sides are
            // the same object.
            if (obj == this)
            {
                return true;
            }

            // Sections are compared in a fixed order, and the first difference returns false.
            // BSActions, EnvironmentVariables, FileExtensions, PackageVisibilities,
            // ServiceDefinitions and ShortCuts are compared position by position, dictionaries by
            // key, and MainPackages by membership. CustomProperties and HasTransformations are not
            // compared.
            SetupGenDB othrObj = (SetupGenDB)obj;

            // ArpEntry 
            if (false == object.Equals(this.ArpEntry, othrObj.ArpEntry))
            {
                return false;
            }

            // BootStrapperToolsPackage
            if (this.BootStrapperToolsPackage != othrObj.BootStrapperToolsPackage)
            {
                return false;
            }

            // BsActions
            if (this.BSActions.Count != othrObj.BSActions.Count)
            {
                return false;
            }
            // Positional comparison means [A,B] against [B,A] is unequal even though both lists
            // hold the same actions.
            for (int j = 0; j < this.BSActions.Count; j++)
            {
                if (false == this.BSActions[j].Equals(othrObj.BSActions[j]))
                {
                    return false;
                }
            }

            // Description
            if (this.Description != othrObj.Description)
            {
                return false;
            }

            // JalrenorInstExecSearchPath
            if (this.JalrenorInstExecSearchPath != othrObj.JalrenorInstExecSearchPath)
            {
                return false;
            }

            // EnvironmentVariables
            if (this.EnvironmentVariables.Count != othrObj.EnvironmentVariables.Count)
            {
                return false;
            }
            for (int j = 0; j < this.EnvironmentVariables.Count; j++)
            {
                if (false == this.EnvironmentVariables[j].Equals(othrObj.EnvironmentVariables[j]))
                {
                    return false;
                }
            }

            // FileExtensions
            if (this.FileExtensions.Count != othrObj.FileExtensions.Count)
            {
                return false;
            }
            for (int j = 0; j < this.FileExtensions.Count; j++)
            {
                if (false == this.FileExtensions[j].Equals(othrObj.FileExtensions[j]))
                {
                    return false;
                }
            }

            // FileInfoDefinitions
            if (this.FileInfoDefinitions.Count != othrObj.FileInfoDefinitions.Count)
            {
                return false;
            }
            // Equal counts, plus every key of this dictionary present in the other with an equal
            // value, means both hold the same key set, regardless of enumeration order.
            foreach (KeyValuePair<string, IFileInfo> keyValue in this.FileInfoDefinitions)
            {
                if (false == othrObj.FileInfoDefinitions.ContainsKey(keyValue.Key))
                {
                    return false;
                }

                if (false == this.FileInfoDefinitions[keyValue.Key].Equals(othrObj.FileInfoDefinitions[keyValue.Key]))
                {
                    return false;
                }
            }

            // IsPatch
            if (this.IsPatch != othrObj.IsPatch)
            {
                return false;
            }

            // IsUpdateOfName
            if (this.IsUpdateOfName != othrObj.IsUpdateOfName)
            {
                return false;
            }

            // IsUpdateOfVersion
            if (this.IsUpdateOfVersion != othrObj.IsUpdateOfVersion)
            {
                return false;
            }

            // MainPackages
            if (this.MainPackages.Count != othrObj.MainPackages.Count)
            {
                return false;
            }
            // Only membership is checked after the counts. ["a","a","b"] and ["a","b","b"] have
            // equal counts and every item of the first appears in the second, so they count as
            // equal.
            foreach (string mainPackage in this.MainPackages)
            {
                if (false == othrObj.MainPackages.Contains(mainPackage))
                {
                    return false;
                }
            }

            // MsiCodepage
            if (this.MsiCodepage != othrObj.MsiCodepage)
            {
                return false;
            }

            // MsiFileInfos
            if (this.MsiFileInfos.Count != othrObj.MsiFileInfos.Count)
            {
                return false;
            }
            // This membership search is followed by a positional pass. In effect the MsiFileInfos
            // must match in the same order, although the search alone would accept any ordering.
            foreach (MsiFileInfo mfi in this.MsiFileInfos)
            {
                bool found = false;
                foreach (MsiFileInfo myMfi in othrObj.MsiFileInfos)
                {
                    if (true == mfi.Equals(myMfi))
                    {
                        found = true;
                        break;
                    }
                }
                if (false == found)
                {
                    return false;
                }
            }

            // according to unique file Name - exactly the same order
            for (int j = 0; j < this.MsiFileInfos.Count; j++)
            {
                if (false == this.MsiFileInfos[j].Equals(othrObj.MsiFileInfos[j]))
                {
                    return false;
                }
            }

            // MsiInstallerVersion
            if (this.MsiInstallerVersion != othrObj.MsiInstallerVersion)
            {
                return false;
            }

            // MsiInstallPrivilege
            if (this.MsiInstallPrivileges.ToString() != othrObj.MsiInstallPrivileges.ToString())
            {
                return false;
            }

            // MsiLanguage
            if (this.MsiLanguage != othrObj.MsiLanguage)
            {
                return false;
            }

            // MsiManufacturer
            if (this.MsiManufacturer != othrObj.MsiManufacturer)
            {
                return false;
            }

            // MsiToolsPackage
            if (this.MsiToolsPackage != othrObj.MsiToolsPackage)
            {
                return false;
            }

            // Name
            if (this.Name != othrObj.Name)
            {
                return false;
            }

            // PackageVisibilities
            if (this.PackageVisibilities.Count != othrObj.PackageVisibilities.Count)
            {
                return false;
            }
            // Package visibilities use the same positional rule as the other lists.
            for (int j = 0; j < this.PackageVisibilities.Count; j++)
            {
                if (false == this.PackageVisibilities[j].Equals(othrObj.PackageVisibilities[j]))
                {
                    return false;
                }
            }

            // PathTranslations
            if (this.PathTranslations.Count != othrObj.PathTranslations.Count)
            {
                return false;
            }
            // Path translations are matched by key exactly like FileInfoDefinitions.
            foreach (KeyValuePair<string, IPathTranslation> keyValue in this.PathTranslations)
            {
                if (false == othrObj.PathTranslations.ContainsKey(keyValue.Key))
                {
                    return false;
                }

                if (false == this.PathTranslations[keyValue.Key].Equals(othrObj.PathTranslations[keyValue.Key]))
                {
                    return false;
                }
            }

            // ServiceDefinitions
            if (this.ServiceDefinitions.Count != othrObj.ServiceDefinitions.Count)
            {
                return false;
            }
            for (int j = 0; j < this.ServiceDefinitions.Count; j++)
            {
                if (false == this.ServiceDefinitions[j].Equals(othrObj.ServiceDefinitions[j]))
                {
                    return false;
                }
            }

            // ShortCuts
            if (this.ShortCuts.Count != othrObj.ShortCuts.Count)
            {
                return false;
            }
            for (int j = 0; j < this.ShortCuts.Count; j++)
            {
                if (false == this.ShortCuts[j].Equals(othrObj.ShortCuts[j]))
                {
                    return false;
                }
            }

            // Version
            if (this.Version != othrObj.Version)
            {
                return false;
            }

            // Reached only when every compared section matched.
            return true;
        }

        /// <summary>
        /// Gets the string form object
        /// </summary>
        /// <returns>String presentation</returns>
        public override string ToString()
        {
            // Forwards to the explicit ISetupGenDB.ToString, which builds the full multi-line
            // dump. Calling this.ToString() here instead would call this override again and
            // recurse without end.
            return ((ISetupGenDB)this).ToString();
        }

        /// <summary>
        /// Gets hashCode
        /// </summary>
        /// <returns>HashCode</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        #region Interface ISetupGenDB
        string ISetupGenDB.ToString()
        {
            // Builds a text dump of the setup, wrapping each nested item between a "Name:+++" and
            // a "Name:---" marker line. A null ArpEntry prints as "null". MsiFileInfos reuse the
            // FileInfo marker text, so that section and FileInfoDefinitions are told apart only by
            // their headings.
            StringBuilder myBuilder = new StringBuilder();

            myBuilder.AppendLine("");
            myBuilder.AppendLine("SetupGenDB:");
            myBuilder.AppendLine("ArpEntry:+++");
            myBuilder.AppendLine((this.ArpEntry != null ? this.ArpEntry.ToString() : "null"));
            myBuilder.AppendLine("ArpEntry:---");
            myBuilder.AppendLine("BootStrapperToolsPackage: " + this.BootStrapperToolsPackage.ToString());
            myBuilder.AppendLine("BSActions:");
            foreach (IBSAction item in this.BSActions)
            {
                myBuilder.AppendLine("BSAction:+++");
                myBuilder.AppendLine(item.ToString());
                myBuilder.AppendLine("BSAction:---");
            }
            myBuilder.AppendLine("Description: " + this.Description.ToString());
            myBuilder.AppendLine("JalrenorInstExecSearchPath: " + this.JalrenorInstExecSearchPath.ToString());
            myBuilder.AppendLine("EnvironmentVariables:");
            foreach (IEnvironmentVariable item in this.EnvironmentVariables)
            {
                myBuilder.AppendLine("EnvironmentVariable:+++");
                myBuilder.AppendLine(item.ToString());
                myBuilder.AppendLine("EnvironmentVariable:---");
            }
            myBuilder.AppendLine("FileExtensions:");
            foreach (IFileExtension item in this.FileExtensions)
            {
                myBuilder.AppendLine("FileExtension:+++");
                myBuilder.AppendLine(item.ToString());
                myBuilder.AppendLine("FileExtension:---");
            }
            myBuilder.AppendLine("FileInfoDefinitions:");
            // Dictionary sections print only their values, in the dictionary's enumeration order;
            // the keys are not written.
            foreach (IFileInfo item in this.FileInfoDefinitions.Values)
            {
                myBuilder.AppendLine("FileInfo:+++");
                myBuilder.AppendLine(item.ToString());
                myBuilder.AppendLine("FileInfo:---");
            }
            myBuilder.AppendLine("IsPatch: " + this.IsPatch.ToString());
            myBuilder.AppendLine("IsUpdateOfName: " + this.IsUpdateOfName.ToString());
            myBuilder.AppendLine("IsUpdateOfVersion: " + this.IsUpdateOfVersion.ToString());
            myBuilder.AppendLine("MainPackages:+++");
            foreach (string item in this.MainPackages)
            {
                // Main package names are written one per line, indented by four spaces, between
                // their own marker lines.
                myBuilder.AppendLine("    " + item);
            }
            myBuilder.AppendLine("MainPackages:---");
            myBuilder.AppendLine("MsiCodepage: " + this.MsiCodepage.ToString());
            myBuilder.AppendLine("MsiFileInfos:");
            foreach (IMsiFileInfo item in this.MsiFileInfos)
            {
                myBuilder.AppendLine("FileInfo:+++");
                myBuilder.AppendLine(item.ToString());
                myBuilder.AppendLine("FileInfo:---");
            }
            myBuilder.AppendLine("MsiInstallerVersion: " + this.MsiInstallerVersion.ToString());
            myBuilder.AppendLine("MsiInstallPrivileges: " + this.MsiInstallPrivileges.ToString());
            myBuilder.AppendLine("MsiLanguage: " + this.MsiLanguage.ToString());
            myBuilder.AppendLine("MsiManufacturer: " + this.MsiManufacturer.ToString());
            myBuilder.AppendLine("MsiToolsPackage: " + this.MsiToolsPackage.ToString());
            myBuilder.AppendLine("Name: " + this.Name.ToString());
            myBuilder.AppendLine("PackageVisibilities:");
            foreach (IPackageVisibility item in this.PackageVisibilities)
            {
                myBuilder.AppendLine("PackageVisibility:+++");
                myBuilder.AppendLine(item.ToString());
                myBuilder.AppendLine("PackageVisibility:---");
            }
            myBuilder.AppendLine("PathTranslations:");
            // Path translations print values only; their keys are not part of the dump.
            foreach (IPathTranslation item in this.PathTranslations.Values)
            {
                myBuilder.AppendLine("PathTranslation:+++");
                myBuilder.AppendLine(item.ToString());
                myBuilder.AppendLine("PathTranslation:---");
            }
            myBuilder.AppendLine("ServiceDefinitions:");
            foreach (IServiceDefinition item in this.ServiceDefinitions)
            {
                myBuilder.AppendLine("ServiceDefinition:+++");
                myBuilder.AppendLine(item.ToString());
                myBuilder.AppendLine("ServiceDefinition:---");
            }
            myBuilder.AppendLine("ShortCuts:");
            foreach (IShortCut item in this.ShortCuts)
            {
                myBuilder.AppendLine("ShortCut:+++");
                myBuilder.AppendLine(item.ToString());
                myBuilder.AppendLine("ShortCut:---");
            }
            myBuilder.AppendLine("Version: " + this.Version.ToString());

            // The text starts with an empty line and ends with the Version line plus a line break.
            return myBuilder.ToString();
        }
        #endregion
    }
}
