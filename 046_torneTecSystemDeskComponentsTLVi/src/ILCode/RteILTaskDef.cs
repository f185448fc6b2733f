/*
 * Models a task, or a plain function when EmitAsSimpleFunction is set, as an IL statement and
 * writes it as TL XML. The constructor creates the task symbol, an empty code block and the
 * autostart list, and takes the memory class name from the function class. ToXml puts a task-def
 * or function-def element inside the base statement element. It then appends, in order, an
 * optional header comment, the void return type, the symbol, a TL:void parameter element and the
 * code block. The header comment wraps the description and settings text to the configured line
 * break limit.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    public class RteILTaskDef : RteILStatement
    {
        private bool emitAsSimpleFunction;
        private RteILTaskScheduleEnum taskSchedule;
        private RteILTaskTypeEnum taskType;
        private int priority;
        private List<string> autostarts;

        private RteILSymbolExpression taskSymbol;
        private RteILCodeBlock codeBlock;
        private DDFunctionClassID fcnClass;
        private string description = "";
        private string settings = "";

        public bool EmitAsSimpleFunction
        {
            get { return emitAsSimpleFunction; }
            set { emitAsSimpleFunction = value; }
        }
        
        public RteILTaskScheduleEnum TaskSchedule
        {
            get { return taskSchedule; }
            set { taskSchedule = value; }
        }

        public RteILTaskTypeEnum TaskType
        {
            get { return taskType; }
            set { taskType = value; }
        }

        public int Priority
        {
            get { return priority; }
            set { priority = value; }
        }

        public List<String> Autostarts
        {
            get { return autostarts; }
        }

        public RteILSymbolExpression TaskSymbol
        {
            get { return taskSymbol; }
        }

        /// <summary>Gets or sets the description.</summary>
        /// <value>The description.</value>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>Gets or sets the settings.</summary>
        /// <value>The settings.</value>
        public string Settings
        {
            get { return settings; }
            set { settings = value; }
        }

        public RteILCodeBlock CodeBlock
        {
            get { return codeBlock; }
        }

        public DDFunctionClassID FcnClass
        {
            get { return fcnClass; }
        }


        /// <summary>Initializes a new instance of the <see cref="RteILTaskDef"/> class.</summary>
        /// <param name="taskName">Name of the task.</param>
        /// <param name="fcnClass">The function class.</param>
        public RteILTaskDef(string taskName, DDFunctionClassID fcnClass)
            : base(false)
        {
            this.taskSymbol = new RteILSymbolExpression(taskName);
            this.codeBlock = new RteILCodeBlock(true);
            this.autostarts = new List<string>();
            this.fcnClass = fcnClass;
            // The memory class name is read from the function class only here, at construction.
            MemClassName = fcnClass.GetCompilerAbsMemClassName();
        }

        /// <summary>Used to convert the ILCode structure to XML.</summary>
        /// <param name="xmlDoc">The XML Document the element is added to.</param>
        /// <param name="parent">Specifies the parent where the new created XML element belongs to.</param>
        /// <returns>Returns the created XML element.</returns>
        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            XmlElement xmlTaskDef = null;
            // The base element is only a wrapper; the task or function element goes inside it and
            // is what this method returns.
            XmlElement xmlStatement = base.ToXml(xmlDoc, parent);
            // Task definition
            if (this.emitAsSimpleFunction)
            {
                xmlTaskDef = xmlDoc.CreateElement("TL:function-def", CodeDescScheme.XML_NAMESPACE);
                xmlStatement.AppendChild(xmlTaskDef);
            }
            else
            {
                xmlTaskDef = xmlDoc.CreateElement("TL:task-def", CodeDescScheme.XML_NAMESPACE);
                xmlStatement.AppendChild(xmlTaskDef);
            }


            // Appending the header comment before the return type makes it the first child of the
            // definition element.
            if (RteILFileInfo.ShowFunctionHeaderComment)
            {
                this.addFunctionHeadComment(xmlTaskDef, this.taskSymbol.Name, this.description);
            }

            // Task type: alway void, tasks does not have return value
            RteILTypeIdent taskTypeIdent = RteDataTypeServer.DemandCCPlatformTypeVoid();
            taskTypeIdent.ToXml(xmlDoc, xmlTaskDef);

            this.taskSymbol.ToXml(xmlDoc, xmlTaskDef);

            // The parameter list is a single TL:void element carrying the void type's name, since
            // a task takes no arguments.
            RteILSimpleTypeIdent typeIdent = RteDataTypeServer.DemandCCPlatformTypeVoid();
            XmlElement xmlPara = xmlDoc.CreateElement("TL:void", CodeDescScheme.XML_NAMESPACE);
            xmlPara.SetAttribute("name", typeIdent.Name);
            xmlTaskDef.AppendChild(xmlPara);

            // The code block takes this statement's indent before it is written, so nested
            // statements line up.
            this.codeBlock.Indent = Indent;
            this.codeBlock.ToXml(xmlDoc, xmlTaskDef);

            return xmlTaskDef;
        }


        /// <summary>Adds a function comment on top of the function to the TL model.</summary>
        /// <param name="xmlTaskDef">The XML element that represents the function top.</param>
        /// <param name="taskSymbol">Task Symbol.</param>
        /// <param name="description">Function description.</param>
        private void addFunctionHeadComment(XmlElement xmlTaskDef, string taskSymbol, string description)
        {
            List<string> descriptionLines = new List<string>();
            List<string> settingLines = new List<string>();

            int width = CgOptions.LineBreakLimit;
            string prefix = " ***      ";
            // Text per line is the limit minus the 10-character prefix; for example, a limit of 80
            // leaves 70 characters.
            int length = width - prefix.Length;

            int breakPoint;

            // Copy description to lines.
            if (description != null)
            {
                // The description is cut into fixed-width chunks with no regard for words or
                // embedded newlines, and each chunk gets the prefix and a trailing newline; with
                // 70 per line, a 150-character text gives chunks of 70, 70 and 10.
                while (description.Length > 0)
                {
                    breakPoint = length;
                    if (description.Length < length)
                    {
                        breakPoint = description.Length;
                    }
                    descriptionLines.Add(prefix + description.Substring(0, breakPoint) + "\n");
                    // Only the local parameter copy is shortened; the description field keeps its
                    // value.
                    description = description.Remove(0, breakPoint);
                }
            }

            // The length of settings are given by the content..
            string remainingSettings = settings;
            if (remainingSettings != null)
            {
                while (remainingSettings.Length > 0)
                {
                    breakPoint = length;
                    // Settings keep their own line breaks: a newline found before the width limit
                    // ends the chunk just after itself, so no extra newline is added. For example,
                    // "A=1\nB=2" becomes two lines, "A=1" and "B=2".
                    int manualBreakPoint = remainingSettings.IndexOf("\n");
                    if (manualBreakPoint >= 0 && manualBreakPoint < length)
                    {
                        breakPoint = manualBreakPoint + 1;
                        settingLines.Add(prefix + remainingSettings.Substring(0, breakPoint));
                    }
                    else
                    {
                        // With no early newline the text is cut at the width limit, or taken whole
                        // if shorter, and a newline is appended.
                        if (remainingSettings.Length < length)
                        {
                            breakPoint = remainingSettings.Length;
                        }
                        settingLines.Add(prefix + remainingSettings.Substring(0, breakPoint) + "\n");
                    }
                    remainingSettings = remainingSettings.Remove(0, breakPoint);
                }
            }

            // TL Struktur..
            // Header generieren..
            String head = RteILFactory.GetPartitionLine("/", '*', "\\\n");
            // The label follows the same flag that picks function-def or task-def.
            if (this.EmitAsSimpleFunction)
            {
                head += " ***  FUNCTION:\n";
            }
            else
            {
                head += " ***  TASK:\n";
            }
            head += " ***      " + taskSymbol + "\n";
            head += " ***\n";
            head += " ***  DESCRIPTION:\n";
            foreach (string line in descriptionLines)
            {
                head += line;
            }
            head += " ***\n"; 
            head += " ***  PARAMETERS:\n";
            head += " ***      Type               Name                Description\n";
            // The head stops after the parameter table separator; the settings section goes into
            // the separate tail text.
            head += RteILFactory.GetPartitionLine(" ***      ", '~', " ");
            // Body generieren..
            string body = "\n" + " ***  SETTINGS:\n";
            // Settings lines are written only for tasks; a function gets an empty SETTINGS
            // section.
            if (!this.EmitAsSimpleFunction)
            {
                foreach (string line in settingLines){   
                    body += line;
                }
            }
            body += " ***\n"; 
            body += RteILFactory.GetPartitionLine("\\", '*', "/\n");

            // Verpacken und anhängen..
            XmlElement xmlComment = xmlTaskDef.OwnerDocument.CreateElement("TL:function-header-comment", CodeDescScheme.XML_NAMESPACE);
            // Head and tail go into attributes of one element, not into child nodes.
            xmlComment.SetAttribute("comment-head", head);
            xmlComment.SetAttribute("comment-tail", body);
            xmlTaskDef.AppendChild(xmlComment);
        }
    }
}
