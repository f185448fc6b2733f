/*
 * Provides a modal property-grid editor that opens a dialog over the axis behind an axis-name
 * property of a selected map or curve. The grid calls GetEditStyle to learn that the editor is
 * modal. It then calls EditValue when the user clicks the property's button. EditValue takes the
 * first selected object from the context, picks the axis by property name, wraps it according to
 * its axis kind and shows the dialog. The property value itself is returned unchanged, so showing
 * the dialog is the editor's only effect.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using torneTec.Common.BasicVarDesc;

namespace torneTec.Common.VariableServices.VariablesManagement.VariableProperties
{
    public class BrowseUITypeEditor : UITypeEditor
    {
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // All three stay null until a matching selection is found, and the dialog is shown
            // only if the popup gets built.
            XGridPopUp m_XGridPopUp = null;
            GridMap m_GridMap = null;
            GridCurve m_GridCurve = null;

            object r_Instance = context.Instance;

            if (r_Instance != null)
            {
                // The instance is handled only when it is an object array with at least one
                // element. A single non-array instance or an empty array leads to no dialog, and
                // with several selected objects only the first one is examined.
                object[] r_Objects = r_Instance as object[];

                if (r_Objects != null)
                {
                    if (r_Objects.Length != 0)
                    {

                        m_GridMap = r_Objects[0] as GridMap;

                        if (m_GridMap != null)
                        {
                            // The descriptor's name picks the axis: "XAxisName" reads the map's X
                            // axis and "YAxisName" its Y axis, while any other property name opens
                            // nothing.
                            if (context.PropertyDescriptor.Name.Equals("XAxisName"))
                            {
                                if (m_GridMap.InnerMap.XAxis != null)
                                {
                                    // The axis kind chooses the wrapper: static becomes
                                    // GridFixedAxis, shared becomes GridCommonAxis and standard
                                    // becomes GridStandardAxis. A kind outside these three leaves
                                    // the popup null, and each branch casts the axis with as to
                                    // the interface for that kind.
                                    if (m_GridMap.InnerMap.XAxis.AxisKind == VDAxisKindConstants.VDAxisStatic)
                                    {
                                        m_XGridPopUp = new XGridPopUp(new GridFixedAxis(
                                            m_GridMap.InnerMap.XAxis as IVDFixedAxis
                                            ));
                                    }
                                    else if (m_GridMap.InnerMap.XAxis.AxisKind == VDAxisKindConstants.VDAxisShared)
                                    {
                                        m_XGridPopUp = new XGridPopUp(new GridCommonAxis(
                                            m_GridMap.InnerMap.XAxis as IVDSharedAxis
                                            ));
                                    }
                                    else if (m_GridMap.InnerMap.XAxis.AxisKind == VDAxisKindConstants.VDAxisStandard)
                                    {
                                        m_XGridPopUp = new XGridPopUp(new GridStandardAxis(
                                            m_GridMap.InnerMap.XAxis as IVDStandardAxis
                                            ));
                                    }
                                }
                            }
                            else if (context.PropertyDescriptor.Name.Equals("YAxisName"))
                            {
                                // Mirrors the X-axis branch for the map's Y axis, using the same
                                // mapping from kind to wrapper.
                                if (m_GridMap.InnerMap.YAxis != null)
                                {
                                    if (m_GridMap.InnerMap.YAxis.AxisKind == VDAxisKindConstants.VDAxisStatic)
                                    {
                                        m_XGridPopUp = new XGridPopUp(new GridFixedAxis(
                                            m_GridMap.InnerMap.YAxis as IVDFixedAxis
                                            ));
                                    }
                                    else if (m_GridMap.InnerMap.YAxis.AxisKind == VDAxisKindConstants.VDAxisShared)
                                    {
                                        m_XGridPopUp = new XGridPopUp(new GridCommonAxis(
                                            m_GridMap.InnerMap.YAxis as IVDSharedAxis
                                            ));
                                    }
                                    else if (m_GridMap.InnerMap.YAxis.AxisKind == VDAxisKindConstants.VDAxisStandard)
                                    {
                                        m_XGridPopUp = new XGridPopUp(new GridStandardAxis(
                                            m_GridMap.InnerMap.YAxis as IVDStandardAxis
                                            ));
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Reached only when the first selected object is not a GridMap.
                            m_GridCurve = r_Objects[0] as GridCurve;

                            if (m_GridCurve != null)
                            {
                                // For a curve only "XAxisName" is handled, so a Y-axis property of
                                // a curve shows no dialog.
                                if (context.PropertyDescriptor.Name.Equals("XAxisName"))
                                {
                                    if (m_GridCurve.InnerCurve.XAxis != null)
                                    {
                                        if (m_GridCurve.InnerCurve.XAxis.AxisKind == VDAxisKindConstants.VDAxisStatic)
                                        {
                                            m_XGridPopUp = new XGridPopUp(new GridFixedAxis(
                                                m_GridCurve.InnerCurve.XAxis as IVDFixedAxis
                                                ));
                                        }
                                        else if (m_GridCurve.InnerCurve.XAxis.AxisKind == VDAxisKindConstants.VDAxisShared)
                                        {
                                            m_XGridPopUp = new XGridPopUp(new GridCommonAxis(
                                                m_GridCurve.InnerCurve.XAxis as IVDSharedAxis
                                                ));
                                        }
                                        else if (m_GridCurve.InnerCurve.XAxis.AxisKind == VDAxisKindConstants.VDAxisStandard)
                                        {
                                            m_XGridPopUp = new XGridPopUp(new GridStandardAxis(
                                                m_GridCurve.InnerCurve.XAxis as IVDStandardAxis
                                                ));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // A null popup here means no supported selection, property name or axis kind was
            // found, and the method returns without showing any UI.
            if (m_XGridPopUp != null)
            {
                // Before display, the window gets a client area of 784 by 562 and is centered on
                // the screen.
                m_XGridPopUp.ClientSize = new Size(784, 562);
                m_XGridPopUp.Name = "XGridPopUp";
                m_XGridPopUp.Text = "Properties";
                m_XGridPopUp.ShowIcon = false;
                m_XGridPopUp.StartPosition = FormStartPosition.CenterScreen;
                // ShowDialog blocks until the user closes the popup, and its dialog result is not
                // read.
                m_XGridPopUp.ShowDialog();
            }

            // The incoming value is handed back as it came, so the grid records no change to this
            // property from the editor, whatever happens in the dialog.
            return value;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal makes the grid show a button beside the property, and clicking it calls
            // EditValue.
            return UITypeEditorEditStyle.Modal;
        }

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            // Returning false tells the grid not to paint a small value preview next to the
            // property.
            return false;
        }

        public override string ToString()
        {
            // Returns a fixed text that does not depend on the editor's state.
            return "blablabla";
        }
    }
}
