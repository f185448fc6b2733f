using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using torneTec.SetupGen.Helpers.Arp;
using torneTec.SetupGen.Helpers.Repair;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.MasterSetup.Core.Serialization;
using torneTec.SetupGen.MasterSetup.Core.Enums;
using torneTec.SetupGen.MasterSetup.Core.Interfaces;
using torneTec.SetupGen.MasterSetup.Core;
using torneTec.SetupGen.MasterSetup.Helper;
using torneTec.SetupGen.MasterSetup.Helper.Errors;
using torneTec.SetupGen.MasterSetup.Helper.FileSystem;
using torneTec.SetupGen.MasterSetup.Helper.MsiHelper;
using torneTec.SetupGen.MasterSetup.Helper.ObjectHelper;

namespace torneTec.SetupGen.MasterSetup.Core.Entities
{
  /// <summary>
  /// The DsBootStrapperSession is instanced for every Setup containing its own status of the InstallAction and
  /// the properties provided by 3rd party tools.
  /// </summary>
  [DataContract(Namespace = "http://torneTec.SetupGen.MasterSetup.Entities")]
  public class DsBootStrapperSession : IComparable
  {

    #region [private properties]

    /// <summary>
    /// Set by CalculateRefCountDependingAction to block a second refcount calculation on the same
    /// session.
    /// </summary>
    internal bool RefCountCalculationDone { get; set; }
    public bool UseUnchangedInstallPath { get; set; }
    /// <summary>
    /// Both flags are refreshed by SetInstallAction. FoundInReferencedReleases is only ever set to
    /// true, never reset.
    /// </summary>
    private bool IsInstalledInstance { get; set; }
    private bool FoundInReferencedReleases { get; set; }
    #endregion

    #region [public propeties]

    /// <summary>
    /// Main ProductCode identifying the setup in the software hierarchy
    /// </summary>
    [DataMember(Order = 0)]
    public Guid MainProductCode { get; set; } = Guid.Empty;

    /// <summary>
    /// Action to be to be performed. [Install,Repair,Modify,Uninstall]
    /// </summary>
    [DataMember(Order = 1)]
    public BsInstallActionEnum BsInstallAction { get; set; } = BsInstallActionEnum.Untouched;

    /// <summary>
    /// Instance ID of the setup 
    /// </summary>
    [DataMember(Order = 2)]
    public string InstanceId { get; set; } = "0";

    /// <summary>
    /// Combined Main ProductCode and Instance ID of the setup
    /// </summary>
    [DataMember(Order = 3)]
    public Guid InstanceGuid { get; set; } = Guid.Empty;

    /// <summary>
    /// The result of the Setup execution.
    /// <para>(0 -> setup.exe returned 0)</para>
    /// <para>(3010 -> setup.exe returned ERROR_SUCCESS_REBOOT_REQUIRED ){Ignore &amp; Continue}</para>
    /// <para>(1638 -> Another version of this product is already installed.){Ignore &amp; Continue}</para>
    /// <para>(anything else -> error occured){end setup and return exit code}</para>
    /// </summary>
    [DataMember(Order = 4)]
    public int InstallActionResult { get; set; }

    /// <summary>
    /// The Setup execution has been skipped. Setup.exe has not been executed since installation of the necessary files 
    /// failed yet. 
    /// </summary>
    [DataMember(Order = 5)]
    public bool InstallSkipped { get; set; }

    /// <summary>
    /// State - setup located in media or not -> GuaranteedRollback
    /// </summary>
    [DataMember(Order = 6)]
    public bool NotOnMedia { get; set; } = true;

    [DataMember(Order = 7)]
    public bool IsGrSetup { get; set; }

    /// <summary>
    /// Gets the ProductCode of a MSI in case that setup executes a MSI.
    /// </summary>
    [DataMember(Order = 8)]
    public Guid MsiProductCode { get; set; } = Guid.Empty;

    /// <summary>
    /// Gets the MSI ProductVersion of a MSI in case that setup executes MSI.
    /// </summary>
    [DataMember(Order = 9)]
    public string MsiProductVersion { get; set; } = String.Empty;

    /// <summary>
    /// Gets the media location. Used to store repair optimization values in ARP
    /// </summary>
    [DataMember(Order = 10)]
    public string MediaLocationMsi { get; set; } = String.Empty;

    [DataMember(Order = 11)]
    public bool CpForcetargetDir { get; set; }

    /// <summary>
    /// The SortOrder defines the order in which the Setup must be started. The order depends on whether the Setup is installed, updated or uninstalled.
    /// </summary>
    /// <see cref="DataMember"/>
    [DataMember(Order = 12)]
    public Int32 SortOrder { get; set; }

    [DataMember(Order = 13)]
    public bool IsUpgradable { get; set; } = false;

    public string RepairOptimizationValueName
    {
      get
      {
        if (InstanceId == "0")
        {
          return MediaLocationMsi;
        }
        // Instance "0" uses the media location alone. Any other instance appends a suffix; for
        // example location "X" with instance "2" gives "X#_Set2".
        return MediaLocationMsi + "#_Set" + InstanceId;
      }
    }

    /// <summary>
    /// Cleared in pre-calculation for sessions that will not run, so they are left out of progress
    /// counting.
    /// </summary>
    public bool CountForProgress = true;

    public Dictionary<string, DsProductFeature> SetupFeatures { get; set; } = new Dictionary<string, DsProductFeature>();

    /// <summary>
    /// Returns all feature-paths which are known, but not defined in any setup.Config.xml (maybe beacause 
    /// of being in an not deployed (old) setup.Config.xml). Since these features are unknown, they will not be handled in
    /// BootStrapper any more.Therefore they are added as Raw-Feature-Config-Strings to ConfigurationDataObject.Features and the 
    /// <see cref="BsInstallActionEnum"/> has not to be <see cref="DsBootStrapperSession.BsInstallAction"/>
    /// </summary>
    public List<string> SetupForeignFeatures
    {
      // Not cached: every read opens the ARP entry again and rebuilds the list. A registry failure
      // yields an empty list.
      get { return FindForeignRefCounts(); }
    }

    public List<string> DecrementList { get; set; } = new List<string>();
    public List<string> IncrementList { get; set; } = new List<string>();
    public List<string> RestoreList { get; set; } = new List<string>();
    internal List<string> InstalledAndSelectedList { get; set; } = new List<string>();
    /// <summary>
    /// Replaceable through the internal setters, so tests can substitute registry and MSI access.
    /// </summary>
    internal IArpHandler ArpHandler { get; set; } = new ArpHandler();
    internal IInternalMsiHelper InternalMsiHelper { get; set; } = new InternalMsiHelper();

    public DsBootStrapperSession()
    {
    }

    /// <summary>
    /// A saved session is read without constructor and initializers: the members that aren't
    /// saved start as in a new session.
    /// </summary>
    [OnDeserializing]
    private void OnDeserializing(StreamingContext context)
    {
      CountForProgress = true;
      SetupFeatures = new Dictionary<string, DsProductFeature>();
      DecrementList = new List<string>();
      IncrementList = new List<string>();
      RestoreList = new List<string>();
      InstalledAndSelectedList = new List<string>();
      ArpHandler = new ArpHandler();
      InternalMsiHelper = new InternalMsiHelper();
    }

    #endregion


    /// <summary>
    /// Refreshes the BsInstallAction-state depending on the refCount status and RefreshDecisionTable.
    /// </summary>
    /// <returns>The <see cref="BsInstallActionEnum"/>-Value</returns>
    private BsInstallActionEnum SetInstallAction(out DsBootStrapperSession uninstallSession, bool preCalculate = false, bool masterSetupRepairSession = false)
    {
      uninstallSession = null;

      Logger.Instance.LogTraceMessage($"this.IsGrSetup: {IsGrSetup}");
      Logger.Instance.LogTraceMessage($"this.IsUpgradable: {IsUpgradable}");

      string preCalculateMsg = String.Empty;

      var mySetup = this.ArpHandler.GetMainArpEntry(this.InstanceGuid.ToString("B").ToUpper());

      // The ARP entry is looked up by the braced upper-case InstanceGuid. The same key form is
      // used in every registry access in this class.
      IsInstalledInstance = mySetup.RegKeyExists;

      Logger.Instance.LogTraceMessage($"isInstalledInstance: {IsInstalledInstance}");
      if (IsInstalledInstance)
      {
        List<String> lReferencedDvd = mySetup.GetReferencedRelasesFromRegistry();
        // Decides whether this release already references the instance. That in turn decides
        // whether uninstall and decrements may happen at all.
        if (lReferencedDvd.Contains(DsBasicInformation.DvdArpNameConverted))
        {
          FoundInReferencedReleases = true;
        }
      }

      // Pre-calculation skips the refcount calculation, so SelectionStatePf values are not
      // rewritten and the lists keep their previous contents. CalculateRefCountDependingAction may
      // run only once per session, so only the real pass may call it.
      if (preCalculate)
      {
        preCalculateMsg = " (pre-calculation only - state will not be changed)";
        CountForProgress = true; //default
      }
      else
      {
        // This rewrites SelectionStatePf for features that are shared or referenced elsewhere, for
        // example NotInstalledAndSelected becomes InstalledAndSelected when RefCount > 0. All
        // branch tests below therefore see the rewritten states, not the user's raw selection.
        CalculateRefCountDependingAction(masterSetupRepairSession);
      }

      // Read once, after CalculateRefCountDependingAction has run, because SetupForeignFeatures
      // queries the registry again on every access. All later blocks use this snapshot.
      bool isForeignRefCountsPresent = SetupForeignFeatures.Count > 0;
      
      // The branches are tested in order, and every earlier block returns. The later Any-based
      // blocks depend on that: each one only sees feature mixes that no earlier All-based block
      // matched. An empty SetupFeatures satisfies the first All() test below, so a non-repair
      // session with no features always ends up in block [2].
      if (BsInstallAction == BsInstallActionEnum.Repair)
      {
        #region [1]
        if (IsInstalledInstance)
        {
          if (preCalculate)
          {
            Logger.Instance.LogTraceMessage("case 1.1" + preCalculateMsg);

            return BsInstallAction;
          }

          //check whether setup was modified by user
          var res = RepairOptimization.GetRegValue(this.RepairOptimizationValueName);
          Logger.Instance.LogTraceMessage($"Repair optimization ActionLevel: {res}");

          //unknown level: continue as not supported
          if (res != ActionLevel.Unknown)
          {
            if (res == ActionLevel.Modify)
            {
              //no repair required, but process refCounts if needed=restore
              Logger.Instance.LogTraceMessage("case 1.2" + preCalculateMsg);
              List<string> lInstalledSelected = SetupFeatures
                .Where(curFeature =>
                  curFeature.Value.SelectionStatePf.Equals(SelectionStateEnum.InstalledAndSelected))
                .Select(curFeature => curFeature.Value.FeaturePath).ToList();

              //need to restore refCounts!
              Logger.Instance.LogTraceMessage(
                "Saving feature paths for later RefCount restore.");
              // Replaces, rather than appends to, the list filled during
              // CalculateRefCountDependingAction. ManageRefCounts later increments each path in
              // this list once.
              this.RestoreList = new List<string>();
              this.RestoreList.AddRange(lInstalledSelected);
            }

            Logger.Instance.LogTraceMessage("case 1.2" + preCalculateMsg);
            return BsInstallActionEnum.Untouched;
          }

          #region [1.3] try to update older versions with newer ones

          // Version comparison applies only to GR or upgradable setups. Every other installed
          // instance falls through to a plain Repair.
          if (IsGrSetup || IsUpgradable)
          {


            string ProductVersion;

            try
            {
              Logger.Instance.LogTraceMessage($"this.MsiProductCode: {MsiProductCode}");

              // Rewrites the trailing "0}" of the braced upper-case MSI product code so that its
              // last digit becomes the instance ID. For example, {…-000000000000} with InstanceId
              // "2" becomes {…-000000000002}. The "B" format has only one closing brace, so only
              // the last digit can change. If the code does not end in 0, the base product code is
              // queried unchanged. If InstanceId is not one hex digit, the Guid constructor
              // throws, the catch runs, and no version comparison happens.
              var productCode = MsiProductCode.ToString("B").ToUpper().Replace("0}", InstanceId + "}");

              var searchGuid = new Guid(productCode);

              Logger.Instance.LogTraceMessage($"searchGuid: {searchGuid}");

              ProductVersion = InternalMsiHelper.GetInstalledProductVersion(searchGuid);
            }
            catch (Exception ex)
            {
              Logger.Instance.LogWarningMessage(": " + ex.Message);
              ProductVersion = String.Empty;
            }
            if (!String.IsNullOrEmpty(ProductVersion))
            {
              Logger.Instance.LogTraceMessage(
                $"Comparing installed version <{ProductVersion}> with version on media <{this.MsiProductVersion}>.");
              Logger.Instance.LogTraceMessage("Installed MSI file version: {0}", ProductVersion);

              //compare versions
              if (new Version(this.MsiProductVersion)
                    .CompareTo(new Version(ProductVersion)) > 0)
              {
                Logger.Instance.LogTraceMessage(
                  $"Older version <{ProductVersion}> installed. Update required to newer version <{this.MsiProductVersion}>.");
                Logger.Instance.LogTraceMessage("case 1.3.1" + preCalculateMsg);
                // The upgrade keeps the existing install path. A media version lower than the
                // installed one also keeps the path but returns Untouched. Equal versions fall
                // through to Repair.
                UseUnchangedInstallPath = true;

                return BsInstallActionEnum.Install;
              }
              else if (new Version(this.MsiProductVersion)
                         .CompareTo(new Version(ProductVersion)) < 0)
              {
                Logger.Instance.LogTraceMessage(
                  $"Newer version <{ProductVersion}> installed. Older version on media <{this.MsiProductVersion}>.");
                Logger.Instance.LogTraceMessage($"Skip repair of <{ProductVersion}>");
                //Foreign Version Installed
                //this DS setup will be omitted
                Logger.Instance.LogTraceMessage("case 1.3.2" + preCalculateMsg);
                UseUnchangedInstallPath = true;
                return BsInstallActionEnum.Untouched;

              }
            }
          }

          #endregion [1.3]

          //just default => repaint!
          Logger.Instance.LogTraceMessage("case 1.4" + preCalculateMsg);
          return BsInstallActionEnum.Repair;
        }
        else //Installed-Instance
          //User tries to repair an instance which cannot be found in ARP, so install it anyway
        {
          Logger.Instance.LogTraceMessage("Should be already installed but was not found in ARP -> Install");
          Logger.Instance.LogTraceMessage("case 1.5" + preCalculateMsg);
          if (preCalculate) return BsInstallAction;

          return BsInstallActionEnum.Install;
        }
        #endregion
      }
      else if (SetupFeatures.All(curFeatureState => curFeatureState.Value.SelectionStatePf.Equals(SelectionStateEnum.InstalledAndSelected)))
      {
        #region [2]
        if (IsInstalledInstance)
        {
          if (preCalculate)
          {
            Logger.Instance.LogTraceMessage("case 2.1" + preCalculateMsg);
            CountForProgress = false;
            return BsInstallAction;
          }
          else if (NotOnMedia)
          {
            //nothing to do, but UNINSTALL
            Logger.Instance.LogTraceMessage("case 2.2" + preCalculateMsg);
            CountForProgress = false;
            return BsInstallActionEnum.Untouched;
          }
          else if (IsUpgradable && BsInstallAction == BsInstallActionEnum.Uninstall)
          {
            //upgradable GR-Uninstall - don't change 
            Logger.Instance.LogTraceMessage("Uninstall session for upgradable setup detected - do not change the BsInstallAction-state.");
            return BsInstallActionEnum.Uninstall;
          }
          //uninstall all features
          else if (DecrementList.Count == SetupFeatures.Count)
          {
            Logger.Instance.LogTraceMessage("case 2.3" + preCalculateMsg);
            return BsInstallActionEnum.Untouched;
          }

          #region [2.4] try to update older versions with newer ones

          if (IsGrSetup || IsUpgradable)
          {

            string ProductVersion;
            try
            {

              Logger.Instance.LogTraceMessage($"this.MsiProductCode: {MsiProductCode}");

              var productCode = MsiProductCode.ToString("B").ToUpper().Replace("0}", InstanceId + "}");

              var searchGuid = new Guid(productCode);

              Logger.Instance.LogTraceMessage($"searchGuid: {searchGuid}");

              ProductVersion = InternalMsiHelper.GetInstalledProductVersion(searchGuid);
            }
            catch (Exception ex)
            {
              Logger.Instance.LogWarningMessage(": " + ex.Message);
              ProductVersion = String.Empty;
            }
            if (!String.IsNullOrEmpty(ProductVersion))
            {
              Logger.Instance.LogTraceMessage(
                $"Comparing installed version <{ProductVersion}> with version on media <{this.MsiProductVersion}>.");
              Logger.Instance.LogTraceMessage("Installed MSI file version: {0}", ProductVersion);

              //compare versions
              if (new Version(this.MsiProductVersion)
                    .CompareTo(new Version(ProductVersion)) > 0)
              {
                Logger.Instance.LogTraceMessage(
                  $"Older version <{ProductVersion}> installed. Update required to newer version <{this.MsiProductVersion}>.");
                Logger.Instance.LogTraceMessage("case 2.4.1" + preCalculateMsg);
                UseUnchangedInstallPath = true;

                if (this.IsUpgradable)
                {

                  // The extra session removes the base instance (InstanceId "0", InstanceGuid
                  // equal to MainProductCode) at its installed version. SortOrder is one lower, so
                  // CompareTo sorts it before this Install session. The caller receives it through
                  // RefreshInstallAction and must schedule it itself.
                  uninstallSession = new DsBootStrapperSession
                  {
                    BsInstallAction = BsInstallActionEnum.Uninstall,
                    MainProductCode = this.MainProductCode,
                    InstanceId = "0",
                    InstanceGuid = this.MainProductCode,
                    NotOnMedia = false,
                    IsGrSetup = this.IsGrSetup,
                    IsUpgradable = this.IsUpgradable,
                    MsiProductCode = this.MsiProductCode,
                    MsiProductVersion = ProductVersion,
                    CpForcetargetDir = false,
                    SortOrder = this.SortOrder - 1
                  };

                  Logger.Instance.LogTraceMessage(
                    $"Creating uninstall session for MPC {uninstallSession.MainProductCode}");
                }

                return BsInstallActionEnum.Install;
              }
            }
          }

          #endregion [2.4]

          ////default
          Logger.Instance.LogTraceMessage("case 2.5" + preCalculateMsg);
          return BsInstallActionEnum.Untouched;
        }
        else //Installed-Instance
        {
          Logger.Instance.LogTraceMessage("Should be already installed but was not found in ARP -> Install");
          Logger.Instance.LogTraceMessage("case 2.6" + preCalculateMsg);
          if (preCalculate) return BsInstallAction;

          return BsInstallActionEnum.Install;
        }
        #endregion
      }
      else if (SetupFeatures.All(curFeatureState => curFeatureState.Value.SelectionStatePf.Equals(SelectionStateEnum.NotInstalledAndNotSelected)))
      {
        #region [3]
        // An installed setup whose features are all unselected is deliberately kept rather than
        // uninstalled.
        if (IsInstalledInstance)
        {
          //01183111 & 01183155 & Issues 139 - keep Setup visible!
          Logger.Instance.LogInfoMessage($"Keep torneTec Setup installed, even if all features are SelectionStateEnum.NotInstalledAndNotSelected: <{MainProductCode}> with InstanceId: {InstanceId}");
        }
        Logger.Instance.LogTraceMessage("case 3.1" + preCalculateMsg);

        if (preCalculate)
        {
          //still don't know what to do
          this.CountForProgress = false;
          return BsInstallAction;
        }
        Logger.Instance.LogTraceMessage("case 3.2" + preCalculateMsg);
        return BsInstallActionEnum.Untouched;

        #endregion
      }
      else if (SetupFeatures.All(curFeatureState => curFeatureState.Value.SelectionStatePf.Equals(SelectionStateEnum.InstalledAndNotSelected)))
      {
        #region [4]
        // A setup not referenced by this release is never uninstalled or modified here, even when
        // installed.
        if (IsInstalledInstance && FoundInReferencedReleases)
        {
          if (isForeignRefCountsPresent)
          {
            Logger.Instance.LogTraceMessage("case 4.1" + preCalculateMsg);
            if (!preCalculate) return BsInstallActionEnum.Modify;
            return BsInstallAction;
          }
          else 
          {
            Logger.Instance.LogTraceMessage("case 4.2" + preCalculateMsg);
            // A MasterSetup repair with a load file leaves the deselected setup alone instead of
            // uninstalling it.
            if (masterSetupRepairSession && !String.IsNullOrEmpty(CommandParameters.MsCmdLineStates.LoadFileName))
            {
              Logger.Instance.LogTraceMessage("case 4.2" + preCalculateMsg);
              //initiated by MasterSetup.Repair
              return BsInstallActionEnum.Untouched;
            }
            else
            {
              Logger.Instance.LogTraceMessage("case 4.3" + preCalculateMsg);
              if (!preCalculate) return BsInstallActionEnum.Uninstall;
              return BsInstallAction;
            }
          }
        }
        else
        {
          //This Setup is not referenced by this release. Skipping this DS Setup. 1169966 6594/6593
          Logger.Instance.LogTraceMessage("case 4.4" + preCalculateMsg);
          if (preCalculate)
          {
            this.CountForProgress = false;
            return BsInstallAction;
          }
          return BsInstallActionEnum.Untouched;
        }
        
        #endregion
      }
      else if (SetupFeatures.All(curFeatureState => curFeatureState.Value.SelectionStatePf.Equals(SelectionStateEnum.NotInstalledAndSelected)))
      {
        #region [5]
        if (IsInstalledInstance)
        {
          #region [5.1] try to update older versions with newer ones

          if (IsGrSetup || IsUpgradable)
          {

            string ProductVersion;
            try
            {
              Logger.Instance.LogTraceMessage($"this.MsiProductCode: {MsiProductCode}");

              var productCode = MsiProductCode.ToString("B").ToUpper().Replace("0}", InstanceId + "}");

              var searchGuid = new Guid(productCode);

              Logger.Instance.LogTraceMessage($"searchGuid: {searchGuid}");

              ProductVersion = InternalMsiHelper.GetInstalledProductVersion(searchGuid);
            }
            catch (Exception ex)
            {
              Logger.Instance.LogWarningMessage(": " + ex.Message);
              ProductVersion = String.Empty;
            }
            if (!String.IsNullOrEmpty(ProductVersion))
            {
              Logger.Instance.LogTraceMessage(
                $"Comparing installed version <{ProductVersion}> with version on media <{this.MsiProductVersion}>.");
              Logger.Instance.LogTraceMessage("Installed MSI file version: {0}", ProductVersion);

              //compare versions
              if (new Version(this.MsiProductVersion)
                    .CompareTo(new Version(ProductVersion)) > 0)
              {
                Logger.Instance.LogTraceMessage(
                  $"Older version <{ProductVersion}> installed. Update required to newer version <{this.MsiProductVersion}>.");
                Logger.Instance.LogTraceMessage("case 5.1" + preCalculateMsg);
                UseUnchangedInstallPath = true;

                if (this.IsUpgradable)
                {

                  uninstallSession = new DsBootStrapperSession
                  {
                    BsInstallAction = BsInstallActionEnum.Uninstall,
                    MainProductCode = this.MainProductCode,
                    InstanceId = "0",
                    InstanceGuid = this.MainProductCode,
                    NotOnMedia = false,
                    IsGrSetup = this.IsGrSetup,
                    IsUpgradable = this.IsUpgradable,
                    MsiProductCode = this.MsiProductCode,
                    MsiProductVersion = ProductVersion,
                    CpForcetargetDir = false,
                    SortOrder = this.SortOrder - 1
                  };

                  Logger.Instance.LogTraceMessage(
                    $"Creating uninstall session for MPC {uninstallSession.MainProductCode}");
                }

                // In pre-calculation the uninstall session may still have been created and is
                // returned through the out parameter.
                if (preCalculate) return BsInstallAction;
                return BsInstallActionEnum.Install;
              }
            }
          }

          #endregion [5.1]

          //need to modify
          if (isForeignRefCountsPresent)
          {
            Logger.Instance.LogTraceMessage("case 5.2" + preCalculateMsg);
            if (!preCalculate) return BsInstallActionEnum.Modify;
            return BsInstallAction;
          }

          //create list of features not installed but selected
          var foreignPaths = this.SetupForeignFeatures.Count;
          var featuresToBeInstalled = this.SetupFeatures.Count(curFeatureState =>
            curFeatureState.Value.SelectionStatePf.Equals(SelectionStateEnum.NotInstalledAndSelected));

          //our setup provides new + shared features
          if (foreignPaths < featuresToBeInstalled)
          {
            Logger.Instance.LogTraceMessage("case 5.3" + preCalculateMsg);
            //modify ->process new features-> add refCut 
            if (!preCalculate) return BsInstallActionEnum.Modify;
            return BsInstallAction;
          }
          //are completely new
          Logger.Instance.LogTraceMessage("case 5.4" + preCalculateMsg);
          if (preCalculate)
          {
            //still don't know what to do
            this.CountForProgress = false;
            return BsInstallAction;
          }

          //skip this session
          return BsInstallActionEnum.Untouched;
        }
        else //!Installed Instance
        {
          Logger.Instance.LogTraceMessage("case 5.5" + preCalculateMsg);
          if (!preCalculate) return BsInstallActionEnum.Install;
          return BsInstallAction;
        }
        #endregion 
      }

      // Reached only with a mix of states. The three nested tests narrow it to some
      // InstalledAndNotSelected features with the rest NotInstalledAndNotSelected.
      if (SetupFeatures.Any(curFeatureState => curFeatureState.Value.SelectionStatePf.Equals(SelectionStateEnum.InstalledAndNotSelected)))
      {
        if (!SetupFeatures.Any(curFeatureState =>
          curFeatureState.Value.SelectionStatePf.Equals(
            SelectionStateEnum.InstalledAndSelected)))
        {
          if (!SetupFeatures.Any(curFeatureState =>
            curFeatureState.Value.SelectionStatePf.Equals(
              SelectionStateEnum.NotInstalledAndSelected)))
          {
            #region [6]
            if (IsInstalledInstance && FoundInReferencedReleases)
            {
              if (isForeignRefCountsPresent)
              {
                Logger.Instance.LogTraceMessage("case 6.1" + preCalculateMsg);
                if (!preCalculate) return BsInstallActionEnum.Modify;
                return BsInstallAction;
              }
              else
              {
                //this happens if  bootstrapper is called by Setup or given by command line
                if (!masterSetupRepairSession)
                {
                  Logger.Instance.LogTraceMessage("case 6.2" + preCalculateMsg);
                  if (!preCalculate) return BsInstallActionEnum.Uninstall;
                  return BsInstallAction;
                }
                else
                {
                  Logger.Instance.LogTraceMessage("case 6.3" + preCalculateMsg);
                  //skipping modify if Repair-Session 
                  return BsInstallAction; //noop
                }
              }
            }
            else //not foundInReferencedReleases
            {
              if (preCalculate)
              {
                Logger.Instance.LogTraceMessage("case 6.4" + preCalculateMsg);
                this.CountForProgress = false;
                return BsInstallAction;
              }
              else
              {
                //This Setup is not referenced by this release. Skipping this DS Setup. 1169966 6594/6593
                Logger.Instance.LogTraceMessage("case 6.5" + preCalculateMsg);
                return BsInstallActionEnum.Untouched;
              }
            }
            #endregion
          }
        }
      }

      // Any feature still to be installed forces Modify on an installed instance and Install
      // otherwise, whatever the other features' states.
      if (SetupFeatures.Any(curFeatureState => curFeatureState.Value.SelectionStatePf.Equals(SelectionStateEnum.NotInstalledAndSelected)))
      {
        #region [7]
        if (IsInstalledInstance)
        {
          Logger.Instance.LogTraceMessage("case 7.1" + preCalculateMsg);
          if (!preCalculate) return BsInstallActionEnum.Modify;
          return BsInstallAction;
        }
        else
        {
          //A few products do perform installs which are guaranteed to uninstall properly, even
          //on failures. These "Guaranteed Rollback" products should always be installed; repair,
          //modify, and uninstall do not apply. Such products typically are not on controlled
          //media. 
        
          Logger.Instance.LogTraceMessage("case 7.2" + preCalculateMsg);
          if (!preCalculate) return BsInstallActionEnum.Install;
          return BsInstallAction;
        }
        #endregion
      }

      // With no NotInstalledAndNotSelected and no InstalledAndNotSelected features, the setup
      // mixes InstalledAndSelected with NotInstalledAndSelected.
      if (!SetupFeatures.Any(curFeatureState =>
        curFeatureState.Value.SelectionStatePf.Equals(
          SelectionStateEnum.NotInstalledAndNotSelected)))
      {
        if (!SetupFeatures.Any(curFeatureState =>
          curFeatureState.Value.SelectionStatePf.Equals(
            SelectionStateEnum.InstalledAndNotSelected)))
        {
          #region [8]
          if (IsInstalledInstance)
          {
            if (preCalculate)
            {
              Logger.Instance.LogTraceMessage("case 8.1" + preCalculateMsg);
              //still don't know what to do
              this.CountForProgress = false;
              return BsInstallAction;
            }

            if (SetupFeatures.Any(curFeatureState =>
              curFeatureState.Value.SelectionStatePf.Equals(
                SelectionStateEnum.NotInstalledAndSelected)))
            {
              //Yes: Some not installed yet, but selected
              if (SetupFeatures.Any(curFeatureState =>
                curFeatureState.Value.SelectionStatePf.Equals(
                  SelectionStateEnum.InstalledAndSelected)))
              {
                Logger.Instance.LogTraceMessage("case 8.2" + preCalculateMsg);
                return BsInstallActionEnum.Modify;
              }
            }

            Logger.Instance.LogTraceMessage("case 8.3" + preCalculateMsg);
            //skip this session
            return BsInstallActionEnum.Untouched;
          }
          else
          {
            Logger.Instance.LogTraceMessage("case 8.4" + preCalculateMsg);
            if (!preCalculate) return BsInstallActionEnum.Install;
            return BsInstallAction;
          }
          #endregion
        }
      }

      // Only deselected or never-selected features remain. Removal applies only if this release is
      // listed in the setup's referenced releases.
      if (!SetupFeatures.Any(curFeatureState => curFeatureState.Value.SelectionStatePf.Equals(SelectionStateEnum.NotInstalledAndSelected)))
      {
        if (!SetupFeatures.Any(curFeatureState => curFeatureState.Value.SelectionStatePf.Equals(SelectionStateEnum.InstalledAndSelected)))
        {
          #region [9]
          if (IsInstalledInstance && FoundInReferencedReleases)
          {
            if (isForeignRefCountsPresent)
            {
              Logger.Instance.LogTraceMessage("case 9.1" + preCalculateMsg);
              if (!preCalculate) return BsInstallActionEnum.Modify;
              return BsInstallAction;
            }
            else
            {
              Logger.Instance.LogTraceMessage("case 9.2" + preCalculateMsg);
              if (!preCalculate) return BsInstallActionEnum.Uninstall;
              return BsInstallAction;
            }
          }
          else //not foundInReferencedReleases
          {
            if (preCalculate)
            {
              Logger.Instance.LogTraceMessage("case 9.3" + preCalculateMsg);
              this.CountForProgress = false;
              return BsInstallAction;
            }
            else
            {
              //This Setup is not referenced by this release. Skipping this DS Setup. 1169966 6594/6593
              Logger.Instance.LogTraceMessage("case 9.4" + preCalculateMsg);
              return BsInstallActionEnum.Untouched;
            }
          }
          #endregion
        }
      }

      // Only InstalledAndSelected and NotInstalledAndNotSelected remain, so nothing changes for
      // this setup.
      if (!SetupFeatures.Any(curFeatureState => curFeatureState.Value.SelectionStatePf.Equals(SelectionStateEnum.NotInstalledAndSelected)))
      {
        if (!SetupFeatures.Any(curFeatureState => curFeatureState.Value.SelectionStatePf.Equals(SelectionStateEnum.InstalledAndNotSelected)))
        {
          #region [10]
          Logger.Instance.LogTraceMessage("case 10.1" + preCalculateMsg);
          if (preCalculate)
          {
            this.CountForProgress = false;
            return BsInstallAction;
          }
          return BsInstallActionEnum.Untouched;
          #endregion
        }
      }

      if (SetupFeatures.Any(curFeatureState => curFeatureState.Value.SelectionStatePf.Equals(SelectionStateEnum.InstalledAndSelected)))
      {
        #region [11]
        if (IsInstalledInstance)
        {
          //this happens if bootstrapper is called by Setup or given by command line 
          if (masterSetupRepairSession && !String.IsNullOrEmpty(CommandParameters.MsCmdLineStates.LoadFileName))
          {
            Logger.Instance.LogTraceMessage("case 11.1" + preCalculateMsg);
            //initiated by MasterSetup.Repair
            return BsInstallActionEnum.Repair;
          }

          Logger.Instance.LogTraceMessage("case 11.2" + preCalculateMsg);
          if (!preCalculate) return BsInstallActionEnum.Modify;
          return BsInstallAction;
        }
        else
        {
          Logger.Instance.LogTraceMessage("case 11.3" + preCalculateMsg);
          if (!preCalculate) return BsInstallActionEnum.Install;
          return BsInstallAction;
        }
        #endregion
      }

      // Fallback for any mix not matched above.
      Logger.Instance.LogTraceMessage("case 11.4" + preCalculateMsg);
      if (preCalculate)
      {
        this.CountForProgress = false;
        return BsInstallAction;
      }
      return BsInstallActionEnum.Untouched;
    }

    /// <summary>
    /// This huge method takes care of BootStrapper uninstall, repair and install actions. Depending on FeatureSelectionStates of
    /// the features, the zero- or not-zero refCount state and other criteria, the <see cref="BsInstallActionEnum"/> action will be set.
    /// <see cref="BsInstallActionEnum.Install"/>, <see cref="BsInstallActionEnum.Modify"/>, <see cref="BsInstallActionEnum.Repair"/>,
    /// <see cref="BsInstallActionEnum.Uninstall"/>, <see cref="BsInstallActionEnum.Untouched"/> 
    /// <param name="preCalculate">Allows to simulate the calling code</param>
    /// <param name="masterSetupRepairSession">Indicates, whether MasterSetup itself is in repair session</param>
    /// <returns>An uninstall session for the previously installed version if an upgrade requires one, otherwise null</returns>
    /// </summary>
    public DsBootStrapperSession RefreshInstallAction(bool preCalculate = false, bool masterSetupRepairSession = false)
    {
      Logger.Instance.LogTraceMessage($"----------------------Start-<{this.InstanceGuid}>-----------------");
      Logger.Instance.LogTraceMessage(
        $"Before refresh: <{this.MainProductCode}> instance ID <{this.InstanceId}> instance InstanceGuid <{this.InstanceGuid}> : {this.BsInstallAction}");
      DsBootStrapperSession uninstallSession;
      // This always overwrites BsInstallAction. In pre-calculation the state stays unchanged only
      // because every preCalculate path in SetInstallAction returns the current BsInstallAction.
      // Exceptions are the repair-optimization branch, the version-upgrade branches and case
      // 8.2/11.1, which return fixed values.
      this.BsInstallAction = SetInstallAction(out uninstallSession, preCalculate, masterSetupRepairSession);
      Logger.Instance.LogTraceMessage(
        $"After refresh : <{this.MainProductCode}> instance ID <{this.InstanceId}> instance InstanceGuid <{this.InstanceGuid}> : {this.BsInstallAction}");
      Logger.Instance.LogTraceMessage($"--------------------- End -<{this.InstanceGuid}>------------------");

      return uninstallSession;
    }

    /// <summary>
    /// Gets a collection of string containing the features that have been checked for installation, repair or removal.
    /// </summary>
    /// <returns><see cref="List{String}"/></returns>
    public List<String> GetCheckedFeatures()
    {
      return this.SetupFeatures.Where(curFeatureState => curFeatureState.Value.SelectionStatePf.Equals(SelectionStateEnum.NotInstalledAndSelected) || curFeatureState.Value.SelectionStatePf.Equals(SelectionStateEnum.InstalledAndSelected)).Select(curFeatureState => curFeatureState.Key).ToList();
    }

    /// <summary>
    /// Calculates the intended increment, decrement and restore lists for the feature-RefCounts based 
    /// on their <see cref="SelectionStateEnum"/>-State and existing RefCount.
    /// <param name="masterSetupRepairSession">Indicates, whether MasterSetup itself is in repair session</param>
    /// </summary>
    internal void CalculateRefCountDependingAction(Boolean masterSetupRepairSession = false)
    {
      // A second call is counted as an error and changes nothing. The lists and rewritten states
      // of the first call stay in place.
      if (RefCountCalculationDone)
      {
        Logger.Instance.LogErrorMessage(
          "Method CalculateRefCountDependingAction must not be called twice!");
        DsErrorState.IncrementErrorCount();

        return;
      }

      // true only when the ARP key exists and was read. A missing key zeroes all counts and
      // returns false. An exception returns false and leaves the previous counts untouched.
      bool readOk = ReloadRefCounts();

      RefCountCalculationDone = true;

      //inkluding defend DecrementList.Add if last user-input-->modify into uninstall only (other same-product setups will be modified)
      this.DecrementList = new List<string>();

      //increment refCounts only the first time
      this.IncrementList = new List<string>();

      //restoring refCounts after repair optimization
      this.RestoreList = new List<string>();

      Logger.Instance.LogTraceMessage($"Calculating Setup InstanceGuid: {this.InstanceGuid}");

      // The switch rewrites SelectionStatePf in place. The lists hold FeaturePath values, not
      // dictionary keys.
      foreach (var curFeatureState in SetupFeatures)
        {
          Logger.Instance.LogTraceMessage(
            $"Before attending refCount of feature: <{curFeatureState.Value.FeaturePath}> SelectionStatePf is:" +
            $" <{curFeatureState.Value.SelectionStatePf}>" +
            $" (current RefCount is: {curFeatureState.Value.ReferenceCount})");

          switch (curFeatureState.Value.SelectionStatePf)
          {
            case SelectionStateEnum.NotInstalledAndNotSelected:
              Logger.Instance.LogTraceMessage("uc 1");
              if (curFeatureState.Value.ReferenceCount > 0)
              {
                // For GR or upgradable setups, a RefCount > 0 on an unselected feature is counted
                // as installed only when this release is referenced. Otherwise the state is left
                // as NotInstalledAndNotSelected.
                if (IsGrSetup || IsUpgradable) //98028: just refresh GR Setups (require exe)
                {
                  //if setup.exe currently exists and was referenced before -> fix refCount only if setup was referenced in another Release
                  //98028: we could also fix refCount even if was not referenced before, but that is not ok, since it might
                  //be a Setup that integrates other Setups in its Feature Tree and does not have an ARP entry.
                  if (!FoundInReferencedReleases)
                  {
                    //Ignore this feature, may by a grandchild, because this product doesn't know the PS,
                    curFeatureState.Value.SelectionStatePf =
                      SelectionStateEnum.NotInstalledAndNotSelected;

                    Logger.Instance.LogTraceMessage(
                      $"No ReferencedReleases entry for this GR Setup. Ignoring this feature");
                    Logger.Instance.LogTraceMessage("uc 1.1");
                  }
                  else
                  {
                    Logger.Instance.LogTraceMessage("uc 1.2");
                    curFeatureState.Value.SelectionStatePf =
                      SelectionStateEnum.InstalledAndSelected;
                  }
                }
                else
                {
                  //This is not a grandchild, because another Sessions refCount is greater than zero.
                  Logger.Instance.LogTraceMessage("uc 1.2");
                  curFeatureState.Value.SelectionStatePf =
                    SelectionStateEnum.InstalledAndSelected;
                }
              }
              break;

            case SelectionStateEnum.NotInstalledAndSelected:
              Logger.Instance.LogTraceMessage("uc 2");
              if (curFeatureState.Value.ReferenceCount > 0)
              {
                //Feature paths should never be shared for the same Setup, so this is a shared feature if refCount > 0
                //another torneTec.SetupGen.Bootdtrapper needs to increment refCount
                //(remember torneTec.SetupGen.Configurator does not execute Bootstrapper, but increments refCount)
                Logger.Instance.LogTraceMessage("uc 2.1");
                curFeatureState.Value.SelectionStatePf =
                  SelectionStateEnum.InstalledAndSelected;
              }

              // Added whether or not the state was rewritten just above, so every newly selected
              // feature gets exactly one increment.
              this.IncrementList.Add(curFeatureState.Value.FeaturePath);
              break;

            case SelectionStateEnum.InstalledAndSelected:
              Logger.Instance.LogTraceMessage("uc 3");
              //State of ProductFeature was changed by using the Windows Control Panel. Therefore the refCount was not
              //incremented for the newly selected Feature.
              if (!readOk) //can not happen in repair session master=repair
              {
                Logger.Instance.LogTraceMessage("uc 3.1");
                this.IncrementList.Add(curFeatureState.Value.FeaturePath);
              }
              //6569: If this release does not refer this setup (old srs), increment refCount for new features, even
              //if feature selection states are unchanged
              else if (!FoundInReferencedReleases)
              {
                Logger.Instance.LogTraceMessage("uc 3.2");
                this.IncrementList.Add(curFeatureState.Value.FeaturePath);
              }

              // Not reset at the start of this method, unlike the other three lists.
              // ManageReferencedReleases uses it to decide whether the release reference is
              // cleared.
              this.InstalledAndSelectedList.Add(curFeatureState.Value.FeaturePath);
              break;

            case SelectionStateEnum.InstalledAndNotSelected:
              Logger.Instance.LogTraceMessage("uc 4");
              // A count above 1 means another session still uses the feature, so it stays
              // installed. It is still decremented unless this is a MasterSetup repair session.
              if (curFeatureState.Value.ReferenceCount > 1)
              {
                //Ignore this removal, there's another session requiring this feature.
                Logger.Instance.LogTraceMessage("uc 4.1");
                curFeatureState.Value.SelectionStatePf =
                  SelectionStateEnum.InstalledAndSelected;
              }

              if (!masterSetupRepairSession)
              {
                //No decrement on MasterSetupRepair-Session [Issue: -99/-98]
                this.DecrementList.Add(curFeatureState.Value.FeaturePath);
              }
              break;
            default:
              //this happens if another State then defined above happens - on error
              Logger.Instance.LogTraceMessage("uc -99");
              // Any SelectionStateEnum value outside these four aborts the calculation.
              // RefCountCalculationDone is already true, so a retry only logs an error.
              throw new ArgumentOutOfRangeException(
                $"curFeatureKeyValuePair.Value.SelectionStatePf has unsupported state: <{curFeatureState.Value.SelectionStatePf}>");
          }

          Logger.Instance.LogTraceMessage(
            $"After attending refcount of feature : <{curFeatureState.Value.FeaturePath}> SelectionStatePf is: <{curFeatureState.Value.SelectionStatePf}>");
        }
      }
    

    /// <summary>
    /// Reloads the actual feature RefCounts before pre-calculating actions.
    /// </summary>
    /// <returns></returns>
    private bool ReloadRefCounts()
    {
      try
      {
        var mySetup = this.ArpHandler.GetMainArpEntry(this.InstanceGuid.ToString("B").ToUpper());
        if (mySetup.RegKeyExists)
        {
          var existingFeatureRefCounts = mySetup.GetAllFeatureRefCountsFromRegistry();

          //set the RefCount-states of the just requested features 
          foreach (var fref in existingFeatureRefCounts.Where(cv => this.SetupFeatures.ContainsKey(cv.Key)))
          {
            this.SetupFeatures[fref.Key].ReferenceCount = fref.Value;
          }

          return true;
        }

        //no RefCounts in registry, zero all in features
        foreach (var sf in this.SetupFeatures)
        {
          sf.Value.ReferenceCount = 0;
        }
      }
      catch (Exception ex)
      {
        Logger.Instance.LogWarningMessage($"Could not read actual RefCounts. Reason: {ex.Message}");
      }
      return false;
    }

    /// <summary>
    /// Manages the refCount increments, decrements and restore for features on uninstall and install.
    /// </summary>
    public void ManageRefCounts()
    {
      Logger.Instance.LogTraceMessage(
        $"----------- Start managing RefCounts for {this.InstanceGuid.ToString("B").ToUpper()} -----------");
      var mySetup = this.ArpHandler.GetMainArpEntry(this.InstanceGuid.ToString("B").ToUpper());
      if (mySetup.RegKeyExists)
      {
        Logger.Instance.LogTraceMessage($"DecrementList.count: {DecrementList.Count}");
        Logger.Instance.LogTraceMessage($"IncrementList.count: {IncrementList.Count}");
        Logger.Instance.LogTraceMessage($"RestoreList.count  : {RestoreList.Count}");

        List<String> lReferencedRelases = mySetup.GetReferencedRelasesFromRegistry();
        // Decrements apply only when this release is listed in the setup's referenced releases.
        // Increments and restores below apply regardless.
        if (lReferencedRelases.Contains(DsBasicInformation.DvdArpNameConverted))
        {
          foreach (var decrement in this.DecrementList)
          {
            Logger.Instance.LogTraceMessage("Decrement RefCount for feature: " + decrement);
            mySetup.DecrementFeatureRefCountRegistry(decrement);
          }
        }
        else
        {
          Logger.Instance.LogTraceMessage(
            $"Omit RefCount decrement because this DVDArpName <{DsBasicInformation.DvdArpNameConverted}> not in ARP referenced releases of this Setup");
        }
        // Restore paths are incremented the same way as new selections, so a path in both lists is
        // incremented twice.
        foreach (var increment in this.IncrementList)
        {
          Logger.Instance.LogTraceMessage("Increment RefCount for feature: " + increment);
          mySetup.IncrementFeatureRefCountRegistry(increment);
        }

        foreach (var restore in this.RestoreList)
        {
          Logger.Instance.LogTraceMessage("Increment (restore) RefCount for feature: " + restore);
          mySetup.IncrementFeatureRefCountRegistry(restore);
        }
      }
      else
      {
        Logger.Instance.LogWarningMessage(
          $"No RefCount changed. Reason: ARP does not exist {this.InstanceGuid.ToString("B").ToUpper()}");
      }

      Logger.Instance.LogTraceMessage(
        $"----------- End managing RefCounts for {this.InstanceGuid.ToString("B").ToUpper()} -----------");
    }

    /// <summary>
    /// Manages the registry value, that this setup is requested by the release (DvdName)
    /// </summary>
    public void ManageReferencedReleases(String name)
    {
      if (String.IsNullOrEmpty(name))
      {
        Logger.Instance.LogErrorMessage("Parameter name must not be null or empty!");

        return;
      }

      var mySetup = this.ArpHandler.GetMainArpEntry(this.InstanceGuid.ToString("B").ToUpper());
      if (mySetup.RegKeyExists)
      {
        // The release reference is cleared for an uninstall. It is also cleared for Untouched or
        // Modify sessions in which nothing stays selected, something was deselected and nothing
        // was added. Clearing takes precedence over setting.
        if ((this.BsInstallAction.Equals(BsInstallActionEnum.Uninstall)) ||
            ((this.BsInstallAction.Equals(BsInstallActionEnum.Untouched) ||
              this.BsInstallAction.Equals(BsInstallActionEnum.Modify)) &&
             (!this.InstalledAndSelectedList.Any() && this.DecrementList.Any() &&
              !this.IncrementList.Any())))
        {
          Logger.Instance.LogTraceMessage("Clearing up referenced Release Name: <" + name + ">");
          mySetup.ClearReferencedReleaseFromRegistry(name);
          return;
        }

        // The reference is set only when refcounts were raised. Otherwise the registry is left as
        // it is.
        if ((this.IncrementList.Any() || this.RestoreList.Any()))
        {
          Logger.Instance.LogTraceMessage("Setting referenced Release Name: <" + name + ">");
          mySetup.SetReferencedReleaseToRegistry(name);

          return;
        }
      }
    }

    #region [private methods]

    /// <summary>
    /// Finds foreign feature-paths that are not defined in existing setup.config-files. The methods fetches all 
    /// feature-paths from the registry and returns all feature-paths that are not defined in any setup.config-file
    /// This might be required for example if a setup.config depolyment failed.
    /// </summary>
    private List<String> FindForeignRefCounts()
    {
      List<String> lRefCounts = new List<String>();
      try
      {
        var mySetup = this.ArpHandler.GetMainArpEntry(this.InstanceGuid.ToString("B").ToUpper());
        if (mySetup.RegKeyExists)
        {
          //get the key-values
          Dictionary<String, Int32> allRefCounts = mySetup.GetAllFeatureRefCountsFromRegistry();

          foreach (var curRef in allRefCounts)
          {
            //add feature if unknown to all existing Setups
            if (!SetupFeatures.ContainsKey(curRef.Key))
            {
              lRefCounts.Add(curRef.Key);
              Logger.Instance.LogTraceMessage("Foreign RefCount: " + curRef.Key);
            }
          }
        }
      }
      catch (Exception)
      {
        // A registry failure is treated as having no foreign paths, so Modify is not forced by
        // them.
        return new List<String>();
      }

      return lRefCounts;
    }

    /// <summary>
    /// Provides the install path independent of perform action
    /// </summary>
    /// <returns>The current install location</returns>
    public String FindInstallLocation()
    {
      string currentInstallLocation = String.Empty;
      try
      {
        var mySetup = this.ArpHandler.GetMainArpEntry(this.InstanceGuid.ToString("B").ToUpper());
        if (mySetup.RegKeyExists)
        {
          currentInstallLocation = mySetup.InstallLocation;
        }
      }
      catch (Exception)
      {
        //No instance found -> return nothing

        return String.Empty;
      }

      return currentInstallLocation;

    }

    /// <summary>
    /// Wrtites a Setup.Config-File for BootStrapper
    /// </summary>
    /// <param name="userInputProducts">The UserInput-Properties</param>
    /// <param name="dvd">The released DVD object</param>
    /// <param name="dataDir">The output directory for the file</param>
    public bool WriteBsConfigFile(List<DsUserInputProduct> userInputProducts, DsReleaseDvd dvd, string dataDir)
    {
      try
      {
        Logger.Instance.LogTraceMessage($"cv.InstanceGuid <{this.InstanceGuid}>: cv.BsInstallAction <{this.BsInstallAction}>");
        // Only Install and Modify sessions get a config file. Untouched, Uninstall and Repair
        // never write one.
        if (BsInstallActionEnum.Untouched != this.BsInstallAction &&
            BsInstallActionEnum.Uninstall != this.BsInstallAction &&
            BsInstallActionEnum.Repair != this.BsInstallAction)
        {
          Logger.Instance.LogTraceMessage("Writing BS config file.");
          IDsBootStrapperInput bootStrapperInput = new DsBootStrapperInput();
          bootStrapperInput.MainProductCode = this.MainProductCode;

          int index = userInputProducts.FindIndex(x => x.MainProductCode.Equals(bootStrapperInput.MainProductCode));
          if (index < 0)
            throw new IndexOutOfRangeException(
              $"User Input data not found in <InstallSession.DsUserInputProducts> for: {bootStrapperInput.MainProductCode}");

          // A copy is used so that the properties set below do not change the shared user input
          // entry.
          bootStrapperInput.DsUserInputProduct = ObjectCopier.CloneClass(userInputProducts[index]);
          bootStrapperInput.Features = this.GetCheckedFeatures();
          // Foreign paths are appended so that the per-setup installer keeps the features unknown
          // to every setup config.
          bootStrapperInput.Features.AddRange(this.SetupForeignFeatures);

          bootStrapperInput.DsUserInputProduct.DsBootStrapperProperties["_MsiInstallSuccessful"] = "1";

          //We now also require the Instance ID
          bootStrapperInput.DsUserInputProduct.DsBootStrapperProperties["_BS_INSTANCE_ID"] = this.InstanceId;

          string installLocation;
          if (BsInstallActionEnum.Install == this.BsInstallAction)
          {
            //new instance id will be determined in bootstrapper, redetermine it here as well
            StringBuilder stin = new StringBuilder();
            stin.Append(bootStrapperInput.DsUserInputProduct.DsBootStrapperProperties["DSTARGETDIR"]);
            // Instance IDs "0" and "1" use the target directory unchanged. Other IDs append a
            // suffix; for example "C:\App" with InstanceId "3" becomes "C:\App_Set 3".
            if (!InstanceId.Equals("0",StringComparison.OrdinalIgnoreCase) && !InstanceId.Equals("1",StringComparison.OrdinalIgnoreCase))
            {
              stin.Append("_Set ");
              stin.Append(InstanceId);
            }
            installLocation = stin.ToString();
          }
          else
          {
            //if the product already exists, use the current install location
            var mySetup = this.ArpHandler.GetMainArpEntry(this.InstanceGuid.ToString("B").ToUpper());
            installLocation = mySetup.InstallLocation;
          }

          //override with respect to unchanged install for non-GR Setups.
          //GR setups won't be changed by user selection, so the user input must not and 
          //cannot be changed 
          bootStrapperInput.DsUserInputProduct.DsBootStrapperProperties["DSTARGETDIR"] =
            FoldersCaseSensitive.GetPathCaseSensitive(installLocation);

          //The releasedvd dvd contains all products, find this setups index.
          int indexDvd = dvd.DsReleaseDvDConfig.MsiSetups.FindIndex(x => x.MainProductCode.Equals(this.MainProductCode));
          if (indexDvd < 0)
            throw new IndexOutOfRangeException(
              $"MainProductCode <{this.MainProductCode}> not found in <DsReleaseDvd.DsReleaseDvDConfig.MsiSetups> in DVDInfo.");

          Guid mpc = dvd.DsReleaseDvDConfig.MsiSetups[indexDvd].MainProductCode;
          if (!Directory.Exists(dataDir))
          {
            Directory.CreateDirectory(dataDir);
          }

          string configFile = Path.Combine(dataDir, this.InstanceGuid.ToString("B").ToUpper() + "_config.xml");
          if (File.Exists(configFile))
          {
            Logger.Instance.LogInfoMessage("Deleting old setup configuration file: <" + configFile + ">");
            // Attributes are reset first because File.Delete fails on a read-only file.
            File.SetAttributes(configFile, FileAttributes.Normal);
            File.Delete(configFile);
          }

          Logger.Instance.LogInfoMessage("Creating new setup configuration file: <" + configFile + ">");
          // A failed write is turned into an exception, so the catch increments the error count
          // and returns false.
          if (!this.SerializeBootStrapperInput(configFile, bootStrapperInput))
            throw new System.Runtime.Serialization.SerializationException();

          // The DVD entry now points at this file. It is keyed by the MainProductCode found in
          // MsiSetups.
          dvd.DsProductSetupsOnDvd[mpc].ProductUnattendedFile = configFile;
        }
        else
        {
          Logger.Instance.LogTraceMessage("No BS config file required.");
        }
      }
      catch (Exception ex)
      {
        DsErrorState.IncrementErrorCount();
        Logger.Instance.LogErrorMessage("Error saving configurations! Reason: " + ex.Message);
        return false;
      }
      return true;
    }

    /// <summary>
    /// Serializes the bootstrapper input.
    /// </summary>
    /// <param name="file">The output path.</param>
    /// <param name="serObj">The object that.</param>
    /// <returns></returns>
    private bool SerializeBootStrapperInput(string file, Object serObj)
    {
      return DsEntitySerialization.SerializeEntity<DsBootStrapperInput>(file, serObj);
    }
    #endregion

    #region [IComparable Members]

    public Int32 CompareTo(Object obj)
    {
      DsBootStrapperSession temp = obj as DsBootStrapperSession;
      if (temp != null)
      {
        return SortOrder.CompareTo(temp.SortOrder);
      }

      // Any non-session object, including null, sorts as greater than this session.
      return -1;
    }

    #endregion
  }
}
