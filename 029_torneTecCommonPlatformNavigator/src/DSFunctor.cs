using System.Collections.Generic;
using System.Drawing;
using torneTec.Common.Foundation.BasicDataStructures.Property;
using torneTec.Common.Foundation.FundamentalTypes;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.Common.Foundation.BasicDataStructures.ITypeImpl;
using torneTec.Common.Foundation.BasicDataStructures.Containers;
using torneTec.Common.Foundation.BasicDataStructures.Enumerable;
using torneTec.Common.TreeView;
using torneTec.Common.PlatformNavigator.Properties;

namespace torneTec.Common.PlatformNavigator
{
    /// <summary>
    /// Specialized functor for the navigation tree.
    /// </summary>
    public sealed class DSFunctor
    {
        // the descriptions of the node memberships
        #region common members depended of PM specializations:

        readonly Set<Pair<System.Drawing.Image,string>> membershipValues;
        /// <summary>
        /// Shared value type for the membership column; its value list is the set of memberships
        /// seen so far.
        /// </summary>
        readonly SimpleType membershipType;

        #endregion
        /// <summary>
        /// Creates new instance of DSFunctor
        /// </summary>
        public DSFunctor()
        {
            membershipValues = new Set<Pair<System.Drawing.Image,string>>();
            
            membershipType = new SimpleType();
            membershipType.ValuesFunctor =
                delegate
                {
                    // The value list is read lazily, so pairs added later by the membership getter
                    // show up in the combo box.
                    return WrapTypelessEnumerable<object>.Create(membershipValues);
                };
            membershipType.ValueToStringFunctor =
                (object obj) =>
                {
                    var value = obj as Pair<Image, string>;
                    return value is not null ? value.Second : null;
                };

            // Registered for both flag values so the same image combo box editor is used either
            // way.
            TreeViewBase.AddRepositoryItemToStandardMap1(membershipType, true, RepositoryItemHelper.CreateRepositoryItemImageComboBox(membershipType,(object obj, IType type) => ((Pair<Image, string>)obj).First, "near"));
            TreeViewBase.AddRepositoryItemToStandardMap1(membershipType, false, RepositoryItemHelper.CreateRepositoryItemImageComboBox(membershipType, (object obj, IType type) => ((Pair<Image, string>)obj).First, "near"));
        }

        // determines the property for the type icon of the tree node
        /// <summary>
        /// Returns simple properties object for type icons of the tree nodes
        /// </summary>
        /// <returns>The type icon properties object</returns>
        public IProperty<Pair<int, object>, object> PropertyTypeIcon()
        {
            var p = SimpleProperty<Pair<int, object>, object>.CreateWithDictionary();
            p.SetGetterFunction(
                delegate(Pair<int, object> pN)
                {
                    // The first item of the pair is the node level and the second the node object
                    // or a collection of them.
                    if (null != pN)
                    {
                        if (pN.Second is InterfaceDefinitions.PlatformManagement.Internal.IPlatformNode platformNode)
                        {
                            // here we set the icon of the structure element (usually a folder or an experiment icon)
                            return platformNode.GetIcon(InterfaceDefinitions.PlatformManagement.Internal.IconPurpose.TypeIcon);
                        }
                        else if (pN.Second is IEnumerable<object> ie)
                        {
                            // For a collection the first platform node found wins; items that are
                            // not nodes are skipped.
                            foreach (var obj in ie)
                            {
                                if (obj is InterfaceDefinitions.PlatformManagement.Internal.IPlatformNode platformNode2)
                                {
                                    return platformNode2.GetIcon(InterfaceDefinitions.PlatformManagement.Internal.IconPurpose.TypeIcon);
                                }
                            }
                        }
                    }
                    return null;
                }
                );
            return p;
        }

        // determines the property for the state icon of the node's parent
        /// <summary>
        /// Returns simple properties object for state icons of the tree nodes
        /// </summary>
        /// <returns>The state icon properties object</returns>
        public IProperty<Pair<int, object>, object> PropertyStateIcon()
        {
            var p = SimpleProperty<Pair<int, object>, object>.CreateWithDictionary();
            p.SetGetterFunction(
                delegate(Pair<int, object> pN)
                {
                    if (null != pN)
                    {
                        if (pN.Second is InterfaceDefinitions.PlatformManagement.Internal.IPlatformNode platformNode)
                        {
                            // here we set the icon of the structure element (active or not active)
                            return platformNode.GetIcon(InterfaceDefinitions.PlatformManagement.Internal.IconPurpose.StateIcon);
                        }
                        else if (pN.Second is IEnumerable<object> ie)
                        {
                            foreach (var obj in ie)
                            {
                                if (obj is InterfaceDefinitions.PlatformManagement.Internal.IPlatformNode platformNode2)
                                {
                                    return platformNode2.GetIcon(InterfaceDefinitions.PlatformManagement.Internal.IconPurpose.StateIcon);
                                }
                            }
                        }
                    }
                    return null;
                }
                );
            return p;
        }

        /// <summary>
        /// Read only when a column property is built, so it must be set before PropertyMembership
        /// or PropertyOverlay is called.
        /// </summary>
        bool m_AllowColumnMove = true;
        /// <summary>
        /// Allows user to move columns
        /// </summary>
        /// <param name="allowColumnMove">True for permitting, false otherwise</param>
        public void AllowColumnMove(bool allowColumnMove)
        {
            m_AllowColumnMove = allowColumnMove;
        }

        // determines the property for the display text of the tree node
        /// <summary>
        /// Returns simple properties object for display texts of the tree nodes
        /// </summary>
        /// <returns>The display text properties object</returns>
        public SimpleProperty<object, object> PropertyDisplayName()
        {
            var p = SimpleProperty<object, object>.CreateWithDictionary();
            p.SetGetterFunction(
                delegate(object pN)
                {
                    if (pN is InterfaceDefinitions.PlatformManagement.Internal.IPlatformNode platformNode)
                    {
                        // here the display text texts of the structure element is assigned
                        return platformNode.DisplayText;
                    }
                    else if (pN is IEnumerable<object> ie)
                    {
                        foreach (var obj in ie)
                        {
                            if (obj is InterfaceDefinitions.PlatformManagement.Internal.IPlatformNode platformNode2)
                            {
                                return platformNode2.DisplayText;
                            }
                        }
                    }
                    return null;
                }
                );
            // The name column cannot be hidden, sorted or moved, so it stays the first column.
            p.SetAdditionalInformation("Caption", Resources.IDS_COLNAME);
            p.SetAdditionalInformation("MinWidth" , 35);
            p.SetAdditionalInformation("Width", 82);
            p.SetAdditionalInformation("AllowMoveToCustomizationForm", false);
            p.SetAdditionalInformation("ShowInCustomizationForm", false);
            p.SetAdditionalInformation("AllowSort", false);
            p.SetAdditionalInformation("AllowMove", false);
            return p;
        }

        // determines the property for the membership display text of the tree node
        /// <summary>
        /// Returns simple properties object for membership display texts of the tree nodes
        /// </summary>
        /// <returns>The membership display text properties object</returns>
        public SimpleProperty<object, object> PropertyMembership()
        {
            var p = SimpleProperty<object, object>.CreateWithDictionary();
            p.SetGetterFunction(
                delegate(object pN)
                {
                    // The node's own membership is tried first; the collection is searched only
                    // when that gives no image and text pair.
                    if (pN != null)
                    {
                        Pair<object,string>? membership = null;
                        if (pN is InterfaceDefinitions.PlatformManagement.Internal.IPlatformNode platformNode)
                        {
                            // here the display text texts of the experiment element could be assigned
                            membership = platformNode.GetIcon(InterfaceDefinitions.PlatformManagement.Internal.IconPurpose.Membership) as Pair<object,string>;
                        }
                        if (membership == null)
                        {
                            if (pN is IEnumerable<object> ie)
                            {
                                foreach (var obj in ie)
                                {
                                    if (obj is InterfaceDefinitions.PlatformManagement.Internal.IPlatformNode platformNode2)
                                    {
                                        membership = platformNode2.GetIcon(InterfaceDefinitions.PlatformManagement.Internal.IconPurpose.Membership) as Pair<object,string>;
                                        break;
                                    }
                                }
                            }
                        }
                        if (membership != null)
                        {
                            // A membership that is not an image yields a pair with a null image.
                            Pair<Image, string> pair = new Pair<Image, string>(membership.First as Image, membership.Second);
                            // Every pair seen is added to the shared set and the type is notified,
                            // so the combo box values grow as rows are drawn.
                            membershipValues.Add(pair);
                            membershipType.RaiseEvent(null);
                            return pair;
                        }
                        return null;
                    }
                    return null;
                }
                );
            p.SetValueTypeFunction(
                delegate (object e) { return membershipType; }
                );
            // Membership is read-only: the setter never accepts a value and the property reports
            // itself as not settable.
            p.SetSetterFunction(
                delegate(Pair<object,object> p)
                {
                    return false;
                }
                );
            p.SetSettableFunction(
                delegate(object obj) 
                {
                    return Bool3.False;
                });            
            p.SetAdditionalInformation("Caption", Resources.IDS_COLEXPERIMENT);
            p.SetAdditionalInformation("AllowMoveToCustomizationForm", true);
            p.SetAdditionalInformation("ShowInCustomizationForm", true);
            p.SetAdditionalInformation("AllowSort", false);
            p.SetAdditionalInformation("AllowMove", m_AllowColumnMove);
            p.SetAdditionalInformation("MinWidth", 65);
            p.SetAdditionalInformation("FixedWidth", false); 
            return p;
        }

        // determines the property for the analysis level icon (overlay icon) of the tree node
        /// <summary>
        /// Returns simple properties object for overlay icons of the tree nodes
        /// </summary>
        /// <returns>The overlay icon properties object</returns>
        public SimpleProperty<object, object> PropertyOverlay()
        {
            var p = SimpleProperty<object, object>.CreateWithDictionary();
            p.SetGetterFunction(
                delegate(object pN)
                {
                    if (pN != null)
                    {
                        if (pN is InterfaceDefinitions.PlatformManagement.Internal.IPlatformNode platformNode)
                        {
                            // here we set the icon of the structure element
                            return platformNode.GetIcon(InterfaceDefinitions.PlatformManagement.Internal.IconPurpose.StateIcon);
                        }
                        else if (pN is IEnumerable<object> ie)
                        {
                            foreach (var obj in ie)
                            {
                                if (obj is InterfaceDefinitions.PlatformManagement.Internal.IPlatformNode platformNode2)
                                {
                                    return platformNode2.GetIcon(InterfaceDefinitions.PlatformManagement.Internal.IconPurpose.StateIcon);
                                }
                            }
                        }
                    }
                    return null;
                }
                );
            p.SetValueTypeFunction(
                delegate (object e) { return ITypeServicePoint.imageType; }
                );
            p.SetAdditionalInformation("Caption", Resources.IDS_COLOVERLAY); 
            p.SetAdditionalInformation("AllowMoveToCustomizationForm", true);
            p.SetAdditionalInformation("ShowInCustomizationForm", true);
            p.SetAdditionalInformation("AllowSort", false);
            p.SetAdditionalInformation("AllowMove", m_AllowColumnMove);
            // Fixed 40-pixel width, sized for a single icon.
            p.SetAdditionalInformation("Width", 40);
            p.SetAdditionalInformation("FixedWidth", true);
            return p;
        }

        /// <summary>
        /// Specifies if node is expanded or not
        /// </summary>
        /// <param name="pN">The node</param>
        /// <returns>Returns true, if node is expanded, false otherwise</returns>
        public bool Expanded(Pair<int, object> pN)
        {
            if (null != pN)
            {
                if (pN.Second is InterfaceDefinitions.PlatformManagement.Internal.IPlatformNode platformNode)
                {
                    // A node's own expansion choice wins; null means the node leaves it to the
                    // default below.
                    if (platformNode.IsExpanded != null)
                    {
                        return platformNode.IsExpanded.Value;
                    }
                }
                if (pN.Second is IEnumerable<object> ie)
                {
                    foreach (var obj in ie)
                    {
                        if (obj is InterfaceDefinitions.PlatformManagement.Internal.IPlatformNode platformNode2)
                        {
                            if (platformNode2.IsExpanded != null)
                            {
                                return platformNode2.IsExpanded.Value;
                            }
                        }
                    }                    
                }
            }
            // Default: nodes at levels 0, 1 and 2 start expanded, level 3 and deeper start
            // collapsed. This line also runs when pN is null, and the node then starts collapsed.
            return pN != null && pN.First < 3;
        }
    }
}
