/*
 * Exposes the background of a page element to COM clients as an int color and a picture object.
 * The COM-facing explicit members switch threads through the STA invoker when needed. They then
 * open an AutomationFlag scope, check IsValid and forward to the public IBackgroundInternal
 * members, or throw a COMException. Those public members work on the PageElement given to the
 * constructor and convert the color on every access.
 */
using torneTec.Common.Automation;
using torneTec.Visualization.Automation;
using torneTec.Visualization.Automation.Internal;
using System;
using System.Runtime.InteropServices;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Object exposing direct access to the background of a <see cref="Page"/>.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IViBackground))]
    public class BackgroundAutomation : BasePageAutomation, IViBackground, IBackgroundInternal
    {
        #region IViBackground Members
        /// <summary>
        /// COM clients see the color as an int in the encoding produced by
        /// ConversionHelper.ConvertColorToOBGR, not as a Color value.
        /// </summary>
        int IViBackground.Color
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<int> call = (STAInvoker.STACallWrapper<int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<int>), this, "torneTec.Visualization.Automation.IViBackground.get_Color");
                    return m_STAInvoker.Call(call);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            return (this as IBackgroundInternal).Color;
                        }
                        throw new COMException("Object is invalid.");
                    }
                }
            }

            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // The one-argument void wrapper passes value through the invoker, so the
                    // re-entered setter stores the same int.
                    STAInvoker.STACallWrapperVoid<int> call = (STAInvoker.STACallWrapperVoid<int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<int>), this, "torneTec.Visualization.Automation.IViBackground.set_Color");
                    m_STAInvoker.Call(call, value);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            (this as IBackgroundInternal).Color = value;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Read-only for COM, with no setter; the object returned is the one built in the
        /// constructor.
        /// </summary>
        IViPicture IViBackground.Picture
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<IViPicture> call = (STAInvoker.STACallWrapper<IViPicture>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<IViPicture>), this, "torneTec.Visualization.Automation.IViBackground.get_Picture");
                    return m_STAInvoker.Call(call);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            return (this as IBackgroundInternal).Picture;
                        }
                        throw new COMException("Object is invalid.");
                    }
                }
            }
        }

        #endregion

        #region Constructor / Destructor
        internal BackgroundAutomation(Page page, PageElement pageElement) :
            base(page)
        {
            // The element must be stored before the next line, which reads its Background.Picture
            // through this field.
            this.pageElement = pageElement;
            // The picture wrapper is built once, around the Picture object present at
            // construction, and uses the same page as this background.
            Picture = new PictureAutomation(page, this.pageElement.Background.Picture);
        }
        #endregion

        #region Private Members
        private readonly PageElement pageElement;

        STAInvoker m_STAInvoker = new STAInvoker();


        #endregion Private Members

        #region IBackgroundInternal Members

        public int Color
        {
            get
            {
                // Converted on every read, so the int follows the element's current background
                // color rather than a cached copy.
                return ConversionHelper.ConvertColorToOBGR(pageElement.Background.Color);
            }
            set
            {
                // The int is converted with ConvertOBGRToColor before being written, so getter and
                // setter use the two opposite ConversionHelper methods.
                pageElement.Background.Color = ConversionHelper.ConvertOBGRToColor(value);
            }
        }

        public IViPicture Picture
        {
            get;
        }
        #endregion

    }
}
