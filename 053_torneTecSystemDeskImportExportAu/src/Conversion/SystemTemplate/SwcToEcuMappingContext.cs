using System.Linq;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate
{
	/// <summary>
	/// Context to resolve an <code>SwcToEcuMapping</code>.
	/// </summary>
	internal class SwcToEcuMappingContext
	{
		private ArConversionContext parent;

		public SwcToEcuMappingContext(ArConversionContext parent) 
		{ 
			this.parent = parent;
		}

		/// <summary>
		/// Resolves the ECU and every referenced component, then maps each component to that ECU.
		/// In the prelink pass nothing is resolved or mapped.
		/// </summary>
		internal void LinkSwcToEcuMapping(SwcToEcuMapping mapping, bool prelinkOnly)
		{
			if (prelinkOnly)
				return;

			PackageEntityNode entityNode;
			EcuInstanceValue ecuInstanceValue = parent.SearchAndHandle(mapping.ecuInstanceRef, null,
					"SYSTEM",
					"ECU-INSTANCE",
					out entityNode,
					true) as EcuInstanceValue;

			foreach (DelayedContextReference componentIRef in mapping.ComponentIRefs)
			{
				SoftwareComponentValue softwareComponentValue = parent.SearchAndHandleSwcValue(componentIRef,
					typeof(SoftwareComponentValue),
					"SYSTEM") as SoftwareComponentValue;
				// A reference that does not resolve to the expected type is skipped without
				// creating a mapping, and an unresolved ECU skips every component of this mapping.
				if (softwareComponentValue != null && ecuInstanceValue != null)
				{
					CreateMapping(ecuInstanceValue, softwareComponentValue);
				}
			}
		}

		/// <summary>
		/// Creates the mapping between the specified electronic control unit <code>EcuInstanceValue</code> 
		/// and software component <code>SoftwareComponentValue</code>.
		/// </summary>
		/// <param name="ecu">The specified electronic control unit <code>EcuInstanceValue</code>.</param>
		/// <param name="swcValue">The specified software component <code>SoftwareComponentValue</code>.</param>
		private void CreateMapping(EcuInstanceValue ecu, SoftwareComponentValue swcValue)
		{
			// An unmapped composition is mapped as a whole only if none of its nested components
			// is explicitly mapped. Otherwise only its unmapped children are mapped, so explicit
			// mappings inside it are kept.
			if (!swcValue.IsMapped())
			{
				if (!(swcValue is CompositionValue))
				{
					ecu.AddMappedSoftwareComponentValue(swcValue);
					return;
				}
				if (!IsExplicitMappedComponentContained((CompositionValue)swcValue))
				{
					ecu.AddMappedSoftwareComponentValue(swcValue);
					return;
				}
				MapUnmappedComponentsOfComposition((CompositionValue)swcValue, ecu);
				return;
			}

			// An explicit mapping is moved from its current ECU to the new one.
			EcuInstanceValue ecuInstanceRef = swcValue.Ecu;
			if (swcValue.IsMappedExplicit())
			{
				if (ecuInstanceRef.MappedSoftwareComponents.AliveTargets.Contains(swcValue))
				{
					ecuInstanceRef.RemoveMappedSoftwareComponentValue(swcValue);
				}
				ecu.AddMappedSoftwareComponentValue(swcValue);
				return;
			}

			// An implicit mapping comes from an explicitly mapped enclosing composition. On
			// another ECU, that composition is unmapped, this component is mapped directly, and
			// the remaining siblings are mapped back to the old ECU one by one.
			if (swcValue.IsMappedImplicit() && ecuInstanceRef != ecu)
			{
				var firstMappedCompositionValue = GetFirstMappedCompositionValue(swcValue);
				ecuInstanceRef.RemoveMappedSoftwareComponentValue(firstMappedCompositionValue);
				ecu.AddMappedSoftwareComponentValue(swcValue);
				// This runs after this component is mapped explicitly, so it is skipped here and
				// stays on the new ECU.
				MapUnmappedComponentsOfComposition(firstMappedCompositionValue, ecuInstanceRef);
			}
		}

		/// <summary>
		/// Maps unmapped components of the specefied composition to the electronic control unit <code>EcuInstanceValue</code>.
		/// </summary>
		/// <param name="composition">The specified composition.</param>
		/// <param name="ecu">The specified electronic control unit.</param>
		private void MapUnmappedComponentsOfComposition(CompositionValue composition, EcuInstanceValue ecu)
		{
			foreach (AtomicSoftwareComponentValue component in composition.AtomicSoftwareComponentValues)
			{
				if (!component.IsMappedExplicit())
				{
					ecu.AddMappedSoftwareComponentValue(component);
				}
			}
			foreach (AdapterSoftwareComponentValue component in composition.ComponentValues.OfType<AdapterSoftwareComponentValue>())
			{
				if (!component.IsMappedExplicit())
				{
					ecu.AddMappedSoftwareComponentValue(component);
				}
			}
			foreach (CalibrationComponentValue component in composition.CalibrationComponentValues)
			{
				if (!component.IsMappedExplicit())
				{
					ecu.AddMappedSoftwareComponentValue(component);
				}
			}
			// Nested compositions are handled like CreateMapping handles a top-level one: mapped
			// whole unless something inside is explicitly mapped, otherwise descended into.
			foreach (CompositionValue component in composition.CompositionValues)
			{
				if (!component.IsMappedExplicit())
				{
					if (!IsExplicitMappedComponentContained(component))
					{
						ecu.AddMappedSoftwareComponentValue(component);
					}
					else
					{
						MapUnmappedComponentsOfComposition(component, ecu);
					}
				}
			}
		}

		/// <summary>
		/// Gets the first mapped <code>CompositionValue</code> for the specified SWCValue SoftwareComponentValue
		/// </summary>
		/// <param name="swcValue">The specified software component value.</param>
		/// <returns>The first mapped <code>CompositionValue</code>.</returns>
		private CompositionValue GetFirstMappedCompositionValue(SoftwareComponentValue swcValue)
		{
			// Walks up the owner chain and returns the nearest explicitly mapped composition, or
			// null when no owner is explicitly mapped.
			CompositionValue comp = swcValue.Owner as CompositionValue;
			while (comp != null)
			{
				if (comp.IsMappedExplicit())
				{
					return comp;
				}
				comp = comp.Owner as CompositionValue;
			}
			return comp;
		}

		/// <summary>
		/// Determines whether the specified composition contains mapped component.
		/// </summary>
		/// <param name="composition">The specified composition <code>CompositionValue</code>.</param>
		private bool IsExplicitMappedComponentContained(CompositionValue composition)
		{
			bool isMapped = false;
			foreach (AtomicSoftwareComponentValue component in composition.AtomicSoftwareComponentValues)
			{
				isMapped = (isMapped || component.IsMappedExplicit());
			}
			foreach (AdapterSoftwareComponentValue component in composition.ComponentValues.OfType<AdapterSoftwareComponentValue>())
			{
				isMapped = (isMapped || component.IsMappedExplicit());
			}
			foreach (CalibrationComponentValue component in composition.CalibrationComponentValues)
			{
				isMapped = (isMapped || component.IsMappedExplicit());
			}
			// The search is recursive through all nesting levels. The sibling loops above only
			// check direct children.
			foreach (CompositionValue component in composition.CompositionValues)
			{
				isMapped = (isMapped || component.IsMappedExplicit());
				isMapped = (isMapped || IsExplicitMappedComponentContained(component));
			}
			return isMapped;
		}
	}

	/// <summary>
	/// Representation of a Component to ComponentImplementation mapping in the SystemTemplate.
	/// </summary>
	internal class SwcToImplMapping
	{
		/// <summary>The identifiable data (name, description) of the mapping.</summary>
		public ArBasicsImport.IdentifiableData identifiableData;

		/// <summary>
		/// The reference of the component. 
		/// Until it is mapped correctly this is an unresolved reference.
		/// </summary>
		public List<DelayedContextReference> componentIRef = new List<DelayedContextReference>();

		/// <summary>
		/// The reference of the component implementation. 
		/// Until it is mapped correctly this is an unresolved reference.
		/// </summary>
		public DelayedReference componentImplementationRef = new DelayedReference();


		/// <summary>
		/// Write-only setter that appends to the list, ignoring a reference that is already
		/// present.
		/// </summary>
		public DelayedContextReference ComponentIRef
		{
			set
			{
				if (!componentIRef.Contains(value))
					componentIRef.Add(value);
			}
		}
	}
}
