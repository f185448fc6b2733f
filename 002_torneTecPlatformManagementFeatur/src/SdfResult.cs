/*
 * Holds the results of the SDF parser. SdfResult carries values from the system section or the
 * first processor section, plus a settable list of details for each processor, and CyvanixInfo
 * carries the values of one processor section. Both take every value in the constructor, and apart
 * from CyvanixInfos nothing changes afterwards.
 */
using System.Collections.Generic;
using System.IO;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace torneTec.PlatformManagement.FeatureProvider
{
    public class SdfResult : ISdfParseResult, ISdfParseResult2
    {
        private int m_PlatformType;
        private string m_SdfPath;
        private string m_TargetPath;
        private SystemStatus m_Status;
        private SystemType m_SystemType;

        /// <summary>
        /// BoardName has only a getter, so this constructor is the one place it is set.
        /// </summary>
        public SdfResult(int platformType, string sdfPath, string targetPath, SystemStatus status, SystemType systemType, string boardName)
        {
            m_PlatformType = platformType;
            m_SdfPath = sdfPath;
            m_TargetPath = targetPath;
            m_Status = status;
            m_SystemType = systemType;
            BoardName = boardName;
        }

        public int PlatformType
        {
            get
            {
                return m_PlatformType;
            }
        }

        public string SdfPath
        {
            get
            {
                return m_SdfPath;
            }
        }

        public SystemStatus SystemStatus
        {
            get
            {
                return m_Status;
            }
        }

        public SystemType SystemType
        {
            get
            {
                return m_SystemType;
            }
        }

        /// <summary>
        /// Derived on each read with Path.GetFileName: C:\proj\out\app.x gives app.x, and an empty
        /// path gives an empty name.
        /// </summary>
        public string TargetName
        {
            get
            {
                return Path.GetFileName(m_TargetPath);
            }
        }

        public string TargetPath
        {
            get
            {
                return m_TargetPath;
            }
        }

        public string BoardName
        {
            get;
        }

        /// <summary>
        /// Set after construction; it stays null on results built by Parse rather than
        /// ParseCompleteFile.
        /// </summary>
        public IEnumerable<ICyvanixInfo> CyvanixInfos { get; set; }
    }

    /// <summary>
    /// Read-only record of one processor section. Enabled is the parsed State value, which is true
    /// unless the State key held something other than Enabled.
    /// </summary>
    internal sealed class CyvanixInfo : ICyvanixInfo
    {

        private int platformType;
        private string targetPath;
        private string boardName;
        private int serviceId;
        private bool state;
        private string name;
        private string applicationID;

        public CyvanixInfo(string name, int platformType, int serviceId, string boardName, string targetPath, bool state, string applicationID)
        {
            this.platformType = platformType;
            this.serviceId = serviceId;
            this.boardName = boardName;
            this.targetPath = targetPath;
            this.state = state;
            this.name = name;
            this.applicationID = applicationID;
        }

        public string BoardName
        {
            get
            {
                return boardName;
            }
        }
        public bool Enabled
        {
            get
            {
                return state;
            }
        }
        public string Name
        {
            get
            {
                return name;
            }
        }
        public int PlatformType
        {
            get
            {
                return platformType;
            }
        }
        public int ServiceId
        {
            get
            {
                return serviceId;
            }
        }
        public string TargetPath
        {
            get
            {
                return targetPath;
            }
        }
        public string ApplicationID
        {
            get
            {
                return this.applicationID;
            }
        }
    }
}
