/*
 * Declares the contracts of the variable services. A services manager hands out a use manager and
 * a variables management object. The management object gives access to the variable descriptions,
 * all of them or those of one platform, to the variable browser and to automation objects; its
 * extended description collection imports, previews and adds descriptions. Identifiers are
 * resolved through an identifier service. The use manager keeps per-variable use flags and reports
 * flag changes through a .NET event or through a COM dispatch interface with the same parameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.Common.BasicVarDesc;
using torneTec.Common.MessageHandler;
using torneTec.Common.VariableServicesInterfaces.RasterService;
using torneTec.Common.VariableServicesInterfaces.VariableBrowser;

namespace torneTec.Common.VariableServicesInterfaces
{
    /// <summary>Entry point of the variable services.</summary>
    public interface IVsVariableServicesManager
    {
        IVsVariableUseManager UseManager { get; }
        /// <summary>
        /// Has a setter, unlike UseManager, so the management object can be replaced on the
        /// manager.
        /// </summary>
        IVsVariablesManagement VariablesManagement { get; set; }
    }

    public interface IVsVariablesManagement
    {
        IVsVariableDescriptions GetVariableDescriptionsForPlatformId(string platformId);
        /// <summary>
        /// Works on untyped arrays in both directions, so callers must cast the returned items.
        /// </summary>
        object[] GetAutomationObjects(object[] items);
        IVsVariableBrowser VariableBrowser { get; }
        IVsVariableDescriptionsEx VariableDescriptions { get; }
    }

    public enum VsVariableDescriptionTypeConstants
    {
        /// <summary>
        /// The single member is 0, the only named value that a description's Type can take.
        /// </summary>
        VS_VARIABLE_DESCRIPTION,
    }

    public interface IVsVariableDescription
    {
        object AutomationObject { get; }
        void Delete();
        void Export(string targetFile);
        void Reload();
        void Rename(string newName);
        void Replace(string fileName);
        /// <summary>
        /// Replaces the description from a model object, while Replace takes a file name.
        /// </summary>
        void ReplaceExisting(IVDVariableDescription vdVariableDescription);
        VsVariableDescriptionTypeConstants Type { get; }
        IVsRasterService RasterService { get; }
        IVDVariableDescription VariableDescription { get; set; }
    }

    public interface IVsVariableDescriptions : IEnumerable
    {
        object AutomationObject { get; }
        int Count { get; }
        IVsVariableDescription Item(int index);
    }

    public interface IVsVariableDescriptionsEx : IVsVariableDescriptions
    {
        /// <summary>
        /// rootMessage defaults to null, so callers without a message context can omit it.
        /// </summary>
        IVsVariableDescriptions Import(string fileName, object selectedVariableDescriptionIdentifier, BaseMessage rootMessage = null);
        IVsVariableDescription ImportExisting(IVDVariableDescription variableDescription);
        IVsVariableDescriptions Preview(string fileName, object selectedVariableDescriptionIdentifier);
        /// <summary>
        /// ecuImageFilename is optional and defaults to null.
        /// </summary>
        IVsVariableDescription AddAssignToPlatformAndActivate(IVDVariableDescription variableDescription, string platformId, string ecuImageFilename = null);
    }

    /// <summary>A variable as the variable services show it.</summary>
    public interface IVsVariable
    {
        string Name { get; }
    }

    /// <summary>A group of variables (a variable description is shown as one).</summary>
    public interface IVsGroup
    {
        string Name { get; set; }
        string DisplayName { get; set; }
        string Description { get; set; }
        VDBlockGroupTypeConstants GroupType { get; set; }
        /// <summary>
        /// SubGroups makes groups a tree; both lists have setters, so a whole list can be swapped,
        /// not only edited.
        /// </summary>
        List<IVsGroup> SubGroups { get; set; }
        List<IVsVariable> Variables { get; set; }
    }

    /// <summary>Resolves variable identifiers within a description.</summary>
    public interface IVsVariableIdentifierService
    {
        IVDVariable GetVariable(string variableIdentifier, IVDVariableDescription variableDescription);
        /// <summary>The identifier of a variable, with its platform and database name where asked for.</summary>
        string GetIdentifier(IVDVariable variable, string platformName, string databaseName, bool usePlatformName, bool useShortName);
        /// <summary>The full identifier for an identifier string, with its platform name where asked for.</summary>
        string GetIdentifier1(string variableIdentifier, string platformName, string databaseName, bool usePlatformName, bool useShortName);
        bool IsValidIdentifier(string variableIdentifier);
    }

    /// <summary>Bits of what a variable is used for; a variable can have several.</summary>
    [Flags]
    public enum VsVariableUseConstants : uint
    {
        /// <summary>
        /// Each use is its own bit, so uses combine: MEASUREMENT | PARAMETER is 1 + 4 = 5, and NONE
        /// (0) means no use.
        /// </summary>
        VS_VARIABLE_USE_NONE = 0,
        VS_VARIABLE_USE_MEASUREMENT = 1,
        VS_VARIABLE_USE_INSTRUMENT = 2,
        VS_VARIABLE_USE_PARAMETER = 4,
    }

    public interface IVsVariableUse
    {
        /// <summary>
        /// Stored as uint rather than VsVariableUseConstants, so it holds the combined bits
        /// directly.
        /// </summary>
        uint Flags { get; set; }
        IVDVariable Variable { get; set; }
    }

    public interface IVsVariableUses : IEnumerable<IVsVariableUse>
    {
        int Count { get; }
        /// <summary>
        /// Returns another IVsVariableUses, so a filtered result can be filtered again.
        /// </summary>
        IVsVariableUses Filter(IVDFilters filters);
        /// <summary>
        /// Hides both inherited GetEnumerator methods. A foreach over a variable of this interface
        /// type binds to this one and yields object elements, while LINQ still goes through
        /// IEnumerable&lt;IVsVariableUse&gt;.
        /// </summary>
        new IEnumerator GetEnumerator();
        IVsVariableUse Item(int index);
    }

    /// <summary>
    /// setFlags and resetFlags are uint bit sets in the same encoding as IVsVariableUse.Flags.
    /// </summary>
    public delegate void IVsVariableUseEvents_OnVariableUseFlagsChanged_EventHandler(IVsVariableUse variableUse, uint setFlags, uint resetFlags);

    /// <summary>The use manager's change event.</summary>
    public interface IVsVariableUseEvents
    {
        event IVsVariableUseEvents_OnVariableUseFlagsChanged_EventHandler OnVariableUseFlagsChanged;
    }

    public interface IVsVariableUseManager
    {
        /// <summary>
        /// Returns raw bits, while SetUse and ResetUse take the typed enum, so a test needs a cast
        /// such as (uint)VsVariableUseConstants.VS_VARIABLE_USE_PARAMETER.
        /// </summary>
        uint GetUse(IVDVariable variable);
        void SetUse(IVDVariable variable, VsVariableUseConstants use);
        void ResetUse(IVDVariable variable, VsVariableUseConstants use);
        IVsVariableUses UsedVariables { get; }
    }
}

namespace torneTec.Common.VariableServicesInterfaces.COMEvents
{
    /// <summary>The use manager's change event as COM clients receive it.</summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IVsVariableUseEvents
    {
        /// <summary>
        /// Matches the .NET delegate's parameters; as a dispatch-only interface, COM clients reach
        /// it through IDispatch.
        /// </summary>
        void OnVariableUseFlagsChanged(IVsVariableUse variableUse, uint setFlags, uint resetFlags);
    }
}
