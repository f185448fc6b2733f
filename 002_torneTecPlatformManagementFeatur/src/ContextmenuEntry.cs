/*
 * Holds the settings of one context-menu entry as a plain data holder with public properties.
 * These cover the node name, parent entry id, text, command id, state, type, a GUID string, a
 * string id and a visibility attribute.
 */
namespace torneTec.PlatformManagement.FeatureProvider
{
    public class ContextMenuEntry
    {
        private string m_NodeName;
        private int m_ParentMenuEntryId;
        private string m_MenuEntryText;
        private int m_MenuEntryCmdId;
        private int m_MenuEntryState;
        private int m_MenuEntryType;
        private string m_MenuEntryGUID;
        private string m_MenuEntryStringID;
        private MenuItemVisibleAttribute m_VisibleAttribute;

        /// <summary>
        /// The defaults are -1 for both ids, 1 for state, 0 for type, empty strings for all text
        /// fields and miaNone for visibility. As a result, none of the string properties is null
        /// right after construction.
        /// </summary>
        public ContextMenuEntry()
        {
            m_NodeName = "";
            m_ParentMenuEntryId = -1;
            m_MenuEntryText = "";
            m_MenuEntryCmdId = -1;
            m_MenuEntryState = 1;
            m_MenuEntryType = 0;
            m_MenuEntryGUID = "";
            m_MenuEntryStringID = "";
            m_VisibleAttribute = MenuItemVisibleAttribute.miaNone;
        }

        /// <summary>
        /// Each setter stores the value exactly as given, with no range or null check. This means a
        /// string property can become null and an id can take any integer.
        /// </summary>
        public MenuItemVisibleAttribute VisibleAttribute
        {
            get { return m_VisibleAttribute; }
            set { m_VisibleAttribute = value; }
        }

        public string NodeName
        {
            get { return m_NodeName; }
            set { m_NodeName = value; }
        }

        /// <summary>
        /// The default of -1 stays in place unless a caller assigns a parent id.
        /// </summary>
        public int ParentMenuEntryId
        {
            get { return m_ParentMenuEntryId; }
            set { m_ParentMenuEntryId = value; }
        }

        public string MenuEntryText
        {
            get { return m_MenuEntryText; }
            set { m_MenuEntryText = value; }
        }

        public int MenuEntryCmdId
        {
            get { return m_MenuEntryCmdId; }
            set { m_MenuEntryCmdId = value; }
        }

        public int MenuEntryState
        {
            get { return m_MenuEntryState; }
            set { m_MenuEntryState = value; }
        }

        public int MenuEntryType
        {
            get { return m_MenuEntryType; }
            set { m_MenuEntryType = value; }
        }

        /// <summary>
        /// The GUID is kept as a plain string and is not parsed or checked for format.
        /// </summary>
        public string MenuEntryGUID
        {
            get { return m_MenuEntryGUID; }
            set { m_MenuEntryGUID = value; }
        }

        public string MenuEntryStringID
        {
            get { return m_MenuEntryStringID; }
            set { m_MenuEntryStringID = value; }
        }
    }
}
