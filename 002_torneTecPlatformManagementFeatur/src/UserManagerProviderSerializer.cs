/*
 * Serves as the registered user-data object for the provider. Serialize always opens a
 * PlatformManagement section on the given stream, while Deserialize opens it only if a subsection
 * of that name already exists. While the section is open, each method hands the stream to the
 * linked IUserManagerInternal, which raises the matching event. Finally blocks close the section,
 * and exceptions are traced rather than propagated. No event fires until SetUserManagerProvider
 * has been called, and Dispose removes that link.
 */
using System;

namespace torneTec.PlatformManagement.FeatureProvider
{
    #region Mechanisms

    [System.Runtime.InteropServices.ProgIdAttribute("torneTec.UserManagerProviderSerializer.3")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComDefaultInterfaceAttribute(typeof(torneTec.Common.UserData.IDSUserDataInternal))]


    /*
     * Do not change the name of this class!
     */
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public sealed class UserManagerProviderSerializer : torneTec.Common.UserData.IDSUserDataInternal, IDisposable
    {
        #region Fields
        /// <summary>
        /// Null until SetUserManagerProvider is called and again after Dispose; while null, both
        /// methods still open and close the section but raise nothing.
        /// </summary>
        private IUserManagerInternal m_UserManagerProvider = null;

        /// <summary>
        /// Name of the section holding everything the provider's handlers write; matched
        /// case-insensitively when reading.
        /// </summary>
        private string m_regKeyPlatformManagement = "PlatformManagement";

       
        /// <summary>
        /// Backing fields for Parent and Level, set and returned only through those properties.
        /// </summary>
        private torneTec.Common.UserData.IDSUserDataInternal m_Parent = null;
        private torneTec.Common.UserData.UserSettingsLevel m_Level = default(torneTec.Common.UserData.UserSettingsLevel);     
        #endregion

        #region Interfaces implementation

        #region IDSUserDataInternal Interface methods
        public void SetUserManagerProvider(IUserManagerInternal userManProv)
        {
            this.m_UserManagerProvider = userManProv;
        }

        /// <summary>
        /// Settings are to be read from <strong>Stream</strong>.
        /// </summary>
        /// <param name="Stream">
        /// Reference to interface object to retrieve settings.
        /// </param>
        public void Deserialize(torneTec.Common.Serialization.IDSSerialize Stream)
        {
            // Records whether the section was found, so the finally block closes only a section
            // this method opened; a stream without it makes Deserialize do nothing.
            bool bOpened = false;
            try
            {
                string subSectionStr = "";
                // Scans the current level until a case-insensitive match is found or a null name
                // ends the list.
                Stream.GetSubsection(ref subSectionStr);
                while (subSectionStr != null)
                {
                    if (subSectionStr.Equals(this.m_regKeyPlatformManagement, StringComparison.CurrentCultureIgnoreCase))
                    {
                        bOpened = true;
                        break;
                    }
                    Stream.GetSubsection(ref subSectionStr);
                }

                if (bOpened)
                {
                    String s = this.m_regKeyPlatformManagement;
                    // Passing a local copy by reference keeps the call from changing the field
                    // that holds the section name.
                    Stream.OpenSection(ref s);
                    if (this.m_UserManagerProvider != null)
                    {
                        this.m_UserManagerProvider.RaiseOnDeserializeEvent(Stream);
                    }
                }                    
            }
            catch (Exception ex)
            {
                // Errors are only traced, so the caller sees Deserialize return normally.
                System.Diagnostics.Trace.Write(ex.ToString());
            }
            finally
            {
                if (bOpened && Stream != null)
                {
                    try
                    {
                        Stream.CloseSection();
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Trace.Write(ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Specifies which location should be used for deserialization and serialization.
        /// </summary>
        /// <seealso cref="P:torneTec.Common.UserData.IDSUserDataInternal.Level"/>
        public torneTec.Common.UserData.UserSettingsLevel Level
        {
            set { this.m_Level = value; }
            get { return this.m_Level; }
        }

        /// <summary>
        /// Contains a reference to the torneTec.Common.UserData.IDSUserDataInternal interface implementation of the calling module object.
        /// </summary>
        public torneTec.Common.UserData.IDSUserDataInternal Parent
        {
            set { this.m_Parent = value; }
            get { return this.m_Parent; }
        }

        /// <summary>
        /// Settings are to be written to <strong>Stream</strong>.
        /// </summary>
        /// <param name="Stream">
        /// Reference to interface object to store settings.
        /// </param>
        public void Serialize(torneTec.Common.Serialization.IDSSerialize Stream)
        {
            try
            {
                // Unlike Deserialize, no search for an existing section comes before this open.
                Stream.OpenSection(ref this.m_regKeyPlatformManagement);
                if (this.m_UserManagerProvider != null)
                {
                    this.m_UserManagerProvider.RaiseOnSerializeEvent(Stream);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.Write(ex.ToString());
            }
            finally
            {
                // Closing after the handlers return puts the stream back at the level the caller
                // passed in.
                if (Stream != null)
                {
                    try
                    {
                        Stream.CloseSection();
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Trace.Write(ex.ToString());
                    }
                }
            }

        }
        #endregion
        #region IDisposable Members

        public void Dispose()
        {
            // Only the back-link is cleared; later calls still work but raise no events.
            this.m_UserManagerProvider = null;
        }

        #endregion


        #endregion
    }   
    #endregion
}
