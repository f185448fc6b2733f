/*
 * Models one instance of a product set, serialized as a data contract, whose SelectionState is
 * recomputed from a UI action state by SetSelectionState and then copied onto each
 * DsProductFeature. SetSelectionState uses two tables: with configOnly it mostly assigns a fixed
 * state per action, and otherwise it mostly flips only the selected half of the current state and
 * keeps the installed half. UiName, UiIdent and CompareTo all read Parent, so Parent must be set
 * before they are used; CompareTo orders instances by the parent's UniqueProductSetName and then
 * by InstanceId, and UiName relies on that ordering to spot the first instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.MasterSetup.Core.Enums;
namespace torneTec.SetupGen.MasterSetup.Core.Entities;

/// <summary>
/// IsReference keeps object identity, so an instance reached through several references is written
/// once and restored as one object.
/// </summary>
[DataContract(Namespace = "http://torneTec.SetupGen.MasterSetup.Entities", IsReference = true)]
public class DsProductSetInstance : IComparable<DsProductSetInstance>
{
    [DataMember(Order = 0)]
    public string InstanceId { get; set; }

    [DataMember(Order = 1)]
    public SelectionStateEnum SelectionState { get; set; }

    [DataMember(Order = 2)]
    public bool Inaktiv { get; set; }

    [DataMember(Order = 3)]
    public List<DsProductFeature> DsProductFeatures { get; set; }

    /// <summary>
    /// Order 5 writes Parent after Products (Order 4) even though Parent is declared first.
    /// </summary>
    [DataMember(Order = 5)]
    public DsProductSet Parent { get; set; }

    [DataMember(Order = 4)]
    public List<DsUIProduct> Products { get; set; }

    /// <summary>
    /// None of the UI properties below is a DataMember, so the data contract serializer skips them
    /// as well as XmlSerializer.
    /// </summary>
    [XmlIgnore]
    public InstallationActionStateEnum UiActionState { get; set; }

    [XmlIgnore]
    public InstallationActionStateEnum UiActionDefaultState { get; set; }
    
    /// <summary>
    /// This is not set in the constructor, so it is null unless a caller assigns it.
    /// </summary>
    [XmlIgnore]
    public InstallationActionStateEnum? UiActionHiddenState { get; set; }

    [XmlIgnore]
    public string UiName
    {
        get
        {
            // CompareTo returns 0 for any instance with the same parent name and InstanceId as the
            // first list entry, and that instance shows the bare parent name. First() throws if
            // the parent's list is empty.
            if (CompareTo(Parent.DsProductSetInstances.First()) == 0)
            {
                return Parent.UiName;
            }

            // For example, parent "Base" with InstanceId "2" gives "Base Set 2".
            return Parent.UiName + " Set " + InstanceId;
        }
    }

    [XmlIgnore]
    public string UiInstancePathPostfix
    {
        get
        {
            // Ids "0" and "1" get no postfix, and "3" gives "_Set 3". A null InstanceId throws
            // here.
            if (InstanceId.Equals("0", StringComparison.OrdinalIgnoreCase) ||
                InstanceId.Equals("1", StringComparison.OrdinalIgnoreCase))
            {
                return string.Empty;
            }

            return "_Set " + InstanceId;
        }
    }

    [XmlIgnore]
    public string UiIdent
    {
        get
        {
            // The "N" format gives 32 hex digits without hyphens, and the next line drops the last
            // one, so the result is "_" plus 31 upper-case hex digits plus InstanceId.
            string tempGUID = Parent.UiGuid.ToString("N").ToUpper();
            tempGUID = tempGUID.Substring(0, tempGUID.Length - 1);
            return "_" + tempGUID + InstanceId;
        }
    }

    [XmlIgnore]
    public object UiToolTip { get; set; }
    
    /// <summary>
    /// The data contract serializer does not run constructors, so deserialized instances do not get
    /// these defaults.
    /// </summary>
    public DsProductSetInstance()
    {
        Inaktiv = false;
        SelectionState = SelectionStateEnum.NotInstalledAndSelected;

        // "0" is one of the ids that UiInstancePathPostfix leaves without a postfix.
        InstanceId = "0";

        Products = new List<DsUIProduct>();

        UiActionState = InstallationActionStateEnum.NoAction;
        UiActionDefaultState = InstallationActionStateEnum.NoAction;
        UiToolTip = null;

        // The list is still empty, so the propagation call below does nothing at construction
        // time.
        DsProductFeatures = new List<DsProductFeature>();

        // Propagate the selection state of the product set instance to each product feature
        PropagateSelectionStateToProductFeatures();
    }

    /// <summary>
    /// Propagate the selection state of the product set instance to each product feature
    /// </summary>
    public void PropagateSelectionStateToProductFeatures()
    {
        // Each feature's SelectionStatePf is overwritten, so changes made to a feature directly
        // are lost on the next call. A null list throws.
        foreach (DsProductFeature dsProdFeat in DsProductFeatures)
        {
            dsProdFeat.SelectionStatePf = SelectionState;
        }
    }

    /// <summary>
    /// Set the selection state of the current product set instance referring to the state of the dsProductSetInstance
    /// </summary>
    /// <param name="dsProductSetInstance">Product set instance</param>
    /// <param name="configOnly">1) Product set configuration mode -> true, 2) Product set modification mode -> false</param>
    public void SetSelectionState(DsProductSetInstance dsProductSetInstance, bool configOnly, bool modify, bool repairMode = false)
    {
        // The action state always comes from the argument, while the current SelectionState of
        // this instance is the input for the conditional cases.
        Logger.Instance.LogTraceMessage(
            $"instanceID: {dsProductSetInstance.InstanceId}, UiActionState: {dsProductSetInstance.UiActionState}");
        Logger.Instance.LogTraceMessage($"SelectionState before switch: {SelectionState}");

        // This is copied before either switch runs, so it is already overwritten even if the
        // default case below throws.
        UiActionState = dsProductSetInstance.UiActionState;
        if (configOnly)
        {
            Logger.Instance.LogTraceMessage($"SetSelectionState case: 1");
            // Action values this switch does not list, such as DisabledSelected, leave
            // SelectionState unchanged and do not throw, unlike the second switch.
            switch (dsProductSetInstance.UiActionState)
            {
                case InstallationActionStateEnum.Disabled:
                    Logger.Instance.LogTraceMessage($"SetSelectionState case: 1.1");
                    SelectionState = SelectionStateEnum.NotInstalledAndNotSelected;
                    break;

                // Repair only moves a not-selected state to its selected form and keeps the
                // installed half. States that are already selected stay as they are.
                case InstallationActionStateEnum.Repair:
                    if (SelectionState == SelectionStateEnum.InstalledAndNotSelected)
                    {
                        Logger.Instance.LogTraceMessage($"SetSelectionState case: 1.2");
                        SelectionState = SelectionStateEnum.InstalledAndSelected;
                    }
                    else if (SelectionState == SelectionStateEnum.NotInstalledAndNotSelected)
                    {
                        Logger.Instance.LogTraceMessage($"SetSelectionState case: 1.3");
                        SelectionState = SelectionStateEnum.NotInstalledAndSelected;
                    }

                    break;

                case InstallationActionStateEnum.Install:
                    Logger.Instance.LogTraceMessage($"SetSelectionState case: 1.4");
                    SelectionState = SelectionStateEnum.NotInstalledAndSelected;
                    break;

                case InstallationActionStateEnum.DependentInstall:
                    Logger.Instance.LogTraceMessage($"SetSelectionState case: 1.5");
                    SelectionState = SelectionStateEnum.NotInstalledAndSelected;
                    break;

                case InstallationActionStateEnum.Deinstall:
                    Logger.Instance.LogTraceMessage($"SetSelectionState case: 1.6");
                    SelectionState = SelectionStateEnum.NotInstalledAndNotSelected;
                    break;

                // Only InstalledAndSelected keeps its installed half. Every other state, including
                // InstalledAndNotSelected, becomes NotInstalledAndNotSelected.
                case InstallationActionStateEnum.NoAction:
                    if (SelectionState == SelectionStateEnum.InstalledAndSelected)
                    {
                        Logger.Instance.LogTraceMessage($"SetSelectionState case: 1.7");
                        SelectionState = SelectionStateEnum.InstalledAndNotSelected;
                    }
                    else
                    {
                        Logger.Instance.LogTraceMessage($"SetSelectionState case: 1.8");
                        SelectionState = SelectionStateEnum.NotInstalledAndNotSelected;
                    }

                    break;

                // In repair mode an installed set is shown as not installed and not selected;
                // otherwise it is installed and selected.
                case InstallationActionStateEnum.IsInstalled:
                    if (repairMode)
                    {
                        Logger.Instance.LogTraceMessage($"SetSelectionState case: 1.9");
                        SelectionState = SelectionStateEnum.NotInstalledAndNotSelected;
                    }
                    else
                    {
                        Logger.Instance.LogTraceMessage($"SetSelectionState case: 1.10");
                        SelectionState = SelectionStateEnum.InstalledAndSelected;
                    }

                    break;

                case InstallationActionStateEnum.Update:
                    Logger.Instance.LogTraceMessage($"SetSelectionState case: 1.11");
                    SelectionState = SelectionStateEnum.NotInstalledAndSelected;
                    break;
            }

            Logger.Instance.LogTraceMessage($"SelectionState after switch: {SelectionState}");
            // Propagate the selection state of the product set instance to each product feature
            PropagateSelectionStateToProductFeatures();
            // Returning here keeps the modification table below from being applied on top of the
            // configuration result.
            return;
        }

        // In this table most cases toggle only the selected half. For example, Install turns
        // InstalledAndNotSelected into InstalledAndSelected and leaves NotInstalledAndSelected as
        // it is.
        switch (dsProductSetInstance.UiActionState)
        {
            case InstallationActionStateEnum.Install:
            case InstallationActionStateEnum.DependentInstall:
            case InstallationActionStateEnum.Repair:
            case InstallationActionStateEnum.DisabledSelected:
                Logger.Instance.LogTraceMessage($"SetSelectionState case: 2");
                // A lock counts only in repair mode, and only when the parent has a non-empty lock
                // message. A null Parent counts as not locked because of the ?. operator. While
                // locked, the selection is removed instead of added.
                if (repairMode && !string.IsNullOrEmpty(dsProductSetInstance.Parent?.UiProdSetLockMessage))
                {
                    Logger.Instance.LogTraceMessage($"dsProductSetInstance.Parent.UiName: " + dsProductSetInstance.Parent.UiName);
                    Logger.Instance.LogTraceMessage($"dsProductSetInstance.Parent.UiProdSetLockMessage: " + dsProductSetInstance.Parent.UiProdSetLockMessage);
                    Logger.Instance.LogTraceMessage($"dsProductSetInstance.Parent.UiSelected: {dsProductSetInstance.Parent.UiSelected}");
                    if (SelectionState == SelectionStateEnum.InstalledAndSelected)
                    {
                        Logger.Instance.LogTraceMessage($"SetSelectionState case: 2.1");
                        SelectionState = SelectionStateEnum.InstalledAndNotSelected;
                    }
                    else if (SelectionState == SelectionStateEnum.NotInstalledAndSelected)
                    {
                        Logger.Instance.LogTraceMessage($"SetSelectionState case: 2.2");
                        SelectionState = SelectionStateEnum.NotInstalledAndNotSelected;
                    }
                }
                else if (SelectionState == SelectionStateEnum.InstalledAndNotSelected)
                {
                    Logger.Instance.LogTraceMessage($"SetSelectionState case: 2.3");
                    SelectionState = SelectionStateEnum.InstalledAndSelected;
                }
                else if (SelectionState == SelectionStateEnum.NotInstalledAndNotSelected)
                {
                    // Only Repair jumps from NotInstalledAndNotSelected to the installed state.
                    // The other three actions in this group only select.
                    if (dsProductSetInstance.UiActionState == InstallationActionStateEnum.Repair)
                    {
                        Logger.Instance.LogTraceMessage($"SetSelectionState case: 2.4");
                        SelectionState = SelectionStateEnum.InstalledAndSelected;
                    }
                    else
                    {
                        Logger.Instance.LogTraceMessage($"SetSelectionState case: 2.5");
                        SelectionState = SelectionStateEnum.NotInstalledAndSelected;
                    }
                }

                break;

            case InstallationActionStateEnum.Disabled:
                Logger.Instance.LogTraceMessage($"SetSelectionState case: 3");
                // In locked repair mode every state becomes NotInstalledAndNotSelected. Otherwise
                // only InstalledAndSelected is deselected, and the other states stay.
                if (repairMode && !string.IsNullOrEmpty(dsProductSetInstance.Parent?.UiProdSetLockMessage))
                {
                    Logger.Instance.LogTraceMessage($"dsProductSetInstance.Parent.UiName: " + dsProductSetInstance.Parent.UiName);
                    Logger.Instance.LogTraceMessage($"dsProductSetInstance.Parent.UiProdSetLockMessage: " + dsProductSetInstance.Parent.UiProdSetLockMessage);
                    Logger.Instance.LogTraceMessage($"dsProductSetInstance.Parent.UiSelected: {dsProductSetInstance.Parent.UiSelected}");
                    Logger.Instance.LogTraceMessage($"SetSelectionState case: 3.1");
                    SelectionState = SelectionStateEnum.NotInstalledAndNotSelected;
                }
                else if (SelectionState == SelectionStateEnum.InstalledAndSelected)
                {
                    Logger.Instance.LogTraceMessage($"SetSelectionState case: 3.2");
                    SelectionState = SelectionStateEnum.InstalledAndNotSelected;
                }

                break;

            case InstallationActionStateEnum.NoAction:
            case InstallationActionStateEnum.Deinstall:
                Logger.Instance.LogTraceMessage($"SetSelectionState case: 4");
                if (SelectionState == SelectionStateEnum.InstalledAndSelected)
                {
                    Logger.Instance.LogTraceMessage($"SetSelectionState case: 4.2");
                    SelectionState = SelectionStateEnum.InstalledAndNotSelected;
                }
                else if (!repairMode && SelectionState == SelectionStateEnum.NotInstalledAndSelected)
                {
                    Logger.Instance.LogTraceMessage($"SetSelectionState case: 4.3");
                    SelectionState = SelectionStateEnum.NotInstalledAndNotSelected;
                }

                break;
            case InstallationActionStateEnum.IsInstalled:
                Logger.Instance.LogTraceMessage($"SetSelectionState case: 5");
                // Outside repair mode an installed but deselected set is selected again. In repair
                // mode an installed and selected set drops to NotInstalledAndNotSelected.
                if (!repairMode && SelectionState == SelectionStateEnum.InstalledAndNotSelected)
                {
                    Logger.Instance.LogTraceMessage($"SetSelectionState case: 5.1");
                    SelectionState = SelectionStateEnum.InstalledAndSelected;
                }
                else if (repairMode && SelectionState == SelectionStateEnum.InstalledAndSelected)
                {
                    Logger.Instance.LogTraceMessage($"SetSelectionState case: 5.2");
                    SelectionState = SelectionStateEnum.NotInstalledAndNotSelected;
                }

                break;
            case InstallationActionStateEnum.Update:
                Logger.Instance.LogTraceMessage($"SetSelectionState case: 6.1");
                // Update always sets NotInstalledAndSelected, whatever the previous state was.
                SelectionState = SelectionStateEnum.NotInstalledAndSelected;
                break;
            default:
                // The throw skips propagation and the final log, so the features keep their old
                // state.
                throw new ArgumentException($"UiActionState <{dsProductSetInstance.UiActionState}> not defined.");
        }

        // Propagate the selection state of the product set instance to each product feature
        PropagateSelectionStateToProductFeatures();
        Logger.Instance.LogTraceMessage($"SelectionState after switch: {SelectionState}");
    }

    /// <summary>
    /// Both keys use ordinal comparison, so InstanceId "10" sorts before "2". For example,
    /// ("A","2") against ("A","10") compares "2" with "10" and returns a positive value. A null
    /// other, a null Parent or a null UniqueProductSetName on this instance throws.
    /// </summary>
    public int CompareTo(DsProductSetInstance other)
    {
        int result = string.Compare(
            Parent.UniqueProductSetName, other.Parent.UniqueProductSetName, StringComparison.Ordinal);
        if (result != 0)
        {
            return result;
        }

        return string.Compare(InstanceId, other.InstanceId, StringComparison.Ordinal);
    }
}
