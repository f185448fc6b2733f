using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using torneTec.SetupGen.MasterSetup.Core.EntityAttributes;
using torneTec.SetupGen.MasterSetup.Core.Validation;

namespace torneTec.SetupGen.MasterSetup.Core.Entities
{
    /// <summary>
    /// MasterSetup Entity &lt;UiProduct&gt;
    /// Master setup depends on the UiProduct specified in the universal setup file
    /// We store the information between MsInit and MsDialog / MsFinished dialog.
    /// </summary>
    [DataContract(Namespace = "http://torneTec.SetupGen.MasterSetup.Entities")]
    public class DsUIProduct : DsEntityBase, IComparable<DsUIProduct>
    {
        #region Properties
      
        #region Concerning the <UiProduct> configured in base installer file: so we can handle them..

        /// <summary>
        /// MasterSetup installs products (which have a showInstallMgr="true") if there is at least one 
        /// selected and available transformed MPC (= MainProductCode). It's not necessary to specify the MPC
        /// (e.g. in case this product reference does not contain any msis)
        /// </summary>
        [DataMember(Order = 0)]
        public Guid TransformedMpc { get; set; }

        /// <summary>
        /// we also want to get the name of the UI product which should be shown in the dialogs
        /// </summary>
        [DataMember(Order = 1)]
        public string UiName { get; set; }

        /// <summary>
        /// e.g. release 1.1;1.2 BETA3
        /// </summary>
        [DataMember(Order = 2)]
        public List<string> ReferencedReleases { get; set; }

        /// <summary>
        /// by this path we can access the productfiles on the dvd
        /// </summary>
        [DataMember(Order = 3)]
        public string UiPath { get; set; }

        /// <summary>
        /// The subfolder where the UI is to be installed. e.g. this is normally the major version in release products, but may be different depending on the vendor. 
        /// </summary>
        [DataMember(Order = 4)]
        public string UiSubFolder { get; set; }

        /// <summary>
        /// This string was initially defined as enum, but turned out to be more flexible as a free text because the
        /// platform is availble from the MPC
        /// Valid values: x64 or x86, may be empty, in this case the x86 platform is used
        /// </summary>
        [DataMember(Order = 5)]
        public string UiBitSize { get; set; }

        /// <summary>
        /// The Value corresponds to the setting "CpForceTargetdir" in the UI dialog of the installation manager 
        /// installation dialog. If set to true, it forces the copying process to ignore the default install location.
        /// </summary>
        [DataMember(Order = 6)]
        public bool CpForceTargetdir { get; set; }

        /// <summary>
        /// when True a valid target dir (attributed via InstallDir attribute in the envInfo file) is completely ignored
        /// e.g. appended to install path ... this is just used for some VECU Modeling ASI Support packages...
        /// </summary>
        [DataMember(Order = 7)]
        public bool UseUnchangedInstallPath { get; set; }

        #endregion

        #region Properties needed for the internal MasterSetup

        /// <summary>
        /// Reconstruct the main product code per product
        /// Will be GUID.Empty if only NOMSIs are part of product reference and cannot be created
        /// </summary>
        [DataMember(Order = 8)]
        public Guid MainProductCode
        {
            // Derives the main product code by replacing the last hex digit of the transformed
            // code with 0, e.g. {...-123456789AB5} becomes {...-123456789AB0}.
            get
            {
                //This algorithm currently works with ds1104 or ds5101 MPCs
                if (!TransformedMpc.Equals(Guid.Empty))
                {
                    // Format "B" gives the braced form, so the last two characters are the final
                    // hex digit and the closing brace.
                    string mpc = TransformedMpc.ToString("B").ToUpper();
                    string mainprodCode = mpc.Remove(mpc.Length - 2, 2);
                    // The closing brace removed above is restored here, so the parser receives a
                    // complete braced GUID.
                    return new Guid(mainprodCode + "0}");
                }
                // An empty transformed code stays empty, which marks a product reference without
                // MSIs.
                return Guid.Empty;
            }
            // The setter is empty so the value is still written by serialization while always
            // being computed from TransformedMpc on read.
            set { ; }
        }
        
        #endregion

        #endregion

        /// <summary>
        /// Creates a new instance of the <see cref="DsUIProduct"/> class.
        /// </summary>
        public DsUIProduct()
        {
            TransformedMpc = Guid.Empty;
            UiName = string.Empty;
            ReferencedReleases = new List<string>();
            UiPath = string.Empty;
        }

        /// <summary>
        /// Compare by transformed main product code as items need to be unique in UiProducts
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public int CompareTo(DsUIProduct other)
        {
            // Ordering and uniqueness rest only on TransformedMpc; products with an empty code all
            // compare equal. A null argument throws.
            return TransformedMpc.CompareTo(other.TransformedMpc);
        }
    }
}
