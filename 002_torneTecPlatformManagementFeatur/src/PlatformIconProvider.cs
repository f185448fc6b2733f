/*
 * Builds named sets of 16x16 images for platform tree nodes, object states, menu items and
 * memberships, and hands them out either as single images or as WinForms image lists. Create first
 * lets the base class succeed and then fills all four dictionaries from embedded bitmap resources;
 * until then every dictionary is null. Callers address an image by key or by a number, and that
 * number is the position of the key in the order of the Add calls, which is also the order of the
 * built image lists. When other components connect, the node list and a three-image experiment
 * state list go as native handles to the project experiment feature, and the offsets it returns
 * back IconOffset and StateIconOffset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using torneTec.PlatformManagement.Automation;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.Common;
using torneTec.PlatformManagement.FeatureProvider.Messages;
using torneTec.PlatformManagement.FeatureProvider.Properties;

namespace torneTec.PlatformManagement.FeatureProvider
{
    /// <summary>
    /// Implementation of the platform icon provider
    /// </summary>
    /// <remarks>This class is not using the IPlatformIconProvider interface 
    /// of PlatformManagement.Foundation. The tree view image list indices will not change
    /// with updating the PlatformManagement.Foundation. This is needed to preserve the order
    /// of the image list with former versions. Experiments stored with project will reference
    /// the indices, not the names in the assembly. So the order defined here must be adapted for
    /// updates, e.g. to the list in IPlatformResources.</remarks>
    /// <seealso cref="torneTec.PlatformManagement.Foundation.FeatureProviderBase"/>
    /// <seealso cref="torneTec.InterfaceDefinitions.PlatformManagement.Internal.IPlatformIconProvider"/>
    public class PlatformIconProvider : torneTec.PlatformManagement.Foundation.FeatureProviderBase,
                                        torneTec.InterfaceDefinitions.PlatformManagement.Internal.IPlatformIconProvider
    {
        #region private members
        /// <summary>
        /// Offset the experiment helper returns when the node image list is registered in
        /// ConnectToOtherComponents. It stays 0 if the helper is absent or if registration throws
        /// before the assignment.
        /// </summary>
        private int m_IconOffset;
        /// <summary>
        /// Offset returned for the three-image experiment state list. It is assigned after
        /// m_IconOffset, so a failure between the two calls leaves this at 0 while m_IconOffset is
        /// already set.
        /// </summary>
        private int m_StateIconOffset;
        /// <summary>
        /// State images keyed by name. The position of a key in Add order is its numeric identifier
        /// in GetStateIcon and GetIconIndex and its index in the list from GetStateIcons.
        /// </summary>
        private Dictionary<string, System.Drawing.Image> m_StateImages;
        /// <summary>
        /// Node images in Add order. This dictionary also supplies the P_Symbol fallback for both
        /// GetIcon and GetStateIcon, so both methods need it filled.
        /// </summary>
        private Dictionary<string, System.Drawing.Image> m_NodeImages;
        /// <summary>
        /// Menu images, addressed only by number in GetMenuIcon, with Blank at position 0 as the
        /// default.
        /// </summary>
        private Dictionary<string, System.Drawing.Image> m_MenuImages;
        /// <summary>
        /// Membership images, addressed only by number in GetMembershipIcon, with Blank at position
        /// 0 as the default.
        /// </summary>
        private Dictionary<string, System.Drawing.Image> m_MembershipImages;
        #endregion

        #region private methods
        /// <summary>
        /// Get an image as copy from the resource database
        /// </summary>
        /// <param name="resourceName">Name of the resource</param>
        /// <returns>The clone from the resource</returns>
        private static System.Drawing.Image GetImage(string resourceName)
        {
            // The resource is read for the culture the Resources class is set to, and the cast
            // requires it to be a Bitmap; any other type throws InvalidCastException.
            object original = Resources.ResourceManager.GetObject(resourceName, Resources.Culture);
            // A new Bitmap is built from the resource, so the caller holds an image separate from
            // the object the resource manager returned.
            return new System.Drawing.Bitmap((System.Drawing.Bitmap)original);
        }

        /// <summary>
        /// Get an image as copy of the given bitmap
        /// </summary>
        /// <param name="image">The bitmap to copy</param>
        /// <returns>The clone of the bitmap</returns>
        private static System.Drawing.Image GetImage(System.Drawing.Bitmap image)
        {
            // Each dictionary entry gets its own bitmap, even where one resource such as Blank is
            // stored under several keys.
            return new System.Drawing.Bitmap(image);
        }

        /// <summary>
        /// Create a dictionary containing the images which represent a state of an object.
        /// </summary>
        private void InitializeStateImages()
        {
            // Any SystemException, including the ArgumentException that Add throws for a repeated
            // key, stops the fill at that entry. Entries added before it stay and every later one
            // is missing, so the positions of the kept entries do not change but the list is
            // shorter.
            try
            {
                // A new dictionary is created each time, so calling this again replaces the
                // earlier set instead of failing on keys that already exist.
                m_StateImages = new Dictionary<string, Image>();
                // Position in this sequence is the state number: Blank is 0, Measurement is 5,
                // Online is 6 and Empty is 10, the numbers GetExperimentStateIconsList selects.
                m_StateImages.Add("Blank", GetImage(FeatureProvider.Properties.Resources.Blank));
                m_StateImages.Add("PlatformObject_State1", GetImage(FeatureProvider.Properties.Resources.PlatformObject_State1));
                m_StateImages.Add("PlatformObject_State2", GetImage(FeatureProvider.Properties.Resources.PlatformObject_State2));
                m_StateImages.Add("PlatformObject_State3", GetImage(FeatureProvider.Properties.Resources.PlatformObject_State3));
                m_StateImages.Add("_021962_16", GetImage(Resources._021962_16));
                m_StateImages.Add("Measurement", GetImage(Resources.Measurement));
                m_StateImages.Add("Online", GetImage(Resources.Online));
                m_StateImages.Add("_021966_16", GetImage(Resources._021966_16));
                m_StateImages.Add("_021967_16", GetImage(Resources._021967_16));
                m_StateImages.Add("_021964_16", GetImage(Resources._021964_16));
                m_StateImages.Add("Empty", GetImage(Resources.Empty));
                // Blank2 and Blank3 store the Blank resource again under their own keys, so the
                // entries after them keep their positions. The sequence has 31 entries, which
                // makes 0 to 30 the valid numeric state identifiers.
                m_StateImages.Add("Blank2", GetImage(Resources.Blank));
                m_StateImages.Add("Blank3", GetImage(Resources.Blank));
                m_StateImages.Add("_042017_16", GetImage(Resources._042017_16));
                m_StateImages.Add("_042018_16", GetImage(Resources._042018_16));
                m_StateImages.Add("_042019_16", GetImage(Resources._042019_16));
                m_StateImages.Add("_042020_16", GetImage(Resources._042020_16));
                m_StateImages.Add("_042021_16", GetImage(Resources._042021_16));
                m_StateImages.Add("_042022_16", GetImage(Resources._042022_16));
                m_StateImages.Add("_042023_16", GetImage(Resources._042023_16));
                m_StateImages.Add("_042024_16", GetImage(Resources._042024_16));
                m_StateImages.Add("_042025_16", GetImage(Resources._042025_16));
                m_StateImages.Add("_042026_16", GetImage(Resources._042026_16));
                m_StateImages.Add("_042027_16", GetImage(Resources._042027_16));
                m_StateImages.Add("_042028_16", GetImage(Resources._042028_16));
                m_StateImages.Add("_042065_16", GetImage(Resources._042065_16));
                m_StateImages.Add("_042066_16", GetImage(Resources._042066_16));
                m_StateImages.Add("_022507_16", GetImage(Resources._022507_16));
                m_StateImages.Add("_021965_16", GetImage(Resources._021965_16));
                m_StateImages.Add("firmware_inconsistency_16", GetImage(Resources.firmware_inconsistency_16));
                m_StateImages.Add("_021963_16", GetImage(Resources._021963_16));
            }
            catch (SystemException)
            {
                // ignore
            }

        }

        /// <summary>
        /// Create a dictionary containing the images for platform nodes.
        /// </summary>
        private void InitializeNodeImages()
        {
            // As with the state images, a SystemException ends the fill at the failing entry and
            // keeps what was added before it.
            try
            {
                m_NodeImages = new Dictionary<string, Image>();
                // Positions count from this entry: Interface1 is 0, Blank is 15, P_Symbol is 64
                // and the last entry, _021978_16, is 137, giving 138 node images in all.
                m_NodeImages.Add("Interface1", GetImage(Resources.Interface1));
                m_NodeImages.Add("Interface2", GetImage(Resources.Interface2));
                m_NodeImages.Add("_041062_16", GetImage(Resources._041062_16));
                m_NodeImages.Add("disconnected", GetImage(Resources.disconnected));
                m_NodeImages.Add("_021922_16_old", GetImage(Resources._021922_16_old));
                m_NodeImages.Add("_021921_16", GetImage(Resources._021921_16));
                m_NodeImages.Add("_041083_16", GetImage(Resources._041083_16));
                m_NodeImages.Add("_041084_16", GetImage(Resources._041084_16));
                m_NodeImages.Add("IOIcon1", GetImage(Resources.IOIcon1));
                m_NodeImages.Add("IOIcon2", GetImage(Resources.IOIcon2));
                m_NodeImages.Add("_042029_16", GetImage(Resources._042029_16));
                m_NodeImages.Add("Page1", GetImage(Resources.Page1));
                m_NodeImages.Add("Page2", GetImage(Resources.Page2));
                m_NodeImages.Add("Page3", GetImage(Resources.Page3));
                m_NodeImages.Add("_042040_16", GetImage(Resources._042040_16));
                // Blank through Blank13 all copy the same resource. They hold positions so that
                // the entries after them keep the numbers other code uses.
                m_NodeImages.Add("Blank", GetImage(Resources.Blank));
                m_NodeImages.Add("Blank2", GetImage(Resources.Blank));
                m_NodeImages.Add("Blank3", GetImage(Resources.Blank));
                m_NodeImages.Add("Blank4", GetImage(Resources.Blank));
                m_NodeImages.Add("Blank5", GetImage(Resources.Blank));
                m_NodeImages.Add("MABX1", GetImage(Resources.MABX1));
                m_NodeImages.Add("MABX2", GetImage(Resources.MABX2));
                m_NodeImages.Add("MABX3", GetImage(Resources.MABX3));
                m_NodeImages.Add("MABX4", GetImage(Resources.MABX4));
                m_NodeImages.Add("MABX5", GetImage(Resources.MABX5));
                m_NodeImages.Add("MABX6", GetImage(Resources.MABX6));
                m_NodeImages.Add("_041038_16", GetImage(Resources._041038_16));
                m_NodeImages.Add("Blank6", GetImage(Resources.Blank));
                m_NodeImages.Add("Blank7", GetImage(Resources.Blank));
                m_NodeImages.Add("Blank8", GetImage(Resources.Blank));
                m_NodeImages.Add("Blank9", GetImage(Resources.Blank));
                m_NodeImages.Add("Blank10", GetImage(Resources.Blank));
                m_NodeImages.Add("Blank11", GetImage(Resources.Blank));
                m_NodeImages.Add("_042012_16", GetImage(Resources._042012_16));
                m_NodeImages.Add("_042011_16", GetImage(Resources._042011_16));
                m_NodeImages.Add("_042010_16", GetImage(Resources._042010_16));
                m_NodeImages.Add("_042009_16", GetImage(Resources._042009_16));
                m_NodeImages.Add("_042008_16", GetImage(Resources._042008_16));
                m_NodeImages.Add("_042006_16", GetImage(Resources._042006_16));
                m_NodeImages.Add("_042007_16", GetImage(Resources._042007_16));
                m_NodeImages.Add("_042004_16", GetImage(Resources._042004_16));
                m_NodeImages.Add("_042005_16", GetImage(Resources._042005_16));
                m_NodeImages.Add("_042001_16", GetImage(Resources._042001_16));
                m_NodeImages.Add("_042003_16", GetImage(Resources._042003_16));
                m_NodeImages.Add("_042036_16", GetImage(Resources._042036_16));
                m_NodeImages.Add("_042035_16", GetImage(Resources._042035_16));
                m_NodeImages.Add("_042030_16", GetImage(Resources._042030_16));
                m_NodeImages.Add("_042031_16", GetImage(Resources._042031_16));
                m_NodeImages.Add("_042034_16", GetImage(Resources._042034_16));
                m_NodeImages.Add("_042032_16", GetImage(Resources._042032_16));
                m_NodeImages.Add("_042033_16", GetImage(Resources._042033_16));
                m_NodeImages.Add("_042038_16", GetImage(Resources._042038_16));
                m_NodeImages.Add("_042064_16", GetImage(Resources._042064_16));
                m_NodeImages.Add("_042014_16", GetImage(Resources._042014_16));
                m_NodeImages.Add("_042013_16", GetImage(Resources._042013_16));
                m_NodeImages.Add("Blank12", GetImage(Resources.Blank));
                m_NodeImages.Add("Blank13", GetImage(Resources.Blank));
                m_NodeImages.Add("_042002_16", GetImage(Resources._042002_16));
                m_NodeImages.Add("_042000_16", GetImage(Resources._042000_16));
                m_NodeImages.Add("_042063_16", GetImage(Resources._042063_16));
                // This key stores a second copy of the _042040_16 resource. A repeated key would
                // make Add throw and end the fill at this point.
                m_NodeImages.Add("_042040_16_2", GetImage(Resources._042040_16));
                m_NodeImages.Add("_042037_16", GetImage(Resources._042037_16));
                m_NodeImages.Add("_042045_16", GetImage(Resources._042045_16));
                m_NodeImages.Add("_042039_16", GetImage(Resources._042039_16));
                // P_Symbol is the default image for GetIcon and GetStateIcon. If the fill stopped
                // before this entry, those methods throw KeyNotFoundException on their first
                // lookup.
                m_NodeImages.Add("P_Symbol", GetImage(Resources.P_Symbol));
                m_NodeImages.Add("_042047_16", GetImage(Resources._042047_16));
                m_NodeImages.Add("_042041_16", GetImage(Resources._042041_16));
                m_NodeImages.Add("_042042_16", GetImage(Resources._042042_16));
                m_NodeImages.Add("_042043_16", GetImage(Resources._042043_16));
                m_NodeImages.Add("SCALEXIO_disconnected", GetImage(Resources.SCALEXIO_disconnected));
                m_NodeImages.Add("_021930_16", GetImage(Resources._021930_16));
                m_NodeImages.Add("_021929_16", GetImage(Resources._021929_16));
                m_NodeImages.Add("_021933_16", GetImage(Resources._021933_16));
                m_NodeImages.Add("_021928_16", GetImage(Resources._021928_16));
                m_NodeImages.Add("binary", GetImage(Resources.binary));
                m_NodeImages.Add("folder", GetImage(Resources.folder));
                m_NodeImages.Add("_042116_16", GetImage(Resources._042116_16));
                m_NodeImages.Add("_042119_16", GetImage(Resources._042119_16));
                m_NodeImages.Add("_022504_16", GetImage(Resources._022504_16));
                m_NodeImages.Add("_022505_16", GetImage(Resources._022505_16));
                m_NodeImages.Add("_022508_16", GetImage(Resources._022508_16));
                m_NodeImages.Add("SyncGroup", GetImage(Resources.SyncGroup));
                m_NodeImages.Add("_021803_16", GetImage(Resources._021803_16));
                m_NodeImages.Add("veos_disconnected", GetImage(Resources.veos_disconnected));
                m_NodeImages.Add("SCALEXIO_unplugged", GetImage(Resources.SCALEXIO_unplugged));
                m_NodeImages.Add("SCALEXIO_disconnected2", GetImage(Resources.SCALEXIO_disconnected2));
                m_NodeImages.Add("disabled", GetImage(Resources.disabled));
                m_NodeImages.Add("device_disabled", GetImage(Resources.device_disabled));
                m_NodeImages.Add("MABX_disabled", GetImage(Resources.MABX_disabled));
                m_NodeImages.Add("veos_disabled", GetImage(Resources.veos_disabled));
                m_NodeImages.Add("SCALEXIO_disabled", GetImage(Resources.SCALEXIO_disabled));
                m_NodeImages.Add("mp_disabled", GetImage(Resources.mp_disabled));
                m_NodeImages.Add("veosPlatformNode", GetImage(Resources.veosPlatform));
                m_NodeImages.Add("disabledphs", GetImage(Resources.disabledphs));
                m_NodeImages.Add("MABXgrey", GetImage(Resources.MABXgrey));
                m_NodeImages.Add("disabledsmart", GetImage(Resources.disabledsmart));
                m_NodeImages.Add("_012018_16", GetImage(Resources._012018_16));
                m_NodeImages.Add("_012005_16", GetImage(Resources._012005_16));
                m_NodeImages.Add("_021918_16", GetImage(Resources._021918_16));
                m_NodeImages.Add("_012002_16", GetImage(Resources._012002_16));
                m_NodeImages.Add("_012006_16", GetImage(Resources._012006_16));
                m_NodeImages.Add("_012004_16", GetImage(Resources._012004_16));
                m_NodeImages.Add("_012003_16", GetImage(Resources._012003_16));
                m_NodeImages.Add("_012001_16", GetImage(Resources._012001_16));
                m_NodeImages.Add("_012022_16", GetImage(Resources._012022_16));
                m_NodeImages.Add("_012014_16", GetImage(Resources._012014_16));
                m_NodeImages.Add("_012016_16", GetImage(Resources._012016_16));
                m_NodeImages.Add("_012019_16", GetImage(Resources._012019_16));
                m_NodeImages.Add("_012007_16", GetImage(Resources._012007_16));
                m_NodeImages.Add("_012013_16", GetImage(Resources._012013_16));
                m_NodeImages.Add("_012017_16", GetImage(Resources._012017_16));
                m_NodeImages.Add("_012021_16", GetImage(Resources._012021_16));
                m_NodeImages.Add("_012009_16", GetImage(Resources._012009_16));
                m_NodeImages.Add("_012012_16", GetImage(Resources._012012_16));
                m_NodeImages.Add("_012010_16", GetImage(Resources._012010_16));
                m_NodeImages.Add("_012015_16", GetImage(Resources._012015_16));
                m_NodeImages.Add("_012020_16", GetImage(Resources._012020_16));
                m_NodeImages.Add("_012008_16", GetImage(Resources._012008_16));
                m_NodeImages.Add("_012025_16", GetImage(Resources._012025_16));
                m_NodeImages.Add("_012024_16", GetImage(Resources._012024_16));
                m_NodeImages.Add("_012023_16", GetImage(Resources._012023_16));
                m_NodeImages.Add("_021922_16", GetImage(Resources._021922_16));
                m_NodeImages.Add("_012026_16", GetImage(Resources._012026_16));
                m_NodeImages.Add("_012027_16", GetImage(Resources._012027_16));
                m_NodeImages.Add("LoadableApplication", GetImage(Resources.LoadableApplication));
                m_NodeImages.Add("_042264_16", GetImage(Resources._042264_16));
                m_NodeImages.Add("_042265_16", GetImage(Resources._042265_16));
                m_NodeImages.Add("_042266_16", GetImage(Resources._042266_16));
                m_NodeImages.Add("_021931_16", GetImage(Resources._021931_16));
                // The stored key is _021971_16 although the resource is _021971_16_I0_A, so
                // callers look it up by the shorter name.
                m_NodeImages.Add("_021971_16", GetImage(Resources._021971_16_I0_A));
                m_NodeImages.Add("hard_drive", GetImage(Resources.hard_drive));
                m_NodeImages.Add("ribbon_cable", GetImage(Resources.ribbon_cable));
                m_NodeImages.Add("_012028_16", GetImage(Resources._012028_16));
                m_NodeImages.Add("_012029_16", GetImage(Resources._012029_16));
                m_NodeImages.Add("_012030_16", GetImage(Resources._012030_16));
                m_NodeImages.Add("_012031_16", GetImage(Resources._012031_16));
                m_NodeImages.Add("_012032_16", GetImage(Resources._012032_16));
                m_NodeImages.Add("_021978_16", GetImage(Resources._021978_16));

            }
            catch (SystemException)
            {
                // ignore
            }
        }

        /// <summary>
        /// Create an image list out of a dictionary containing image stripes (16x16).
        /// </summary>
        private ImageList CreateImageList(Dictionary<string, System.Drawing.Image> images)
        {
            // Each call builds a new ImageList. Callers get independent lists, but the images
            // placed in them come from the shared dictionary.
            ImageList list = new ImageList();
            list.TransparentColor = Color.Transparent;
            // 32-bit colour depth keeps the alpha channel of the bitmaps, and the list shows every
            // image at 16x16 whatever its own size.
            list.ColorDepth = ColorDepth.Depth32Bit;
            list.ImageSize = new Size(16, 16);
            // If images is null, the foreach throws NullReferenceException, which is caught, so an
            // empty list is returned. A failure part way through returns the images added up to
            // that point.
            try
            {
                foreach (string key in images.Keys)
                {
                    // Images are added in key enumeration order, so list index i matches position
                    // i used by GetIcon, GetStateIcon and GetIconIndex. The key is stored with
                    // each image, so the list can also be searched by name.
                    list.Images.Add(key, images[key]);
                }
            }
            catch (SystemException)
            {
                // ignore
            }
            return list;
        }

        /// <summary>
        /// Create a dictionary containing the images which represent a membership
        /// </summary>
        private void InitializeMembershipImages()
        {
            try
            {
                // There are four entries: Blank is 0, Experiment is 1, ProjectExperiment is 2 and
                // Project is 3. These are the numbers GetMembershipIcon accepts.
                m_MembershipImages = new Dictionary<string, Image>();
                m_MembershipImages.Add("Blank", GetImage(Resources.Blank));
                m_MembershipImages.Add("Experiment", GetImage(Resources.Experiment));
                m_MembershipImages.Add("ProjectExperiment", GetImage(Resources.ProjectExperiment));
                m_MembershipImages.Add("Project", GetImage(Resources.Project));
            }
            catch (SystemException)
            {
                // ignore
            }
        }

        /// <summary>
        /// Create a dictionary containing the images which represent a menu item
        /// </summary>
        private void InitializMenuImages()
        {
            try
            {
                // There are 27 entries with Blank at 0, so valid menu numbers run from 0 to 26.
                m_MenuImages = new Dictionary<string, Image>();
                m_MenuImages.Add("Blank", GetImage(Resources.Blank));
                m_MenuImages.Add("Menu1", GetImage(Resources.Menu1));
                m_MenuImages.Add("Menu2", GetImage(Resources.Menu2));
                m_MenuImages.Add("Menu3", GetImage(Resources.Menu3));
                m_MenuImages.Add("Menu4", GetImage(Resources.Menu4));
                m_MenuImages.Add("_021954_16", GetImage(Resources._021954_16));
                m_MenuImages.Add("_021955_16", GetImage(Resources._021955_16));
                m_MenuImages.Add("_021956_16", GetImage(Resources._021956_16));
                m_MenuImages.Add("_021957_16", GetImage(Resources._021957_16));
                // _021966_16 and _021962_16 are also keys in the state dictionary. The
                // dictionaries are separate, so one key can appear in both without a clash.
                m_MenuImages.Add("_021966_16", GetImage(Resources._021966_16));
                m_MenuImages.Add("_021962_16", GetImage(Resources._021962_16));
                m_MenuImages.Add("_021958_16", GetImage(Resources._021958_16));
                m_MenuImages.Add("_021959_16", GetImage(Resources._021959_16));
                m_MenuImages.Add("_021960_16", GetImage(Resources._021960_16));
                m_MenuImages.Add("_022507_16", GetImage(Resources._022507_16));
                m_MenuImages.Add("_021961_16", GetImage(Resources._021961_16));
                m_MenuImages.Add("support_info", GetImage(Resources.support_info));
                m_MenuImages.Add("_021951_16", GetImage(Resources._021951_16));
                m_MenuImages.Add("_021952_16", GetImage(Resources._021952_16));
                m_MenuImages.Add("_021953_16", GetImage(Resources._021953_16));
                m_MenuImages.Add("_042059_16", GetImage(Resources._042059_16));
                m_MenuImages.Add("network_view", GetImage(Resources.network_view));
                m_MenuImages.Add("assembly_view", GetImage(Resources.assembly_view));
                m_MenuImages.Add("_021968_16", GetImage(Resources._021968_16));
                // As with _021971_16 in the node list, these three keys drop the _I0_A suffix of
                // their resources.
                m_MenuImages.Add("_021973_16", GetImage(Resources._021973_16_I0_A));
                m_MenuImages.Add("_021974_16", GetImage(Resources._021974_16_I0_A));
                m_MenuImages.Add("_021975_16", GetImage(Resources._021975_16_I0_A));
            }
            catch (SystemException)
            {
                // ignore
            }
        }

        /// <summary>
        /// Get the experiment state icons list.
        /// This function is used to prevent the ImageList function to concurrently 
        /// access to the object stored in the resource register.
        /// This function is critical in a multithreaded environment
        /// </summary>
        private ImageList GetExperimentStateIconsList()
        {
            // With no state dictionary there is nothing to select from, so null is returned.
            // ConnectToOtherComponents then throws when it reads Handle, and it reports that
            // exception.
            if (m_StateImages != null)
            {
                try
                {
                    // Only ColorDepth is set here. ImageSize and TransparentColor keep the
                    // ImageList defaults, unlike the lists built by CreateImageList.
                    ImageList img = new ImageList();
                    img.ColorDepth = ColorDepth.Depth32Bit;
                    // The three entries are chosen by state position: 10 is Empty, 5 is
                    // Measurement and 6 is Online. The resulting list therefore holds Empty at 0,
                    // Measurement at 1 and Online at 2. A number outside 0 to 30 would quietly add
                    // the P_Symbol fallback in its place.
                    img.Images.Add(GetStateIcon(10));
                    img.Images.Add(GetStateIcon(5));
                    img.Images.Add(GetStateIcon(6));
                    return img;
                }
                catch (IndexOutOfRangeException)
                {
                    return null;
                }
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Maps a platform type to a fixed icon number. Five types share 100, and every type not
        /// listed gets 104. None of these numbers is computed from a dictionary, so they must be
        /// changed by hand whenever the Add order of the list they index changes.
        /// </summary>
        private int GetIconIndexForPlatformType(PlatformType type)
        {
            int iconIndex = -1;
            switch (type)
            {
                case PlatformType.DESK:
                case PlatformType.RENVERIO001:
                case PlatformType.EXTENDER:
                case PlatformType.LABCAR:
                case PlatformType.CYVANIX:
                    iconIndex = 100;
                    break;

                case PlatformType.DS5203FPGA:
                    iconIndex = 68;
                    break;

                case PlatformType.DS1005:
                    iconIndex = 98;
                    break;
                case PlatformType.INDUSTRIALCONTROLLER:
                    iconIndex = 6;
                    break;
                case PlatformType.RCPROTOTYPINGGATEWAY:
                    iconIndex = 123;
                    break;
                default:
                    iconIndex = 104;
                    break;
            }
            return iconIndex;
        }
        #endregion

        #region public methods
        /// <summary>
        /// Get the experiment icon list.
        /// This function is used to prevent the ImageList function to concurrently 
        /// access to the object stored in the resource register.
        /// This function is critical in a multithreaded environment
        /// </summary>
        public ImageList GetExperimentIconsList()
        {
            // Builds a fresh list from all node images, so the experiment tree gets the same order
            // and indices as GetIcons.
            try
            {
                return CreateImageList(m_NodeImages);
            }
            catch (IndexOutOfRangeException)
            {
                return null;
            }
        }

        /// <summary>
        /// Create the data model object
        /// </summary>
        /// <param name="featureManager">The FeatureManagerBase instance.</param>
        /// <param name="configuration">The reference to the XML implementation.</param>
        /// <returns>True, if operation is successful; otherwise false.</returns>
        public override bool Create(Object featureManager, Object configuration)
        {
            // The base class must succeed first. If it fails, no dictionary is built and all four
            // stay null.
            bool result = base.Create(featureManager, configuration);
            if (result == false)
            {
                return false;
            }

            // The four initializers do not depend on each other. Each one swallows its own
            // SystemException, so Create returns true even when some images could not be loaded.
            InitializeStateImages();
            InitializeNodeImages();
            InitializMenuImages();
            InitializeMembershipImages();

            return true;
        }
        #endregion

        #region protected properties and methods
        /// <summary>
        /// SubModuleNumber instance property.
        /// </summary>
        /// <value>The submodule number</value>
        protected override int SubModuleNumber
        {
            // The value is parsed from a resource string on every read, and a value that is not a
            // number throws FormatException.
            get { return Int32.Parse(FeatureProvider.Properties.Resources.IDS_SUBMODULENUMBER); }
        }

        /// <summary>
        /// Connect to other components.
        /// </summary>
        protected override void ConnectToOtherComponents(object sender, ComponentStateEventArgs e)
        {

            try
            {
                // The feature is fetched by a constant and cast with as. A missing feature, or one
                // that does not implement IProjectExperimentHelper2, skips registration and both
                // offsets stay 0.
                IProjectExperimentHelper2 experimentHelper = FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderProjectExperimentSupport)
                                                                                        as IProjectExperimentHelper2;
                if (experimentHelper != null)
                {
                    //first add icons by offset then state icons: see global constants in IPlatformResources

                    ImageList experimentimages = this.GetExperimentIconsList();
                    ImageList experimentstateimages = GetExperimentStateIconsList();

                    // Reading Handle creates the native image list. The helper returns the offset
                    // at which these icons start in its own list, which IconOffset then exposes.
                    m_IconOffset = experimentHelper.AddPlatformIcons(experimentimages.Handle);
                    // The three-image state list is registered second. If it is null, reading
                    // Handle throws and the catch below reports the exception, leaving
                    // m_StateIconOffset unchanged.
                    m_StateIconOffset = experimentHelper.AddPlatformStateIcons(experimentstateimages.Handle);
                }
            }
            catch (Exception ex)
            {
                // A failure is reported as a message and not rethrown, so the base connection
                // below still runs.
                MessageWrapper.SubmitAndForget(new IDS_EXCEPTION(ex.Message));
            }

            // Runs after the registration attempt whatever its outcome, so the base class always
            // gets to connect.
            base.ConnectToOtherComponents(sender, e);
        }
        #endregion

        #region IPlatformIconProvider Members
        /// <summary>
        /// Get the offset of the icons in the icon image list.
        /// </summary>
        /// <value>The offset of the icons in the icon image list.</value>
        public int IconOffset
        {
            // Stays 0 until ConnectToOtherComponents registers the node icons.
            get { return m_IconOffset; }
        }

        /// <summary>
        /// Get the offset of the state icons in the state icon image list.
        /// </summary>
        /// <value>The offset of the state icons in the state icon image list.</value>
        public int StateIconOffset
        {
            // Stays 0 until the experiment state icons are registered.
            get { return m_StateIconOffset; }
        }

        /// <summary>
        /// Get the icon image list for the platform tree.
        /// </summary>
        /// <returns>The ImageList instance.</returns>
        public ImageList GetIcons()
        {
            // Each call builds a new ImageList of all 138 node images in Add order.
            return CreateImageList(m_NodeImages);
        }

        /// <summary>
        /// Get the state icon image list for the platform tree.
        /// </summary>
        /// <returns>The ImageList instance.</returns>
        public ImageList GetStateIcons()
        {
            // Holds the full state list of 31 images, unlike GetExperimentStateIcons, which
            // returns only three.
            return CreateImageList(m_StateImages);
        }

        /// <summary>
        /// Get the icon image list for the experiment tree.
        /// </summary>
        /// <returns>The ImageList instance.</returns>
        public ImageList GetExperimentIcons()
        {
            return GetExperimentIconsList();
        }

        /// <summary>
        /// Get the state icon image list for the experiment tree.
        /// </summary>
        /// <returns>The ImageList instance.</returns>
        public ImageList GetExperimentStateIcons()
        {
            return GetExperimentStateIconsList();
        }

        /// <summary>
        /// Get the icon search by name.
        /// </summary>
        /// <param name="identifier">Name of the icon.</param>
        /// <returns>The image instance, if the search was successful; otherwise a 
        /// standard platform icon.</returns>
        public System.Drawing.Image GetIcon(object identifier)
        {
            // P_Symbol is the default: identifiers of other types, unknown names and numbers out
            // of range all return it. This first lookup throws KeyNotFoundException if the node
            // dictionary lacks P_Symbol, and NullReferenceException if Create never filled the
            // dictionary.
            System.Drawing.Image outImage = m_NodeImages["P_Symbol"];

            if (identifier is string)
            {
                System.Drawing.Image image;
                // The name lookup uses the dictionary's default string comparer, so it is exact
                // and case-sensitive.
                if (m_NodeImages.TryGetValue((string)identifier, out image) == true)
                {
                    outImage = image;
                }
            }
            else if (identifier is int)
            {
                // Only a boxed int qualifies, so a long or short identifier falls through to the
                // default. For example, 64 gives P_Symbol, while 138 or -1 give the default.
                if (((int)identifier > -1) && ((int)identifier < m_NodeImages.Keys.Count))
                {
                    // ElementAtOrDefault walks the key collection up to the requested position, so
                    // a numeric lookup takes time in proportion to the number.
                    string key = m_NodeImages.Keys.ElementAtOrDefault((int)identifier);
                    if (!string.IsNullOrEmpty(key))
                    {
                        // The stored instance is returned, not a copy, so every caller shares the
                        // same Image object.
                        outImage = m_NodeImages[key];
                    }
                }
            }

            return outImage;
        }

        /// <summary>
        /// Get the state icon search by name.
        /// </summary>
        /// <param name="identifier">Name of the state icon.</param>
        /// <returns>The image instance, if the search was successful; otherwise a 
        /// standard platform state icon.</returns>
        public System.Drawing.Image GetStateIcon(object identifier)
        {
            // The fallback comes from the node dictionary, so an unknown state name yields the
            // P_Symbol node image, and this method needs both dictionaries filled.
            Image outImage = m_NodeImages["P_Symbol"];

            if (identifier is string)
            {
                Image image;
                // When m_StateImages is null, this lookup throws NullReferenceException instead of
                // returning the default.
                if (m_StateImages.TryGetValue((string)identifier, out image) == true)
                {
                    outImage = image;
                }
            }
            else if (identifier is int)
            {
                // For example, 10 gives Empty, while 31 is out of range and gives P_Symbol.
                if ((((int)identifier > -1) && ((int)identifier < m_StateImages.Count)))
                {
                    string key = m_StateImages.Keys.ElementAtOrDefault((int)identifier);
                    if (!string.IsNullOrEmpty(key))
                    {
                        outImage = m_StateImages[key];
                    }
                }
            }

            return outImage;
        }

        /// <summary>
        /// Get the membership icon search by name.
        /// </summary>
        /// <param name="identifier">Name of the membership icon.</param>
        /// <returns>The image instance, if the search was successful; otherwise a 
        /// standard Membership icon.</returns>
        public System.Drawing.Image GetMembershipIcon(object identifier)
        {
            // Only int identifiers are resolved. Any string identifier, whatever its text, returns
            // Blank.
            if ((identifier is int))
            {
                // For example, 2 gives ProjectExperiment, while 4 or -1 give Blank.
                if (((int)identifier > -1) && ((int)identifier < m_MembershipImages.Count))
                {
                    string key = m_MembershipImages.Keys.ElementAtOrDefault((int)identifier);
                    if (!string.IsNullOrEmpty(key))
                    {
                        return m_MembershipImages[key];
                    }
                    else
                    {
                        return m_MembershipImages["Blank"];
                    }
                }
                else
                {
                    return m_MembershipImages["Blank"];
                }
            }
            else
            {
                return m_MembershipImages["Blank"];
            }
        }

        /// <summary>
        /// Get the Menu icon search by name.
        /// </summary>
        /// <param name="identifier">Name of the Menu icon.</param>
        /// <returns>The image instance, if the search was successful; otherwise a 
        /// standard Menu icon.</returns>
        public System.Drawing.Image GetMenuIcon(object identifier)
        {
            // As with memberships, only a boxed int selects an entry, and every other identifier
            // gets Blank.
            if ((identifier is int))
            {
                // For example, 16 gives support_info, while 27 is past the last entry and gives
                // Blank.
                if (((int)identifier > -1) && ((int)identifier < m_MenuImages.Count))
                {
                    string key = m_MenuImages.Keys.ElementAtOrDefault((int)identifier);
                    if (!string.IsNullOrEmpty(key))
                    {
                        return m_MenuImages[key];
                    }
                    else
                    {
                        return m_MenuImages["Blank"];
                    }
                }
                else
                {
                    return m_MenuImages["Blank"];
                }
            }
            else
            {
                return m_MenuImages["Blank"];
            }
        }

        /// <summary>
        /// Get the icon index for the icon and icon state image lists by name.
        /// </summary>
        /// <param name="identifier">Name of the icon.</param>
        /// <returns>The index in the image lists; otherwise -1.</returns>
        public int GetIconIndex(object identifier)
        {
            // The result stays -1 for null, for names in neither list, for platform objects
            // without platform information and for any other identifier type.
            int iconIndex = -1;

            if (identifier is string)
            {
                // The state list is searched first, so a name found in both lists resolves to its
                // state position. Blank, for example, gives 0 here rather than its node position
                // 15, and the result alone does not show which list it belongs to.
                string key = m_StateImages.Keys.FirstOrDefault(x => x == (string)identifier);

                if (string.IsNullOrEmpty(key))
                {
                    key = m_NodeImages.Keys.FirstOrDefault(x => x == (string)identifier);

                    if (!string.IsNullOrEmpty(key))
                    {
                        // Copying the keys into a List makes IndexOf available. For example,
                        // P_Symbol is not a state key, so it is found here and returns 64.
                        List<string> lKeys = new List<string>(m_NodeImages.Keys);
                        iconIndex = lKeys.IndexOf((string)identifier);
                    }
                }
                else
                {
                    List<string> lKeys = new List<string>(m_StateImages.Keys);
                    iconIndex = lKeys.IndexOf((string)identifier);
                }
            }
            else if (identifier is IPlatformObject)
            {
                // Get icon index for a platform type
                IPlatformInformation platformObj = identifier as IPlatformInformation;
                // The type check tests for IPlatformObject, but the cast is to
                // IPlatformInformation. An object that implements only the first leaves the index
                // at -1.
                if (platformObj != null)
                {
                    // The platform type is mapped to its node image index.
                    iconIndex = GetIconIndexForPlatformType((PlatformType)platformObj.GetPlatformInformation(PlatformInformation.Type));
                }
            }
            else if (identifier is PlatformType)
            {
                // Get icon index for a platform type
                iconIndex = GetIconIndexForPlatformType((PlatformType)identifier);
            }

            // A string returns a list position. A platform object or PlatformType returns one of
            // the fixed numbers from GetIconIndexForPlatformType.
            return iconIndex;
        }
        #endregion
    }
}
