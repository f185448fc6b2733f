using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using torneTec.SetupGen.MasterSetup.Core.Entities;
using torneTec.SetupGen.MasterSetup.Core.Enums;

namespace torneTec.SetupGen.MasterSetup.DialogConfiguration
{
    /// <summary>
    /// One volume of the disk-space table: its size, use and free space, and the space the product
    /// sets about to be installed need on it. Items are equal by volume, so a volume is listed once.
    /// </summary>
    public class DiskSpaceItem : IDiskSpaceItemShort, IDiskSpaceItemLong, IComparable<DiskSpaceItem>
    {
        private const long Mb = 1024 * 1024;

        private readonly long totalMb;
        private readonly long availableMb;
        private readonly float requiredMb;

        /// <param name="volume">Root of the volume, e.g. "C:\".</param>
        /// <param name="productSets">The product sets of the dialogs with their chosen actions.</param>
        /// <param name="isSystemVolume">Whether the installation target lies on the system volume;
        /// null for a volume that is only listed and gets no cost.</param>
        /// <param name="systemVolumeMb">Extra cost on the system volume.</param>
        public DiskSpaceItem(string volume, IEnumerable<DsProductSet> productSets, bool? isSystemVolume, float systemVolumeMb)
        {
            // Throws for a volume that does not exist; callers log it and leave the volume out.
            DriveInfo drive = new DriveInfo(volume);
            Volume = drive.RootDirectory.Name;
            totalMb = drive.TotalSize / Mb;
            availableMb = drive.AvailableFreeSpace / Mb;

            if (isSystemVolume.HasValue)
            {
                List<DsProductSet> installing = productSets.Where(set => set.DsProductSetInstances.Any(i =>
                    i.UiActionState == InstallationActionStateEnum.Add || i.UiActionState == InstallationActionStateEnum.Postpone)).ToList();
                int instances(DsProductSet set) => set.DsProductSetInstances.Count(i =>
                    i.UiActionState == InstallationActionStateEnum.Add || i.UiActionState == InstallationActionStateEnum.Postpone);

                bool onSystemVolume = string.Equals(Volume, DsTargetSystemInformations.Instance.DefaultTargetPartition, StringComparison.OrdinalIgnoreCase);
                if (onSystemVolume)
                {
                    requiredMb = systemVolumeMb + installing.Sum(set => set.AdditionalDiskCostSystemMb * instances(set));
                }
                if (!onSystemVolume || isSystemVolume.Value)
                {
                    requiredMb += installing.Sum(set => set.AdditionalDiskCostTargetMb * instances(set));
                }
            }
        }

        public bool IsRequired { get; set; }

        /// <summary>
        /// More space is required than is free on the volume.
        /// </summary>
        public bool Error => requiredMb > availableMb;

        public string Volume { get; }

        public string Total => FormatMb(totalMb);

        public string Used => FormatMb(totalMb - availableMb);

        public string Available => FormatMb(availableMb);

        public string Required => FormatMb(requiredMb);

        public string Remark => Error ? "Not enough free space" : string.Empty;

        public int CompareTo(DiskSpaceItem other)
        {
            return string.Compare(Volume, other?.Volume, StringComparison.OrdinalIgnoreCase);
        }

        public override bool Equals(object obj)
        {
            return obj is DiskSpaceItem other && string.Equals(Volume, other.Volume, StringComparison.OrdinalIgnoreCase);
        }

        public override int GetHashCode()
        {
            return StringComparer.OrdinalIgnoreCase.GetHashCode(Volume);
        }

        private static string FormatMb(float mb)
        {
            return string.Format("{0:N0} MB", mb);
        }
    }
}
