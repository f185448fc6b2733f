/*
 * Models a group in a tree of key-value data: a SpecialDataGroup owns one ordered, lazily created
 * collection whose items are nested groups or one of six typed property kinds. Name lookup,
 * visiting, deletion, name-based property access and XML reading and writing all go through that
 * collection. Writing emits each item as an element named after its kind. Reading turns those
 * element names back into items through the collection's AddNew methods, so the element names in
 * both methods must stay in step.
 */
using torneTec.Common.ContentTypes.PlatformDescription.Foundation;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.Common.ContentTypes.PlatformDescription.V1.Implementation
{
    public class SpecialDataGroup : PlatformDescriptionReferrableObject, ISpecialDataGroup_ChoiceItem, ISpecialDataGroup
    {
        /// <summary>
        /// Stays null until ChoiceItems is first read; all members here reach it through that
        /// getter.
        /// </summary>
        private ISpecialDataGroup_ChoiceItemsCollection _choiceItems;
        /// <summary>
        /// Shared by all instances and filled on the first TypeDescriptor read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public SpecialDataGroup()
        {
        }

        public SpecialDataGroup(IPlatformDescriptionObjectBase parent) : base(parent)
        {
        }

        public SpecialDataGroup(string name) : base(name)
        {
        }

        public ISpecialDataGroup_ChoiceItemsCollection ChoiceItems
        {
            get
            {
                if (_choiceItems == null)
                {
                    // Passes this group to the collection's parent constructor.
                    _choiceItems = new SpecialDataGroup_ChoiceItemsCollection(this);
                }
                return _choiceItems;
            }
        }

        public override IPlatformDescriptionReferrableObject this[string name]
        {
            get
            {
                // Delegates to the collection, which asks each item in turn and returns the first
                // non-null match, or null when none answers.
                return ChoiceItems[name];
            }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A group flagged deleted is skipped together with its whole subtree.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit<SpecialDataGroup>(this, role);
            // Depth is raised before descending and lowered afterwards, so siblings see the same
            // level. With CurrentLevel 0 and MaxLevel 1, the root and its direct items are
            // visited, but a nested group raises the level to 2 and its items are skipped.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ChoiceItems.Count > 0)
            {
                ((IPlatformDescriptionObjectBase)ChoiceItems).AcceptVisitor(visitor, "ChoiceItems");
            }
            visitor.CurrentLevel--;
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and then reused. The ChoiceItems property descriptor is
                // copied from ISpecialDataGroupHelper, so that helper must define an entry with
                // that name.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(SpecialDataGroup));
                    _typeDescriptor.XsdName = "SpecialDataGroup";
                    _typeDescriptor.QualifiedName = "SpecialDataGroup";
                    _typeDescriptor.Description = "A SpecialDataGroup allows to hold a tree of typed key-value pairs. It is used for data which cannot be represented otherwise in the XML schema. The semantic meaning of the data must be agreed between the producer and consumer. Use subgroups to separate the data of different owners/tools.";
                    _typeDescriptor.BaseTypeDescriptor = PlatformDescriptionReferrableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecialDataGroupHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformDescriptionReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IPlatformDescriptionObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ISpecialDataGroupHelper.TypeDescriptor.PropertyDescriptors["ChoiceItems"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so its property names take precedence over
            // ChoiceItems.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "ChoiceItems")
            {
                found = true;
                // Returns the collection held by this group, not a snapshot.
                return ChoiceItems;
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "ChoiceItems")
            {
                // Replaces the content: existing items are removed first, then each item of value
                // is appended through Add, which makes the collection its parent. A value that is
                // not an IEnumerable of choice items fails the cast.
                ChoiceItems.Clear();
                foreach (ISpecialDataGroup_ChoiceItem item in (IEnumerable<ISpecialDataGroup_ChoiceItem>)value)
                {
                    ChoiceItems.Add(item);
                }
                return true;
            }
            return false;
        }

        public override void DeleteChild(IPlatformDescriptionObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child is asked to DeleteChild(null), which for a nested SpecialDataGroup
                // hands null on to its own collection, and is then flagged deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument goes straight to the collection; a non-null one must be an item of
            // this group, or the exception below is thrown.
            if (objectToBeDeleted == null || ChoiceItems.Contains(objectToBeDeleted as ISpecialDataGroup_ChoiceItem))
            {
                ChoiceItems.DeleteChild(objectToBeDeleted);
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (ChoiceItems.Count > 0)
            {
                IEnumerator<ISpecialDataGroup_ChoiceItem> enumerator = ChoiceItems.GetEnumerator();
                // Items keep their collection order. Each inner loop writes a run of consecutive
                // items of one kind. hasMore is reset at the top of each pass and is true only if
                // an inner loop advanced to another item, so an earlier kind that follows a later
                // one is written in the next pass. Example: [StringProperty, SpecialDataGroup,
                // BooleanProperty] takes two passes: the first writes the string, the second
                // writes the group and the boolean.
                bool hasMore = enumerator.MoveNext();
                while (hasMore)
                {
                    hasMore = false;
                    while (enumerator.Current is ISpecialDataGroup group)
                    {
                        // The element wrapper is written here in the shared namespace, and the
                        // item's WriteAsXml output goes inside it.
                        xmlWriter.WriteStartElement("SpecialDataGroup", XmlFormatHelpers.NamespaceUrl);
                        group.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMore = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IBooleanProperty booleanProperty)
                    {
                        xmlWriter.WriteStartElement("BooleanProperty", XmlFormatHelpers.NamespaceUrl);
                        booleanProperty.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMore = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IFloatProperty floatProperty)
                    {
                        xmlWriter.WriteStartElement("FloatProperty", XmlFormatHelpers.NamespaceUrl);
                        floatProperty.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMore = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IIntegerProperty integerProperty)
                    {
                        xmlWriter.WriteStartElement("IntegerProperty", XmlFormatHelpers.NamespaceUrl);
                        integerProperty.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMore = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IRefProperty refProperty)
                    {
                        xmlWriter.WriteStartElement("RefProperty", XmlFormatHelpers.NamespaceUrl);
                        refProperty.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMore = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IStringProperty stringProperty)
                    {
                        xmlWriter.WriteStartElement("StringProperty", XmlFormatHelpers.NamespaceUrl);
                        stringProperty.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMore = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IUriProperty uriProperty)
                    {
                        xmlWriter.WriteStartElement("UriProperty", XmlFormatHelpers.NamespaceUrl);
                        uriProperty.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMore = enumerator.MoveNext();
                    }
                }
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Child elements are read until a non-element node, such as the parent's end tag, is
            // reached. Items are appended, so earlier items are kept.
            while (xmlReader.NodeType == XmlNodeType.Element)
            {
                // Only the local name is matched; the namespace is not checked.
                switch (xmlReader.LocalName)
                {
                    case "SpecialDataGroup":
                        // Each case creates the item through the collection, which sets its
                        // parent, and then lets it read its own attributes and content.
                        ChoiceItems.AddNewSpecialDataGroup().ReadFromXml(xmlReader);
                        break;
                    case "BooleanProperty":
                        ChoiceItems.AddNewBooleanProperty().ReadFromXml(xmlReader);
                        break;
                    case "FloatProperty":
                        ChoiceItems.AddNewFloatProperty().ReadFromXml(xmlReader);
                        break;
                    case "IntegerProperty":
                        ChoiceItems.AddNewIntegerProperty().ReadFromXml(xmlReader);
                        break;
                    case "RefProperty":
                        ChoiceItems.AddNewRefProperty().ReadFromXml(xmlReader);
                        break;
                    case "StringProperty":
                        ChoiceItems.AddNewStringProperty().ReadFromXml(xmlReader);
                        break;
                    case "UriProperty":
                        ChoiceItems.AddNewUriProperty().ReadFromXml(xmlReader);
                        break;
                    default:
                        // An unknown element stops reading and leaves the reader on it for the
                        // caller.
                        return;
                }
                // Moves past the node where the child's reading stopped, so the next sibling is
                // examined.
                xmlReader.Read();
            }
        }
    }
}
