/*
 * Exposes the background picture of a table editor page to COM automation clients through four
 * properties: Embedded, Path, Style and Visible. The public properties read and write the wrapped
 * BackgroundPicture directly; Path maps to its PicturePath, and Style ignores undefined values.
 * Each explicit IViPicture accessor first asks its STAInvoker whether a hand-off is required and,
 * if so, gives the invoker a lambda that re-enters the same accessor. Otherwise it opens an
 * AutomationFlag scope, checks IsValid and forwards through IPictureInternal, or throws a
 * COMException.
 */
using System;
using System.Runtime.InteropServices;
using torneTec.Common.Automation;
using torneTec.Common.Automation.Enums;
using torneTec.Visualization.Automation;
using torneTec.Visualization.Automation.Internal;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// With ClassInterfaceType.None and ComDefaultInterface, COM clients get IViPicture as the
    /// default interface instead of a generated class interface.
    /// </summary>
    [ComVisible(true)]
    [ComDefaultInterface(typeof(IViPicture))]
    [ClassInterface(ClassInterfaceType.None)]
    public class PictureAutomation : BasePageAutomation, IViPicture, IPictureInternal
    {
        /// <summary>
        /// Kept per instance and consulted first by every explicit IViPicture accessor.
        /// </summary>
        private STAInvoker m_STAInvoker = new STAInvoker();
        /// <summary>
        /// Assigned once in the constructor; every public property reads or writes it without a
        /// null check.
        /// </summary>
        private readonly BackgroundPicture picture;

        /// <summary>
        /// The page is handed to BasePageAutomation, and picture is the object this wrapper edits.
        /// </summary>
        internal PictureAutomation(Page page, BackgroundPicture picture) : base(page)
        {
            this.picture = picture;
        }

        #region Methods and Properties


        /// <summary>
        /// Returns or sets if picture should be embedded.
        /// </summary>
        public bool Embedded
        {
            get
            {
                return picture.Embedded;
            }
            set
            {
                // The value is assigned as received; no check happens at this level.
                picture.Embedded = value;
            }
        }
        /// <summary>
        /// Returns or sets the picture.
        /// </summary>
        public string Path
        {
            get
            {
                // The automation name Path stands for the picture's PicturePath.
                return picture.PicturePath;
            }
            set
            {
                picture.PicturePath = value;
            }
        }
        /// <summary>
        /// Returns or sets the PictureStyle.
        /// </summary>
        public PictureStyleConstants Style
        {
            get
            {
                return picture.Style;
            }
            set
            {
                // A value that matches no PictureStyleConstants member, for example an arbitrary
                // integer cast from a COM client, is ignored and the old style is kept.
                if (Enum.IsDefined(typeof(PictureStyleConstants), value))
                {
                    picture.Style = value;
                }
            }
        }

        /// <summary>
        /// Returns or sets visibility of picture.
        /// </summary>
        public bool Visible
        {
            get
            {
                return picture.Visible;
            }
            set
            {
                picture.Visible = value;
            }
        }

        #endregion



        #region Interfaces und Methods

        bool IViPicture.Embedded
        {
            get
            {
                // When a hand-off is required, the lambda re-enters this getter through the
                // invoker, and its result is returned unchanged.
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<bool> STACallWrapper = new STAInvoker.STACallWrapper<bool>(() => { return ((IViPicture)this).Embedded; });
                    return m_STAInvoker.Call(STACallWrapper);
                }

                // The using block ends the flag scope even when the COMException below is thrown.
                using (new AutomationFlag(true))
                {
                    // An invalid object raises a COMException rather than returning false.
                    if (IsValid)
                        return ((IPictureInternal)this).Embedded;
                    else
                        throw new COMException("Object is invalid.");
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // value is passed to Call, arrives in the lambda as value1 and is assigned
                    // through this same accessor.
                    STAInvoker.STACallWrapperVoid<bool> STACallWrapperVoid = new STAInvoker.STACallWrapperVoid<bool>((value1) => { ((IViPicture)this).Embedded = value1; });
                    m_STAInvoker.Call(STACallWrapperVoid, value);
                }
                else
                {
                    // The validity check runs inside the flag scope, so the flag is active when
                    // the exception is raised.
                    using (new AutomationFlag(true))
                    {
                        if (IsValid)
                            ((IPictureInternal)this).Embedded = value;
                        else
                            throw new COMException("Object is invalid.");
                    }
                }
            }
        }

        string IViPicture.Path
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // The same hand-off pattern as Embedded, with a string result returned
                    // unchanged.
                    STAInvoker.STACallWrapper<string> STACallWrapper = new STAInvoker.STACallWrapper<string>(() => { return ((IViPicture)this).Path; });
                    return m_STAInvoker.Call(STACallWrapper);
                }

                using (new AutomationFlag(true))
                {
                    if (IsValid)
                        return ((IPictureInternal)this).Path;
                    else
                        throw new COMException("Object is invalid.");
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // The path string goes through the invoker as an argument, not captured by the
                    // lambda.
                    STAInvoker.STACallWrapperVoid<string> STACallWrapperVoid = new STAInvoker.STACallWrapperVoid<string>((value1) => { ((IViPicture)this).Path = value1; });
                    m_STAInvoker.Call(STACallWrapperVoid, value);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        // Forwarded as received; this accessor does not inspect the path.
                        if (IsValid)
                            ((IPictureInternal)this).Path = value;
                        else
                            throw new COMException("Object is invalid.");
                    }
                }
            }
        }

        PictureStyleConstants IViPicture.Style
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // When a hand-off is required, the style read by the re-entered call is
                    // returned unchanged.
                    STAInvoker.STACallWrapper<PictureStyleConstants> STACallWrapper = new STAInvoker.STACallWrapper<PictureStyleConstants>(() => { return ((IViPicture)this).Style; });
                    return m_STAInvoker.Call(STACallWrapper);
                }

                using (new AutomationFlag(true))
                {
                    if (IsValid)
                        return ((IPictureInternal)this).Style;
                    else
                        throw new COMException("Object is invalid.");
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapperVoid<PictureStyleConstants> STACallWrapperVoid = new STAInvoker.STACallWrapperVoid<PictureStyleConstants>((value1) => { ((IViPicture)this).Style = value1; });
                    m_STAInvoker.Call(STACallWrapperVoid, value);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        // Forwarded as received; whether value is a defined constant is not
                        // checked in this accessor.
                        if (IsValid)
                            ((IPictureInternal)this).Style = value;
                        else
                            throw new COMException("Object is invalid.");
                    }
                }
            }
        }

        bool IViPicture.Visible
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // When a hand-off is required, the lambda re-enters this getter and its result
                    // is returned unchanged.
                    STAInvoker.STACallWrapper<bool> STACallWrapper = new STAInvoker.STACallWrapper<bool>(() => { return ((IViPicture)this).Visible; });
                    return m_STAInvoker.Call(STACallWrapper);
                }

                using (new AutomationFlag(true))
                {
                    if (IsValid)
                        return ((IPictureInternal)this).Visible;
                    else
                        throw new COMException("Object is invalid.");
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // value travels to the lambda as value1 through the invoker's Call.
                    STAInvoker.STACallWrapperVoid<bool> STACallWrapperVoid = new STAInvoker.STACallWrapperVoid<bool>((value1) => { ((IViPicture)this).Visible = value1; });
                    m_STAInvoker.Call(STACallWrapperVoid, value);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        // Writes happen only on a valid object; otherwise a COMException is thrown
                        // and the visibility stays as it was.
                        if (IsValid)
                            ((IPictureInternal)this).Visible = value;
                        else
                            throw new COMException("Object is invalid.");
                    }
                }
            }
        }

        #endregion
    }
}
