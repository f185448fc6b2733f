/*
 * Provides a drop-down property-grid editor that shows an IHierarchicalStringList as a checkable
 * tree and writes the checked values back into the edited collection. EditValue gets the editor
 * service from the provider. It takes the hierarchy from the first element of the edited object
 * array and the current values from the edited collection, then opens a DropDownTreeControl with
 * those values pre-checked. After the drop-down closes, it clears the collection and refills it
 * from the control's CheckedValues. GetCount sizes the drop-down from the number of nodes in the
 * hierarchy.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Collections.Generic;

using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces;

namespace torneTec.Common.VariableServices.FilterExpressions
{
    /// <summary>
    /// Summary description for DropDownTreeEditor.
    /// </summary>
    public class DropDownTreeEditor : UITypeEditor
    {
        //IWindowsFormsEditorService
        private IWindowsFormsEditorService editorService;

        /// <summary>
        /// Returning DropDown makes the property grid show an arrow button and call EditValue to
        /// host the control inline.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            //for some reason we have to do the casting through 'as' else there's argumentcast exception
            if (provider != null)
            {
                // The service is kept in a field, so if a later provider is null or lacks the
                // service, the one found by an earlier call is used again.
                this.editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            }

            if (this.editorService != null)
            {
                if (context != null && context.Instance != null)
                {
                    // Only an Instance whose runtime type is exactly object[] is handled; any
                    // other instance skips editing, and value is returned unchanged.
                    if (context.Instance.GetType() == typeof(object[]))
                    {
                        object[] objectList = context.Instance as object[];
                        if (objectList != null && objectList.Length > 0)
                        {
                            Type t = objectList[0].GetType();
                            //make sure the first object in our array is a listranges
                            if (typeof(IHierarchicalStringList).IsAssignableFrom(t))
                            {
                                IHierarchicalStringList strings = objectList[0] as IHierarchicalStringList;
                                if (strings != null)
                                {
                                    // The same value is read twice: as ICustomCollectionBase so it
                                    // can be cleared and refilled, and as IEnumerable to copy its
                                    // current items into preValues, which the control uses to
                                    // pre-check nodes whose tag matches.
                                    ICustomCollectionBase custColl = value as ICustomCollectionBase;
                                    if (custColl != null)
                                    {
                                        IEnumerable checkValues = value as IEnumerable;
                                        List<object> preValues = new List<object>();
                                        // Multi selection is always on here, so the control shows
                                        // check boxes and CheckedValues yields the tags of checked
                                        // leaf nodes rather than the selected node.
                                        bool enableMultiSelection = true;
                                        foreach (object value1 in checkValues)
                                        {
                                            preValues.Add(value1);
                                        }

                                        DropDownTreeControl ddList = new DropDownTreeControl(preValues, enableMultiSelection, strings, this.editorService);
                                        //calculate the height of list based on the items in the list
                                        ddList.Height = GetCount(strings) * 16;
                                        // DropDownControl returns only when the drop-down closes,
                                        // so CheckedValues is read after the user has finished.
                                        this.editorService.DropDownControl(ddList);

                                        // The collection is emptied and refilled in place, and the
                                        // same value object is returned, so the change reaches the
                                        // grid through the mutated collection.
                                        custColl.Clear();
                                        //set the grids selected items
                                        foreach (object checkedItem in ddList.CheckedValues)
                                        {
                                            //if we have a checked item, add it to our prop val
                                            custColl.Add(checkedItem);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// Counts a node plus all its descendants recursively. For a root with two children, one of
        /// which has three children, the count is 1 + (1 + 3) + 1 = 6, which gives a height of 96
        /// pixels at 16 per row.
        /// </summary>
        private int GetCount(IHierarchicalStringList strings)
        {
            int count = 1;
            foreach (IHierarchicalStringList str in strings.Nodes)
            {
                count += GetCount(str);
            }
            return count;
        }
    }
}
