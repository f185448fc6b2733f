/*
 * Merges several XIL mapping sources into one Mapping, collects messages about load failures and
 * conflicts, and writes the merged file and a log to disk. Merge loads each listed file with
 * Mapping.Load and groups it, together with the in-memory sources, under its dictionary key in the
 * shared mappings field. Only if no error message exists at that point does it build resultMapping
 * section by section through the private Merge* methods. Each of those walks every source in
 * mappings and drops duplicates with a hash-code check confirmed by Equals; three of them also
 * remove and report conflicting entries. Save must follow Merge: it writes resultMapping with the
 * newest loaded version, records the output path and writes every collected message to a log file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using torneTec.Common.XilMappingHandler.Messages;
using torneTec.Common.XilMappingHandler.Res;
using torneTec.Common.XilMappingHandlerInterfaces;

namespace torneTec.Common.XilMappingHandler
{
  /// <summary>
  /// Contains the result of a xilMapper merge.
  /// </summary>
  public class MergeResult : IMergeResult
  {
    /// <summary>
    /// Appended to applicationName in Save before the ".xml" or ".log" extension, so "App" yields
    /// "App.xilmapping.xml" and "App.xilmapping.log".
    /// </summary>
    private const string fileNamePostfix = ".xilmapping";
    /// <summary>
    /// Joins an originator or a mappings key in front of a test bench label Id, so prefixing "x"
    /// with originator "M" gives "M/x".
    /// </summary>
    private const string trcPathDelimiter = "/";

    /// <summary>
    /// Gets a list of messages.
    /// </summary>
    public IReadOnlyList<IXilMappingMessage> Messages { get { return messages; } }

    /// <summary>
    /// Gets a value indicating whether there was at least one error.
    /// </summary>
    public bool AnyError { get { return (messages.Find(x => x.Severity == Severity.Error) != null); } }

    /// <summary>
    /// Gets a value indicating whether there was at least one warning.
    /// </summary>
    public bool AnyWarning { get { return (messages.Find(x => x.Severity == Severity.Warning) != null); } }

    /// <summary>
    /// Gets the IXilMapping instance.
    /// </summary>
    public IXilMapping XilMapping { get { return new XilMapping() { Mapping = resultMapping }; } }

    /// <summary>
    /// Gets the file that holds the merged mapping information.
    /// </summary>
    public FileInfo XilMapperFile { get { return string.IsNullOrEmpty(xilMapperFile) ? null : new FileInfo(xilMapperFile); } }

    /// <summary>
    /// Gets the log file that holds the merge result information.
    /// </summary>
    public FileInfo XilMapperLogFile { get { return string.IsNullOrEmpty(xilMapperLogFile) ? null : new FileInfo(xilMapperLogFile); } }

    /// <summary>
    /// Set only by Save and read by XilMapperFile and XilMapperLogFile, which return null while the
    /// path is null or empty; the file path is set only after a successful write.
    /// </summary>
    private string xilMapperFile;
    private string xilMapperLogFile;

    /// <summary>
    /// Shared by every step: Merge and the Merge* methods append to it, AnyError and AnyWarning
    /// scan it on each call, and Save writes it to the log.
    /// </summary>
    private readonly List<IXilMappingMessage> messages = new List<IXilMappingMessage>();
    /// <summary>
    /// Sources grouped by the key passed into Merge; every Merge* method reads all of them, and the
    /// key also serves as a test bench label prefix.
    /// </summary>
    private readonly Dictionary<string, List<MappingSource>> mappings = new Dictionary<string, List<MappingSource>>();
    /// <summary>
    /// Starts at Version 0.0 and is raised to the highest version among successfully loaded files;
    /// Save writes the result with it.
    /// </summary>
    private Version newestVersion = new Version();
    /// <summary>
    /// Null until Merge finishes without errors; XilMapping wraps it in a new object on every call,
    /// and Save reports missing data while it is null.
    /// </summary>
    private Mapping resultMapping;

    /// <summary>
    /// Callers must run Merge before Save, since Save reads resultMapping and newestVersion, which
    /// only Merge sets.
    /// </summary>
    internal MergeResult()
    {
    }

    /// <summary>
    /// Loads each file source, keeps its loaded Mapping on the source and groups it under its key,
    /// then adds the object sources under the same keys. If no error message exists by then, builds
    /// resultMapping one section at a time.
    /// </summary>
    internal void Merge(string testBenchLabelListPortId, Dictionary<string, List<MappingSource>> xilMapperFiles, Dictionary<string, List<MappingSource>> xilMapperObjects)
    {
      foreach (var fileListEntry in xilMapperFiles)
      {
        foreach (var xilMappingFile in fileListEntry.Value)
        {
          var mapping = Mapping.Load(xilMappingFile.FileName);
          // A non-empty ErrorMessage marks a failed load; the source is reported and left out of
          // mappings, and that error later stops the whole build.
          if (!string.IsNullOrEmpty(mapping.ErrorMessage))
          {
            AddMessage(new XilMappingMessage(MessageIds.ERROR_MAPPING_FILE_LOAD_FAILED, xilMappingFile.Originator, xilMappingFile.ModelFile, string.Format(Res.Messages.ERROR_MAPPING_FILE_LOAD_FAILED, xilMappingFile.FileName, mapping.ErrorMessage), Severity.Error));
          }
          else
          {
            // Example: files at versions 2.0 and 2.1 leave newestVersion at 2.1.
            if (mapping.Version > newestVersion)
            {
              newestVersion = mapping.Version;
            }

            // Stored on the source because every Merge* method reads xilMappingFile.Mapping.
            xilMappingFile.Mapping = mapping;
            List<MappingSource> mappingsList;
            if (!mappings.TryGetValue(fileListEntry.Key, out mappingsList))
            {
              mappings[fileListEntry.Key] = new List<MappingSource>() { xilMappingFile };
            }
            else
            {
              mappingsList.Add(xilMappingFile);
            }
          }
        }
      }

      // Object sources come after file sources of the same key, so when both hold an equal entry
      // the file's copy is the one kept by the duplicate checks.
      foreach (var objectListEntry in xilMapperObjects)
      {
        List<MappingSource> mappingsList;
        if (mappings.TryGetValue(objectListEntry.Key, out mappingsList))
        {
          mappingsList.AddRange(objectListEntry.Value);
        }
        else
        {
          // A key with no loaded file gets the caller's list itself, not a copy.
          mappings[objectListEntry.Key] = objectListEntry.Value;
        }
      }

      // With no file sources the output version is fixed to 2.2.0, replacing the 0.0 default even
      // when object sources exist.
      if (xilMapperFiles.Count == 0)
      {
        newestVersion = new Version("2.2.0");
      }

      // Any error message, such as a failed load, skips the build; resultMapping stays null and
      // Save then reports missing data.
      if (!AnyError)
      {
        // Each Merge* call below adds its own section to this fresh Mapping.
        resultMapping = new Mapping();

        MergeTestBenchLabels(testBenchLabelListPortId);
        MergeMappingTables(testBenchLabelListPortId);
        MergeGroupLists();
        MergeFrameworkLabelLists();
        MergeUnitLists();
        MergeConversionTableLists();
        MergeComputationTableLists();
      }
    }

    /// <summary>
    /// Merges framework labels from all sources into one list, then compares, per label Id, the
    /// hash codes of all its occurrences; when any differ, each differing source is reported and
    /// every label with that Id is removed.
    /// </summary>
    private void MergeFrameworkLabelLists()
    {
      MappingFrameworkLabelList resultingMapping = null;

      // Hash codes of labels already added; a hit only means a possible duplicate, which the
      // Equals scan below confirms.
      var frameworkLabelIdSet = new HashSet<int>();

      // Label Id to one (hash code, Id, source) entry per occurrence, used after the loop to find
      // Ids whose content differs between sources.
      var labelMap = new Dictionary<string, List<Tuple<int, string, MappingSourceBase>>>();

      foreach (var fileListEntry in mappings)
      {
        foreach (var xilMappingFile in fileListEntry.Value)
        {
          if (xilMappingFile.Mapping.FrameworkLabelList != null && xilMappingFile.Mapping.FrameworkLabelList.Any())
          {
            foreach (var frameworkLabelList in xilMappingFile.Mapping.FrameworkLabelList)
            {
              if (frameworkLabelList.FrameworkLabel != null && frameworkLabelList.FrameworkLabel.Any())
              {
                // Created lazily, so no FrameworkLabelList is added when no source has labels.
                if (resultingMapping == null)
                {
                  resultingMapping = new MappingFrameworkLabelList() { FrameworkLabel = new List<MappingFrameworkLabelListFrameworkLabel>() };
                  resultMapping.FrameworkLabelList.Add(resultingMapping);
                }

                foreach (var frameworkLabel in frameworkLabelList.FrameworkLabel)
                {
                  var hashCode = frameworkLabel.GetHashCode();
                  if (!frameworkLabelIdSet.Contains(hashCode))
                  {
                    frameworkLabelIdSet.Add(hashCode);
                    resultingMapping.FrameworkLabel.Add(frameworkLabel);
                  }
                  else
                  {
                    // A known hash code may be a collision, so the result list is scanned with
                    // Equals and the label is added only if no equal item exists. Example: equal
                    // label X from two sources is added once, while two different labels sharing a
                    // hash code are both kept.
                    bool found = false;

                    foreach (var item in resultingMapping.FrameworkLabel)
                    {
                      if (frameworkLabel.Equals(item))
                      {
                        found = true;
                        break;
                      }
                    }

                    if (!found)
                    {
                      resultingMapping.FrameworkLabel.Add(frameworkLabel);
                    }
                  }

                  // Recorded for every occurrence, duplicates included; only Originator and
                  // FileName are copied from the source.
                  var newLabelMapElement = new Tuple<int, string, MappingSourceBase>(hashCode, frameworkLabel.Id, new MappingSourceBase() { Originator = xilMappingFile.Originator, FileName = xilMappingFile.FileName });
                  List<Tuple<int, string, MappingSourceBase>> labelInformationList;
                  if (!labelMap.TryGetValue(frameworkLabel.Id, out labelInformationList))
                  {
                    labelMap[frameworkLabel.Id] = new List<Tuple<int, string, MappingSourceBase>>() { newLabelMapElement };
                  }
                  else
                  {
                    labelInformationList.Add(newLabelMapElement);
                  }
                }
              }
            }
          }
        }
      }

      foreach (var labelMapElement in labelMap)
      {
        // The first occurrence is the reference; each later occurrence with a different hash code
        // gets a warning naming its own source, so the first source is never named.
        var hashcode = labelMapElement.Value.First().Item1;
        var warningsEmitted = false;
        foreach (var duplicateElement in labelMapElement.Value)
        {
          if (duplicateElement.Item1 != hashcode)
          {
            AddMessage(new XilMappingMessage(MessageIds.WARNING_MERGE_FRAMEWORKLABEL_CONTENT_MISMATCH, duplicateElement.Item3.Originator, duplicateElement.Item3.ModelFile, string.Format(Res.Messages.WARNING_MERGE_FRAMEWORKLABEL_CONTENT_MISMATCH, duplicateElement.Item2, duplicateElement.Item3.FileName), Severity.Warning));
            warningsEmitted = true;
          }
        }
        // Example: "L" from file A with hash h1 and from file B with hash h2 warns for B and
        // removes both copies of "L" from the result.
        if (warningsEmitted && resultingMapping != null)
        {
          // Remove all non-matching frameworkLabels from result to prevent ambigous mismatches.
          resultingMapping.FrameworkLabel.RemoveAll(x => x.Id == labelMapElement.Value.First().Item2);
        }
      }
      // Clears the whole FrameworkLabelList when removals left this method's single result list
      // empty, so no empty section is saved.
      if (resultingMapping != null && resultingMapping.FrameworkLabel.Count == 0)
      {
        // Remove an empty FrameworkLabelList from the result.
        resultMapping.FrameworkLabelList.Clear();
      }
    }

    /// <summary>
    /// Merges groups from all sources into one GroupList with the same hash-then-Equals duplicate
    /// check; groups get no content conflict check.
    /// </summary>
    private void MergeGroupLists()
    {
      MappingGroupList resultingMapping = null;

      var groupIdSet = new HashSet<int>();
      foreach (var fileListEntry in mappings)
      {
        foreach (var xilMappingFile in fileListEntry.Value)
        {
          if (xilMappingFile.Mapping.GroupList != null && xilMappingFile.Mapping.GroupList.Any())
          {
            foreach (var groupList in xilMappingFile.Mapping.GroupList)
            {
              if (groupList.Group != null && groupList.Group.Any())
              {
                // Created on the first non-empty source group list, so the section is absent when
                // no source has groups.
                if (resultingMapping == null)
                {
                  resultingMapping = new MappingGroupList() { Group = new List<GroupType>() };
                  resultMapping.GroupList.Add(resultingMapping);
                }

                foreach (var group in groupList.Group)
                {
                  var hashCode = group.GetHashCode();
                  if (!groupIdSet.Contains(hashCode))
                  {
                    groupIdSet.Add(hashCode);
                    resultingMapping.Group.Add(group);
                  }
                  else
                  {
                    bool found = false;

                    foreach (var item in resultingMapping.Group)
                    {
                      if (group.Equals(item))
                      {
                        found = true;
                        break;
                      }
                    }

                    if (!found)
                    {
                      resultingMapping.Group.Add(group);
                    }
                  }
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Merges test bench labels into result lists chosen by port, prefixes their Ids as each source
    /// requests, and removes labels whose Id occurs with differing content.
    /// </summary>
    private void MergeTestBenchLabels(string testBenchLabelListPortId)
    {
      MappingTestbenchLabelList resultingMapping = null;

      var testbenchLabelIdSet = new HashSet<int>();

      var labelMap = new Dictionary<string, List<Tuple<int, string, MappingSourceBase>>>();

      foreach (var fileListEntry in mappings)
      {
        foreach (var xilMappingFile in fileListEntry.Value)
        {
          if (xilMappingFile.Mapping.TestbenchLabelList != null && xilMappingFile.Mapping.TestbenchLabelList.Any())
          {
            foreach (var testbenchLabelList in xilMappingFile.Mapping.TestbenchLabelList)
            {
              if (testbenchLabelList.TestbenchLabel != null && testbenchLabelList.TestbenchLabel.Any())
              {
                string resultPortId;
                // Without a given port id, each source list goes into the result list with the
                // same PortId, looked up afresh per source list. Example: source lists on ports A,
                // B and A yield two result lists, the third merging into the first.
                if (string.IsNullOrEmpty(testBenchLabelListPortId))
                {
                  resultPortId = testbenchLabelList.PortId;
                  if (string.IsNullOrEmpty(resultPortId))
                  {
                    // Source lists without a PortId all share the single result list that has
                    // none.
                    resultingMapping = resultMapping.TestbenchLabelList.Find(x => string.IsNullOrEmpty(x.PortId));
                  }
                  else
                  {
                    resultingMapping = resultMapping.TestbenchLabelList.Find(x => !string.IsNullOrEmpty(x.PortId) && x.PortId == resultPortId);
                  }
                }
                else
                {
                  // With a given port id resultingMapping is never looked up, so after the first
                  // source list every label lands in the one list created with that port id.
                  resultPortId = testBenchLabelListPortId;
                }
                if (resultingMapping == null)
                {
                  resultingMapping = new MappingTestbenchLabelList() { PortId = resultPortId, TestbenchLabel = new List<MappingTestbenchLabelListTestbenchLabel>(), };
                  resultMapping.TestbenchLabelList.Add(resultingMapping);
                }

                foreach (var testbenchLabel in testbenchLabelList.TestbenchLabel)
                {
                  // Ensure validity when adding Model- or ApplicationProcess names to Trc paths
                  if (!string.IsNullOrEmpty(testbenchLabel.Id))
                  {
                    // The model prefix is applied before the key prefix, so with both flags, key
                    // "K", originator "M" and Id "x" give "K/M/x". The Id is changed on the loaded
                    // source object itself.
                    if (xilMappingFile.AddModelNameToTestbenchLabels)
                    {
                      testbenchLabel.Id = xilMappingFile.Originator + trcPathDelimiter + testbenchLabel.Id;
                    }

                    if (xilMappingFile.AddApplicationProcessNameToTestbenchLabels)
                    {
                      testbenchLabel.Id = fileListEntry.Key + trcPathDelimiter + testbenchLabel.Id;
                    }
                  }

                  // Computed after prefixing, and labelMap below is keyed by the prefixed Id, so
                  // labels that prefixing made distinct are not compared with each other.
                  var hashCode = testbenchLabel.GetHashCode();
                  if (!testbenchLabelIdSet.Contains(hashCode))
                  {
                    testbenchLabelIdSet.Add(hashCode);
                    resultingMapping.TestbenchLabel.Add(testbenchLabel);
                  }
                  else
                  {
                    // The scan covers only the current result list while the hash set spans all
                    // ports, so an equal label under another port is still added there.
                    bool found = false;

                    foreach (var item in resultingMapping.TestbenchLabel)
                    {
                      if (testbenchLabel.Equals(item))
                      {
                        found = true;
                        break;
                      }
                    }

                    if (!found)
                    {
                      resultingMapping.TestbenchLabel.Add(testbenchLabel);
                    }
                  }

                  var newLabelMapElement = new Tuple<int, string, MappingSourceBase>(hashCode, testbenchLabel.Id, new MappingSourceBase() { Originator = xilMappingFile.Originator, FileName = xilMappingFile.FileName });
                  List<Tuple<int, string, MappingSourceBase>> labelInformationList;
                  if (!labelMap.TryGetValue(testbenchLabel.Id, out labelInformationList))
                  {
                    labelMap[testbenchLabel.Id] = new List<Tuple<int, string, MappingSourceBase>>() { newLabelMapElement };
                  }
                  else
                  {
                    labelInformationList.Add(newLabelMapElement);
                  }
                }
              }
            }
          }
        }
      }

      foreach (var labelMapElement in labelMap)
      {
        var hashcode = labelMapElement.Value.First().Item1;
        var warningsEmitted = false;
        foreach (var duplicateElement in labelMapElement.Value)
        {
          if (duplicateElement.Item1 != hashcode)
          {
            // Reported with error severity; Merge has already passed its AnyError check, so this
            // does not stop the merge but makes AnyError true afterwards.
            AddMessage(new XilMappingMessage(MessageIds.WARNING_MERGE_TESTBENCHLABEL_CONTENT_MISMATCH, duplicateElement.Item3.Originator, duplicateElement.Item3.ModelFile, string.Format(Res.Messages.WARNING_MERGE_TESTBENCHLABEL_CONTENT_MISMATCH, duplicateElement.Item2, duplicateElement.Item3.FileName), Severity.Error));
            warningsEmitted = true;
          }
        }
        // Removal acts on resultingMapping as the loop left it, which is the last result list
        // used.
        if (warningsEmitted && resultingMapping != null)
        {
          // Remove all non-matching testbenchLabels from result to prevent ambigous mismatches.
          resultingMapping.TestbenchLabel.RemoveAll(x => x.Id == labelMapElement.Value.First().Item2);
        }
      }
    }

    /// <summary>
    /// Merges label, raster and string mappings from all sources into one MappingTable, adjusting
    /// port ids and label ids, then removes label mappings whose framework label points to more
    /// than one test bench label.
    /// </summary>
    private void MergeMappingTables(string testBenchLabelListPortId)
    {
      // One hash set per mapping kind, each confirmed by an Equals scan of the matching result
      // list.
      var labelMappingSet = new HashSet<int>();
      var rasterMappingSet = new HashSet<int>();
      var stringMappingSet = new HashSet<int>();

      // Framework label Id to test bench label Id to the sources that map them; more than one
      // inner key means conflicting targets.
      var frameworkLabelMap = new Dictionary<string, Dictionary<string, List<MappingSourceBase>>>();

      MappingMappingTable resultingMappingTable = null;

      foreach (var fileListEntry in mappings)
      {
        foreach (var xilMappingFile in fileListEntry.Value)
        {
          if (xilMappingFile.Mapping.MappingTable != null)
          {
            // Created for the first source with a non-null MappingTable, even an empty one, so
            // every later mapping of any kind goes into this single table.
            if (resultingMappingTable == null)
            {
              resultingMappingTable = new MappingMappingTable();
              resultMapping.MappingTable.Add(resultingMappingTable);
            }

            foreach (var mappingTable in xilMappingFile.Mapping.MappingTable)
            {
              MappingMappingTable dummyMappingTable;
              if (mappingTable.LabelMappingList != null && mappingTable.LabelMappingList.Any())
              {
                dummyMappingTable = resultingMappingTable;
                // Each kind's list is created only when a source supplies that kind, so a kind no
                // source has stays null in the result table.
                if (dummyMappingTable.LabelMappingList == null)
                {
                  dummyMappingTable.LabelMappingList = new List<MappingMappingTableLabelMapping>();
                }

                foreach (var labelMapping in mappingTable.LabelMappingList)
                {
                  if (labelMapping.TestbenchLabelReference != null)
                  {
                    // A given port id overrides the reference's PortId; without one the reference
                    // keeps its own.
                    if (!string.IsNullOrEmpty(testBenchLabelListPortId))
                    {
                      labelMapping.TestbenchLabelReference.PortId = testBenchLabelListPortId;
                    }

                    // Ensure validity when adding Model- or ApplicationProcess names to Trc paths
                    if (!string.IsNullOrEmpty(labelMapping.TestbenchLabelReference.LabelId))
                    {
                      // Uses the same flags, order and delimiter as MergeTestBenchLabels, so a
                      // reference and a label from the same source and key end with the same
                      // prefixed Id.
                      if (xilMappingFile.AddModelNameToTestbenchLabels)
                      {
                        labelMapping.TestbenchLabelReference.LabelId = xilMappingFile.Originator + trcPathDelimiter + labelMapping.TestbenchLabelReference.LabelId;
                      }

                      if (xilMappingFile.AddApplicationProcessNameToTestbenchLabels)
                      {
                        labelMapping.TestbenchLabelReference.LabelId = fileListEntry.Key + trcPathDelimiter + labelMapping.TestbenchLabelReference.LabelId;
                      }
                    }

                    // Create an error map to ensure validity of frameworkLabelReferences.
                    if (labelMapping.FrameworkLabelReference != null && labelMapping.FrameworkLabelReference.LabelId != null
                      && labelMapping.TestbenchLabelReference.LabelId != null)
                    {
                      Dictionary<string, List<MappingSourceBase>> testbenchLabelReferences;
                      // Example: F mapped to "a" in two files gives F with one target "a" listing
                      // both files; F mapped to "a" and to "b" gives two targets, which is
                      // reported below.
                      if (!frameworkLabelMap.TryGetValue(labelMapping.FrameworkLabelReference.LabelId, out testbenchLabelReferences))
                      {
                        frameworkLabelMap[labelMapping.FrameworkLabelReference.LabelId] = new Dictionary<string, List<MappingSourceBase>>() {
                          {
                            labelMapping.TestbenchLabelReference.LabelId, new List<MappingSourceBase>() { xilMappingFile }
                          }
                        };
                      }
                      else
                      {
                        List<MappingSourceBase> labelReferences;
                        if (!testbenchLabelReferences.TryGetValue(labelMapping.TestbenchLabelReference.LabelId, out labelReferences))
                        {
                          testbenchLabelReferences[labelMapping.TestbenchLabelReference.LabelId] = new List<MappingSourceBase>() { xilMappingFile };
                        }
                        else
                        {
                          labelReferences.Add(xilMappingFile);
                        }
                      }
                    }
                  }

                  // Hashed after the port id and prefixes were applied to the reference.
                  var hashCode = labelMapping.GetHashCode();
                  if (!labelMappingSet.Contains(hashCode))
                  {
                    labelMappingSet.Add(hashCode);
                    resultingMappingTable.LabelMappingList.Add(labelMapping);
                  }
                  else
                  {
                    bool found = false;

                    foreach (var item in resultingMappingTable.LabelMappingList)
                    {
                      if (labelMapping.Equals(item))
                      {
                        found = true;
                        break;
                      }
                    }

                    if (!found)
                    {
                      resultingMappingTable.LabelMappingList.Add(labelMapping);
                    }
                  }
                }
              }

              if (mappingTable.RasterMappingList != null && mappingTable.RasterMappingList.Any())
              {
                dummyMappingTable = resultingMappingTable;
                if (dummyMappingTable.RasterMappingList == null)
                {
                  dummyMappingTable.RasterMappingList = new List<MappingMappingTableRasterMapping>();
                }

                foreach (var rasterMapping in mappingTable.RasterMappingList)
                {
                  // Raster and string mappings always take the given port id, even when it is null
                  // or empty, unlike label references.
                  rasterMapping.PortId = testBenchLabelListPortId;
                  var hashCode = rasterMapping.GetHashCode();
                  if (!rasterMappingSet.Contains(hashCode))
                  {
                    rasterMappingSet.Add(hashCode);
                    resultingMappingTable.RasterMappingList.Add(rasterMapping);
                  }
                  else
                  {
                    bool found = false;

                    foreach (var item in resultingMappingTable.RasterMappingList)
                    {
                      if (rasterMapping.Equals(item))
                      {
                        found = true;
                        break;
                      }
                    }

                    if (!found)
                    {
                      resultingMappingTable.RasterMappingList.Add(rasterMapping);
                    }
                  }
                }
              }

              if (mappingTable.StringMappingList != null && mappingTable.StringMappingList.Any())
              {
                dummyMappingTable = resultingMappingTable;
                if (dummyMappingTable.StringMappingList == null)
                {
                  dummyMappingTable.StringMappingList = new List<MappingMappingTableStringMappingGroup>();
                }

                foreach (var stringMapping in mappingTable.StringMappingList)
                {
                  stringMapping.PortId = testBenchLabelListPortId;
                  var hashCode = stringMapping.GetHashCode();
                  if (!stringMappingSet.Contains(hashCode))
                  {
                    stringMappingSet.Add(hashCode);
                    resultingMappingTable.StringMappingList.Add(stringMapping);
                  }
                  else
                  {
                    bool found = false;

                    foreach (var item in resultingMappingTable.StringMappingList)
                    {
                      if (stringMapping.Equals(item))
                      {
                        found = true;
                        break;
                      }
                    }

                    if (!found)
                    {
                      resultingMappingTable.StringMappingList.Add(stringMapping);
                    }
                  }
                }
              }
            }
          }
        }
      }

      foreach (var frameworkLabelElement in frameworkLabelMap)
      {
        // Warns once per source of every target; resultingMappingTable is non-null here because
        // entries exist only after it was created.
        if (frameworkLabelElement.Value.Count > 1)
        {
          foreach (var ambigousEntry in frameworkLabelElement.Value)
          {
            foreach (var mappingSource in ambigousEntry.Value)
            {
              messages.Add(new XilMappingMessage(MessageIds.WARNING_MAPPING_AMBIGUOUS_TESTBENCHLABEL, mappingSource.Originator, mappingSource.ModelFile, string.Format(Res.Messages.WARNING_MAPPING_AMBIGUOUS_TESTBENCHLABEL, frameworkLabelElement.Key, ambigousEntry.Key, mappingSource.FileName), Severity.Warning));
            }
          }
          // Remove all mappings from result to prevent ambiguous mappings.
          resultingMappingTable.LabelMappingList.RemoveAll(x => { return x.FrameworkLabelReference != null && x.FrameworkLabelReference.LabelId == frameworkLabelElement.Key; });
        }
      }
    }

    /// <summary>
    /// Merges units and physical dimensions into one shared UnitList, each kind with its own hash
    /// set and Equals check.
    /// </summary>
    private void MergeUnitLists()
    {
      MappingUnitList resultingMapping = null;

      var unitSet = new HashSet<int>();
      var physicalDimensionSet = new HashSet<int>();

      foreach (var fileListEntry in mappings)
      {
        foreach (var xilMappingFile in fileListEntry.Value)
        {
          if (xilMappingFile.Mapping.UnitList != null && xilMappingFile.Mapping.UnitList.Any())
          {
            foreach (var unitList in xilMappingFile.Mapping.UnitList)
            {
              MappingUnitList dummyMapping;
              if (unitList.Unit != null && unitList.Unit.Any())
              {
                // Either kind may create the shared list first; the other reuses it and only
                // initializes its own collection.
                if (resultingMapping == null)
                {
                  resultingMapping = new MappingUnitList();
                  resultMapping.UnitList.Add(resultingMapping);
                }

                dummyMapping = resultingMapping;
                // Unit is created only when needed, so a list fed only physical dimensions keeps
                // Unit null.
                if (dummyMapping.Unit == null)
                {
                  dummyMapping.Unit = new List<MappingUnitListUnit>();
                }

                foreach (var unit in unitList.Unit)
                {
                  var hashCode = unit.GetHashCode();
                  if (!unitSet.Contains(hashCode))
                  {
                    unitSet.Add(hashCode);
                    resultingMapping.Unit.Add(unit);
                  }
                  else
                  {
                    bool found = false;

                    foreach (var item in resultingMapping.Unit)
                    {
                      if (unit.Equals(item))
                      {
                        found = true;
                        break;
                      }
                    }

                    if (!found)
                    {
                      resultingMapping.Unit.Add(unit);
                    }
                  }
                }
              }

              if (unitList.PhysicalDimension != null && unitList.PhysicalDimension.Any())
              {
                if (resultingMapping == null)
                {
                  resultingMapping = new MappingUnitList();
                  resultMapping.UnitList.Add(resultingMapping);
                }

                dummyMapping = resultingMapping;
                if (dummyMapping.PhysicalDimension == null)
                {
                  dummyMapping.PhysicalDimension = new List<MappingUnitListPhysicalDimension>();
                }

                foreach (var physicalDimension in unitList.PhysicalDimension)
                {
                  var hashCode = physicalDimension.GetHashCode();
                  if (!physicalDimensionSet.Contains(hashCode))
                  {
                    physicalDimensionSet.Add(hashCode);
                    resultingMapping.PhysicalDimension.Add(physicalDimension);
                  }
                  else
                  {
                    bool found = false;

                    foreach (var item in resultingMapping.PhysicalDimension)
                    {
                      if (physicalDimension.Equals(item))
                      {
                        found = true;
                        break;
                      }
                    }

                    if (!found)
                    {
                      resultingMapping.PhysicalDimension.Add(physicalDimension);
                    }
                  }
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Merges conversion tables from all sources into one list, skipping any equal to one already
    /// added.
    /// </summary>
    private void MergeConversionTableLists()
    {
      MappingConversionTableList resultingMapping = null;

      var conversionTableIdSet = new HashSet<int>();

      foreach (var fileListEntry in mappings)
      {
        foreach (var xilMappingFile in fileListEntry.Value)
        {
          if (xilMappingFile.Mapping.ConversionTableList != null && xilMappingFile.Mapping.ConversionTableList.Any())
          {
            foreach (var conversionTableList in xilMappingFile.Mapping.ConversionTableList)
            {
              if (conversionTableList.ConversionTable != null && conversionTableList.ConversionTable.Any())
              {
                if (resultingMapping == null)
                {
                  resultingMapping = new MappingConversionTableList() { ConversionTable = new List<MappingConversionTableListConversionTable>() };
                  resultMapping.ConversionTableList.Add(resultingMapping);
                }

                foreach (var conversionTable in conversionTableList.ConversionTable)
                {
                  var hashCode = conversionTable.GetHashCode();
                  if (!conversionTableIdSet.Contains(hashCode))
                  {
                    conversionTableIdSet.Add(hashCode);
                    resultingMapping.ConversionTable.Add(conversionTable);
                  }
                  else
                  {
                    bool found = false;

                    foreach (var item in resultingMapping.ConversionTable)
                    {
                      if (conversionTable.Equals(item))
                      {
                        found = true;
                        break;
                      }
                    }

                    if (!found)
                    {
                      resultingMapping.ConversionTable.Add(conversionTable);
                    }
                  }
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Merges computation tables from all sources into one list, skipping any equal to one already
    /// added.
    /// </summary>
    private void MergeComputationTableLists()
    {
      MappingComputationTableList resultingMapping = null;

      var computationTableIdSet = new HashSet<int>();

      foreach (var fileListEntry in mappings)
      {
        foreach (var xilMappingFile in fileListEntry.Value)
        {
          if (xilMappingFile.Mapping.ComputationTableList != null && xilMappingFile.Mapping.ComputationTableList.Any())
          {
            foreach (var computationTableList in xilMappingFile.Mapping.ComputationTableList)
            {
              if (computationTableList.ComputationTable != null && computationTableList.ComputationTable.Any())
              {
                if (resultingMapping == null)
                {
                  resultingMapping = new MappingComputationTableList() { ComputationTable = new List<MappingComputationTableListComputationTable>() };
                  resultMapping.ComputationTableList.Add(resultingMapping);
                }

                foreach (var computationTable in computationTableList.ComputationTable)
                {
                  var hashCode = computationTable.GetHashCode();
                  if (!computationTableIdSet.Contains(hashCode))
                  {
                    computationTableIdSet.Add(hashCode);
                    resultingMapping.ComputationTable.Add(computationTable);
                  }
                  else
                  {
                    bool found = false;

                    foreach (var item in resultingMapping.ComputationTable)
                    {
                      if (computationTable.Equals(item))
                      {
                        found = true;
                        break;
                      }
                    }

                    if (!found)
                    {
                      resultingMapping.ComputationTable.Add(computationTable);
                    }
                  }
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Common path for recording messages; MergeMappingTables adds its ambiguity warnings to the
    /// list directly.
    /// </summary>
    private void AddMessage(IXilMappingMessage message)
    {
      messages.Add(message);
    }

    /// <summary>
    /// Saves the merge result as an xilMapper file.
    /// </summary>
    /// <param name="applicationName">The name of the application mapper which will be merged.</param>
    /// <param name="directory">The destination directory where the xilMapper file will be saved.</param>
    /// <returns>True if the merge result was successfully saved.</returns>
    public bool Save(string applicationName, string directory)
    {
      // Null and empty arguments both throw ArgumentNullException, before anything is written.
      if (string.IsNullOrEmpty(applicationName)) throw new ArgumentNullException(nameof(applicationName));
      if (string.IsNullOrEmpty(directory)) throw new ArgumentNullException(nameof(directory));


      bool result = true;
      // resultMapping is null when Merge was not called or stopped on errors; that case is
      // reported instead of saving.
      if (resultMapping != null)
      {
        var xilMapperFilePath = Path.Combine(directory, applicationName + fileNamePostfix + ".xml");
        // Written with newestVersion, the highest loaded file version or 2.2.0 when no files were
        // given.
        resultMapping.Save(xilMapperFilePath, newestVersion);

        // Failure is detected through ErrorMessage after the call; on failure XilMapperFile stays
        // unset and the method returns false.
        if (!string.IsNullOrEmpty(resultMapping.ErrorMessage))
        {
          AddMessage(new XilMappingMessage(MessageIds.ERROR_MAPPING_FILE_SAVE_FAILED, string.Empty, string.Empty, string.Format(Res.Messages.ERROR_MAPPING_FILE_SAVE_FAILED, xilMapperFilePath, resultMapping.ErrorMessage), Severity.Error));
          result = false;
        }
        else
        {
          xilMapperFile = xilMapperFilePath;
        }
      }
      else
      {
        AddMessage(new XilMappingMessage(MessageIds.ERROR_MERGE_MAPPING_NO_DATA, string.Empty, string.Empty, Res.Messages.ERROR_MERGE_MAPPING_NO_DATA, Severity.Error));
        result = false;
      }

      // A log is written whenever any message exists, warnings included, and also after a failed
      // save or missing data, since those cases add an error just above.
      if (messages.Any())
      {
        xilMapperLogFile = Path.Combine(directory, applicationName + fileNamePostfix + ".log");

        // The false argument overwrites, so an earlier log for the same application and directory
        // is replaced.
        using (StreamWriter logger = new StreamWriter(xilMapperLogFile, false))
        {
          foreach (var message in messages)
          {
            // Each entry holds the numeric message id after "Message #E", then originator, model
            // file and text, followed by a separator and a blank line.
            logger.WriteLine(string.Format("Message #E{0}", (int)message.MessageId));
            logger.WriteLine("Originator: " + message.Originator);
            logger.WriteLine("Model file: " + message.ModelFile);
            logger.WriteLine(message.MessageText);
            logger.WriteLine("-----------------------------------------------------------------------------------------------------");
            logger.WriteLine();
          }
        }
      }

      // True only when the merged file was saved; warnings or a written log do not change it.
      return result;
    }
  }
}
