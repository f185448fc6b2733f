/*
 * Builds ASAP2 measurement and characteristic objects in the data dictionary from RTE data
 * elements and calibration parameters, and collects source references for dictionary variables.
 * Boot must run first, because it creates the static maps that every other method reads; Shutdown
 * sets them back to null. The public CreateMeasurement and CreateCharacteristic overloads match
 * leaf RTE elements to leaf dictionary variables by dotted path. For each match they create a
 * uniquely named ASAP2 object, fill it through setVariableProperties and add it to the groups
 * named in the measurement info. Scalings and units are created once per RTE object and cached by
 * handle, and used ASAP2 names are tracked across all calls so that later clashes are renamed.
 */
using System;
using System.Collections.Generic;
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using dsdddotnetapi;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Exceptions;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.Internal;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    /// <summary>
    /// Static service with no instances: all state lives in the static maps below, so it is shared
    /// by every caller between Boot and Shutdown.
    /// </summary>
    public class VariableDescriptionServer
    {
        #region members
        /// <summary>
        /// Dictionary path of the variable pool; the ASAP2 variable groups are created beneath it.
        /// </summary>
        private const string rootPath = "Pool/Variables";
        /// <summary>
        /// Relative path of the ASAP2 area, used to build the scaling group beneath
        /// "Pool/Scalings".
        /// </summary>
        private const string asap2RootPath = "/RTE/ASAP2";
        /// <summary>
        /// Relative path under which one group is created for each entry in a measurement info's
        /// VariableGroup list.
        /// </summary>
        private const string asap2GroupRootPath = "/RTE/ASAP2/Groups";
        private const string asap2MeasurementRootPath = "/RTE/ASAP2/Measurements";
        private const string asap2CharacteristicRootPath = "/RTE/ASAP2/Characteristics";
        /// <summary>
        /// Absolute path of the ASAP2 scaling group, which is looked up before being created from
        /// asap2RootPath.
        /// </summary>
        private const string asap2ScalingRootPath = "Pool/Scalings/RTE/ASAP2";
        /// <summary>
        /// Maps every ASAP2 name already used by a measurement or characteristic to the RTE element
        /// it was made from, so duplicates can be detected and reported.
        /// </summary>
        private static Dictionary<string, RteDataElementBase> variableDic;
        /// <summary>
        /// Caches the dictionary handle of the scaling object made for each RTE scaling, so each
        /// scaling is written once and shared by later variables.
        /// </summary>
        private static Dictionary<RteScaling, uint> scalingDic;
        /// <summary>
        /// Caches the dictionary handle of the unit created for each RTE unit, like scalingDic does
        /// for scalings.
        /// </summary>
        private static Dictionary<RteUnit, uint> unitDic;
        /// <summary>
        /// Maps a dictionary variable handle to its list of source reference strings, kept free of
        /// duplicates and in insertion order.
        /// </summary>
        private static Dictionary<uint, List<string>> srcRefDic;
        private static List<QualifiedMeasurement> qualifiedMeasurements;

        #endregion

        #region public methods
        #region boot and shutdown

        /// <summary>
        /// Boot method called by the framework when starting the component
        /// </summary>
        /// <returns></returns>
        public static bool Boot()
        {
            // Always returns true; the flag takes the framework's boot signature.
            bool ok = true;
            // All five collections must exist before any other method runs, because none of them
            // checks for null.
            variableDic = new Dictionary<string, RteDataElementBase>();
            srcRefDic = new Dictionary<uint, List<string>>();
            qualifiedMeasurements = new List<QualifiedMeasurement>();
            scalingDic = new Dictionary<RteScaling, uint>();
            unitDic = new Dictionary<RteUnit, uint>();
            return ok;
        }


        /// <summary>
        /// Shutdown method called by the framework when ending the component
        /// </summary>
        /// <returns></returns>
        public static bool Shutdown()
        {
            bool ok = true;
            // Dropping the maps ends all cached names, scalings and units; any call after this and
            // before the next Boot fails on a null map.
            variableDic = null;
            srcRefDic = null;
            qualifiedMeasurements = null;
            scalingDic = null;
            unitDic = null;
            return ok;
        }

        #endregion

        #region source reference management

        public static void AddSrcRef(uint ddVariable, RteIrvPort[] ports)
        {
            // Each public overload wraps its RTE source in a SrcRefInfo and hands it to the
            // private merge method, so only the source kind differs.
            SrcRefInfo info = new SrcRefInfo(ports);
            AddSrcRef(ddVariable, info);
        }

        public static void AddSrcRef(uint ddVariable, RteArgument argument)
        {
            SrcRefInfo info = new SrcRefInfo(argument);
            AddSrcRef(ddVariable, info);
        }

        public static void AddSrcRef(uint ddVariable, RteSenderReceiverPort[] ports)
        {
            SrcRefInfo info = new SrcRefInfo(ports);
            AddSrcRef(ddVariable, info);
        }

        /// <summary>
        /// Because of params, a call can pass several calibration parameters, or just one, as
        /// separate arguments.
        /// </summary>
        public static void AddSrcRef(uint ddVariable, params RteCalParameter[] parameter)
        {
            SrcRefInfo info = new SrcRefInfo(parameter);
            AddSrcRef(ddVariable, info);
        }

        /// <summary>
        /// Adds a source references to a variable;
        /// </summary>
        /// <param name="ddVariable">handle of the data dictionary variable</param>
        /// <param name="srcRefInfo">the new source references</param>
        private static void AddSrcRef(uint ddVariable, SrcRefInfo srcRefInfo)
        {
            // The first reference for a handle creates its list; later calls append to the same
            // list.
            if (!srcRefDic.ContainsKey(ddVariable))
            {
                srcRefDic.Add(ddVariable, new List<string>());
            }
            // Adds only strings not already in the list, so repeated calls with the same access
            // leave one entry; e.g. merging ["a","b"] into ["b"] gives ["b","a"].
            foreach (var psrc in srcRefInfo.AccessInfo)
            {
                if (!srcRefDic[ddVariable].Contains(psrc))
                {
                    srcRefDic[ddVariable].Add(psrc);
                }
            }
        }

        /// <summary>
        /// Writes each collected list to its dictionary variable and always returns true; call it
        /// after all AddSrcRef calls, since it replaces the variable's references with the
        /// collected set.
        /// </summary>
        public static bool WriteDDVariableSrcRefs()
        {
            bool ok = true;
            foreach (uint variableHandle in srcRefDic.Keys)
            {
                var ddVariable = new DSCDDVariable(variableHandle);
                // Handles equal to _NOT_A_DDHANDLE are collected like any other but are skipped
                // here, so nothing is written for them.
                if (variableHandle != DdCDDConstants._NOT_A_DDHANDLE)
                {
                    // Passes a copied list, so the stored list is not handed to the API.
                    var srcRefs = new List<string>();
                    foreach (string accessAnnotation in srcRefDic[variableHandle])
                    {
                        srcRefs.Add(accessAnnotation);
                    }
                    ddVariable.SetSrcRefs(srcRefs);
                }
            }
            return ok;
        }

        #endregion
        #region private methods

        /// <summary>
        /// Returns the group that holds all ASAP2 measurements,
        /// "Pool/Variables/RTE/ASAP2/Measurements", and builds the path under the variable pool
        /// when the lookup yields no handle.
        /// </summary>
        private static dsdddotnetapi.DSCDDVariableGroup getASAP2MeasurementGroup()
        {
            ushort ec = 0;

            var ddASAP2Groups = new DSCDDVariableGroup(rootPath + asap2MeasurementRootPath, ref ec);
            if (ddASAP2Groups.Handle == DdCDDConstants._NOT_A_DDHANDLE)
            {
                DDPathName varPath = new DDPathName(asap2MeasurementRootPath, "");
                ddASAP2Groups = createVariableGroups(varPath);
            }
            return ddASAP2Groups;
        }

        /// <summary>
        /// Same lookup-or-create as getASAP2MeasurementGroup, but for the characteristics group.
        /// </summary>
        private static dsdddotnetapi.DSCDDVariableGroup getASAP2CharacteristicGroup()
        {
            ushort ec = 0;

            var ddASAP2Groups = new DSCDDVariableGroup(rootPath + asap2CharacteristicRootPath, ref ec);
            if (ddASAP2Groups.Handle == DdCDDConstants._NOT_A_DDHANDLE)
            {
                DDPathName varPath = new DDPathName(asap2CharacteristicRootPath, "");
                ddASAP2Groups = createVariableGroups(varPath);
            }
            return ddASAP2Groups;

        }

        /// <summary>
        /// Returns the ASAP2 scaling group at "Pool/Scalings/RTE/ASAP2", creating it level by level
        /// under "Pool/Scalings" when the lookup yields no handle.
        /// </summary>
        private static dsdddotnetapi.DSCDDScalingGroup getASAP2ScalingGroup()
        {
            ushort ec = 0;

            var ddASAP2Groups = new DSCDDScalingGroup(asap2ScalingRootPath, ref ec);
            if (ddASAP2Groups.Handle == DdCDDConstants._NOT_A_DDHANDLE)
            {
                DDPathName varPath = new DDPathName(asap2RootPath, "");
                ddASAP2Groups = createScalingGroup(varPath);
            }
            return ddASAP2Groups;
        }

        /// <summary>
        /// Walks the split path from "Pool/Scalings" and adds each non-empty segment as a child of
        /// the group returned for the previous one, so the last group returned is the deepest.
        /// </summary>
        private static dsdddotnetapi.DSCDDScalingGroup createScalingGroup(DDPathName ddPath)
        {
            ushort ec = 0;
            var backGroups = ddPath.SplitPath;
            //make sure that the asap2 root group exists
            var ddScalingGroup = new DSCDDScalingGroup("Pool/Scalings", ref ec);

            foreach (string groupName in backGroups)
            {
                // Empty segments, such as one before a leading slash, are skipped so no unnamed
                // group is added.
                if (!string.IsNullOrEmpty(groupName))
                {
                    ddScalingGroup = ddScalingGroup.AddScalingGroup(groupName, ref ec, true);
                }
            }
            return ddScalingGroup;
        }

        /// <summary>
        /// Variable counterpart of createScalingGroup: starts at "Pool/Variables" and adds one
        /// group per non-empty path segment, returning the deepest.
        /// </summary>
        private static dsdddotnetapi.DSCDDVariableGroup createVariableGroups(DDPathName ddPath)
        {
            ushort ec = 0;
            var backGroups = ddPath.SplitPath;
            //make sure that the asap2 root group exists
            var ddVariableGroup = new DSCDDVariableGroup(rootPath, ref ec);

            foreach (string groupName in backGroups)
            {
                if (!string.IsNullOrEmpty(groupName))
                {
                    ddVariableGroup = ddVariableGroup.AddVariableGroup(groupName, ref ec, true);
                }
            }
            return ddVariableGroup;
        }

        /// <summary>
        /// Takes the root from the first dictionary variable, so the array must not be empty; the
        /// measurement info of the top-level parameter is used for every leaf.
        /// </summary>
        public static void CreateCharacteristic(DDVariableID[] ddRteVariables, RteSwc swc, RteCalParameter rteCalParameter, RteCalParameter rteRootCalParameter)
        {
            RteDataElementBase dataElement = rteCalParameter;
            DDVariableID ddVariableRoot = ddRteVariables[0].Root;
            RteMeasurement measurementInfo = rteCalParameter.MeasurementInfo;
            if (dataElement != null)
            {

                // The short name of the root variable becomes the first segment of every leaf path
                // on both sides, so the two maps can be matched by key.
                string a2lName = new DDPathName(ddVariableRoot.Name).Name;
                Dictionary<string, DDVariableID> dic = new Dictionary<string, DDVariableID>();
                Dictionary<NamedObject<RteDataElementBase>, IList<RteScaling>> rteScalings = new Dictionary<NamedObject<RteDataElementBase>, IList<RteScaling>>();

                // Fills dic with leaf dictionary variables keyed by dotted path, and rteScalings
                // with leaf RTE elements and their scalings.
                getDDVariablesWithName(ddVariableRoot, a2lName, ref dic);
                RteScalingServer.GetRteScalings(dataElement, a2lName, ref rteScalings);

                // get all leaf elements
                foreach (var keyValue in rteScalings)
                {
                    string path = keyValue.Key.Name;
                    RteDataElementBase element = keyValue.Key.Object;

                    DDVariableID ddVariable = null;
                    // Leaves with no dictionary variable under the same path are skipped without a
                    // message.
                    dic.TryGetValue(path, out ddVariable);

                    if (ddVariable != null)
                    {
                        // One characteristic is created per matched leaf, whatever the number of
                        // scalings, unlike CreateMeasurement, which creates one per scaling.
                        CreateCharacteristic(ddVariable.DdHandle, swc, element as RteCalParameter, rteRootCalParameter, measurementInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Creates one ASAP2 characteristic for a dictionary variable, but only when measurement
        /// info exists and its access type is not None; otherwise it does nothing.
        /// </summary>
        public static void CreateCharacteristic(uint ddRteVariableHandle, RteSwc swc, RteCalParameter rteCalParameter, RteCalParameter rootCalParameter, RteMeasurement measuremntInfo)
        {
            if (measuremntInfo != null && measuremntInfo.AccessType != RteMeasurementAccessType.None)
            {
                var ddASAP2characteristiGroup = getASAP2CharacteristicGroup();

                string uniqueName = measuremntInfo.UniqueName;

                // Uses the first scaling's name segment when the parameter has any scalings, and
                // otherwise -1, which also selects the first ';' segment of the unique name.
                int scalingIndex = -1;
                if (rteCalParameter.Scalings != null && rteCalParameter.Scalings.Count > 0)
                    scalingIndex = 0;

                // replace naming macros
                uniqueName = replaceDataElementNamingMacros(uniqueName, swc, rteCalParameter, rootCalParameter, ddRteVariableHandle, scalingIndex);

                // check uniqueness
                if (variableDic.ContainsKey(uniqueName))
                {
                    // create service Warning and create a new name;
                    string fromName = rteCalParameter.Name;
                    // On a clash, a warning links both RTE elements, then the name gets a "(#n)"
                    // suffix.
                    string fromInfo = MessageService.EncodeParameterLinkInfo(rteCalParameter.SystemDeskEntity);
                    RteDataElementBase toParameter = variableDic[uniqueName];
                    string toName = toParameter.Name;
                    // The earlier owner of the name is cast to RtePortElement to reach its
                    // SystemDesk entity.
                    string toInfo = MessageService.EncodeParameterLinkInfo(((RtePortElement)toParameter).SystemDeskEntity);
                    UniqueA2LNameCheckWarnMessage message = new UniqueA2LNameCheckWarnMessage(fromName, fromInfo, toName, toInfo);
                    MessageService.Submit(message);

                    // change the name to get unique one
                    uniqueName = createUniqueName(uniqueName);
                }
                ushort ec = 0;
                // If the add fails, the method returns before recording the name, so a failed name
                // can be tried again later.
                var ddCharacteristicTemplate = ddASAP2characteristiGroup.AddVariableObject(uniqueName, ref ec, true);
                if (ec != 0)
                    return;
                // Records the final name so that later measurements and characteristics detect the
                // clash.
                variableDic.Add(uniqueName, rteCalParameter);

                var ddRteVariable = new DSCDDVariable(ddRteVariableHandle);
                List<string> keyWords = new List<string>();

                UInt32 width = 0;
                // A width of 0 means a scalar and gives VALUE; any width means an array and gives
                // VAL_BLK. The list goes to setVariableProperties, which may add READ_WRITE.
                ddRteVariable.GetWidth(ref width, 0);
                if (width == 0)
                {
                    keyWords.Add("VALUE");
                }
                else
                {
                    keyWords.Add("VAL_BLK");
                }

                // set general asap2 variable properties
                setVariableProperties(swc, rteCalParameter, rootCalParameter, measuremntInfo, rteCalParameter.Scalings, scalingIndex, ddCharacteristicTemplate, ddRteVariable, keyWords);
                // The parameter's weak limits, when given, are written after the general
                // properties.
                if (rteCalParameter.WeakMin != null)
                    ddCharacteristicTemplate.SetMin((double)rteCalParameter.WeakMin.Value, 0);
                if (rteCalParameter.WeakMax != null)
                    ddCharacteristicTemplate.SetMax((double)rteCalParameter.WeakMax.Value, 0);
                // Resolves the semicolon-separated group names from the measurement info and adds
                // a reference to the new characteristic in each group.
                var asap2MeasurementGroups = getCalMeasGroups(swc, rteCalParameter, ddRteVariable.Handle);
                foreach (var ddAsap2Group in asap2MeasurementGroups)
                {
                    addCharacteristicToGroup(ddAsap2Group, ddCharacteristicTemplate.Handle);
                }
                // Registers the characteristic with the extractor only when one is set up in the
                // global environment.
                if (env.DdExtractor != null)
                {
                    createNewVariableExtractor(ddCharacteristicTemplate.Handle);
                }
            }
        }

        public static void CreateMeasurement(DDVariableID[] ddRteVariables, RtePort ports)
        {
            // Wraps the single port in a one-element array and uses the array overload.
            CreateMeasurement(ddRteVariables, new RtePort[] { ports });

        }

        /// <summary>
        /// Every access must refer to a data element of the same name in the same SWC; on the first
        /// mismatch the method returns without creating anything. An empty array fails on element
        /// 0.
        /// </summary>
        public static void CreateMeasurement(DDVariableID[] ddRteVariables, RtePort[] dataAccesses)
        {

            RteSwc swc = null;
            RteDataElementBase dataElement = null;
            DDVariableID ddVariableRoot = ddRteVariables[0].Root;
            var firstAccess = dataAccesses[0];
            foreach (var access in dataAccesses)
            {

                if (dataElement == null)
                {
                    // The first access fixes the element and the SWC that the later accesses are
                    // compared with.
                    dataElement = access.Element as RteDataElementBase;
                }
                else if (dataElement.Name != access.Element.Name)
                {
                    // this should never happen !!!
                    return;
                }

                if (swc == null)
                {
                    swc = access.Swc;
                }
                else if (swc != access.Swc)
                {
                    // this should never happen !!!
                    return;
                }

            }

            if (dataElement != null)
            {

                string a2lName = new DDPathName(ddVariableRoot.Name).Name;
                Dictionary<string, DDVariableID> dic = new Dictionary<string, DDVariableID>();
                Dictionary<NamedObject<RteDataElementBase>, IList<RteScaling>> rteScalings = new Dictionary<NamedObject<RteDataElementBase>, IList<RteScaling>>();
                getDDVariablesWithName(ddVariableRoot, a2lName, ref dic);
                RteScalingServer.GetRteScalings(dataElement, a2lName, ref rteScalings);

                // get all leaf elements
                foreach (var keyValue in rteScalings)
                {
                    string path = keyValue.Key.Name;
                    RteDataElementBase element = keyValue.Key.Object;

                    DDVariableID ddVariable = null;
                    dic.TryGetValue(path, out ddVariable);

                    // Creates one measurement per scaling of the leaf, each with its own index, so
                    // a leaf with scalings [S0,S1] and unique name "A;B" gives measurements named
                    // from "A" and "B"; a leaf with no scalings gives none.
                    if (ddVariable != null)
                    {
                        for (int i = 0; i < keyValue.Value.Count; i++)
                        {
                            CreateMeasurement(new uint[] { ddVariable.DdHandle }, swc, element, dataElement.MeasurementInfo, i);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Collects the leaf data elements under the root, keyed by dotted path starting with the
        /// root's name.
        /// </summary>
        public static void GetDataElementsWithName(RteDataElementBase rootDataElement, ref Dictionary<string, RteDataElementBase> dataElements)
        {
            getDataElementsWithName(rootDataElement, "", false, ref dataElements);
        }

        /// <summary>
        /// With ignoreRootElement true, the root name is left out, so keys start with a dot, e.g.
        /// ".x.y" instead of "Root.x.y".
        /// </summary>
        public static void GetDataElementsWithName(RteDataElementBase rootDataElement, bool ignoreRootElement, ref Dictionary<string, RteDataElementBase> dataElements)
        {
            getDataElementsWithName(rootDataElement, "", ignoreRootElement, ref dataElements);
        }

        /// <summary>
        /// Recurses through Components and adds only leaves; an element with a null or empty
        /// Components list counts as a leaf. Dictionary.Add throws if two leaves share a path.
        /// </summary>
        private static void getDataElementsWithName(RteDataElementBase rootDataElement, string pathName, bool ingnoreRootElement, ref Dictionary<string, RteDataElementBase> dataElements)
        {
            // Only the top call starts with an empty path; with ignore set it stays empty, so each
            // child gets a leading ".".
            if (string.IsNullOrEmpty(pathName) && !ingnoreRootElement)
            {
                pathName = rootDataElement.Name;
            }

            if (rootDataElement.Components != null && rootDataElement.Components.Count > 0)
            {
                foreach (var element in rootDataElement.Components)
                {
                    // For root "R" with child "a" whose child is "b", the leaf key becomes
                    // "R.a.b".
                    getDataElementsWithName(element, pathName + "." + element.Name, ingnoreRootElement, ref dataElements);
                }
            }
            else
            {
                dataElements.Add(pathName, rootDataElement);
            }
        }

        /// <summary>
        /// Collects leaf dictionary variables keyed by dotted path, starting with the full name of
        /// the given variable.
        /// </summary>
        public static void GetDDVariablesWithName(DDVariableID ddVariable, ref Dictionary<string, DDVariableID> ddVariables)
        {
            getDDVariablesWithName(ddVariable, "", ref ddVariables);
        }

        /// <summary>
        /// As for data elements, but each child contributes only the last segment of its name, and
        /// a non-empty pathName from the caller replaces the root's name as the first segment.
        /// </summary>
        private static void getDDVariablesWithName(DDVariableID ddVariable, string pathName, ref Dictionary<string, DDVariableID> ddVariables)
        {
            if (string.IsNullOrEmpty(pathName))
            {
                pathName = ddVariable.Name;
            }
            if (ddVariable.Children != null && ddVariable.Children.Count > 0)
            {
                foreach (var child in ddVariable.Children)
                {
                    string childName = new DDPathName(child.Name).Name;
                    getDDVariablesWithName(child, pathName + "." + childName, ref ddVariables);
                }
            }
            else
            {
                // Duplicate paths make Dictionary.Add throw.
                ddVariables.Add(pathName, ddVariable);
            }
        }

        /// <summary>
        /// Creates measurements for an operation argument, passing every given handle for each leaf
        /// and scaling; the leaf's owner provides the SWC, so every leaf needs an owner.
        /// </summary>
        public static void CreateMeasurement(uint[] ddRteVariableHandle, RteArgument operationArgument)
        {

            Dictionary<NamedObject<RteDataElementBase>, IList<RteScaling>> rteScalings = new Dictionary<NamedObject<RteDataElementBase>, IList<RteScaling>>();
            RteScalingServer.GetRteScalings(operationArgument, string.Empty, ref rteScalings);

            foreach (var keyValue in rteScalings)
            {
                var scalings = keyValue.Value;
                RteMeasurement measurementInfo = keyValue.Key.Object.MeasurementInfo;
                // A leaf without its own measurement info inherits the info of the data element
                // that owns it, if there is one.
                if (measurementInfo == null && keyValue.Key.Object.Owner != null && keyValue.Key.Object.Owner.Element != null && keyValue.Key.Object.Owner.Element is RteDataElementBase)
                {
                    measurementInfo = (keyValue.Key.Object.Owner.Element as RteDataElementBase).MeasurementInfo;
                }
                // One call per scaling index; within each, every handle yields its own
                // measurement.
                for (int i = 0; i < scalings.Count; i++)
                {
                    CreateMeasurement(ddRteVariableHandle, keyValue.Key.Object.Owner.Swc, keyValue.Key.Object, measurementInfo, i);
                }
            }
        }

        /// <summary>
        /// Creates one measurement per handle, but only when measurement support is switched on in
        /// the options and the info has an access type other than None.
        /// </summary>
        private static void CreateMeasurement(uint[] ddRteVariableHandles, RteSwc swc, RteDataElementBase dataElement, RteMeasurement measuremntInfo, int scalingIndex)
        {
            if (CgOptions.MeasurementSupport && measuremntInfo != null && measuremntInfo.AccessType != RteMeasurementAccessType.None)
            {
                var ddASAP2MeasurementGroup = getASAP2MeasurementGroup();

                for (int i = 0; i < ddRteVariableHandles.Length; i++)
                {
                    string uniqueName = measuremntInfo.UniqueName;
                    var ddRteVariableHandle = ddRteVariableHandles[i];
                    // The macros are expanded once per handle, so $v and $e can give a different
                    // name for each dictionary variable.
                    uniqueName = replaceDataElementNamingMacros(uniqueName, swc, (RtePortElement)dataElement, ((RtePortElement)dataElement).Owner.Element as RteDataElementBase, ddRteVariableHandle, scalingIndex);

                    // check uniqueness
                    if (variableDic.ContainsKey(uniqueName))
                    {
                        // create service Warning and create a new name;
                        string fromName = dataElement.Name;
                        string fromInfo = MessageService.EncodeParameterLinkInfo(dataElement.SystemDeskEntity);
                        RteDataElementBase toParameter = variableDic[uniqueName];
                        string toName = toParameter.Name;
                        string toInfo = MessageService.EncodeParameterLinkInfo(toParameter.SystemDeskEntity);
                        UniqueA2LNameCheckWarnMessage message = new UniqueA2LNameCheckWarnMessage(fromName, fromInfo, toName, toInfo);
                        MessageService.Submit(message);

                        // change the name to get unique one
                        uniqueName = createUniqueName(uniqueName);
                    }

                    ushort ec = 0;
                    var ddMeasurement = ddASAP2MeasurementGroup.AddVariableObject(uniqueName, ref ec, true);
                    // A failed add returns at once, so measurements for the remaining handles are
                    // not created either.
                    if (ec != 0)
                        return;
                    variableDic.Add(uniqueName, dataElement);

                    DSCDDVariable ddTlVariable = new DSCDDVariable(ddRteVariableHandle);
                    var rteScalings = RteScalingServer.GetRteScalings(dataElement);
                    // Passes no keyword list, so a measurement can only get READ_WRITE from the
                    // access type.
                    setVariableProperties(swc, dataElement, ((RtePortElement)dataElement).Owner.Element as RteDataElementBase, measuremntInfo, rteScalings, scalingIndex, ddMeasurement, ddTlVariable, null);
                    var asap2MeasurementGroups = getCalMeasGroups(swc, (RtePortElement)dataElement, ddTlVariable.Handle);
                    foreach (var ddAsap2Group in asap2MeasurementGroups)
                    {
                        addMeasurementToGroup(ddAsap2Group, ddMeasurement.Handle);
                    }
                    if (env.DdExtractor != null)
                    {
                        createNewVariableExtractor(ddMeasurement.Handle);
                    }
                }


            }
        }

        /// <summary>
        /// Copies the shared ASAP2 properties onto ddASAPVariable: description, formats, symbol,
        /// type, scaling, width, keywords, limits and byte order. The symbol variable provides the
        /// type, width and default scaling, and the RTE element provides the limits.
        /// </summary>
        private static void setVariableProperties(RteSwc swc, RteDataElementBase rteDataElement, RteDataElementBase rootRteDataElement, RteMeasurement measurementInfo, IList<RteScaling> rteScalings, int scalingIndex, DSCDDVariable ddASAPVariable, DSCDDVariable ddSymbolVariable, List<string> keyWords)
        {
            ushort ec = 0;
            // description
            if (!String.IsNullOrEmpty(((RtePortElement)rteDataElement).Description))
            {
                ddASAPVariable.SetDescription(((RtePortElement)rteDataElement).Description);
            }
            // displayformat
            if (!string.IsNullOrEmpty(measurementInfo.DisplayFormat))
            {
                ddASAPVariable.SetFormat(measurementInfo.DisplayFormat);
            }
            // display id
            if (!string.IsNullOrEmpty(measurementInfo.DisplayIdentifier))
            {
                var displayId = measurementInfo.DisplayIdentifier;
                displayId = replaceDataElementNamingMacros(displayId, swc, (RtePortElement)rteDataElement, rootRteDataElement, ddSymbolVariable.Handle, scalingIndex);
                ddASAPVariable.SetDisplayIdentifier(displayId);
            }

            // asap2 name
            ddASAPVariable.SetNameTemplate("$D");

            // symbol
            string qualifiedSymbolName = getQualifiedSymbolName(ddSymbolVariable.Handle);
            ec = ddASAPVariable.SetSymbolName(qualifiedSymbolName);

            // type
            uint type = 0;
            ec = ddSymbolVariable.GetType(ref type);
            ddASAPVariable.SetType(type);

            // scaling
            var scalingTarget = ddSymbolVariable.GetScalingTarget(ref ec);
            RteScaling rteScaling = null;
            // Any index outside the list, including -1, leaves rteScaling null, which means the
            // fallback is used.
            if (rteScalings != null && rteScalings.Count != 0 && scalingIndex >= 0 && scalingIndex < rteScalings.Count)
            {
                rteScaling = rteScalings[scalingIndex];
            }
            if (rteScaling != null && !string.IsNullOrEmpty(rteScaling.Name))
            {
                // Only linear, symbolic, rational and table scalings get a dedicated ASAP2
                // scaling; any other kind falls back to the symbol's scaling target.
                if (rteScaling is RteLinearScaling || rteScaling is RteSymbolicScaling || rteScaling is RteRationalScaling || rteScaling is RteTableScaling)
                {
                    ec = ddASAPVariable.CreateLocalScaling();
                    // The scaling object is built only the first time this RTE scaling is seen;
                    // later variables reuse the cached handle.
                    if (!scalingDic.ContainsKey(rteScaling))
                    {
                        var ddASAP2ScalingGroup = getASAP2ScalingGroup();
                        string scalingName = rteScaling.Name;
                        var child = ddASAP2ScalingGroup.GetChildByPath(scalingName, true);
                        // Finds a free name by appending counters: if "S" and "S1" exist, i
                        // reaches 2 and the scaling is named "S2".
                        int i = 0;
                        while (child != null && child.Handle != DdCDDConstants._NOT_A_DDHANDLE)
                        {
                            child = ddASAP2ScalingGroup.GetChildByPath(scalingName + (++i), true);
                        }
                        if (i > 0)
                        {
                            scalingName = scalingName + i;
                        }

                        var newDdScaling = ddASAP2ScalingGroup.AddScalingObject(scalingName, ref ec, true);
                        if (rteScaling is RteLinearScaling)
                        {
                            ec = newDdScaling.SetConversionType(ConversionTypeEnum.DSCD_CONVERSION_TYPE_LINEAR);
                            ec = newDdScaling.SetLSB(((RteLinearScaling)rteScaling).Lsb);
                            ec = newDdScaling.SetOffset(((RteLinearScaling)rteScaling).Offset);
                        }
                        else if (rteScaling is RteRationalScaling)
                        {
                            RteRationalScaling scaling = rteScaling as RteRationalScaling;
                            ec = newDdScaling.SetConversionType(ConversionTypeEnum.DSCD_CONVERSION_TYPE_RAT_FUNC);
                            double[] coefficients = null;
                            // Uses the internal-to-physical coefficients when present; otherwise
                            // the physical-to-internal ones are transformed.
                            if (scaling.InternalToPhysical != null)
                            {
                                coefficients = scaling.InternalToPhysical.Coefficents;
                            }
                            else if (scaling.PhysicalToInternal != null)
                            {
                                Coefficiens toTransform = new Coefficiens(scaling.PhysicalToInternal.Coefficents, ConversionType.Rat_Func);
                                Coefficiens transformed = Coefficiens.Transform(toTransform);
                                coefficients = transformed.ToArray();
                            }

                            for (int ci = 0; ci < coefficients.Length; ci++)
                            {

                                // NaN coefficients are written as 0.
                                if (double.IsNaN(coefficients[ci]))
                                    coefficients[ci] = 0;
                            }
                            ec = newDdScaling.SetCoefficients(coefficients);
                        }
                        else if (rteScaling is RteSymbolicScaling)
                        {
                            var conversionType = ConversionTypeEnum.DSCD_CONVERSION_TYPE_TAB_VERB;
                            Dictionary<string, RteRange> symbolicTable = (rteScaling as RteSymbolicScaling).SymbolicTable;
                            List<string> conversionStrings = new List<string>(symbolicTable.Count);
                            double[,] rangesTable = new double[symbolicTable.Count, 2];
                            double[] physicTable = new double[symbolicTable.Count];
                            // Each entry yields a text, a [lower, upper] row and its lower value.
                            // E.g. {"OFF":[0,0],"ON":[1,1]} keeps TAB_VERB with table [0,1], while
                            // an entry such as [0,10] switches the scaling to TAB_VERB_RANGE and
                            // the rows are used.
                            int idx = 0;
                            foreach (KeyValuePair<string, RteRange> keyValuePair in symbolicTable)
                            {                                
                                conversionStrings.Add(keyValuePair.Key);
                                // Any entry whose lower or upper limit has a limit type other than
                                // None ends the whole conversion with a TlViewException.
                                if(keyValuePair.Value.LowerLimit.LimitType != RteLimitType.None || keyValuePair.Value.UpperLimit.LimitType != RteLimitType.None )
                                {
                                    // limitations other than None are not supported
                                    LimitationScalingNotSupportedErrMessage errMsg = new LimitationScalingNotSupportedErrMessage(rteScaling.Name);
                                    throw new TlViewException();
                                }
                                rangesTable[idx, 0] = keyValuePair.Value.LowerLimit.LimitValue;
                                rangesTable[idx, 1] = keyValuePair.Value.UpperLimit.LimitValue;
                                physicTable[idx] = keyValuePair.Value.LowerLimit.LimitValue;
                                if(keyValuePair.Value.LowerLimit.LimitValue != keyValuePair.Value.UpperLimit.LimitValue)
                                {
                                    conversionType = ConversionTypeEnum.DSCD_CONVERSION_TYPE_TAB_VERB_RANGE;                                    
                                }
                                idx++;
                            }
                            ec = newDdScaling.SetConversionType(conversionType);
                            // Verbal tables are written with identity LSB and offset, so the table
                            // alone maps values.
                            ec = newDdScaling.SetLSB(1);
                            ec = newDdScaling.SetOffset(0);
                            ec = newDdScaling.SetDefaultValue((rteScaling as RteSymbolicScaling).DefaultValue);
                            ec = newDdScaling.SetConversionStrings(conversionStrings);
                            if(conversionType == ConversionTypeEnum.DSCD_CONVERSION_TYPE_TAB_VERB_RANGE)
                                ec |= newDdScaling.SetConversionTable(rangesTable);
                            else
                                ec |= newDdScaling.SetConversionTable(physicTable);
                        }
                        else if (rteScaling is RteTableScaling)
                        {
                            var scaling = (rteScaling as RteTableScaling);
                            // The interpolation flag chooses between an interpolated table and a
                            // plain table conversion.
                            if (scaling.InternalToPhysical.UseInterpolation)
                            {
                                ec = newDdScaling.SetConversionType(ConversionTypeEnum.DSCD_CONVERSION_TYPE_TAB_INTP);
                            }
                            else
                            {
                                ec = newDdScaling.SetConversionType(ConversionTypeEnum.DSCD_CONVERSION_TYPE_TABLE);
                            }
                            ec = newDdScaling.SetLSB(1);
                            ec = newDdScaling.SetOffset(0);
                            var conversionTable = new double[scaling.InternalToPhysical.ConversionTable.Count, 2];
                            int ctIndex = 0;
                            foreach (var val in scaling.InternalToPhysical.ConversionTable)
                            {
                                // Each table entry becomes one row, key in column 0 and value in
                                // column 1, in the table's enumeration order.
                                conversionTable[ctIndex, 0] = val.Key;
                                conversionTable[ctIndex, 1] = val.Value;
                                ctIndex++;
                            }
                            ec = newDdScaling.SetConversionTable(conversionTable);
                        }
                        ec = newDdScaling.SetDescription(rteScaling.Description);

                        if (rteScaling.Unit != null)
                        {
                            ec = newDdScaling.SetUnit(rteScaling.Unit.Name);

                            // create units
                            if (!unitDic.ContainsKey(rteScaling.Unit))
                            {
                                // Units are kept under "/Config"; the units container is created
                                // first if the config has none.
                                var ddConfig = new DSCDDConfig("/Config", ref ec);
                                var ddUnits = ddConfig.GetUnits(ref ec);
                                if (ddUnits == null || ddUnits.Handle == DdCDDConstants._NOT_A_DDHANDLE)
                                {
                                    ddConfig.CreateUnits();
                                    ddUnits = ddConfig.GetUnits(ref ec);
                                }

                                string unitName = rteScaling.Unit.Name;
                                child = ddUnits.GetChildByPath(unitName, true);
                                int unitIndex = 0;
                                // Uses the same counter suffix scheme as for scaling names, e.g.
                                // "m" is taken, so the new unit becomes "m1".
                                while (child != null && child.Handle != DdCDDConstants._NOT_A_DDHANDLE)
                                {
                                    child = ddUnits.GetChildByPath(unitName + (++unitIndex), true);
                                }
                                if (unitIndex > 0)
                                {
                                    unitName = unitName + unitIndex;
                                }

                                var unit = ddConfig.AddUnit(unitName, ref ec, true);
                                unit.SetDescription(rteScaling.Unit.Description);
                                unit.SetSI_Exponents(rteScaling.Unit.Coefficients);
                                unitDic.Add(rteScaling.Unit, unit.Handle);
                            }
                            // The scaling references the unit by cached handle, so every scaling
                            // with the same RTE unit shares one dictionary unit.
                            newDdScaling.SetUnitRef(unitDic[rteScaling.Unit]);
                        }                        

                        {
                            if (!string.IsNullOrEmpty(rteScaling.DisplayFormat))
                            {
                                ec = newDdScaling.SetFormat(rteScaling.DisplayFormat);
                                // When the API rejects the display format, a warning is submitted
                                // and the default format is written instead.
                                if (ec != 0)
                                {

                                    string paramLink = MessageService.EncodeParameterLinkInfo(rteScaling.SystemDeskEntity);
                                    MessageService.Submit(new InvalidScalingDisplayFormatWarnMessage(rteScaling.Name, paramLink));
                                    newDdScaling.SetFormat(DDScaleServer.DefaultDiplayFormat);
                                }
                            }

                            // The handle is cached only after the scaling is fully set, and it is
                            // then used below for this and later variables.
                            scalingDic.Add(rteScaling, newDdScaling.Handle);
                        }
                    }
                    ec = ddASAPVariable.SetScaling(scalingDic[rteScaling]);
                }
                else
                {
                    ddASAPVariable.SetScaling(scalingTarget.Handle);
                }
            }
            else
            {
                ddASAPVariable.SetScaling(scalingTarget.Handle);
            }

            //width
            uint width = 0;
            // The width is copied only when GetWidth returns 0, so the ASAP2 variable keeps its
            // own width otherwise.
            if (ddSymbolVariable.GetWidth(ref width) == 0)
            {
                ddASAPVariable.SetWidth(width);
            }

            // keywords  
            if (measurementInfo != null && measurementInfo.AccessType == RteMeasurementAccessType.ReadWrite)
            {
                // A null list is created when READ_WRITE is needed; for characteristics the
                // caller's list gets the keyword appended.
                if (keyWords == null)
                    keyWords = new List<string>();
                keyWords.Add("READ_WRITE");
            }
            if (keyWords != null)
            {
                ddASAPVariable.SetKeywords(keyWords);
            }

            // max and min
            double factor = 1;
            scalingTarget.GetLSB(ref factor);
            double offset = 0;
            scalingTarget.GetOffset(ref offset);

            double min = 0;
            // The minimum is the larger of the scaled base minimum and the type minimum, raised
            // further by the element minimum. E.g. base min 0, LSB 0.5, offset -10 gives -10; with
            // type min -20 and element min -5 the result is -5.
            double physMin = rteDataElement.DataType.BaseType.Min * factor + offset;
            if (physMin > rteDataElement.DataType.Min)
            {
                min = physMin;
            }
            else
            {
                min = rteDataElement.DataType.Min;
            }
            if (rteDataElement.Min != null && rteDataElement.Min > min)
            {
                min = (double)rteDataElement.Min;
            }
            ddASAPVariable.SetExtendedMin(min);
            ddASAPVariable.SetMin(min);
            
            double max = 0;
            // Mirrors the minimum: the smaller of the scaled base maximum and the type maximum,
            // lowered further by the element maximum when that is tighter.
            double physMax = rteDataElement.DataType.BaseType.Max * factor + offset;
            if (physMax < rteDataElement.DataType.Max)
            {
                max = physMax;
            }
            else
            {
                max = rteDataElement.DataType.Max;
            }
            if (rteDataElement.Max != null && rteDataElement.Max < max)
            {
                max = (double)rteDataElement.Max;
            }
            ddASAPVariable.SetExtendedMax(max);
            ddASAPVariable.SetMax(max);

            // byte order
            switch (rteDataElement.DataType.BaseType.ByteOrder)
            {
                // An undefined byte order writes nothing, so the ASAP2 variable keeps its default.
                case RteByteOrder.Undef:
                    break;
                case RteByteOrder.BigEndianness:
                    ec |= ddASAPVariable.SetByteOrder(ByteOrderEnum.DSCD_BYTEORDER_INTEL);
                    break;
                case RteByteOrder.LittleEndianness:
                    ec |= ddASAPVariable.SetByteOrder(ByteOrderEnum.DSCD_BYTEORDER_MOTOROLA);
                    break;
                case RteByteOrder.OpaqueHighFirst:
                    ec |= ddASAPVariable.SetByteOrder(ByteOrderEnum.DSCD_BYTEORDER_OPAQUE_ODD);
                    break;
                case RteByteOrder.OpaqueLowFirst:
                    ec |= ddASAPVariable.SetByteOrder(ByteOrderEnum.DSCD_BYTEORDER_OPAQUE_EVEN);
                    break;
            }
        }

        /// <summary>
        /// Builds the dotted path from the symbol up to the level below its port, stepping two
        /// parents at a time because each variable sits one level below its parent variable.
        /// </summary>
        private static string getQualifiedSymbolName(uint ddSymbol)
        {
            string name = "";

            DSCDDObject ddCurrentObject = new DSCDDObject(ddSymbol);

            // A symbol directly under a port keeps just its own name.
            if (ddCurrentObject.Parent.ObjectKind == ObjectKindEnum.DSCD_PORT_OBJECT)
            {
                name = ddCurrentObject.Name;
            }
            else
            {
                Stack<string> nameBuilder = new Stack<string>();
                // Names are pushed from inner to outer, and the stack enumerates outer first, so a
                // chain c→b→a under a port yields "a.b.c".
                while (ddCurrentObject.Parent.ObjectKind != ObjectKindEnum.DSCD_PORT_OBJECT)
                {
                    nameBuilder.Push(ddCurrentObject.Name);
                    ddCurrentObject = ddCurrentObject.Parent.Parent;
                }
                nameBuilder.Push(ddCurrentObject.Name);

                bool isFirst = true;
                foreach (string nameE in nameBuilder)
                {
                    if (isFirst)
                    {
                        isFirst = false;
                        name += nameE;
                    }
                    else
                    {
                        name += "." + nameE;
                    }
                }
            }

            return name;
        }

        /// <summary>
        /// Returns one variable group for each ';' separated entry of the measurement info's
        /// VariableGroup, creating the path under "/RTE/ASAP2/Groups" as needed; without entries
        /// the array is empty.
        /// </summary>
        private static dsdddotnetapi.DSCDDVariableGroup[] getCalMeasGroups(RteSwc swc, RtePortElement portElement, uint rteVariableHandle)
        {

            List<dsdddotnetapi.DSCDDVariableGroup> ddAsap2Groups = new List<dsdddotnetapi.DSCDDVariableGroup>();

            var dataElement = portElement as RteDataElementBase;
            if (dataElement != null)
            {
                var measInfo = dataElement.MeasurementInfo;
                // Like the measurement paths above, falls back to the owning data element's
                // measurement info.
                if (measInfo == null && ((RtePortElement)dataElement).Owner != null && ((RtePortElement)dataElement).Owner.Element is RteDataElementBase)
                {
                    measInfo = (portElement.Owner.Element as RteDataElementBase).MeasurementInfo;
                }

                if (measInfo != null && !string.IsNullOrEmpty(measInfo.VariableGroup))
                {
                    string meaGroup = measInfo.VariableGroup;
                    var names = meaGroup.Split(new char[] { ';' });
                    foreach (var vargroup in names)
                    {
                        // Each entry is macro-expanded first, e.g. "$s;Common" with SWC type
                        // "Ctrl" gives groups ".../Groups/Ctrl" and ".../Groups/Common".
                        string groupName = replaceGroupNamingMacros(vargroup, swc, portElement, rteVariableHandle);
                        var varPath = new DDPathName(asap2GroupRootPath + "/" + groupName, "");
                        var ddAsap2Group = createVariableGroups(varPath);
                        ddAsap2Groups.Add(ddAsap2Group);
                    }
                }
            }

            return ddAsap2Groups.ToArray();
        }

        /// <summary>
        /// Adds a reference to the variable only when the group handle is valid.
        /// </summary>
        private static void addMeasurementToGroup(DSCDDVariableGroup ddVariableGroup, uint ddVariable)
        {
            if (ddVariableGroup.Handle != DdCDDConstants._NOT_A_DDHANDLE)
            {
                String groupPath = "";
                ddVariableGroup.GetNormalizedPath(ref groupPath);
                // The reference property is named by the group's current property count, e.g. a
                // group with 3 properties gets "VariableRef3", which keeps names distinct as
                // references are added.
                ddVariableGroup.AddVariableRef("VariableRef" + ddVariableGroup.NumOfProperties, ddVariable);
            }
        }

        /// <summary>
        /// Same as addMeasurementToGroup, kept apart for characteristics.
        /// </summary>
        private static void addCharacteristicToGroup(DSCDDVariableGroup ddVariableGroup, uint ddVariable)
        {
            if (ddVariableGroup.Handle != DdCDDConstants._NOT_A_DDHANDLE)
            {
                String groupPath = "";
                ddVariableGroup.GetNormalizedPath(ref groupPath);
                ddVariableGroup.AddVariableRef("VariableRef" + ddVariableGroup.NumOfProperties, ddVariable);
            }
        }

        /// <summary>
        /// Picks one ';' segment of the name pattern by scaling index and expands the $ macros in
        /// it; upper-case macros give upper-case text. Some unresolvable macros are removed with a
        /// warning.
        /// </summary>
        private static string replaceDataElementNamingMacros(string uniqueName, RteSwc swc, RtePortElement dataElement, RteDataElementBase rootElement, uint ddRteVariableHandle, int scalingIndex)
        {
            // An empty pattern becomes "Unnamed", so every measurement gets a name.
            if (string.IsNullOrEmpty(uniqueName))
    		{
                uniqueName = "Unnamed";
    		}

            string backUp = string.Empty;
            string[] arr = uniqueName.Split(new char[] { ';' });
            // Index -1 takes the first segment and an index past the end takes the last: for
            // "A;B;C", index 1 gives "B" and index 5 gives "C".
            if (scalingIndex < 0)
            {
                backUp = arr[0];
            }
            else if (scalingIndex < arr.Length)
            {
                backUp = arr[scalingIndex];
            }
            else
            {
                backUp = arr[arr.Length-1];
            }
            // The unexpanded pattern is kept for the warnings.
            string oldName = backUp;

            if (backUp.Contains("$s"))
			{
			    backUp = backUp.Replace("$s", swc.SwcTypeName);
			}
			if (backUp.Contains("$S"))
			{
			    backUp = backUp.Replace("$S", swc.SwcTypeName.ToUpper());
			}
			if (backUp.Contains("$c"))
			{
			    backUp = backUp.Replace("$c", swc.SwcInstanceName);
			}
			if (backUp.Contains("$C"))
			{
			    backUp = backUp.Replace("$C", swc.SwcInstanceName.ToUpper());
			}
			// With an owner, $p and $P become its name; without one they are removed and a warning
			// names the macro.
			if (dataElement.Owner != null)
			{
				backUp = backUp.Replace("$p", dataElement.Owner.Name);
				backUp = backUp.Replace("$P", dataElement.Owner.Name.ToUpper());
			}
			else if(backUp.Contains("$p") || backUp.Contains("$P")) 
			{
				backUp = backUp.Replace("$p", "");
				backUp = backUp.Replace("$P", "");
                var info = MessageService.EncodeParameterLinkInfo(dataElement.SystemDeskEntity);
				MessageService.Submit(new UnsupportedNameMacroWarnMessage("$p/$P", oldName, dataElement.Name, info));
			}
            if (backUp.Contains("$o") || backUp.Contains("$O"))
			{
				// For an operation argument, $o and $O take the name of the operation that owns
				// the argument; for any other element they are removed with a warning.
				if (dataElement is RteArgument)
				{
				    backUp = backUp.Replace("$o", ((RteNamedObject)(RteOperation)(object)((RtePort)(RteClientServerPort)(object)((RtePortElement)(dataElement as RteArgument)).Owner).Element).Name);
				    backUp = backUp.Replace("$O", ((RteNamedObject)(RteOperation)(object)((RtePort)(RteClientServerPort)(object)((RtePortElement)(dataElement as RteArgument)).Owner).Element).Name.ToUpper());
				}
				else
				{
				    backUp = backUp.Replace("$o", "");
				    backUp = backUp.Replace("$O", "");
                    var info = MessageService.EncodeParameterLinkInfo(dataElement.SystemDeskEntity);
				    MessageService.Submit(new UnsupportedNameMacroWarnMessage("$o/$O", oldName, dataElement.Name, info));
				}
			}
			if (dataElement.InterfaceName != null)
			{
			    backUp = backUp.Replace("$i", dataElement.InterfaceName);
			    backUp = backUp.Replace("$I", dataElement.InterfaceName.ToUpper());
			}
            if (dataElement.Name != null && backUp.Contains("$e") || backUp.Contains("$E"))
            {
                var name = "";
                // For an element owned by a client-server port, the element itself serves as root,
                // so its own name is used.
                if (dataElement.Owner != null && dataElement.Owner is RteClientServerPort)
                {
                    rootElement = dataElement as RteDataElementBase;
                }
                DSCDDVariable ddVariable = new DSCDDVariable(ddRteVariableHandle);
                if (rootElement != null)
                {
                    name = rootElement.Name;
                    //if structure type
                    if ((rootElement).DataType.BaseType.TypeKind == RteBaseTypeEnum.Structure)
                    {
                        string postfix = "";
                        while (ddVariable.Parent.ObjectKind != ObjectKindEnum.DSCD_PORT_OBJECT)
                        {
                            postfix = "." + ddVariable.Name + postfix;
                            //if vector structure, append width
                            UInt32 numOfVectorElem = 0;
                            ddVariable.GetWidth(ref numOfVectorElem);
                            if (numOfVectorElem > 0)
                            {
                                postfix = postfix + "[" + numOfVectorElem + "]";
                            }
                            ddVariable = new DSCDDVariable(ddVariable.Parent.Parent.Handle);
                        }

                        if (!string.IsNullOrEmpty(postfix))
                        {
                            name += postfix;
                        }
                    }
                }
                else
                {
                    name = dataElement.Name;
                }

                backUp = backUp.Replace("$e", name);
                backUp = backUp.Replace("$E", name.ToUpper());
            }
            if (backUp.Contains("$v") || backUp.Contains("$V"))
            {
                // $v and $V take a dotted name built by walking the dictionary variable's
                // ancestors two levels at a time until the parent is the port.
                DSCDDVariable ddVariable = new DSCDDVariable(ddRteVariableHandle);
                string name = ddVariable.Name;
                while (ddVariable.Parent.ObjectKind != ObjectKindEnum.DSCD_PORT_OBJECT)
                {
                    name += "." + ddVariable.Name;
                    ddVariable = new DSCDDVariable(ddVariable.Parent.Parent.Handle);
                }

                backUp = backUp.Replace("$v", name);
                backUp = backUp.Replace("$V", name.ToUpper());
            }


            return backUp;
        }

        /// <summary>
        /// Expands the group name macros $s, $c, $p, $e and $v in both cases; unlike the element
        /// macros, $e is just the element's own name and an unused macro is left as written.
        /// </summary>
        private static string replaceGroupNamingMacros(string name, RteSwc swc, RtePortElement dataElement, uint ddRteVariableHandle)
        {
            if (name.Contains("$s"))
            {
                name = name.Replace("$s", swc.SwcTypeName);
            }
            if (name.Contains("$S"))
            {
                name = name.Replace("$S", swc.SwcTypeName.ToUpper());
            }
            if (name.Contains("$c"))
            {
                name = name.Replace("$c", swc.SwcInstanceName);
            }
            if (name.Contains("$C"))
            {
                name = name.Replace("$C", swc.SwcInstanceName.ToUpper());
            }
            if (name.Contains("$p"))
            {
                name = name.Replace("$p", dataElement.Owner.Name);
            }
            if (name.Contains("$P"))
            {
                name = name.Replace("$P", dataElement.Owner.Name.ToUpper());
            }
            if (name.Contains("$e"))
            {
                name = name.Replace("$e", dataElement.Name);
            }
            if (name.Contains("$E"))
            {
                name = name.Replace("$E", dataElement.Name.ToUpper());
            }
            if (name.Contains("$v") || name.Contains("$V"))
            {
                DSCDDVariable ddVariable = new DSCDDVariable(ddRteVariableHandle);
                string varName = ddVariable.Name;
                while (ddVariable.Parent.ObjectKind != ObjectKindEnum.DSCD_PORT_OBJECT)
                {
                    varName += "." + ddVariable.Name;
                    ddVariable = new DSCDDVariable(ddVariable.Parent.Parent.Handle);
                }

                name = name.Replace("$v", varName);
                name = name.Replace("$V", varName.ToUpper());
            }
            return name;
        }

        /// <summary>
        /// Appends "(#n)" from 1 upward until the name is unused: if "Foo" and "Foo(#1)" are taken,
        /// "Foo(#2)" is returned. The caller records it in variableDic.
        /// </summary>
        private static string createUniqueName(string variableName)
        {
            string retVal = variableName;
            int i = 1;
            while (variableDic.ContainsKey(retVal))
            {
                retVal = variableName + "(#" + (i++) + ")";
            }
            return retVal;
        }

        /// <summary>
        /// Registers a generated symbol with the extractor, and does nothing when the environment
        /// has no extractor.
        /// </summary>
        public static void CreateSymbol(uint ddVariableHandle)
        {
            if (env.DdExtractor != null)
            {
                createNewSymbolExtractor(ddVariableHandle);
            }
        }

        private static void createNewSymbolExtractor(uint ddVariableHandle)
        {
            env.DdExtractor.AddGeneratedSymbolExtractor(ddVariableHandle);
        }

        private static void createNewVariableExtractor(uint ddVariableHandle)
        {
            env.DdExtractor.AddGeneratedVariableExtractor(ddVariableHandle);
        }


        #endregion

        #region helper methods

        /// <summary>
        /// Shortcut to the global environment, read on every access, so an extractor set later is
        /// seen by later calls.
        /// </summary>
        private static RteViewToTlViewEnvironment env
        {
            get { return RteViewToTlViewEnvironment.GlobalEnvironment; }
        }

        #endregion

        #endregion
    }
}
