/*
 * Models a function definition made of a return type, a symbol, formal arguments and a body code
 * block that callers fill through CodeBlock. ToXml emits a TL:function-def element with, in this
 * order, an optional header comment, the return type (void when null), the symbol, a TL:void
 * marker or the arguments, and the body. The header comment is assembled as a head string and a
 * tail string from the function name, Description and Settings, wrapped to
 * CgOptions.LineBreakLimit. RteILFunctionDec can copy this definition's signature and memory
 * class.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    /// <summary>
    /// Class representing a Function Definition statement in RTE ILC
    /// </summary>
    public class RteILFunctionDef : RteILStatement
    {

        RteILTypeIdent returnType;
        public RteILTypeIdent ReturnType
        {
            get { return returnType; }
        }

        RteILSymbolExpression functionSymbol;
        public RteILSymbolExpression FunctionSymbol
        {
            get { return functionSymbol; }
        }

        RteILFormalArgument[] args;
        public RteILFormalArgument[] FormalArguments
        {
            get { return args; }
        }

        RteILCodeBlock codeBlock;
        public RteILCodeBlock CodeBlock
        {
            get { return codeBlock; }
        }

        /// <summary>
        /// New description for comment in generated file
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// New description for comment in generated file
        /// </summary>
        public string Settings
        {
            get { return settings; }
            set { settings = value; }
        }

        DDFunctionClassID fcnClass;
        public DDFunctionClassID FcnClass
        {
            get { return fcnClass; }
        }

        /// <summary>
        /// Both default to empty, which gives header sections with no text rows; null values also
        /// produce no rows.
        /// </summary>
        private string description = "";
        private string settings = "";
        /// <summary>
        /// fcnClass must be non-null because its memory class name is read immediately. The body
        /// starts at Indent 1, but ToXml overwrites that with this statement's Indent.
        /// </summary>
        public RteILFunctionDef(RteILTypeIdent returnType, RteILSymbolExpression functionSymbol,
            RteILFormalArgument[] args, DDFunctionClassID fcnClass)
            : base(false)
        {
            this.returnType = returnType;
            this.functionSymbol = functionSymbol;
            this.args = args;

            codeBlock = new RteILCodeBlock(true);
            codeBlock.Indent = 1;

            //Take over memory section attribute that was defined in function definition parameter "fcnClass"
            this.fcnClass = fcnClass;
            this.MemClassName = fcnClass.GetCompilerAbsMemClassName();

        }

        public override System.Xml.XmlElement ToXml(System.Xml.XmlDocument xmlDoc, System.Xml.XmlNode parent)
        {
            // When the header comment is enabled, it is appended before the return type, so it
            // becomes the first child of TL:function-def.
            System.Xml.XmlElement xmlStatement = base.ToXml(xmlDoc, parent);

            System.Xml.XmlElement xmlFunctionDef = xmlDoc.CreateElement("TL:function-def", ns);
            xmlStatement.AppendChild(xmlFunctionDef);

            //Create a header comment if stated in SD0GeneratorConfig
            if (RteILFileInfo.ShowFunctionHeaderComment)
                addFunctionHeadComment(xmlFunctionDef, functionSymbol.Name, description);

            // As in the declaration, a null return type is replaced by the platform void type and
            // stored back into the field.
            if (returnType == null)
            {
                returnType = RteDataTypeServer.DemandCCPlatformTypeVoid();
            }
            returnType.ToXml(xmlDoc, xmlFunctionDef);

            functionSymbol.ToXml(xmlDoc, xmlFunctionDef);

            if (args == null || args.Length == 0)
            {
                //C-Var Void in Function definition
                RteILSimpleTypeIdent voidType = RteDataTypeServer.DemandCCPlatformTypeVoid();
                XmlElement xmlVoidTypeNode = xmlDoc.CreateElement("TL:void", ns);
                xmlVoidTypeNode.SetAttribute("name", voidType.Name);
                xmlFunctionDef.AppendChild(xmlVoidTypeNode);
            }
            else
            {

                foreach (RteILFormalArgument arg in args)
                {
                    arg.ToXml(xmlDoc, xmlFunctionDef);
                }
            }

            // The body takes this statement's Indent at render time and is written as the last
            // child.
            codeBlock.Indent = this.Indent;
            codeBlock.ToXml(xmlDoc, xmlFunctionDef);

            return xmlFunctionDef;
        }

        /// <summary>
        /// Rows hold LineBreakLimit minus the 10-character prefix. For example, with a limit of 80
        /// each row holds 70 characters, so a 150-character description becomes rows of 70, 70 and
        /// 10 characters, each prefixed and newline-terminated.
        /// </summary>
        private void addFunctionHeadComment(XmlElement xmlFunctionDef, string functionSymbol, string description)
        {

            List<string> new_description_rows = new List<string>();
            List<string> new_settings_rows = new List<string>();

            int length = CgOptions.LineBreakLimit; //maximal linelength;
            string prefix = " ***      ";//prefix for each text row
            int text_length = length - prefix.Length; //maximal text_length

            int partition_length; // partition length of the string

            // The description is split purely by length. Embedded newlines stay inside rows and do
            // not start new ones.
            if (description != null) // store description by rows in Array list
            {
                while (description.Length > 0)
                {
                    partition_length = text_length;
                    if (description.Length < text_length)
                    {
                        partition_length = description.Length;
                    }
                    new_description_rows.Add(prefix + description.Substring(0, partition_length) + "\n");
                    description = description.Remove(0, partition_length);
                }
            }

            int temp_length, line_feed_index;

            // Reassigning this local inside the loop leaves the Settings field unchanged.
            string settings = this.settings;

            if (settings != null) // store settings by rows in Array list
            {
                while (settings.Length > 0)
                {
                    partition_length = text_length;

                    // Settings break after a newline found within the row width, and that newline
                    // is kept in the row. Otherwise a full-width slice, or the remainder, gets a
                    // newline appended. For example, with 70-character rows, a=1 newline b=2 gives
                    // one prefixed row a=1 and one prefixed row b=2.
                    line_feed_index = settings.IndexOf("\n");
                    if (line_feed_index >= 0 && line_feed_index < text_length)
                    {
                        partition_length = line_feed_index + 1;
                        new_settings_rows.Add(prefix + settings.Substring(0, partition_length));
                    }
                    else
                    {
                        if (settings.Length < text_length)
                        {
                            partition_length = settings.Length;
                        }
                        new_settings_rows.Add(prefix + settings.Substring(0, partition_length) + "\n");
                    }
                    settings = settings.Remove(0, partition_length);
                }
            }


            //create intermediate code comment for *.c file

            string comment_head = RteILFactory.GetPartitionLine("/", '*', "\\" + "\n");

            // The head opens with a partition line and lists FUNCTION with the symbol name, then
            // the DESCRIPTION rows, then the PARAMETERS table header, and ends with a ruling made
            // of '~' characters.
            comment_head = comment_head + " ***  FUNCTION:" + "\n";

            comment_head = comment_head + " ***      " + functionSymbol + "\n";

            comment_head = comment_head + " ***" + "\n";

            comment_head = comment_head + " ***  DESCRIPTION:" + "\n";

            foreach (string row in new_description_rows)
            {
                comment_head = comment_head + row;
            }
            comment_head = comment_head + " ***" + "\n";

            comment_head = comment_head + " ***  PARAMETERS:" + "\n";

            comment_head = comment_head + " ***      Type               Name                Description" + "\n";

            comment_head = comment_head + RteILFactory.GetPartitionLine(" ***      ", '~', " ");




            //create intermediate code comment for *.c file

            string comment_tail = "\n" + " ***  SETTINGS:" + "\n";

            // The tail starts with its own newline, then holds the SETTINGS rows, and closes with
            // a partition line.
            foreach (string row in new_settings_rows)
            {
                comment_tail = comment_tail + row;
            }
            comment_tail = comment_tail + " ***" + "\n";

            comment_tail = comment_tail + RteILFactory.GetPartitionLine("\\", '*', "/" + "\n");
            // Head and tail are stored as separate attributes of a single
            // TL:function-header-comment element appended to the function definition.
            XmlElement xmlFunctionHeaderComment = xmlFunctionDef.OwnerDocument.CreateElement(
                "TL:function-header-comment", ns);
            xmlFunctionHeaderComment.SetAttribute("comment-head", comment_head);
            xmlFunctionHeaderComment.SetAttribute("comment-tail", comment_tail);
            xmlFunctionDef.AppendChild(xmlFunctionHeaderComment);
        }

    }
}
