/*
 * Creates and edits an XML record of an installation set, stored as InstallationSetInstance.xml
 * under the target directory. The constructor reads the DSTARGETDIR global property, creates the
 * InstallationSet\Info folders beneath it and points OutputFileName at the file there. Callers
 * fill the public properties, and CreateInstallationSet writes a new document whose root element
 * carries those values as attributes. AddProductEntry and RemoveProductEntry later load that file,
 * replace or delete a Product element matched by UniqueName, and save it again. The Alter and
 * Update methods load the file through a reader set up with an embedded XSD, overwrite selected
 * attributes, save, and then validate through ValidationEventHandler. Every method works on
 * whatever path OutputFileName holds when it is called, so the overloads that take a file name
 * change it for all later calls on the same instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;
using torneTec.SetupGen.Bootstrapper.DataStores;
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions
{
    /// <summary>
    /// Represents the class to create and alter the InstallationSetInstance.xml and to add/remove Products.
    /// </summary>
    class InstallationInstanceXML
    {
        /// <summary>
        /// Schema version for future updates.
        /// </summary>
        private const string SchemaVersion = "1.1";

        #region members

        /// <summary>
        ///  Describes the InstallationSet.
        /// </summary>
        private string description = String.Empty;      // description of installationset//

        /// <summary>
        /// BSets IsInstalled flag.
        /// </summary>
        private bool isInstalled;

        /// <summary>
        /// Unique name for specifying the particular column.
        /// </summary>
        private string uniqueName = String.Empty;

        /// <summary>
        /// Contains version number.
        /// </summary>
        private string majorVersion = string.Empty;
        /// <summary>
        /// Contains version number.
        /// </summary>
        private string minorVersion = string.Empty;
        /// <summary>
        /// Contains version number.
        /// </summary>
        private string maintenanceVersion = string.Empty;
        /// <summary>
        /// Contains version number.
        /// </summary>
        private string buildVersion = string.Empty;

        /// <summary>
        /// version number of InstallationSet.
        /// </summary>
        private string version = String.Empty;
        /// <summary>
        /// GUID from the BootstrapperApplication.
        /// </summary>
        private string guid = String.Empty;


        /// <summary>
        /// Release number of InstallationSet in form yyyRmm.
        /// </summary>
        private string release = String.Empty;
        /// <summary>
        /// Target folder for InstallationSet.
        /// </summary>
        private string isdir = String.Empty;  // target folder//

        /// <summary>
        /// OutputFileName.
        /// </summary>
        private string outputFileName = String.Empty;
        /// <summary>
        /// Display name.
        /// </summary>
        private string displayName = String.Empty;

        /// <summary>
        /// Setup RelativePath attribute.
        /// </summary>
        private string relativePath = String.Empty;

        /// <summary>
        /// Setup Build number
        /// </summary>
        private string setupBuildNumber = String.Empty;

        /// <summary>
        /// Flag set when product has been removed by torneTec.Classic.ModelDesk.exe.
        /// </summary>
        private bool managedByTornetecClassic = false;

        /// <summary>
        /// Python version referencing to an optionally added Anaconda environment
        /// </summary>
        private string pythonVersion = String.Empty;

        /// <summary>
        /// Lowest MATLAB version that has to be installed in addition to the machine.
        /// Represents a string in the format "x.y".
        /// </summary>
        private string leastSupportedMatlabVersion = "7.5";

        #endregion members

        /// <summary>
        /// Constructor, initializes directory information.
        /// </summary>
        public InstallationInstanceXML()
        {
            // The target root comes from the shared global property store. A null or empty value
            // aborts construction with a bare InstallationSetInstanceException, so no instance is
            // ever built without a configured target directory.
            string targetDirectory = PropertyStore.GlobalProperties.GetProperty("DSTARGETDIR");
            if (string.IsNullOrEmpty(targetDirectory))
            {
                throw new InstallationSetInstanceException();
            }
            // InstallationSetDir receives the raw property value, not the normalized FullName.
            // That raw value is what CreateInstallationSet later writes as the InstallationSetPath
            // attribute.
            DirectoryInfo rootdirAdress = new DirectoryInfo(targetDirectory);
            isdir = targetDirectory;

            // Only an existing root directory is accepted. The folders below it are created here,
            // but the root itself never is, so a missing root ends in the exception of the final
            // else branch.
            if(rootdirAdress.Exists)
            {
                // check if subfolder "InstallationSet" exists

                string browsepath = rootdirAdress.FullName;
                // browsepath is used only in log and error messages. It mirrors the folder
                // CreateSubdirectory is asked for: a root of C:\Target gives
                // C:\Target\InstallationSet.
                browsepath = Filesystem.EndWithPathSeperator(browsepath);
                browsepath += "InstallationSet";
                DirectoryInfo subfolderInstSet = null;
                try
                {
                    // CreateSubdirectory also succeeds when the folder already exists, so building
                    // a second instance against the same root reuses the folder. An IOException is
                    // only logged and leaves subfolderInstSet null, and the check below turns that
                    // null into an exception.
                    subfolderInstSet = rootdirAdress.CreateSubdirectory("InstallationSet");

                }
                catch (IOException e)
                {
                    Logger.Instance.LogTraceMessage(e.Message);
                    Logger.Instance.LogTraceMessage("Path could not be created or already exists: {0}", browsepath);
                }

                // This branch is taken for a new folder and for an existing one alike, so the
                // "created" log line does not prove that anything was actually created.
                if (subfolderInstSet != null && subfolderInstSet.Exists)
                {
                    Logger.Instance.LogInfoMessage("Directory {0} created.", subfolderInstSet.FullName);
                    // check info directory
                    browsepath = subfolderInstSet.FullName;
                    browsepath = Filesystem.EndWithPathSeperator(browsepath);
                    browsepath += "Info";
                    DirectoryInfo subsubfolderInfo = null;
                    try
                    {
                        // The Info folder uses the same pattern one level down. A failure is
                        // logged first and then rejected by the null check that follows.
                        subsubfolderInfo = subfolderInstSet.CreateSubdirectory("Info");
                    }
                    catch (IOException info)
                    {
                        Logger.Instance.LogTraceMessage(info.Message);
                        Logger.Instance.LogTraceMessage("Path could not be created or already exists: {0}", browsepath);
                    }

                    if (subsubfolderInfo != null && subsubfolderInfo.Exists)
                    {
                        Logger.Instance.LogInfoMessage("Directory {0} created.", subsubfolderInfo.FullName);
                        // subsubfolder "Info" exists then provide xml doc

                        string infopath = subsubfolderInfo.FullName;
                        infopath = Filesystem.EndWithPathSeperator(infopath);
                        // With a root of C:\Target the result is
                        // C:\Target\InstallationSet\Info\InstallationSetInstance.xml. This becomes
                        // the default OutputFileName for every load and save below.
                        infopath += "InstallationSetInstance.xml";
                        outputFileName = infopath;
                    }
                    else
                    {
                        string errorMessage = string.Format(
                            "Could not create directory {0}.",
                            browsepath);
                        throw new InstallationSetInstanceException(errorMessage);
                    }
                }
                else
                {
                    // This branch is reached when the InstallationSet folder itself could not be
                    // obtained. Here browsepath still names that folder, whereas in the inner else
                    // branch it names the Info folder.
                    string errorMessage = string.Format(
                        "Could not create directory {0}.",
                        browsepath);
                    throw new InstallationSetInstanceException(errorMessage);
                }
            }
            else
            {
                // FullName is used here, so a relative DSTARGETDIR shows up in the message
                // resolved against the process's current directory.
                string errorMessage = string.Format(
                    "Target directory {0} does not exist.",
                    rootdirAdress.FullName);
                throw new InstallationSetInstanceException(errorMessage);
            }
        }
        #region properties


        public string MinorVersion
        {
            get { return minorVersion; }
        }

        public string MaintenanceVersion
        {
            get { return maintenanceVersion; }
        }

        public string BuildVersion
        {
            get { return buildVersion; }
        }

        public string MajorVersion
        {
            get { return majorVersion; }
        }

        /// <summary>
        /// InstallationSet description
        /// </summary>
        public string Description
        {
            // Description and DisplayName feed both the root element in CreateInstallationSet and
            // the Product element in AddProductEntry. If the set and a product need different
            // texts, reassign them between those calls on the same instance.
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// BSets IsInstalled flag.
        /// </summary>
        public bool IsInstalled
        {
            get { return isInstalled; }
            set { isInstalled = value; }
        }

        /// <summary>
        /// Specifies particular column.
        /// </summary>
        public string UniqueName
        {
            // UniqueName is the key that AddProductEntry and RemoveProductEntry use to find a
            // Product element, compared case-sensitively there. RemoveProductEntry overwrites this
            // property with its argument.
            get { return uniqueName; }
            set { uniqueName = value; }
        }
        /// <summary>
        /// Version of InstallationSet.
        /// </summary>
        public string Version
        {
            // The same value becomes the root Version attribute in CreateInstallationSet and the
            // Product Version attribute in AddProductEntry.
            get { return version; }
            set { version = value; }
        }

        /// <summary>
        /// GUID from BootstrapperApplication.
        /// </summary>
        public string GUID
        {
            get { return guid; }
            set
            {
                string tguid = value;

                // When the value starts with a brace, the first and last characters are removed,
                // so {1234-ABCD} is stored as 1234-ABCD. Any other value is stored as given. The
                // value must not be null, because StartsWith is called on it directly.
                if (tguid.StartsWith("{"))
                {
                    tguid = tguid.Remove(0,1);
                    tguid = tguid.Remove(tguid.Length - 1, 1);
                }
                guid = tguid;
            }
        }
        /// <summary>
        /// Target folder for installationset.
        /// </summary>
        public string InstallationSetDir
        {
            // The constructor sets this to the DSTARGETDIR value. CreateInstallationSet writes
            // whatever it holds at call time into InstallationSetPath.
            get { return isdir; }
            set { isdir = value; }
        }

        /// <summary>
        /// Output Filename and path.
        /// </summary>
        public string OutputFileName
        {
            // Every load and save in this class targets this path. The two overloads that take a
            // file name overwrite it, so the new path persists for every later call on the
            // instance.
            get { return outputFileName; }
            set { outputFileName = value; }
        }
        /// <summary>
        /// Release of InstallationSet.
        /// </summary>
        public string Release
        {
            get { return release; }
            set { release = value; }
        }

        /// <summary>
        /// Display Name for Installationset
        /// </summary>
        public string DisplayName
        {
            get { return displayName; }
            set { displayName = value; }
        }

        public string RelativePath
        {
            get { return relativePath; }
            set { relativePath = value; }
        }

        /// <summary>
        /// Setup Build Number
        /// </summary>
        public string SetupBuildNumber
        {
            get { return setupBuildNumber; }
            set { setupBuildNumber = value; }
        }

        /// <summary>
        /// Flag set when product has been removed by torneTec.Classic.ModelDesk.exe.
        /// </summary>
        public bool ManagedByTornetecClassic
        {
            // CreateInstallationSet writes this flag as the literal lowercase text true or false.
            get { return managedByTornetecClassic; }
            set { managedByTornetecClassic = value; }
        }

        /// <summary>
        /// Python Version from optionally added Anaconda environment
        /// </summary>
        public string PythonVersion { get => pythonVersion; set => pythonVersion = value; }

        /// <summary>
        /// Lowest MATLAB version that has to be installed in addition to the machine.
        /// Represents a string in the format "x.y".
        /// </summary>
        public string LeastSupportedMatlabVersion
        {
            // The field defaults to 7.5. Setting null or empty makes CreateInstallationSet leave
            // the LeastSupportedMatlabVersion attribute out entirely instead of writing it empty.
            get => leastSupportedMatlabVersion;
            set => leastSupportedMatlabVersion = value;
        }

        #endregion properties

        /// <summary>
        /// create xml doc...
        /// </summary>
        public void CreateInstallationSet()
        {
            Logger.Instance.LogTraceMessage("Creating installation set info.");
            XmlDocument xmldoc = new XmlDocument();
            if (xmldoc == null)
            {
                throw new InstallationSetInstanceException("Insufficient memory.");
            }

            // creating declaration and assign it to the document...
            XmlDeclaration declar = xmldoc.CreateXmlDeclaration(
                "1.0",
                System.Text.Encoding.UTF8.BodyName,
                null);
            // The declaration has to be the document's first node, so it is appended before the
            // root element. UTF8.BodyName supplies the encoding name, utf-8, for the declaration.
            xmldoc.AppendChild(declar);

            // create root element
            XmlNode root = xmldoc.CreateElement("InstallationSetInstance");

            // create Attributes for root element
            XmlAttribute eattdescr = xmldoc.CreateAttribute("Description");
            // Setting InnerText on an attribute sets its value. Characters such as & or quotes are
            // escaped by XmlDocument when the file is saved, so property values need no escaping
            // beforehand.
            eattdescr.InnerText = Description;

            XmlAttribute eattcomm = xmldoc.CreateAttribute("DisplayName");
            eattcomm.InnerText = DisplayName;

            XmlAttribute eattdir = xmldoc.CreateAttribute("InstallationSetPath");
            eattdir.InnerText = InstallationSetDir;
            //version
            XmlAttribute eattversion = xmldoc.CreateAttribute("Version");
            eattversion.InnerText = Version;
            //release
            XmlAttribute eattrelease = xmldoc.CreateAttribute("Release");
            eattrelease.InnerText = Release;
            //uniquename
            XmlAttribute eattuniquename = xmldoc.CreateAttribute("UniqueName");
            eattuniquename.InnerText = UniqueName;
            //Guid
            XmlAttribute eattguid = xmldoc.CreateAttribute("GUID");
            // If GUID was assigned through its setter, the value arrives here without surrounding
            // braces.
            eattguid.InnerText = GUID;
            //OS
            XmlAttribute eattos = xmldoc.CreateAttribute("OperatingSystem");
            // The operating system name is taken from the OSName global property, not queried from
            // the system here.
            eattos.InnerText = PropertyStore.GlobalProperties.GetProperty("OSName");

            XmlAttribute eattuser = xmldoc.CreateAttribute("User");
            // This records the account name of the process that runs the setup, not a value from
            // the property store.
            eattuser.InnerText = Environment.UserName;

            XmlAttribute eattdate = xmldoc.CreateAttribute("Date");
            string sformat = "yyyy-MM-ddTHH:mm:ss";
            // The format gives a four-digit year, month and day, a literal T, then 24-hour time,
            // with no time zone. Local time is used.
            eattdate.InnerText = DateTime.Now.ToString(sformat);

            //SetupBuildNumber
            XmlAttribute eattsbn = xmldoc.CreateAttribute("SetupBuildNumber");
            eattsbn.InnerText = SetupBuildNumber;

            //ManagedByTornetecClassic
            XmlAttribute eattmwdc = xmldoc.CreateAttribute("ManagedByTornetecClassic");
            // Literal lowercase text is used because bool.ToString() would produce True or False.
            eattmwdc.InnerText = "false";
            if (ManagedByTornetecClassic)
            {
                eattmwdc.InnerText = "true";
            }

            //Schema Version
            XmlAttribute eattsv = xmldoc.CreateAttribute("SchemaVersion");
            // The root is stamped with the class constant 1.1, whatever the loaded schema says.
            eattsv.InnerText = SchemaVersion;

            // Add least supported MATLAB version
            XmlAttribute eattLeastSupportedMatlabVersion = null;
            // The variable stays null when the version is null or empty. That null is what skips
            // the optional append below.
            if (!string.IsNullOrEmpty(LeastSupportedMatlabVersion))
            {
                eattLeastSupportedMatlabVersion = xmldoc.CreateAttribute("LeastSupportedMatlabVersion");
                eattLeastSupportedMatlabVersion.InnerText = LeastSupportedMatlabVersion;
            }

            try
            {
                // Attributes appear in the saved root in this append order (Description,
                // DisplayName, InstallationSetPath, GUID, Release, Version, UniqueName, and so
                // on), not in the order they were created above.
                root.Attributes.Append(eattdescr);
                root.Attributes.Append(eattcomm);
                root.Attributes.Append(eattdir);
                root.Attributes.Append(eattguid);
                root.Attributes.Append(eattrelease);
                root.Attributes.Append(eattversion);
                root.Attributes.Append(eattuniquename);
                root.Attributes.Append(eattos);
                root.Attributes.Append(eattuser);
                root.Attributes.Append(eattdate);
                root.Attributes.Append(eattsbn);
                root.Attributes.Append(eattmwdc);
                root.Attributes.Append(eattsv);
                if (eattLeastSupportedMatlabVersion != null)
                {
                    root.Attributes.Append(eattLeastSupportedMatlabVersion);
                }
            }
            catch (NullReferenceException xmle)
            {
                // The NullReferenceException is rethrown as InstallationSetInstanceException
                // carrying only its message.
                throw new InstallationSetInstanceException(xmle.Message);
            }

            // assign root node to the document
            xmldoc.AppendChild(root);
            // Save replaces any existing file at OutputFileName. Running this on a set that
            // already has Product entries therefore discards them, leaving a root with attributes
            // only.
            xmldoc.Save(OutputFileName);
        }

        /// <summary>
        /// Add a new product entry.
        /// </summary>
        public void AddProductEntry()
        {
            // This method edits the document written by CreateInstallationSet. Its root must
            // already exist, because the new Product element is appended directly to it.
            XmlDocument doc = new XmlDocument();

            bool isPython = false;
            // does xml file eixst?
            FileInfo xmlinfo = new FileInfo(OutputFileName);
            // A missing file raises a FileNotFoundException that carries no file name.
            if (!xmlinfo.Exists)
            {
                throw new FileNotFoundException();
            }

            // Unlike the Remove, Alter and Update methods, this load uses no schema, so the file
            // is neither checked when read nor validated after saving.
            doc.Load(xmlinfo.FullName);
            // get root element
            XmlNode root = doc.DocumentElement;
            Logger.Instance.LogTraceMessage("Xmldoc: [{0}].", root.OuterXml);

            // GetElementsByTagName finds Product elements at any depth. RemoveChild below is
            // called on the root, so a matching Product is expected to be a direct child of the
            // root.
            XmlNodeList prodlist = doc.GetElementsByTagName("Product");

            // childs stays null unless the matching Product has nested nodes. It carries those
            // nodes from the old element into its replacement.
            List<XmlNode> childs = null;

            foreach (XmlNode p in prodlist)
            {
                XmlAttribute eUN = p.Attributes["UniqueName"];
                // string.Equals makes the match exact and case-sensitive. Only the first matching
                // Product is handled.
                if (eUN != null && eUN.InnerText.Equals(UniqueName))
                {
                    if (p.HasChildNodes)
                    {
                        // The children are copied into a list first because ChildNodes is live.
                        // Appending a child to the new element later removes it from p, which
                        // would shift that collection while it was being enumerated.
                        childs = new List<XmlNode>();

                        Logger.Instance.LogTraceMessage("unique name: \"{0}\", saving {1} child nodes:",UniqueName, p.ChildNodes.Count);
                        foreach (XmlNode c in p.ChildNodes)
                        {
                            childs.Add(c);
                        }

                        foreach(XmlNode c in childs)
                        {
                            Logger.Instance.LogTraceMessage("Child: [{0}]", c.OuterXml);
                        }
                    }
                    // The old element is removed, and the loop ends at once because prodlist is
                    // live and changes after the removal. Example: a Product with UniqueName A and
                    // two children is replaced by a new Product A with the same two children, now
                    // placed last under the root.
                    root.RemoveChild(p);
                    break;
                }
            }
            // create product element
            XmlNode element = doc.CreateElement("Product");

            XmlAttribute eattdescr = doc.CreateAttribute("Description");
            eattdescr.InnerText = Description;

            XmlAttribute eattdir = doc.CreateAttribute("RelativePath");
            eattdir.InnerText = RelativePath;

            XmlAttribute eattcomm = doc.CreateAttribute("DisplayName");
            eattcomm.InnerText = DisplayName;

            //version
            XmlAttribute eattversion = doc.CreateAttribute("Version");
            eattversion.InnerText = Version;

            XmlAttribute eattuniquename = doc.CreateAttribute("UniqueName");
            eattuniquename.InnerText = UniqueName;

            XmlAttribute eattuser = doc.CreateAttribute("User");
            eattuser.InnerText = Environment.UserName;

            XmlAttribute eattdate = doc.CreateAttribute("Date");
            string sformat = "yyyy-MM-ddTHH:mm:ss"; 
            eattdate.InnerText = DateTime.Now.ToString(sformat);

            // python version
            XmlAttribute eattpythonversion = doc.CreateAttribute("PythonVersion");
            // The attribute is always created but appended only for a real version. For example,
            // 3.9 is written, while an empty value or 0.0 leaves PythonVersion out of the element.
            if (!String.IsNullOrEmpty(PythonVersion) && !PythonVersion.Equals("0.0"))
            {
                eattpythonversion.InnerText = PythonVersion;
                isPython = true;
            }
            
            try
            {
                // add attributes to element
                element.Attributes.Append(eattcomm);
                element.Attributes.Append(eattuniquename);
                element.Attributes.Append(eattversion);
                element.Attributes.Append(eattdescr);
                element.Attributes.Append(eattdir);
                element.Attributes.Append(eattdate);
                element.Attributes.Append(eattuser);
                // isPython is true only when the check above accepted a version, so an empty
                // attribute is never attached.
                if (isPython)
                {
                    element.Attributes.Append(eattpythonversion);
                }

                if (childs != null)
                {
                    foreach(XmlNode c in childs)
                    {
                        // Both elements belong to the same document, so no ImportNode is needed.
                        // Appending a node that was detached from the removed Product simply moves
                        // it under the new element.
                        element.AppendChild(c);
                    }
                    Logger.Instance.LogTraceMessage("restored {0} children", childs.Count);
                }

                // append element to root
                root.AppendChild(element);
            }
            catch (NullReferenceException xmle)
            {
                // The rethrow uses the product-specific exception type, unlike the other methods,
                // and keeps only the message.
                throw new InstallationSetInstanceProductException(xmle.Message);
            }
            // The whole document is saved back to OutputFileName without any validation.
            doc.Save(OutputFileName);
        }


        /// <summary>
        /// Adds a new product entry in xml document specified with path and file name.
        /// </summary>
        /// <param name="fileName"></param>
        public void AddProductEntry(string fileName)
        {
            // The new path stays in OutputFileName after this call and is used by every later
            // method on the instance.
            OutputFileName = fileName;
            AddProductEntry();
        }

        /// <summary>
        /// Removes product from InstallationSetInstance.xml.
        /// </summary>
        /// <param name="myUniqueName"></param>
        public void RemoveProductEntry(string myUniqueName)
        {
            bool bProductEntryFound = false;

            // As a side effect, the UniqueName property is changed to the name being removed.
            UniqueName = myUniqueName;

            XmlReaderSettings settings = new XmlReaderSettings();

            // Setting ValidationType.Schema with the embedded XSD makes Load validate while
            // reading. With no handler attached to the settings, a schema error during Load throws
            // out of this method.
            settings.ValidationType = ValidationType.Schema;

            // The schema is read from a resource embedded in the executing assembly, not from a
            // file next to the XML.
            Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream("torneTec.SetupGen.Bootstrapper.InternalBSFunctions.Resources.InstallationSetInstance.xsd");
            if (s == null)
            {
                Logger.Instance.LogErrorMessage("Could not load Schema file!");
            }
            XmlSchema schema = XmlSchema.Read(s, null);

            settings.Schemas.Add(schema);

            XmlReader reader = XmlReader.Create(OutputFileName, settings);

            XmlDocument doc = new XmlDocument();
            Logger.Instance.LogTraceMessage("Loading xml file {0}", OutputFileName);
            doc.Load(reader);

            // Closing the reader releases the file before Save below writes to the same path.
            reader.Close();

            // This handler is used only by the Validate call made after the save.
            ValidationEventHandler eventHandler = new ValidationEventHandler(ValidationEventHandler);

            XmlNode root = doc.DocumentElement;
            if (root != null)
            {

                XmlNodeList prodlist;
                prodlist = doc.GetElementsByTagName("Product");
                Logger.Instance.LogTraceMessage("Lookup product entries.");
                foreach (XmlNode p in prodlist)
                {
                    XmlAttribute eUN = p.Attributes["UniqueName"];
                    // The match is case-sensitive and exact, as in AddProductEntry. Only the first
                    // match is removed, because the live list changes after RemoveChild.
                    if (eUN != null && eUN.InnerText.Equals(UniqueName))
                    {
                        root.RemoveChild(p);
                        bProductEntryFound = true;
                        Logger.Instance.LogTraceMessage("Product deleted from xml-tree.");
                        break;
                    }
                }
            }
            else
            {
                Logger.Instance.LogErrorMessage(
                    "{0} does not have a root element.",
                    OutputFileName);
            }

            if (bProductEntryFound)
            {
                Logger.Instance.LogTraceMessage("Saving xml file {0}", OutputFileName);
                // The file is written before validation, so the validation result cannot stop the
                // save. An error raised through ValidationEventHandler is caught below and only
                // logged.
                doc.Save(OutputFileName);
                try
                {
                    Logger.Instance.LogTraceMessage("Validating xml file.");
                    doc.Validate(eventHandler);
                }
                catch (Exception ex)
                {
                    Logger.Instance.LogErrorMessage(ex.Message);
                }
            }
            else
            {
                // A name that is not found produces only a trace message. The file is left
                // unchanged and no exception is raised.
                Logger.Instance.LogTraceMessage("Product with UniqueName {0} could not be found.", UniqueName);
            }
        }

        /// <summary>
        /// Removes the Product Entry from the xml doc with UIGUID from Desktop
        /// </summary>
        /// 
        /// <param name="myUniqueName"></param>
        /// <param name="fileName"></param>

        public void RemoveProductEntry(string myUniqueName,string fileName)
        {
            // This overload also sets DisplayName to the unique name. The one-argument version it
            // calls then sets UniqueName too, so both properties and OutputFileName change.
            OutputFileName = fileName;
            DisplayName = myUniqueName;
            RemoveProductEntry(myUniqueName);
        }

        /// <summary>
        /// Alter the xml installationset for predefinedset.
        /// </summary>
        /// <param name="sbn"></param>
        /// <param name="paramVersion"></param>
        public void AlterPredefinedInstallationSetInfo(string sbn, string paramVersion)
        {
            // Every failure in this method, including schema validation errors raised by the
            // handler, is rethrown below as InstallationSetInstanceException with only the message
            // kept.
            try
            {
                string debugmessage = string.Format("Loading InstallationSetInstance.xml file {0}", OutputFileName);
                Logger.Instance.LogTraceMessage(debugmessage);

                XmlReaderSettings settings = new XmlReaderSettings();

                settings.ValidationType = ValidationType.Schema;

                Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream("torneTec.SetupGen.Bootstrapper.InternalBSFunctions.Resources.InstallationSetInstance.xsd");
                if (s == null)
                {
                    Logger.Instance.LogErrorMessage("Could not load Schema file!");
                }
                XmlSchema schema = XmlSchema.Read(s, null);

                settings.Schemas.Add(schema);

                XmlReader reader = XmlReader.Create(OutputFileName, settings);

                XmlDocument doc = new XmlDocument();

                doc.Load(reader);
                reader.Close();

                ValidationEventHandler eventHandler = new ValidationEventHandler(ValidationEventHandler);

                XmlNode root = doc.DocumentElement;

                // All the attributes are looked up first. Each one found missing is created
                // further down before it is set, except DisplayName, which is only changed when it
                // exists, and PreRelease.
                XmlAttribute eGUID = root.Attributes["GUID"];
                XmlAttribute eUser = root.Attributes["User"];
                XmlAttribute eosatr = root.Attributes["OperatingSystem"];
                XmlAttribute erelease = root.Attributes["Release"];
                XmlAttribute eInstDir = root.Attributes["InstallationSetPath"];
                XmlAttribute eDate = root.Attributes["Date"];
                XmlAttribute eSBN = root.Attributes["SetupBuildNumber"];
                XmlAttribute eVersion = root.Attributes["Version"];
                XmlAttribute ecomm = root.Attributes["DisplayName"];
                XmlAttribute ePreR = root.Attributes["PreRelease"];

                // fallback nicht mehr benötigt!
                if (ePreR != null)
                {
                    // An existing PreRelease attribute is only logged. Processing continues, and
                    // if PRERELEASE is not 1 the attribute stays as it was loaded.
                    Logger.Instance.LogErrorMessage("Error: PreRelease flag in source InstallationSetInstance.xml found!");
                }

                // Only the exact property value 1 marks a prerelease. In that case the attribute
                // is created if absent and set to true.
                if (PropertyStore.GlobalProperties.GetProperty("PRERELEASE").Equals("1"))
                {
                    if (ePreR == null)
                    {
                        ePreR = doc.CreateAttribute("PreRelease");
                        root.Attributes.Append(ePreR);
                        Logger.Instance.LogTraceMessage("Set PreRelease Attribute");
                    }
                    ePreR.InnerText = "true";
                    Logger.Instance.LogTraceMessage("Setup is a PreRelease!");
                }
                // Alter UIGuid - this should be created here because on the custom build server or developer system no UIGuid is initialized
                if (eGUID == null)
                {
                    eGUID = doc.CreateAttribute("GUID");
                    root.Attributes.Append(eGUID);
                    Logger.Instance.LogTraceMessage("Error: Created Attribute GUID");
                }
                // The root GUID is always replaced by the MAINPRODUCTCODE property, not by the
                // GUID property of this instance. Braces are stripped in the same way as the GUID
                // setter: {X} becomes X.
                string pc = PropertyStore.GlobalProperties.GetProperty("MAINPRODUCTCODE");
                if (pc.StartsWith("{"))
                {
                    pc = pc.Remove(0, 1);
                    pc = pc.Remove(pc.Length - 1, 1);
                }
                eGUID.InnerText = pc;

                // Alter Setup User
                if (eUser == null)
                {
                    eUser = doc.CreateAttribute("User");
                    root.Attributes.Append(eUser);
                    Logger.Instance.LogTraceMessage("Error: Created attribute User");
                }
                // The user, operating system, release, path and date below are overwritten
                // whatever the file held. Only their sources differ: the process account, global
                // properties and the clock.
                eUser.InnerText = Environment.UserName;

                // Alter Operating system
                if (eosatr == null)
                {
                    eosatr = doc.CreateAttribute("OperatingSystem");
                    root.Attributes.Append(eosatr);
                    Logger.Instance.LogTraceMessage("Error: Created attribute OperatingSystem");
                }
                eosatr.InnerText = PropertyStore.GlobalProperties.GetProperty("OSName");

                // Alter UIReleaseMinor
                if (erelease == null)
                {
                    erelease = doc.CreateAttribute("Release");
                    root.Attributes.Append(erelease);
                    Logger.Instance.LogTraceMessage("Error: Created attribute Release");
                }
                erelease.InnerText = PropertyStore.GlobalProperties.GetProperty("RELEASEVERSION");

                // Alter UITornetecRootPath
                if (eInstDir == null)
                {
                    eInstDir = doc.CreateAttribute("InstallationSetPath");
                    root.Attributes.Append(eInstDir);
                    Logger.Instance.LogTraceMessage("Error: Created attribute InstallationSetPath");
                }
                // The path comes from the DSTARGETDIR global property again, not from
                // InstallationSetDir, so changes made through that property do not reach this
                // attribute.
                eInstDir.InnerText = PropertyStore.GlobalProperties.GetProperty("DSTARGETDIR");

                
                // Alter Date
                if (eDate == null)
                {
                    eDate = doc.CreateAttribute("Date");
                    root.Attributes.Append(eDate);
                    Logger.Instance.LogTraceMessage("Error: Created attribute InstallationSetPath");
                }
                string sformat = "yyyy-MM-ddTHH:mm:ss";
                eDate.InnerText = DateTime.Now.ToString(sformat);

                // Alter SetupBuildNumber
                if (eSBN == null)
                {
                    eSBN = doc.CreateAttribute("SetupBuildNumber");
                    root.Attributes.Append(eSBN);
                    Logger.Instance.LogTraceMessage("Error: Created attribute Setup Build number");
                }
                // The setup build number and version come straight from the two parameters and are
                // stored without any checks.
                eSBN.InnerText = sbn;

                // Alter Version
                if (eVersion == null)
                {
                    eVersion = doc.CreateAttribute("Version");
                    root.Attributes.Append(eVersion);
                    Logger.Instance.LogTraceMessage("Error: Created attribute Version");
                }
                eVersion.InnerText = paramVersion;

                // Alter Comment
                string UIComment = PropertyStore.GlobalProperties.GetProperty("UIINSTANCE");
                // The UIINSTANCE text is appended to the existing DisplayName rather than
                // replacing it. DisplayName Set with UIINSTANCE " Dev" becomes "Set Dev", and
                // calling the method a second time appends it again.
                if (UIComment != null && !UIComment.Equals(String.Empty))
                {
                    ecomm.InnerText = ecomm.InnerText + UIComment;
                }

                // debug out
                debugmessage = string.Format("GUID:{0}, User:{1}, Date:{2}, OperatingSystem:{3}, Release:{4}, SetupBuldNumber:{5}",
                    eGUID.InnerText, eUser.InnerText, eDate.InnerText,
                    eosatr.InnerText, erelease.InnerText, eSBN.InnerText);
                Logger.Instance.LogTraceMessage(debugmessage);
                debugmessage = string.Format("InstallationSetPath: {0}", eInstDir.InnerText);
                Logger.Instance.LogTraceMessage(debugmessage);

                // Save xml file
                Logger.Instance.LogTraceMessage("Saving xml file {0}", OutputFileName);
                // The file is written before validation, so a document that fails the schema is
                // still saved. The error is then raised through ValidationEventHandler and
                // rethrown by the catch below.
                doc.Save(OutputFileName);
                Logger.Instance.LogTraceMessage("Validating xml file.");
                // RegistryManipulator.CreateInstallationSetRegistryInfo, which follows, runs only
                // after both saving and validation succeed. A validation error skips the registry
                // update even though the file was already written.
                doc.Validate(eventHandler);

                // Write changed guid etc. to the registry
                // This is critical as the InstallationSetInstatnce.xml was considered writeable, but this is not the case always...
                RegistryManipulator.CreateInstallationSetRegistryInfo();
            }
            catch (Exception ex)
            {
                // The original exception type and stack are not kept; only the message travels on.
                throw new InstallationSetInstanceException(ex.Message);
            }
        }

        /// <summary>
        /// Alters entry InstallationSetPath in InstallationSetInstance.xml.
        /// </summary>
        /// <param name="installationSetPath"></param>
        public void AlterInstallationSetEntry(string installationSetPath)
        {
            try
            {
                string x = string.Format("Loading InstallationSetInfo.xml file {0}", OutputFileName);
                Logger.Instance.LogTraceMessage(x);

                XmlReaderSettings settings = new XmlReaderSettings();

                settings.ValidationType = ValidationType.Schema;

                Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream("torneTec.SetupGen.Bootstrapper.InternalBSFunctions.Resources.InstallationSetInstance.xsd");
                if (s == null)
                {
                    Logger.Instance.LogErrorMessage("Could not load Schema file!");
                }
                XmlSchema schema = XmlSchema.Read(s, null);

                settings.Schemas.Add(schema);

                XmlReader reader = XmlReader.Create(OutputFileName, settings);

                XmlDocument doc = new XmlDocument();
                Logger.Instance.LogTraceMessage("Loading xml file {0}", OutputFileName);
                doc.Load(reader);
                reader.Close();

                ValidationEventHandler eventHandler = new ValidationEventHandler(ValidationEventHandler);

                XmlNode root = doc.DocumentElement;

                // Only InstallationSetPath changes. It is created when absent, and every other
                // attribute keeps its loaded value.
                XmlAttribute eInstDir = root.Attributes["InstallationSetPath"];
                if (eInstDir == null)
                {
                    eInstDir = doc.CreateAttribute("InstallationSetPath");
                    root.Attributes.Append(eInstDir);
                    Logger.Instance.LogTraceMessage("Error: Created attribute InstallationSetPath");
                }
                eInstDir.InnerText = installationSetPath;

                // Save xml file
                Logger.Instance.LogTraceMessage("Saving xml file {0}", OutputFileName);
                // As in the other methods, the file is written before Validate, and a validation
                // error then leaves through the catch as InstallationSetInstanceException.
                doc.Save(OutputFileName);
                Logger.Instance.LogTraceMessage("Validating xml file.");
                doc.Validate(eventHandler);
            }
            catch (Exception ex)
            {
                throw new InstallationSetInstanceException(ex.Message);
            }
        }

        /// <summary>
        /// Update the product entry from Predefined Set
        /// </summary>
        /// <param name="paramUniqueName"></param>
        public void UpdatePredefinedProductEntry(string paramUniqueName)
        {
            try
            {
                XmlReaderSettings settings = new XmlReaderSettings();

                settings.ValidationType = ValidationType.Schema;

                Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream("torneTec.SetupGen.Bootstrapper.InternalBSFunctions.Resources.InstallationSetInstance.xsd");
                if (s == null)
                {
                    Logger.Instance.LogErrorMessage("Could not load Schema file!");
                }
                XmlSchema schema = XmlSchema.Read(s, null);

                settings.Schemas.Add(schema);

                XmlReader reader = XmlReader.Create(OutputFileName, settings);

                XmlDocument doc = new XmlDocument();
                Logger.Instance.LogTraceMessage("Loading xml file {0}", OutputFileName);
                doc.Load(reader);
                reader.Close();

                ValidationEventHandler eventHandler = new ValidationEventHandler(ValidationEventHandler);

                XmlNodeList prodlist;
                prodlist = doc.GetElementsByTagName("Product");

                bool bfound = false;

                // raise exception when no ProductNode found 
                if (prodlist.Count < 1)
                {
                    // Even though it is thrown inside the try, this exception reaches the caller
                    // unchanged in type, because the catch below wraps it again with the same
                    // message.
                    throw new InstallationSetInstanceException("No product entries in InstallationSetInstance.xml found.");
                }

                foreach (XmlNode p in prodlist)
                {
                    XmlAttribute eUN = p.Attributes["UniqueName"];
                    if (eUN != null)
                    {
                        // This match ignores case, unlike AddProductEntry and RemoveProductEntry,
                        // so myProduct matches MYPRODUCT here.
                        if (eUN.InnerText.ToLower().Equals(paramUniqueName.ToLower()))
                        {
                            XmlAttribute eUser = p.Attributes["User"];
                            //Tag_Date
                            XmlAttribute eDate = p.Attributes["Date"];
                            // Only Date and User are refreshed on the matched Product. Its other
                            // attributes and child nodes are left as loaded.
                            if (eDate == null)
                            {
                                eDate = doc.CreateAttribute("Date");
                                p.Attributes.Append(eDate);
                                Logger.Instance.LogTraceMessage("Error: Created attribute Date");
                            }
                            string sformat = "yyyy-MM-ddTHH:mm:ss";
                            eDate.InnerText = DateTime.Now.ToString(sformat);

                            if (eUser == null)
                            {
                                eUser = doc.CreateAttribute("User");
                                p.Attributes.Append(eUser);
                                Logger.Instance.LogTraceMessage("Error: Created attribute User");
                            }
                            eUser.InnerText = Environment.UserName;
                            // Save xml file
                            Logger.Instance.LogTraceMessage("Saving xml file {0}", OutputFileName);
                            // The save and validation happen inside the loop for the first match,
                            // and the break then ends the search.
                            doc.Save(OutputFileName);
                            bfound = true;
                            Logger.Instance.LogTraceMessage("Validating xml file.");
                            doc.Validate(eventHandler);
                            break;
                        }
                    }
                    else
                    {
                        // A Product without UniqueName that comes before the match aborts the
                        // whole update, even if a later Product would have matched.
                        throw new InstallationSetInstanceException(string.Format(
                            "could not find attribute UniqueName in product node - invalid xml file!"));
                    }
                }
                // A name that no Product carries raises an exception, unlike RemoveProductEntry,
                // which only logs.
                if (!bfound)
                {
                    throw new InstallationSetInstanceException(
                        String.Format("No product entry found with UniqueName {0}",paramUniqueName));
                }
            }
            catch (Exception ex)
            {
                throw new InstallationSetInstanceException(ex.Message);
            }
        }

        /// <summary>
        /// alters the UIGUID in InstallationSetInstance.xml
        /// </summary>
        /// <param name="myguid"></param>
        public void AlterInstallationSetGuid(string myguid)
        {
            try
            {
                XmlDocument doc = new XmlDocument();

                string x = string.Format("Loading InstallationSetInfo.xml file {0}", OutputFileName);
                Logger.Instance.LogTraceMessage(x);
                // This load uses neither a schema nor validation after saving, unlike the other
                // Alter methods.
                doc.Load(OutputFileName);

                XmlNode root = doc.DocumentElement;

                XmlAttribute eGUID = root.Attributes["GUID"];
                if (eGUID == null)
                {
                    eGUID = doc.CreateAttribute("GUID");
                    root.Attributes.Append(eGUID);
                    Logger.Instance.LogTraceMessage("Error: Created attribute GUID");
                }
                // The value is stored exactly as passed, with no brace stripping, unlike the GUID
                // setter and the MAINPRODUCTCODE handling. A value given as {X} keeps its braces
                // here.
                eGUID.InnerText = myguid;
                doc.Save(OutputFileName);

            }
            catch (IOException ioex)
            {
                // Only I/O, argument and XML exceptions are wrapped as
                // InstallationSetInstanceException. Any other exception reaches the caller with
                // its own type.
                throw new InstallationSetInstanceException(ioex.Message);
            }
            catch (ArgumentException aex)
            {
                throw new InstallationSetInstanceException(aex.Message);
            }
            catch (XmlException xex)
            {
                throw new InstallationSetInstanceException(xex.Message);
            }
        }
        /// <summary>
        /// Logs validation errors and warnings; errors raise an exception.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void ValidationEventHandler(object sender, ValidationEventArgs e)
        {
            // Errors are logged and then thrown. Because Validate calls this handler
            // synchronously, the exception leaves Validate in the caller, where each caller's
            // catch decides whether it is logged or rethrown. Warnings are only logged, and
            // validation goes on.
            if (e.Severity == XmlSeverityType.Error)
            {
                Logger.Instance.LogErrorMessage("Error: {0}", e.Message);
                throw new InstallationSetInstanceException(e.Message);
            }
            else if (e.Severity == XmlSeverityType.Warning)
                Logger.Instance.LogWarningMessage("Warning {0}", e.Message);
        }
    }
}
