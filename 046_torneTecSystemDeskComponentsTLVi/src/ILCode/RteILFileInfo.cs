using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.Exceptions;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    public class RteILFileInfo
    {
        /// <summary>
        /// Before loading, only function header comments are shown. Every header-related comment
        /// stays hidden until the file enables it.
        /// </summary>
        private static bool showFunctionHeaderComment = true;
        private static bool showTlGreetComment = false;
        private static bool showModelFileComment = false;
        private static bool showHeaderFileComment = false;
        private static bool showGenerationDate = false;
        private static bool showVersionComment = false;
        private static bool showCopyrightComment = false;

        /// <summary>
        /// These are filled once from the environment in the constructor. They stay empty only if
        /// the constructor never runs.
        /// </summary>
        private string systemDeskVersion = "";
        private string ecuName = "";
        private string nameOfTheEcuConfiguration = "";
        private string nameOfTheSystem = "";
        private static string copyrightText = "";

        /// <summary>
        /// The path of the style definition file. A null or empty value means Boot has not run yet,
        /// which is the test the constructor uses.
        /// </summary>
        static string configXml;
        /// <summary>
        /// Used until a TL:comments element supplies its delimiter attribute.
        /// </summary>
        static string delimiter = "***";
        /// <summary>
        /// Only ValidationEventHandler changes this, and only ever to false.
        /// </summary>
        private static bool configFileIsValid = true;



        public static bool ShowFunctionHeaderComment
        {
            get { return showFunctionHeaderComment; }
        }

        public static bool ShowTlGreetComment
        {
            get { return showTlGreetComment; }
        }

        public static bool ShowModelFileComment
        {
            get { return showModelFileComment; }
        }

        public static bool ShowHeaderFileComment
        {
            get { return showHeaderFileComment; }
        }

        public static bool ShowGenerationDate
        {
            get { return showGenerationDate; }
        }

        public static bool ShowVersionComment
        {
            get { return showVersionComment; }
        }

        public static bool ShowCopyrightComment
        {
            get { return showCopyrightComment; }
        }
        public static string CopyrightText
        {
            get { return copyrightText; }
        }

        public string SystemDeskVersion
        {
            get { return systemDeskVersion; }
        }
        public string EcuName
        {
            get { return ecuName; }
        }
        public string NameOfTheEcuConfiguration
        {
            get { return nameOfTheEcuConfiguration; }
        }
        public string NameOfTheSystem
        {
            get { return nameOfTheSystem; }
        }
        public static string Delimiter
        {
            get { return delimiter; }
        }

        public static string ConfigXml
        {
            get { return configXml; }
        }

        internal RteILFileInfo(RteViewToTlViewEnvironment env)
        {
            systemDeskVersion = env.ApplicationBuildVersion;
            ecuName = env.RTEView.Ecu.Name;
            nameOfTheEcuConfiguration = env.RTEView.EcuConfigurationName;
            nameOfTheSystem = env.RTEView.SystemName;

            // Boot's return value is discarded, so a failed load shows up only as submitted
            // messages or a thrown TlViewException.
            if (string.IsNullOrEmpty(configXml))
            {
                Boot(CgOptions.StyleDefinitionFile, CgOptions.CodeGenSchemaPath);
            }
        }
        private static bool Boot(string configXml, string schemaDirctory)
        {
            bool success = true;
            // Appends with a backslash, so the directory must have no trailing separator; for
            // example "C:\Schemas" gives "C:\Schemas\TL_CConfig.xsd".
            string schemaFile = schemaDirctory + "\\TL_CConfig.xsd";
            // Stored before the existence checks so that error messages and ConfigXml name the
            // file, and so later constructors do not call Boot again after a failure.
            RteILFileInfo.configXml = configXml;
            if (!File.Exists(configXml))
            {
                MessageService.Submit(new FileNotFoundErrMessage(configXml));
                return MessageService.SuccessFalse;
            }
            if (!File.Exists(schemaFile))
            {
                MessageService.Submit(new FileNotFoundErrMessage(schemaFile));
                return MessageService.SuccessFalse;
            }
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, no external DTDs or entities are fetched while loading.
                xmlDoc.XmlResolver = null;
                xmlDoc.Schemas.Add("http://www.tornetec.de/TargetLink", schemaFile);
                xmlDoc.Load(configXml);
                ValidationEventHandler eventHandler = new ValidationEventHandler(ValidationEventHandler);
                // Validate reports problems through the handler instead of throwing, so parsing
                // below still runs when the file is invalid.
                xmlDoc.Validate(eventHandler);
                if (!configFileIsValid)
                {
                    success = MessageService.SuccessFalse;
                }
                XmlElement xmlRoot = xmlDoc.DocumentElement;
                XmlNode nodeComments;
                foreach (XmlNode nodeCom in xmlRoot.ChildNodes)
                {
                    // Matches on the qualified name including the "TL" prefix, so a file that
                    // binds another prefix to the same namespace is not read.
                    if(nodeCom.Name == "TL:comments")
                    {
                        nodeComments = nodeCom;
                        // A missing attribute makes the indexer return null, and the resulting
                        // exception is turned into TlViewException below.
                        RteILFileInfo.delimiter = nodeComments.Attributes["delimiter"].Value;
                        foreach (XmlNode commentMember in nodeComments.ChildNodes)
                        {
                            if (commentMember.Name == "TL:code-section-comment")
                            {
                                foreach (XmlNode comment in commentMember.ChildNodes)
                                {
                                    switch (comment.Name)
                                    {
                                        case "TL:function-header-comment":
                                            // Only the exact text "true" enables a flag; "True" or
                                            // "1" give false.
                                            RteILFileInfo.showFunctionHeaderComment = comment.Attributes["show"].Value == "true";
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                            else if (commentMember.Name == "TL:header-comment")
                            {
                                // The header-comment element carries its own show flag, and its
                                // children set the individual header parts.
                                RteILFileInfo.showHeaderFileComment = commentMember.Attributes["show"].Value == "true";
                                foreach (XmlNode comment in commentMember.ChildNodes)
                                {
                                    switch (comment.Name)
                                    {
                                        case "TL:model-file-comment":
                                            RteILFileInfo.showModelFileComment = comment.Attributes["show"].Value == "true";
                                            break;
                                        case "TL:tl-greet-comment":
                                            RteILFileInfo.showTlGreetComment = comment.Attributes["show"].Value == "true";
                                            break;
                                        case "TL:generation-date":
                                            RteILFileInfo.showGenerationDate = comment.Attributes["show"].Value == "true";
                                            break;
                                        case "TL:version-comment":
                                            RteILFileInfo.showVersionComment = comment.Attributes["show"].Value == "true";
                                            break;
                                        case "TL:copyright-comment":
                                            RteILFileInfo.showCopyrightComment = comment.Attributes["show"].Value == "true";
                                            // The text attribute is required here. Reading it when
                                            // it is absent fails like any missing attribute.
                                            RteILFileInfo.copyrightText = comment.Attributes["text"].Value;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }

                        }
                    }
                }

            }
            catch (Exception)
            {
                // Any failure while loading, parsing or reading attributes is replaced by a
                // TlViewException that does not carry the original exception.
                throw new TlViewException();
            }

            return success;
        }

        /// <summary>
        /// Called by XmlDocument.Validate once for each schema problem found.
        /// </summary>
        private static void ValidationEventHandler(Object sender, ValidationEventArgs e)
        {
            switch (e.Severity)
            {
                case XmlSeverityType.Error:
                    configFileIsValid = false;
                    // Each error is reported separately, so an invalid file can produce several
                    // messages in one Boot.
                    MessageService.Submit(new IncompliantXMLfileErrMessage(configXml, e.Message));
                    break;

                case XmlSeverityType.Warning:
                    // Warnings neither change validity nor produce messages.
                    break;
                default:
                    break;
            }
        }

    }
}
