/*
 * Gives other components a path-based way to read and write their own values in the saved user
 * settings. When the feature manager signals that components are connecting, the provider
 * registers a UserManagerProviderSerializer with the user data manager service and links that
 * serializer back to itself. When the serializer is asked to serialize or deserialize, it calls
 * RaiseOnSerializeEvent or RaiseOnDeserializeEvent. These wrap the stream in a
 * UserManagerDataAccessor and pass it as the sender to the Serialize or Deserialize handlers.
 * Create must succeed before the connect event arrives, because Create attaches the handlers; the
 * remove event disposes and drops the serializer.
 */
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.PlatformManagement.FeatureProvider.Properties;
using torneTec.PlatformManagement.Foundation;
using torneTec.PlatformManagement.Foundation.Utils;
using System;

namespace torneTec.PlatformManagement.FeatureProvider
{
    public class UserManagerProvider : FeatureProviderBase, IUserManagerProvider, IUserManagerInternal
    {
        #region Fields

        /// <summary>
        /// Set by the connect handler and cleared by the remove handler; it stays null when
        /// registration returned nothing usable.
        /// </summary>
        private UserManagerProviderSerializer m_Serializer;

        #endregion


        #region Private class
        /// <summary>
        /// Maps slash-separated paths onto nested sections of one stream: every segment but the
        /// last names a section, and the last is the data key. Section names match
        /// case-insensitively under the current culture.
        /// </summary>
        private class UserManagerDataAccessor : IUserManagerData
        {
            private char[] delimiter = new char[] { '/' };
            private torneTec.Common.Serialization.IDSSerialize stream = null;

            public UserManagerDataAccessor(torneTec.Common.Serialization.IDSSerialize stream)
            {
                this.stream = stream;
            }

            #region IUserManagerData Members

            /// <summary>
            /// Returns false for an empty path, for a path whose sections are not found, and also
            /// when the stored value is null, since success is judged only by data being non-null.
            /// </summary>
            public bool GetData(string path, out object data)
            {
                data = null;
                string[] sections = null;
                if (!this.CheckPath(path, out sections))                
                    return false;                    
                data = this.GetDataFromSubSection(sections, 0);
                return data != null;
            }

            /// <summary>
            /// Unlike GetData, missing sections along the path are created, so writing
            /// "Window/Layout/Width" into an empty stream creates Window, then Layout, and writes
            /// Width inside Layout. A null value is rejected before the stream is touched.
            /// </summary>
            public bool SetData(string path, object data)
            {
                string[] sections = null;
                if (!this.CheckPath(path, out sections))
                    return false;
                if (data == null)
                    return false;
                return this.SetDataForSection(sections, 0, data);
            }

            #endregion

            private bool CheckPath(string path, out string[] paths)
            {
                paths = null; 
                if (string.IsNullOrEmpty(path))
                    return false;
                // Empty segments are dropped, so "/a//b/" yields ["a","b"] and "/" yields an empty
                // array, which the next line rejects.
                paths = path.Split(this.delimiter, StringSplitOptions.RemoveEmptyEntries);
                return paths.Length > 0;
            }

            /// <summary>
            /// Recurses one section per level: below the last index it finds or creates
            /// sections[idx], enters it, recurses and then closes it, so the stream ends at the
            /// level it started at.
            /// </summary>
            private bool SetDataForSection(string[] sections, int idx, object data)
            {
                bool done = false;
                if (idx < sections.Length - 1)
                {
                    string s = "";
                    // Subsections are listed by repeated GetSubsection calls, and a null name ends
                    // the list; the loop relies on that to learn that no match exists.
                    this.stream.GetSubsection(ref s);
                    while (s != null)
                    {
                        if (s.Equals(sections[idx], StringComparison.CurrentCultureIgnoreCase))
                        {
                             this.stream.OpenSection(ref sections[idx]);
                            done = SetDataForSection(sections, ++idx, data);
                            this.stream.CloseSection();
                            break;
                        }
                        this.stream.GetSubsection(ref s);
                    }
                    // s is null only when the loop ran out without a match; after a match the
                    // break leaves s non-null, so no duplicate section is created.
                    if (s == null)
                    {
                        // As in the branch above, CloseSection returns the stream to the level it
                        // was at before the newly created section was entered.
                        this.stream.NewSection(sections[idx]);
                        done = SetDataForSection(sections, ++idx, data);
                        this.stream.CloseSection();
                    }
                }
                else
                {
                    // For a one-segment path this writes directly at the level the stream was
                    // handed over in.
                    this.stream.WriteData(sections[sections.Length - 1], data);
                    done = true;
                }
                return done;
            }

            /// <summary>
            /// Mirrors SetDataForSection but never creates sections: an unmatched segment ends the
            /// loop and null is returned.
            /// </summary>
            private object GetDataFromSubSection(string[] sections, int idx)
            {
                object data = null;
                if (idx < sections.Length - 1)
                {
                    string s = "";
                    this.stream.GetSubsection(ref s);
                    while (s != null)
                    {
                        if (s.Equals(sections[idx], StringComparison.CurrentCultureIgnoreCase))
                        {
                             this.stream.OpenSection(ref sections[idx]);
                            data = GetDataFromSubSection(sections, ++idx);
                            this.stream.CloseSection();
                            break;
                        }
                        this.stream.GetSubsection(ref s);
                    }
                }
                else
                {
                    this.stream.ReadData(ref sections[sections.Length - 1], out data);
                }
                return data;
            }
        }
        #endregion

        #region IUserManager implementation

        /// <summary>
        /// Handlers receive an IUserManagerData as the sender, not this provider, and
        /// EventArgs.Empty as the arguments.
        /// </summary>
        public event EventHandler<System.EventArgs> Deserialize;
        public event EventHandler<System.EventArgs> Serialize;

        /// <summary>
        /// Returns null when the user data manager service is not found or the call throws; the
        /// exception message is submitted rather than rethrown.
        /// </summary>
        public object RegisterUserData(int Levels, Guid UserDataObject)
        {
            try
            {
                torneTec.Common.UserData.IDSUserDataManager udmIface = ServiceProviderAccess.GetType<torneTec.Common.UserData.IDSUserDataManager>(typeof(torneTec.Common.UserData.IDSUserDataManager).GUID);
                if (udmIface != null)
                    return udmIface.RegisterUserData(Levels, UserDataObject.ToString());
            }
            catch (Exception ex)
            {
                base.MessageWrapper.SubmitAndForget(new torneTec.PlatformManagement.FeatureProvider.Messages.IDS_EXCEPTION(ex.Message));
            }
            return null;
        }

        #endregion                        
   
        #region IUserManagerInternal implementation

        public void RaiseOnSerializeEvent(torneTec.Common.Serialization.IDSSerialize stream)
        {
            // Copying the delegate first means a handler removed between the check and the call
            // cannot cause a null invocation.
            var serializeHndlr = this.Serialize;
            if (serializeHndlr != null)
            {
                // A fresh accessor is bound to the stream as the caller positioned it, which is
                // inside the PlatformManagement section when the serializer calls this.
                var dataAccessor = new UserManagerDataAccessor(stream);
                serializeHndlr(dataAccessor, EventArgs.Empty);
            }
        }
        public void RaiseOnDeserializeEvent(torneTec.Common.Serialization.IDSSerialize stream)
        {
            var deserializeHndlr = this.Deserialize;
            if (deserializeHndlr != null)
            {
                var dataAccessor = new UserManagerDataAccessor(stream);
                deserializeHndlr(dataAccessor, EventArgs.Empty);
            }
        }


        #endregion

        /// <summary>
        /// Returns false, with no handlers attached, if base setup fails or the feature manager
        /// lacks IComponentStateEvents.
        /// </summary>
        public override bool Create(object featureManager, object configuration)
        {           
            if (!base.Create(featureManager, configuration))
                return false;

            var stateEventInterface = base.FeatureManager as IComponentStateEvents;
            if (stateEventInterface != null)
            {
                stateEventInterface.OnConnectToOtherComponents += new EventHandler<ComponentStateEventArgs>(poStates_OnConnectToOtherComponents);
                stateEventInterface.OnRemoveComponentConnections += new EventHandler<ComponentStateEventArgs>(poStates_OnRemoveComponentConnections);
            }
            else
                return false;
            return true;
        }


        protected override int SubModuleNumber
        {
            get { return Int32.Parse(Resources.IDS_SUBMODULENUMBER); }
        }

        internal void poStates_OnConnectToOtherComponents(object sender, ComponentStateEventArgs e)
        {
            try
            {
                // The as cast leaves m_Serializer null when registration fails or returns another
                // type; no back-link is made then, so neither event is ever raised.
                this.m_Serializer = this.RegisterUserData(
                    1,
                    typeof(UserManagerProviderSerializer).GUID) as UserManagerProviderSerializer;
                if (this.m_Serializer != null)
                {
                    this.m_Serializer.SetUserManagerProvider(this);
                }
            }
            catch (Exception ex)
            {
                base.MessageWrapper.SubmitAndForget(new torneTec.PlatformManagement.FeatureProvider.Messages.IDS_EXCEPTION(ex.Message));
            }
        }

        internal void poStates_OnRemoveComponentConnections(object sender, ComponentStateEventArgs e)
        {
            try
            {
                // Disposing only clears the serializer's link back to this provider; nulling the
                // field lets a later connect event register afresh.
                if (this.m_Serializer != null)
                    this.m_Serializer.Dispose();
                this.m_Serializer = null;               
            }
            catch (Exception ex)
            {
                base.MessageWrapper.SubmitAndForget(new torneTec.PlatformManagement.FeatureProvider.Messages.IDS_EXCEPTION(ex.Message));
            }
        }

    }
}
