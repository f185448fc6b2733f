/*
 * Reads cluster geometry and free-space figures for a volume through the Win32 GetDiskFreeSpace
 * and GetDiskFreeSpaceEx functions and exposes them as read-only properties. GetDrive creates a
 * new instance and lets both native calls write straight into its private fields through out and
 * ref parameters. It then returns that instance. The instance also stays in the static field _obj
 * until the next GetDrive call replaces it.
 */
using System;
using System.Runtime.InteropServices;

namespace torneTec.SetupGen.MasterSetup.Helper.Path
{
    public class UncDriveInfo
    {
        /// <summary>
        /// Shared by all callers and overwritten on each GetDrive call.
        /// </summary>
        private static UncDriveInfo _obj;

        /// <summary>
        /// Filled by GetDiskFreeSpace, which reports sizes and counts as 32-bit cluster-based
        /// values.
        /// </summary>
        private Int32 _sectorsPerCluster;
        private Int32 _bytesPerSector;
        private Int32 _numberOfFreeClusters;
        private Int32 _totalNumberOfClusters;

        /// <summary>
        /// Filled by GetDiskFreeSpaceEx as 64-bit byte counts. FreeBytesAvailable can be lower than
        /// the total free bytes when per-user disk quotas apply.
        /// </summary>
        private Int64 _freeBytesAvailable;
        private Int64 _totalNumberOfBytes;
        private Int64 _totalNumberOfFreeBytes;

        [DllImport("kernel32")]
        private static extern int GetDiskFreeSpace(string lpRootPathName,
            out int lpSectorsPerCluster,
            out int lpBytesPerSector,
            out int lpNumberOfFreeClusters,
            out int lpTotalNumberOfClusters
            );

        [DllImport("kernel32")]
        private static extern int GetDiskFreeSpaceEx(string lpDirectoryName,
            ref long lpFreeBytesAvailable,
            ref long lpTotalNumberOfBytes,
            ref long lpTotalNumberOfFreeBytes);


        public int SectorsPerCluster
        {
            get { return _sectorsPerCluster; }
        }

        public int BytesPerSector
        {
            get { return _bytesPerSector; }
        }

        public int NumberOfFreeClusters
        {
            get { return _numberOfFreeClusters; }
        }

        public int TotalNumberOfClusters
        {
            get { return _totalNumberOfClusters; }
        }

        public long FreeBytesAvailable
        {
            get { return _freeBytesAvailable; }
        }

        public long TotalNumberOfBytes
        {
            get { return _totalNumberOfBytes; }
        }

        public long TotalNumbersOfFreeBytes
        {
            get { return _totalNumberOfFreeBytes; }
        }




        public static UncDriveInfo GetDrive(string volume)
        {
            _obj = new UncDriveInfo();
            // The fields are passed by out, so the native call writes into the new instance
            // directly.
            int ret = GetDiskFreeSpace(volume, out _obj._sectorsPerCluster,
                out _obj._bytesPerSector,
                out _obj._numberOfFreeClusters,
                out _obj._totalNumberOfClusters);
            // The ref fields start at zero in a fresh instance and are overwritten by the call.
            ret = GetDiskFreeSpaceEx(volume,
                ref _obj._freeBytesAvailable,
                ref _obj._totalNumberOfBytes,
                ref _obj._totalNumberOfFreeBytes
                );

            return _obj;
        }
    }
}
