/*
 * Reads an XML file with an XmlReader and mirrors its elements as a WinForms TreeNode hierarchy
 * under one root node, optionally keeping only elements whose filtered child elements carry text.
 * BuildTree opens the file, checks the root element name and hands the reader to
 * XmlNodeToTreeNode, which recurses once per child element through HandleXmlStartElement and sends
 * text found inside filtered elements to HandleXmlContentElement. Each level is described by a
 * NodeStruct holding its TreeNode, its parent, one filter slot per filter name, and a flag that
 * bubbles up to keep ancestors of matching nodes. Every level advances the same reader, so each
 * call must return positioned on its element's end tag or on an empty element.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;


namespace torneTec.SystemDesk.Plugins.ImportExport.OpenFileDialogSDFormat
{
    public class XmlTree
    {
        public class WrongTopLevelElementException : Exception
        {
            static string defaultMessage = "The top-level Elemnt differs from the expected one.";

            public WrongTopLevelElementException()
                : base(defaultMessage)
            {
            }

            public WrongTopLevelElementException(string message)
                : base(message)
            {
            }
        }

        /// <summary>
        /// Per-element state during a build; FilterTags has one slot per filter name in filter
        /// order, and stays null when a constructor without a tag list is used, which
        /// IsFilterSatisfied treats as unsatisfied.
        /// </summary>
        public class NodeStruct
        {
            public NodeStruct Parent;
            public TreeNode Node = new TreeNode();
            public List<KeyValuePair<string, string>> FilterTags =
                new List<KeyValuePair<string, string>>();
            /// <summary>
            /// Set when this element's filter tags were applied or when a descendant was needed;
            /// HandleXmlStartElement keeps a needed child even if its own tags are incomplete.
            /// </summary>
            public bool IsNodeNeeded;

            public NodeStruct(TreeNode node_,
                              NodeStruct parent_,
                              List<KeyValuePair<string, string>> filterTags_)
            {
                init(node_, parent_, filterTags_, false);
            }

            public NodeStruct(TreeNode node_)
            {
                init(node_, null, null, false);
            }

            public NodeStruct(TreeNode node_, NodeStruct parent_)
            {
                init(node_, parent_, null, false);
            }

            public NodeStruct(TreeNode node_,
                              NodeStruct parent_,
                              List<KeyValuePair<string, string>> filterTags_,
                              bool isNodeNeeded_)
            {
                init(node_, parent_, filterTags_, isNodeNeeded_);
            }

            public NodeStruct(TreeNode node_, NodeStruct parent_, bool isNodeNeeded_)
            {
                init(node_, parent_, null, isNodeNeeded_);
            }

            /// <summary>
            /// Overwrites the field initializers, so Node and FilterTags end up as whatever was
            /// passed, null included.
            /// </summary>
            protected void init(TreeNode node_,
                                NodeStruct parent_,
                                List<KeyValuePair<string, string>> filterTags_,
                                bool isNodeNeeded_)
            {
                Node = node_;
                FilterTags = filterTags_;
                IsNodeNeeded = isNodeNeeded_;
                Parent = parent_;
            }
        }

        private TreeNode tree;
        private XmlReaderSettings xmlReaderSettings;
        private String filename;
        /// <summary>
        /// Names of child elements whose text is recorded as a tag on the element that encloses
        /// them.
        /// </summary>
        private List<String> treeNodeFilter;
        private bool nodeNeedsAllFilters;
        private String requiredTopLevelElement;

        public XmlTree(String filename_)
        {
            Init();
            filename = filename_;
            // With an empty required name BuildTree always throws, so RequiredTopLevelElement has
            // to be set before building a tree made with this constructor.
            requiredTopLevelElement = string.Empty;
            treeNodeFilter = new List<string>();
            nodeNeedsAllFilters = true;
        }

        public XmlTree(String filename_, IEnumerable<String> treeNodeFilter_,
                       bool nodeNeedsAllFilters_, String requiredTopLevelElement_)
        {
            Init();
            filename = filename_;
            // Appends to the list Init just created; a null sequence makes AddRange throw.
            treeNodeFilter.AddRange(treeNodeFilter_);
            nodeNeedsAllFilters = nodeNeedsAllFilters_;
            requiredTopLevelElement = requiredTopLevelElement_;
        }

        public bool BuildTree()
        {
            // A missing file gives false, while a wrong root or malformed XML throws out of the
            // method.
            if (!File.Exists(filename))
            {
                return false;
            }

            XmlReader reader = null;
            try
            {
                reader = XmlReader.Create(filename, xmlReaderSettings);
                // Skips the declaration and other prolog nodes so reader.Name is the root
                // element's name.
                reader.MoveToContent();
                if ((requiredTopLevelElement == string.Empty) || (requiredTopLevelElement != reader.Name))
                {
                    throw new WrongTopLevelElementException();
                }

                // The root TreeNode has empty Text, so it takes the root element's name; it is
                // created once in Init, so building again adds to the same root.
                XmlNodeToTreeNode(reader, new NodeStruct(tree, null, NewFilterTags()));
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }

            return true;
        }

        public NodeStruct XmlNodeToTreeNode(XmlReader reader, NodeStruct node)
        {
            // Only an unlabelled node at a start tag takes the element name; an empty element such
            // as <A/> has no end tag, so returning here keeps the loop below from searching for
            // one.
            if ((node.Node.Text == string.Empty) && (reader.IsStartElement()))
            {
                node.Node.Text = reader.Name;
                if (reader.IsEmptyElement)
                {
                    return node;
                }
            }

            string startElementName = reader.Name;

            reader.Read();
            // Nested elements with the same name are consumed by their own recursive call, so only
            // this element's end tag stops the loop.
            while (!((reader.NodeType == XmlNodeType.EndElement) && (reader.Name == startElementName)))
            {
                List<KeyValuePair<string, string>> filterTags = NewFilterTags();
                NodeStruct newNode = new NodeStruct(new TreeNode(),  node, filterTags);

                if (reader.IsStartElement())
                {
                    HandleXmlStartElement(reader,  node, newNode);
                }
                else
                {
                    // The text belongs to the current element; its position in the filter list
                    // picks the tag slot.
                    int foundIndex = treeNodeFilter.IndexOf(startElementName);

                    if ((foundIndex >= 0) && (reader.NodeType == XmlNodeType.Text))
                    {
                        HandleXmlContentElement(reader,  node, startElementName,  foundIndex);
                    }
                }

                reader.Read();
            }

            return node;
        }

        private void HandleXmlContentElement(XmlReader reader, NodeStruct node, String curName,
                                             int index)
        {
            // Example: filter [Name, Id] and <Pkg><Name>A</Name><Id>7</Id></Pkg>; text A fills Pkg
            // slot 0, slot 1 is still null so nothing is appended; text 7 fills slot 1, every key
            // is set, Pkg's text becomes "Pkg [Name: A] [Id: 7]" and Pkg is marked needed.
            node.Parent.FilterTags[index] = new KeyValuePair<string, string>(curName, reader.Value);
            if (!nodeNeedsAllFilters || IsFilterSatisfied(node.Parent.FilterTags))
            {
                foreach (KeyValuePair<String, String> filterTag in node.Parent.FilterTags)
                {
                    TreeNode parentNode = node.Parent.Node;
                    parentNode.Text += " [" + filterTag.Key + ": " + filterTag.Value + "]";
                    node.Parent.IsNodeNeeded = true;
                }
            }
        }

        private void HandleXmlStartElement(XmlReader reader, NodeStruct node, NodeStruct newNode)
        {
            NodeStruct tmpNode = XmlNodeToTreeNode(reader, newNode);
            // The child is attached only after its whole subtree has been read, so its tags and
            // IsNodeNeeded are final here.
            if (!nodeNeedsAllFilters || IsFilterSatisfied(tmpNode.FilterTags) || newNode.IsNodeNeeded)
            {
                node.Node.Nodes.Add(newNode.Node);
            }

            // After each child, the current node's flag passes one level up, so it climbs toward
            // the root as the recursion unwinds.
            if (node.IsNodeNeeded && (node.Parent != null) && (node.Parent.Node != null))
            {
                node.Parent.IsNodeNeeded = true;
            }
        }

        public bool BuildTree(string filename_)
        {
            filename = filename_;
            return BuildTree();
        }


        #region Properties

        public TreeNode Tree
        {
            get { return tree; }
        }

        public string Filename
        {
            get { return filename; }
            set { filename = value; }
        }

        public List<String> TreeNodeFilter
        {
            get { return treeNodeFilter; }
            set { treeNodeFilter = value; }
        }

        public bool NodeNeedsAllFilters
        {
            get { return nodeNeedsAllFilters; }
            set { nodeNeedsAllFilters = value; }
        }

        public String RequiredTopLevelElement
        {
            get { return requiredTopLevelElement; }
            set { requiredTopLevelElement = value; }
        }
        #endregion

        #region Private functions
        protected void initXmlSettings()
        {
            xmlReaderSettings = new XmlReaderSettings();
            xmlReaderSettings.IgnoreComments = true;
            xmlReaderSettings.IgnoreWhitespace = true;
            xmlReaderSettings.IgnoreProcessingInstructions = true;
        }

        /// <summary>
        /// Must run before the constructors set their fields; the root gets the Name "Top" but its
        /// Text stays empty until a build.
        /// </summary>
        protected void Init()
        {
            initXmlSettings();
            treeNodeFilter = new List<string>();
            tree = new TreeNode();
            tree.Name = "Top";
        }

        /// <summary>
        /// A (null, null) pair marks a filter name not yet found; the count matches the filter list
        /// at the moment of the call.
        /// </summary>
        private List<KeyValuePair<String, String>> NewFilterTags()
        {
            List<KeyValuePair<String, String>> newFilter = new List<KeyValuePair<string, string>>();
            foreach (String filter in treeNodeFilter)
            {
                newFilter.Add(new KeyValuePair<String, String>(null, null));
            }

            return newFilter;
        }

        /// <summary>
        /// An empty list returns true, so with no filter names and NodeNeedsAllFilters true every
        /// element is kept.
        /// </summary>
        private bool IsFilterSatisfied(List<KeyValuePair<String, String>> filterTags)
        {
            if (filterTags == null)
            {
                return false;
            }

            foreach (KeyValuePair<String, String> filterTag in filterTags)
            {
                if (filterTag.Key == null)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
    }
}
