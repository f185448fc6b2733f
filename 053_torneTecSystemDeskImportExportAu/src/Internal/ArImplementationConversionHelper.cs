using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.HardwareSystems;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Core;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.ImportExport.AutosarImport.Messages;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
	/// <summary>
	/// Contains helper methods for ar implementation conversion.
	/// </summary>
	public class ArImplementationConversionHelper
	{
		#region members

		private ArConversionContext parent;
		private ArBasicsImport basics;

		/// <summary>
		/// The list with delayed implementation parents due to order dependencies.
		/// </summary>
		private List<DelayedReference> delayedImplementationParent = new List<DelayedReference>();

		/// <summary>
		/// The list with delayed per instance memory due to order dependencies.
		/// </summary>
		private List<DelayedReference> delayedPerInstanceMemorySize = new List<DelayedReference>();

		/// <summary>
		/// The list with delayed runnable resourceusages due to order dependencies.
		/// </summary>
		private List<DelayedReference> delayedRunnbleToUsage = new List<DelayedReference>();

		/// <summary>
		/// The list with delayed runnable execution times due to order dependencies.
		/// </summary>
		private List<DelayedReference> delayedRunnbleToTime = new List<DelayedReference>();

		/// <summary>
		/// The memory section references collected per implementation, resolved by <see cref="HandleLocalReferences"/>.
		/// </summary>
		private List<KeyValuePair<string, MemorySectionLocation>> memSectionToMem = new List<KeyValuePair<string, MemorySectionLocation>>();

		#endregion

		#region constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ArImplementationConversionHelper"/> class.
		/// </summary>
		/// <param name="parent">The parent.</param>
		/// <param name="basics">The basics.</param>
		public ArImplementationConversionHelper(ArConversionContext parent, ArBasicsImport basics)
		{
			this.parent = parent;
			this.basics = basics;
		}
		#endregion

		#region methods

		/// <summary>
		/// Creates a new implementation and inserts it into the system.
		/// </summary>
		/// <param name="data">The data.</param>
		/// <param name="owner">The owner.</param>
		/// <returns>The created implementation.</returns>
		internal ImplementationNode CreateImplementation(ArBasicsImport.IdentifiableData data, ArPackage owner, ArResultNode resultNode)
		{
			var impl = new ImplementationEntity(ArBasicsImport.OrDummy);
			basics.ExtractNamedEntity(impl, data);
			var node = new ImplementationNode(impl, parent.CurrentFileName);
			node.Parent = resultNode;
			node.PackagePartner = parent.SearchInProject(node);
			owner.Implementations.Add(node.Entity as ImplementationEntity);
			resultNode.AddChild(node);

			HandledSPACEExtensions(impl);

			return node;
		}

		private void HandledSPACEExtensions(ImplementationEntity implementation)
		{
			string desc = implementation.Description;

			if (string.IsNullOrEmpty(desc))
			{
				return;
			}

			// The extension block is embedded in the description between bracket tags, and both
			// markers must be present with the closing one after the opening one, otherwise the
			// description stays unchanged.
			int start = desc.IndexOf("[TORNETEC]");

			int stop = desc.IndexOf("[/TORNETEC]");

			if (start < 0 || stop < start)
			{
				return;
			}
			//remove torneTec info
			implementation.Description = desc.Substring(0, start) + desc.Substring(stop + 9);

			string xmlDoc = desc.Substring(start + 8, stop - start - 8);

			// The block is written with square brackets so it can sit inside a plain description;
			// turning them into angle brackets makes it readable as XML.
			xmlDoc = xmlDoc.Replace('[', '<');

			xmlDoc = xmlDoc.Replace(']', '>');

			// Comments, whitespace and validation are switched off so only the element content
			// reaches the extension converter.
			XmlReaderSettings settings = new XmlReaderSettings();

			settings.IgnoreComments = true;

			settings.IgnoreWhitespace = true;

			settings.ValidationType = ValidationType.None;

			try
			{
				XmlReader reader = XmlReader.Create(new StringReader(xmlDoc), settings);

				// Moves the reader onto the first node before the converter takes over.
				reader.Read();

				TLExtensionConverter.ProcessImplementationDependencies(reader, implementation);
			}
			catch (XmlException)
			{
				parent.Parent.Parent.SubmitMessage(
					 new TlExtensionXmlError(parent.CurrentFileName, implementation.Name));
			}
		}

		/// <summary>
		/// Creates the code descriptor.
		/// </summary>
		/// <param name="data">The data.</param>
		/// <param name="implementation">The implementation.</param>
		/// <returns></returns>
		internal CodeDescriptor CreateCodeDescriptor(ArBasicsImport.IdentifiableData data, ImplementationEntity implementation, ArResultNode resultNode)
		{
			var entity = new CodeDescriptor(ArBasicsImport.OrDummy);
			basics.ExtractNamedEntity(entity, data);

			// Code descriptor names must be unique within one implementation; a duplicate aborts
			// with a name collision instead of being silently dropped.
			if (!implementation.CodeDescriptors.TryAdd(entity, null))
			{
				throw new NameCollisionException(entity.Name);
			}
			ArResultNode node = new ArResultNode(entity, parent.CurrentFileName);
			resultNode.AddChild(node);
			return entity;
		}

		/// <summary>
		/// Creates the X file.
		/// </summary>
		/// <param name="data">The data.</param>
		/// <returns></returns>
		internal XSoftwareSystemFile CreateXFile(ArBasicsImport.IdentifiableData data)
		{
			var xfile = new XSoftwareSystemFile(ArBasicsImport.OrDummy);
			basics.ExtractIdentifiable(xfile, data, false);
			//do not forget short name
			ArBasicsImport.StoreUnsupportedData("<SHORT-NAME>" + data.name + "</SHORT-NAME>", xfile);
			//remarks and labels
			if (!String.IsNullOrEmpty(data.desc))
			{
				ArBasicsImport.StoreUnsupportedData(
				   "<DESC><L-2 L=\"FOR-ALL\">" + data.desc + "</L-2></DESC>", xfile);
			}
			return xfile;
		}

		/// <summary>
		/// Creates the library dependency.
		/// </summary>
		/// <param name="implementation">The implementation.</param>
		/// <returns></returns>
		internal LibraryDependency CreateLibraryDependency(ImplementationEntity implementation, ArResultNode resultNode)
		{
			var lib = new LibraryDependency();
			implementation.ImplementationDependency.Add(lib);
			ArResultNode node = new ArResultNode(lib, parent.CurrentFileName);
			resultNode.AddChild(node);

			return lib;
		}

		/// <summary>
		/// Creates the library dependency.
		/// </summary>
		/// <param name="time">The time.</param>
		/// <returns></returns>
		internal LibraryDependency CreateLibraryDependency(ExecutionTime time, ArResultNode resultNode)
		{
			var lib = new LibraryDependency();
			time.ExterrnalLibrary.Add(new ObjectReference(lib));
			ArResultNode node = new ArResultNode(lib, parent.CurrentFileName);
			resultNode.AddChild(node);
			return lib;
		}

		/// <summary>
		/// Creates the file dependency.
		/// </summary>
		/// <param name="implementation">The implementation.</param>
		/// <returns></returns>
		internal FileDependency CreateFileDependency(ImplementationEntity implementation, ArResultNode resultNode)
		{
			var dependecy = new FileDependency();
			implementation.ImplementationDependency.Add(dependecy);
			ArResultNode node = new ArResultNode(dependecy, parent.CurrentFileName);
			resultNode.AddChild(node);
			return dependecy;
		}

		/// <summary>
		/// Processes the second pass.
		/// </summary>
		internal void ProcessSecondPass()
		{
			// Implementations are moved under their behaviours before the other references are
			// linked; the later links search from each node's parent package, so this order
			// decides where those searches start.
			LinkDelayedImplementationReferences();
			LinkPerMemoryInstanceReferences();
			LinkRunnableToUsage();
			LinkRunnableToTimes();
		}

		/// <summary>
		/// Links the runnable to times.
		/// </summary>
		private void LinkRunnableToTimes()
		{
			// Each reference is linked on its own; an exception is reported for that element and
			// the loop moves on to the next reference.
			foreach (DelayedReference var in delayedRunnbleToTime)
			{
				try
				{
					LinkRunnableToTime(var);
				}
				catch (Exception ex)
				{
					parent.Parent.ReportException(ex, var.Node.ArPath, var.Node.Name);
				}
			}
		}

		/// <summary>
		/// Links the runnable to time.
		/// </summary>
		/// <param name="var">The var.</param>
		private void LinkRunnableToTime(DelayedReference var)
		{
			ArResultNode packNode = var.Node.ParentPackageNode;
			// The search starts at the package that holds the execution time node and may move
			// that start position.
			object node = parent.SearchElement(var.referenceContent, ref packNode);
			Runnable runnable =
				node as Runnable;

			// A reference that does not resolve to a runnable is reported as an optional reference
			// rather than as an error, and the execution time keeps no runnable.
			if (runnable != null)
			{
				(var.Node.Entity as ExecutionTime).Runnable = new ObjectReference(runnable);
			}
			else
			{
				parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(var.GetFilePosition(),
							MessageForwarder.EncodeParameterLinkInfo("url", var.file),
							"IMPLEMENTATION", var.Node.Name,
							"RUNNABLE",
							var.referenceContent));
			}
		}

		/// <summary>
		/// Links the runnable to usage.
		/// </summary>
		private void LinkRunnableToUsage()
		{
			// Each reference is linked on its own; an exception is reported for that element and
			// the loop moves on to the next reference.
			foreach (DelayedReference var in delayedRunnbleToUsage)
			{
				try
				{
					RunnableToUsage(var);
				}
				catch (Exception ex)
				{
					parent.Parent.ReportException(ex, var.Node.ArPath, var.Node.Name);
				}
			}
		}

		/// <summary>
		/// Runnables to usage.
		/// </summary>
		/// <param name="var">The var.</param>
		private void RunnableToUsage(DelayedReference var)
		{
			ArResultNode packNode = var.Node.ParentPackageNode;
			object node = parent.SearchElement(var.referenceContent, ref packNode);
			Runnable runnable =
				node as Runnable;

			// A reference that does not resolve to a runnable is reported as an optional reference
			// and leaves the stack usage without a runnable.
			if (runnable != null)
			{
				(var.Node.Entity as StackUsage).Runnable = new ObjectReference(runnable);
			}
			else
			{
				parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(var.GetFilePosition(),
							MessageForwarder.EncodeParameterLinkInfo("url", var.file),
							"IMPLEMENTATION", var.Node.Name,
							"RUNNABLE",
							var.referenceContent));
			}
		}

		/// <summary>
		/// Links the per memory instance references.
		/// </summary>
		private void LinkPerMemoryInstanceReferences()
		{
			// Each reference is linked on its own; an exception is reported for that element and
			// the loop moves on to the next reference.
			foreach (DelayedReference var in delayedPerInstanceMemorySize)
			{
				try
				{
					LinkPerMemoryInstanceReference(var);
				}
				catch (Exception ex)
				{
					parent.Parent.ReportException(ex, var.Node.ArPath, var.Node.Name);
				}
			}
		}

		/// <summary>
		/// Links the per memory instance reference.
		/// </summary>
		/// <param name="pair">The pair.</param>
		private void LinkPerMemoryInstanceReference(DelayedReference pair)
		{
			ArResultNode packNode = pair.Node.ParentPackageNode;
			object node = parent.SearchElement(pair.referenceContent, ref packNode);
			PerInstanceMemory runnable =
			   node as PerInstanceMemory;

			// Only a per instance memory is accepted as target; anything else, or nothing found,
			// is reported as an optional reference.
			if (runnable != null)
			{
				(pair.Node.Entity as PerInstanceMemorySize).PerInstanceMemory = new ObjectReference(runnable);
			}
			else
			{
				parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(pair.GetFilePosition(), MessageForwarder.EncodeParameterLinkInfo("url", pair.file),
								 "IMPLEMENTATION", pair.Node.Name,
								 "PER-INSTANCE-MEMORY",
								 pair.referenceContent));
			}
		}

		/// <summary>
		/// Links the delayed implementation references.
		/// </summary>
		internal void LinkDelayedImplementationReferences()
		{
			// Each reference is linked on its own; an exception is reported for that element and
			// the loop moves on to the next reference.
			foreach (DelayedReference var in delayedImplementationParent)
			{
				try
				{
					LinkImplementationParent(var);
				}
				catch (Exception ex)
				{
					parent.Parent.ReportException(ex, var.Node.ArPath, var.Node.Name);
				}
			}
		}

		/// <summary>
		/// Links the implementation parent.
		/// </summary>
		/// <param name="pair">The pair.</param>
		private void LinkImplementationParent(DelayedReference pair)
		{
			// When the import targets a behaviour, the implementations already live inside it and
			// must stay where they are.
			if (parent.Parent.Parent.ImportTarget is InternalBehaviourEntity)
				//the implementation is already contained there. Don't move it!
				return;
			ArResultNode packNode = pair.Node.ParentPackageNode;
			// The return value is not used; the search is run for the package node it writes back
			// through the ref argument.
			parent.SearchElement(pair.referenceContent, ref packNode);
			if (packNode != null)
			{
				// Only a behaviour node becomes the new parent, and a node is never moved onto
				// itself.
				if (packNode is InternalBehaviourNode && pair.Node != packNode) // all implementations should be a child of a behavior
				{
					pair.Node.MoveTo(packNode);
					// Moving the node also makes it a candidate for import again and hands
					// ownership of the entity to the behaviour.
					pair.Node.PotentiallyEnabled = true;
					pair.Node.Entity.TrySetOwner(packNode.Entity);
				}
			}
		}

		/// <summary>
		/// Adds the implementation parent.
		/// </summary>
		/// <param name="reference">The reference.</param>
		internal void AddImplementationParent(DelayedReference reference)
		{
			// Empty references are never queued, so the second pass only sees references with
			// content.
			if (!reference.IsEmpty())
			{
				delayedImplementationParent.Add(reference);
			}
		}

		/// <summary>
		/// Creates the usage.
		/// </summary>
		/// <param name="usage">The usage.</param>
		/// <param name="codeDependency">The code dependency.</param>
		internal void CreateUsage(string usage, CodeDependency codeDependency)
		{
			// A missing usage or dependency leaves the dependency unchanged.
			if (null == usage || null == codeDependency)
			{
				return;
			}
			// Usages are OR-ed together, so several usage entries on one dependency add up rather
			// than replace each other.
			codeDependency.Usages |= ExtractDependencyUsage(usage);
		}

		private DependencyUsageEnum ExtractDependencyUsage(string dependencyUsage)
		{
			// Matching is case-insensitive; for example "link" and "Link" both give LINK.
			dependencyUsage = dependencyUsage.ToUpperInvariant();

			switch (dependencyUsage)
			{
				case "BUILD":
					return DependencyUsageEnum.Build;
				case "COMPILE":
					return DependencyUsageEnum.Compile;
				case "LINK":
					return DependencyUsageEnum.Link;
				case "EXECUTE":
					return DependencyUsageEnum.Execute;
			}
			//behavior is not really defined. Default is compile.
			return DependencyUsageEnum.Compile;
		}

		/// <summary>
		/// Links the ecu ref for usage.
		/// </summary>
		/// <param name="reference">The reference.</param>
		/// <param name="usage">The usage.</param>
		internal void LinkEcuRefForUsage(string reference,
			HardwareBasedResourceConsumption usage, ArResultNode relativeOffset)
		{
			// An empty ECU reference is treated as absent and produces no message.
			if (String.IsNullOrEmpty(reference))
			{
				return;
			}

			// Unlike runnables, the ECU is resolved at once and an unresolved reference is
			// reported straight away.
			Ecu ecu = parent.SearchElement(reference, ref relativeOffset) as Ecu;

			if (ecu != null)
			{
				usage.Ecu.Update(ecu);
			}
			else
			{
				parent.Parent.Parent.SubmitMessage(
					new UnresolvedReferenceToEcu(reference, usage.Name));
			}
		}

		/// <summary>
		/// Adds the runnable to usage ref.
		/// </summary>
		/// <param name="reference">The reference.</param>
		internal void AddRunnableToUsageRef(DelayedReference reference)
		{
			// Empty references are never queued, so the second pass only sees references with
			// content.
			if (!reference.IsEmpty())
			{
				delayedRunnbleToUsage.Add(reference);
			}
		}

		/// <summary>
		/// Creates the hardware configuration.
		/// </summary>
		/// <param name="consumption">The consumption.</param>
		/// <returns></returns>
		internal HardwareConfiguration CreateHardwareConfiguration(HardwareBasedResourceConsumption consumption)
		{
			HardwareConfiguration conf = new HardwareConfiguration();
			consumption.HardwareConfiguration = conf;
			return conf;
		}

		/// <summary>
		/// Creates the software context.
		/// </summary>
		/// <param name="usage">The usage.</param>
		/// <returns></returns>
		internal SoftwareContext CreateSoftwareContext(HardwareBasedResourceConsumption usage)
		{
			SoftwareContext context = new SoftwareContext();
			usage.SoftwareContext = context;
			return context;
		}

		/// <summary>
		/// Creates the rough estimate stack usage.
		/// </summary>
		/// <param name="implementation">The implementation.</param>
		/// <returns></returns>
		internal ArResultNode CreateRoughEstimateStackUsage(ImplementationEntity implementation, ArResultNode resultNode)
		{
			RoughEstimateStackUsage usage = new RoughEstimateStackUsage(ArBasicsImport.OrDummy);
			// These consumption elements carry no name of their own in the input, so a fixed name
			// is given; every implementation gets the same name for this kind.
			ArBasicsImport.IdentifiableData data = new ArBasicsImport.IdentifiableData();
			data.name = "RoughEstimateStackUsage";
			basics.ExtractNamedEntity(usage, data);
			implementation.StackUsageResourceConsumptions.Add(usage);
			ArResultNode node = new ArResultNode(usage, parent.CurrentFileName);
			resultNode.AddChild(node);
			return node;
		}

		/// <summary>
		/// Creates the worst case stack usage.
		/// </summary>
		/// <param name="implementation">The implementation.</param>
		/// <returns></returns>
		internal ArResultNode CreateWorstCaseStackUsage(
			ImplementationEntity implementation, ArResultNode parentNode)
		{
			WorstCaseStackUsage ws = new WorstCaseStackUsage(ArBasicsImport.OrDummy);
			ArBasicsImport.IdentifiableData data = new ArBasicsImport.IdentifiableData();
			data.name = "WorstCaseStackUsage";
			basics.ExtractNamedEntity(ws, data);
			implementation.StackUsageResourceConsumptions.Add(ws);
			ArResultNode node = new ArResultNode(ws, parent.CurrentFileName);
			parentNode.AddChild(node);
			return node;
		}

		/// <summary>
		/// Creates the measured stack usage.
		/// </summary>
		/// <param name="implementation">The implementation.</param>
		/// <returns></returns>
		internal ArResultNode CreateMeasuredStackUsage(ImplementationEntity implementation, ArResultNode resultNode)
		{
			MeasuredStackUsage ms = new MeasuredStackUsage(ArBasicsImport.OrDummy);
			ArBasicsImport.IdentifiableData data = new ArBasicsImport.IdentifiableData();
			data.name = "MeasuredStackUsage";
			basics.ExtractNamedEntity(ms, data);
			implementation.StackUsageResourceConsumptions.Add(ms);
			ArResultNode node = new ArResultNode(ms, parent.CurrentFileName);
			resultNode.AddChild(node);
			return node;
		}

		/// <summary>
		/// Creates the per instance memory size.
		/// </summary>
		/// <param name="implementation">The implementation.</param>
		/// <returns></returns>
		internal ArResultNode CreatePerInstanceMemorySize(ImplementationEntity implementation, ArResultNode resultNode)
		{
			PerInstanceMemorySize size = new PerInstanceMemorySize(ArBasicsImport.OrDummy);
			ArBasicsImport.IdentifiableData data = new ArBasicsImport.IdentifiableData();
			data.name = "PerInstanceMemorySize";
			basics.ExtractNamedEntity(size, data);
			ArResultNode node = new ArResultNode(size, parent.CurrentFileName);
			resultNode.AddChild(node);
			// The result node is created before the size is added to the implementation; both hold
			// the same entity.
			implementation.PerInstanceMemorySizeResourceConsumptions.Add(size);
			return node;
		}

		/// <summary>
		/// Adds the per instance memory to behavior ref.
		/// </summary>
		/// <param name="reference">The reference.</param>
		internal void AddPerInstanceMemory2BehaviorRef(DelayedReference reference)
		{
			// Empty references are never queued, so the second pass only sees references with
			// content.
			if (!reference.IsEmpty())
			{
				delayedPerInstanceMemorySize.Add(reference);
			}
		}

		/// <summary>
		/// Creates the object file section.
		/// </summary>
		/// <param name="data">The data.</param>
		/// <param name="implementation">The implementation.</param>
		/// <returns></returns>
		internal ObjectFileSection CreateObjectFileSection(
			 ArBasicsImport.IdentifiableData data, ImplementationEntity implementation, ArResultNode resultNode)
		{
			var section = new ObjectFileSection(ArBasicsImport.OrDummy);
			basics.ExtractNamedEntity(section, data);
			implementation.ObjectFileSectionResourceConsumptions.Add(section);
			ArResultNode node = new ArResultNode(section, parent.CurrentFileName);
			resultNode.AddChild(node);
			return section;
		}

		/// <summary>
		/// Creates the rough estimate heap usage.
		/// </summary>
		/// <param name="implementation">The implementation.</param>
		/// <returns></returns>
		internal ArResultNode CreateRoughEstimateHeapUsage(ImplementationEntity implementation, ArResultNode resultNode)
		{
			RoughEstimateHeapUsage usage = new RoughEstimateHeapUsage(ArBasicsImport.OrDummy);
			ArBasicsImport.IdentifiableData data = new ArBasicsImport.IdentifiableData();
			data.name = "RoughEstimateHeapUsage";
			basics.ExtractNamedEntity(usage, data);
			implementation.HeapUsageResourceConsumptions.Add(usage);
			ArResultNode node = new ArResultNode(usage, parent.CurrentFileName);
			resultNode.AddChild(node);
			return node;
		}

		/// <summary>
		/// Creates the worst case heap usage.
		/// </summary>
		/// <param name="implementation">The implementation.</param>
		/// <returns></returns>
		internal ArResultNode CreateWorstCaseHeapUsage(ImplementationEntity implementation, ArResultNode resultNode)
		{
			WorstCaseHeapUsage usage = new WorstCaseHeapUsage(ArBasicsImport.OrDummy);
			ArBasicsImport.IdentifiableData data = new ArBasicsImport.IdentifiableData();
			data.name = "WorstCaseHeapUsage";
			basics.ExtractNamedEntity(usage, data);
			implementation.HeapUsageResourceConsumptions.Add(usage);
			ArResultNode node = new ArResultNode(usage, parent.CurrentFileName);
			resultNode.AddChild(node);
			return node;
		}

		/// <summary>
		/// Creates the measured heap usage.
		/// </summary>
		/// <param name="implementation">The implementation.</param>
		/// <returns></returns>
		internal ArResultNode CreateMeasuredHeapUsage(ArBasicsImport.IdentifiableData data,
			ImplementationEntity implementation, ArResultNode resultNode)
		{
			MeasuredHeapUsage usage = new MeasuredHeapUsage(ArBasicsImport.OrDummy);
			// The caller's data object gets its name overwritten, so any name it carried is
			// replaced by the fixed one.
			data.name = "MeasuredHeapUsage";
			basics.ExtractNamedEntity(usage, data);
			implementation.HeapUsageResourceConsumptions.Add(usage);
			ArResultNode node = new ArResultNode(usage, parent.CurrentFileName);
			resultNode.AddChild(node);
			return node;
		}

		/// <summary>
		/// Adds the runnable to time ref.
		/// </summary>
		/// <param name="reference">The reference.</param>
		internal void AddRunnableToTimeRef(DelayedReference reference)
		{
			// Empty references are never queued, so the second pass only sees references with
			// content.
			if (!reference.IsEmpty())
			{
				delayedRunnbleToTime.Add(reference);
			}
		}

		/// <summary>
		/// Creates the worst case execution time.
		/// </summary>
		/// <param name="data">The data.</param>
		/// <param name="implementation">The implementation.</param>
		/// <returns></returns>
		internal ArResultNode CreateWorstCaseExecutionTime(ArBasicsImport.IdentifiableData data,
			ImplementationEntity implementation, ArResultNode parentNode)
		{
			var time = new WorstCaseExecutionTime(ArBasicsImport.OrDummy);
			basics.ExtractNamedEntity(time, data);
			ArResultNode node = new ArResultNode(time, parent.CurrentFileName);
			parentNode.AddChild(node);
			implementation.ExecutionTimeResourceConsumptions.Add(time);
			// A second node for the same execution time is nested under the first and returned, so
			// children added by the caller go below that inner node.
			ArResultNode memSection = new ArResultNode(time, parent.CurrentFileName);
			node.AddChild(memSection);
			return memSection;
		}

		/// <summary>
		/// Creates the rough estimate of execution time.
		/// </summary>
		/// <param name="data">The data.</param>
		/// <param name="implementation">The implementation.</param>
		/// <returns></returns>
		internal ArResultNode CreateRoughEstimateOfExecutionTime(ArBasicsImport.IdentifiableData data,
			ImplementationEntity implementation, ArResultNode resultNode)
		{
			var time = new RoughEstimateOfExecutionTime(ArBasicsImport.OrDummy);
			basics.ExtractNamedEntity(time, data);
			// The description read from the input is also used as the estimation description.
			time.EstimationDescription = time.Description;
			implementation.ExecutionTimeResourceConsumptions.Add(time);
			ArResultNode memSection = new ArResultNode(time, parent.CurrentFileName);
			resultNode.AddChild(memSection);
			return memSection;
		}

		/// <summary>
		/// Creates the simulated execution time.
		/// </summary>
		/// <param name="data">The data.</param>
		/// <param name="implementation">The implementation.</param>
		/// <returns></returns>
		internal ArResultNode CreateSimulatedExecutionTime(ArBasicsImport.IdentifiableData data,
			ImplementationEntity implementation, ArResultNode resultNode)
		{
			var time = new SimulatedExecutionTime(ArBasicsImport.OrDummy);
			basics.ExtractNamedEntity(time, data);
			implementation.ExecutionTimeResourceConsumptions.Add(time);
			ArResultNode memSection = new ArResultNode(time, parent.CurrentFileName);
			resultNode.AddChild(memSection);
			return memSection;
		}

		/// <summary>
		/// Creates the measured execution time.
		/// </summary>
		/// <param name="data">The data.</param>
		/// <param name="implementation">The implementation.</param>
		/// <returns></returns>
		internal ArResultNode CreateMeasuredExecutionTime(ArBasicsImport.IdentifiableData data,
			ImplementationEntity implementation, ArResultNode resultNode)
		{
			var time = new MeasuredExecutionTime(ArBasicsImport.OrDummy);
			basics.ExtractNamedEntity(time, data);
			implementation.ExecutionTimeResourceConsumptions.Add(time);
			ArResultNode memSection = new ArResultNode(time, parent.CurrentFileName);
			resultNode.AddChild(memSection);
			return memSection;
		}

		/// <summary>
		/// Creates the memory section location.
		/// </summary>
		/// <param name="time">The time.</param>
		/// <returns></returns>
		internal MemorySectionLocation CreateMemorySectionLocation(ExecutionTime time)
		{
			MemorySectionLocation loc = new MemorySectionLocation();
			time.MemorySectionLocations.Add(loc);
			return loc;
		}

		/// <summary>
		/// Handles the memory section reference.
		/// </summary>
		/// <param name="reference">The reference.</param>
		/// <param name="mem">The mem.</param>
		/// <param name="implementation">The implementation.</param>
		internal void HandleMemorySectionReference(string reference, MemorySectionLocation mem, ImplementationEntity implementation)
		{
			// Only the last qualifier of the reference is kept, because the section is looked up
			// by name among this implementation's object file sections.
			reference = ArConversionContext.GetLastQualifiers(reference, 1);
			foreach (var file in implementation.ObjectFileSectionResourceConsumptions)
			{
				// The first section with a matching name wins; names are compared exactly,
				// including case.
				if (file.Name == reference)
				{
					mem.SoftwareMemorySection.Update(file);
					return;
				}
			}
			// Reached only when no section of the implementation has the referenced name.
			parent.Parent.Parent.SubmitMessage(
				new MissingRefForElement(reference, implementation.Name));
		}

		/// <summary>
		/// Adds the mem section to mem.
		/// </summary>
		/// <param name="reference">The reference.</param>
		/// <param name="mem">The mem.</param>
		internal void AddMemSectionToMem(string reference, MemorySectionLocation mem)
		{
			// Memory section references are collected first and resolved in HandleLocalReferences,
			// because the object file sections they point to may be read later in the same
			// implementation.
			memSectionToMem.Add(new KeyValuePair<string, MemorySectionLocation>(reference, mem));
		}

		/// <summary>
		/// Clears this instance.
		/// </summary>
		internal void Clear()
		{
			// The memory section list is not cleared here; HandleLocalReferences empties it after
			// each implementation.
			delayedImplementationParent.Clear();
			delayedPerInstanceMemorySize.Clear();
			delayedRunnbleToUsage.Clear();
			delayedRunnbleToTime.Clear();
		}

		/// <summary>
		/// Handles local references.
		/// </summary>
		/// <param name="implementation">The implementation.</param>
		internal void HandleLocalReferences(ImplementationEntity implementation)
		{
			// All collected references are resolved against the one implementation passed in, so
			// this must be called once per implementation before references of the next one are
			// collected.
			foreach (var item in memSectionToMem)
			{
				HandleMemorySectionReference(item.Key, item.Value, implementation);
			}
			// Emptied so that references of this implementation are not resolved again against the
			// next one.
			memSectionToMem.Clear();
		}

		/// <summary>
		/// Handles the time to library.
		/// </summary>
		/// <param name="reference">The reference.</param>
		/// <param name="time">The time.</param>
		internal void HandleTimeToLibrary(string reference, ExecutionTime time, ArResultNode resultNode)
		{
			// Walks up from the given node to the nearest implementation node.
			while (resultNode != null && !(resultNode is ImplementationNode))
			{
				resultNode = resultNode.Parent;
			}
			ImplementationEntity implementation = resultNode.Entity as ImplementationEntity;
		}
		#endregion
	}
}
