/*
 * Builds ECU configuration entities during an AUTOSAR import and links them to their module
 * configurations. In the first pass, CreateEcuConfiguration and the container and module creators
 * build entities and attach result-tree nodes, while StoreRefToModule queues module references
 * found in the XML. ProcessSecondPass resolves the queued references and then runs the ECUC, RTE,
 * COM and OS sub-contexts' own second passes, in that order. It finishes by filling any OS, RTE,
 * COM or common slot that is still empty with a new empty configuration. Clear resets the queues
 * here and in every sub-context. IsKnownReference compares definition paths loosely, allowing case
 * folding, a dropped first path segment and vendor mappings.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations;
using System.Xml;
using torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.ImportExport.AutosarImport.Messages;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal {
    internal class EcuConfigurationImportContext {

		private ArConversionContext context;
		private ComImportContext com;
		private EcuCommonImportContext ecuc;
		private OsImportContext os;
		private RteImportContext rte;
		private ArBasicsImport parent;
		/// <summary>
		/// Module references queued during the first pass. Only non-empty ones are kept, and
		/// LinkDelayedModuleReferences walks them.
		/// </summary>
		private List<DelayedReference> delayedModuleReference = new List<DelayedReference>();
		/// <summary>
		/// ECU configurations created since the last second pass or Clear, kept so their empty
		/// module slots can be filled afterwards.
		/// </summary>
		private List<EcuConfiguration> createdEcuConfigs = new List<EcuConfiguration>();

		internal EcuConfigurationImportContext(ArConversionContext context, ArBasicsImport parent) {
			this.context = context;
			this.parent = parent;
			// Each sub-context receives this object, so it can reach the conversion context and
			// the basics importer through Parent and Basics.
			com = new ComImportContext(this);
			ecuc = new EcuCommonImportContext(this);
			os = new OsImportContext(this);
			rte = new RteImportContext(this);
		}

		internal EcuConfigurationNode CreateEcuConfiguration(ArBasicsImport.IdentifiableData data,
			ArPackage ownerPackage, ArResultNode parentNode) {
			EcuConfiguration temp = new EcuConfiguration(ArBasicsImport.OrDummy);
			// The configuration is recorded so that AdjustMappingsForTasks can give it default
			// module configurations in the second pass.
			createdEcuConfigs.Add(temp);
			temp.EcuExtract = parent.Parent.ArSystem;

			if (parent.Parent.ImportTarget != null) {
				temp.Ecu = new NamedObjectReference(parent.Parent.ImportTarget as INamedEntity);
			}
			parent.ExtractNamedEntity(temp, data);
			// A name already used in the owner package aborts the import with
			// NameCollisionException rather than replacing the existing entry.
			if (!ownerPackage.EcuConfig.TryAdd(temp)) {
				throw new NameCollisionException(temp.Name);
			}
			// The system becomes the owner only when the import target is an Ecu.
			if (parent.Parent.ImportTarget is torneTec.SystemDesk.Entities.HardwareSystems.Ecu) {
				temp.TrySetOwner(parent.Parent.ArSystem);
			}

			EcuConfigurationNode result = new EcuConfigurationNode(temp, context.CurrentFileName);
			result.Parent = parentNode;
			// PackagePartner links the node to a matching element already in the project, if the
			// search finds one.
			result.PackagePartner = context.SearchInProject(result);
			parentNode.AddChild(result);
			
			context.EnableResultNode(result);
			return result;
		}

		internal void StoreRefToModule(DelayedReference reference) {
			// Empty references are dropped, so they produce neither a link nor a message.
			if (!reference.IsEmpty()) {
				delayedModuleReference.Add(reference);
			}
		}

		/// <summary>
		/// Module references are linked before the sub-context passes, and defaults are filled
		/// last, so a slot is defaulted only when no resolved reference has filled it.
		/// </summary>
		internal void ProcessSecondPass() {
			LinkDelayedModuleReferences();
			ecuc.ProcessSecondPass();
			rte.ProcessSecondPass();
			com.ProcessSecondPass();
			os.ProcessSecondPass();
			AdjustMappingsForTasks();
		}

		private void AdjustMappingsForTasks() {
			foreach (EcuConfiguration config in createdEcuConfigs) {
				NormalizeEcuConfig(config);
			}
			// Emptied so that a later second pass does not normalize configurations again.
			createdEcuConfigs.Clear();
		}

		/// <summary>
		/// Each null slot gets a fresh empty configuration, and slots that are already set are left
		/// as they are.
		/// </summary>
		private void NormalizeEcuConfig(EcuConfiguration config) {
			if (config.OS == null) {
				config.OS = new OSConfiguration();
			}
			if (config.Rte == null) {
				config.Rte = new RteConfiguration();
			}
			if (config.Com == null) {
				config.Com = new ComConfiguration();
			}
			if (config.Common == null) {
				config.Common = new EcuConfigurationCommon();
			}
		}

		internal void LinkDelayedModuleReferences() {
			foreach (DelayedReference reference in delayedModuleReference) {
				EcuConfiguration target = reference.Node.Entity as EcuConfiguration;
				ArResultNode pkgNode = reference.Node.ParentPackageNode;
				// SearchElement can replace pkgNode through ref. The decision below depends on
				// that node, and the module is then taken from the node's entity, not from the
				// return value.
				ModuleConfiguration module = context.SearchElement(reference.referenceContent, ref pkgNode) as ModuleConfiguration;
				if (pkgNode != null && pkgNode.Entity is ModuleConfiguration) {
					module = pkgNode.Entity as ModuleConfiguration;
					// A module of one of the four special kinds replaces the matching slot, so a
					// later reference of the same kind overwrites an earlier one. Any other module
					// is added to Modules, where a duplicate name throws.
					if (module is OSConfiguration) {
						target.OS = module as OSConfiguration;
					} else if (module is RteConfiguration) {
						target.Rte = module as RteConfiguration;
					} else if (module is ComConfiguration) {
						target.Com = module as ComConfiguration;
					} else if (module is EcuConfigurationCommon) {
						target.Common = module as EcuConfigurationCommon;
					} else {
						if (!target.Modules.TryAdd(module)) {
							throw new NameCollisionException(module.Name);
						}
					}
					if (pkgNode != null) {
						// Records a back-link so that the module's node knows which ECU
						// configuration node referenced it.
						pkgNode.AddReferencedBy(reference.Node);
					}
					module.TrySetOwner(target);
				} else {
					// An unresolved module reference, or one to an element that is no module, is
					// only reported as a message and does not stop the import.
					parent.Parent.SubmitMessage(new OptionalReferenceMessage(reference.GetFilePosition(),
						MessageForwarder.EncodeParameterLinkInfo("url", reference.file),
						"ECU-CONFIGURATION", reference.Node.Name, "MODULE-CONFIGURATION", reference.referenceContent));
				}
			}
		}

		/// <summary>
		/// Shared by both CreateEcuConfigurationContainer overloads. It names the container, stores
		/// its definition path and adds a new node under parentNode, and the caller attaches the
		/// container to its owner.
		/// </summary>
		internal ArResultNode ConfigureCreatedContainer(ArBasicsImport.IdentifiableData data, ArResultNode parentNode, EcuConfigurationContainer result, string definitionRef) {
			parent.ExtractNamedEntity(result, data);
			result.DefinitionReference = new Pathname(definitionRef);
			ArResultNode nextNode = new ArResultNode(result, context.CurrentFileName);
			parentNode.AddChild(nextNode);
			return nextNode;
		}

		internal ArResultNode CreateEcuConfigurationContainer(ArBasicsImport.IdentifiableData data, ArResultNode parentNode, ModuleConfiguration owner, string definitionRef) {
			EcuConfigurationContainer result = new EcuConfigurationContainer(ArBasicsImport.OrDummy);
			ArResultNode container = ConfigureCreatedContainer(data, parentNode, result, definitionRef);
			// A top-level container is added to the module's Container list, whereas a nested one
			// is added to SubContainers.
			owner.Container.Add(result);
			return container;
		}

		/// <summary>
		/// For a nested container, the node is added to the parent node inside
		/// ConfigureCreatedContainer.
		/// </summary>
		internal ArResultNode CreateEcuConfigurationContainer(ArBasicsImport.IdentifiableData data, ArResultNode parentNode, EcuConfigurationContainer owner, string definitionRef) {
			EcuConfigurationContainer result = new EcuConfigurationContainer(ArBasicsImport.OrDummy);
			ArResultNode container = ConfigureCreatedContainer(data, parentNode, result, definitionRef);
			owner.SubContainers.Add(result);
			return container;
		}

		internal ArResultNode ConfigureCreatedModule(XmlReader reader, ArBasicsImport.IdentifiableData data, ModuleConfiguration component, ArResultNode parentNode, string definitionRef) {
			parent.ExtractNamedEntity(component, data);
			component.DefinitionReference = new Pathname(definitionRef);
			// The module is owned by whatever entity parentNode holds.
			component.TrySetOwner(parentNode.Entity);
			ModuleConfigurationNode result = new ModuleConfigurationNode(component, context.CurrentFileName);
			parentNode.AddChild(result);

			// If the reader is positioned on MODULE-DESCRIPTION-REF, that element is skipped along
			// with its content, so the caller resumes after it.
			if (ArBasicsImport.IsElement(reader, "MODULE-DESCRIPTION-REF")) {
				reader.Skip();
			}
			return result;
		}

		internal void CreateReferenceValue(XmlReader data, ArResultNode node, string definitionRef) {
		}

		internal ArResultNode CreateModuleConfiguration(XmlReader reader, ArBasicsImport.IdentifiableData data, ArResultNode parentNode, string definitionRef) {
			ModuleConfiguration component = new ModuleConfiguration(ArBasicsImport.OrDummy);
			return ConfigureCreatedModule(reader, data, component, parentNode, definitionRef);
		}

		/// <summary>
		/// Tries four tests in turn and returns true at the first hit: equal paths, equal paths
		/// after the first segment, a vendor mapping of the whole toSearch path, and a vendor
		/// mapping of what remains after the longest common ending is stripped from both paths.
		/// </summary>
		internal bool IsKnownReference(string toSearch, string autosarReference) {
			if (context.IgnoreReferenceCase) {
				toSearch = toSearch.ToUpperInvariant();
				autosarReference = autosarReference.ToUpperInvariant();
			}
			if (toSearch == autosarReference) {
				return true;
			}
			string toSearchRelative = toSearch;
			string autosarReferenceRelative = autosarReference;
			// The search starts at position 1, so it finds the second slash: for "/A/B/C" index is
			// 2 and the relative path is "/B/C". A path with no second slash stays whole.
			int index = toSearch.IndexOf('/', 1);
			if (index > 1) {
				toSearchRelative = toSearch.Substring(index, toSearch.Length - index);
			}
			index = autosarReference.IndexOf('/', 1);
			if (index > 1) {
				autosarReferenceRelative = autosarReference.Substring(index, autosarReference.Length - index);
			}
			if (toSearchRelative == autosarReferenceRelative) {
				return true;
			}
			string tmp;
			// The key is the whole toSearch, upper-cased first when case is ignored, and its value
			// must equal the whole autosarReference.
			if (context.VendorMappings.TryGetValue(toSearch, out tmp)) {
				if (tmp == autosarReference) {
					return true;
				}
			}
			//search for common sub string like
			//"/SystemDesk/EcuC_PbCfgModeNvmByECU_0001_NvM_Cfg"
			//"/SystemDesk/Autosar/NvM/NvM/Cfg_NvMBlock"

			int searchIndex = toSearch.Length - 1;
			int refIndex = autosarReference.Length - 1;
			// The loop walks both strings from their ends while the characters match. For
			// "/X/Vendor_Cfg" and "/AR/Std_Cfg" it matches "_Cfg" and stops at 'r' against 'd'.
			for (; refIndex >= 0; refIndex--) {
				if (searchIndex < 0 || autosarReference[refIndex] != toSearch[searchIndex]) {
					break;
				}
				searchIndex--;
			}
			// If not even the last character matches, no stripped lookup is tried.
			if (searchIndex == toSearch.Length - 1) {
				return false; //ending does not even match
			}
			// Continuing the example, candidate is "/X/Vendor" and candidateRef is "/AR/Std", and
			// the mapping of the first must equal the second.
			string candidate = toSearch.Substring(0, searchIndex+1);
			string candidateRef = autosarReference.Substring(0, refIndex+1);
			if (context.VendorMappings.TryGetValue(candidate, out tmp)) {
				if (tmp == candidateRef) {
					return true;
				}
			}
			return false;
		}

		internal ComImportContext ComContext {
			get { return com; }
		}

		internal EcuCommonImportContext EcucContext {
			get { return ecuc; }
		}

		internal OsImportContext OsContext {
			get { return os; }
		}

		internal RteImportContext RteContext {
			get { return rte; }
		}

		internal ArConversionContext Parent {
			get { return context; }
		}

		internal ArBasicsImport Basics {
			get { return parent; }
		}

		internal void HandleFrameReference(DelayedReference reference, Pdu pdu) {
			
		}

		/// <summary>
		/// Drops all queued references and created configurations here and in all four
		/// sub-contexts, without running a second pass.
		/// </summary>
		internal void Clear() {
			delayedModuleReference.Clear();
			createdEcuConfigs.Clear();
			com.Clear();
			ecuc.Clear();
			rte.Clear();
			os.Clear();
		}

    }
}
