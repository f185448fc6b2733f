/*
 * Speeds up finding parameter values, reference values and child containers inside ECUC containers
 * by remembering, per model entity, the position where each definition reference (and, for
 * containers, each short name) was last seen. The Add methods record positions as elements are
 * created. The getters treat a position only as a guess: they read the element at that index and
 * check it. When the guess is missing, ambiguous, out of range or wrong, they rebuild the map from
 * the live list once and retry.
 */
using torneTec.SystemDesk.Components.AutomationFacade;
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Base.Prediction;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Base
{
	public static class Caching
	{
		/// <summary>
		/// After this, the first lookup for any container finds an empty map and rebuilds it from
		/// the live lists.
		/// </summary>
		public static void Clear()
		{
			parameterPredictions.Clear();
			refParameterPredictions.Clear();
			containerByNamePredictions.Clear();
		}

		/// <summary>
		/// Caches are keyed by the Entity exposed through IAutomationBaseInternal, not by the
		/// facade object passed in; the cast requires the container to implement that interface.
		/// </summary>
		internal static IBaseElement GetEntity(IIdentifiable container)
		{
			return (IBaseElement)((IAutomationBaseInternal)container).Entity;
		}

		#region ECUCParameterValue cache
		/// <summary>
		/// For each container entity, maps a definition reference to the positions in
		/// ParameterValues where a parameter with that reference was recorded.
		/// </summary>
		private static EntityDependentDictionary<DefinitionToIndices> parameterPredictions = new EntityDependentDictionary<DefinitionToIndices>();

		private static DefinitionToIndices GetParameterPrediction(IIdentifiable container)
		{
			return parameterPredictions.GetOrAdd(GetEntity(container));
		}

		internal static void AddParameterPrediction(IEcucContainerValue container, IEcucParameterValue parameter, int index)
		{
			// Appends without checking, so recording the same reference twice gives it two
			// indices; the getter treats that as ambiguous and rebuilds.
			GetParameterPrediction(container).GetOrAdd(parameter.DefinitionReference).Add(index);
		}

		private static void UpdateParameterPrediction(IEcucContainerValue container)
		{
			int index = 0;
			DefinitionToIndices predictions = GetParameterPrediction(container);
			// Clearing first keeps removed parameters from leaving stale entries.
			predictions.Clear();
			foreach (var parameter in container.ParameterValues.Elements)
			{
				// Parameters without a definition reference are not recorded, but index still
				// advances, so each stored index matches the element's real position.
				if (parameter.DefinitionReference!=null)
					predictions.GetOrAdd(parameter.DefinitionReference).Add(index);
				++index;
			}
		}

		internal static IEcucParameterValue GetParameter(IEcucContainerValue container, string definitionReference)
		{
			return GetParameter(container, definitionReference, false);
		}

		/// <summary>
		/// alreadyUpdated allows at most one rebuild per lookup: the first pass rebuilds and
		/// recurses on any doubt, and the second pass returns what the fresh map gives or null.
		/// </summary>
		private static IEcucParameterValue GetParameter(IEcucContainerValue container, string definitionReference, bool alreadyUpdated)
		{
			List<int> indices;
			if (!GetParameterPrediction(container).TryGetValue(definitionReference, out indices))
			{
				if (!alreadyUpdated)
				{
					UpdateParameterPrediction(container);
					return GetParameter(container, definitionReference, true);
				}
				return null;
			}
			// Several indices mean duplicates or stale appends. After a rebuild, duplicates remain
			// and the second pass falls through to the first index. Example: references [A, B, A]
			// rebuild to A→[0,2], so looking up A returns the element at 0.
			if (indices.Count>1)
			{
				if (!alreadyUpdated)
				{
					UpdateParameterPrediction(container);
					return GetParameter(container, definitionReference, true);
				}
			}

			int index = indices[0];
			// Example: B was predicted at index 1, but an earlier parameter was removed and only
			// one element is left; 1 >= Count 1, so the map is rebuilt to B→[0] and the retry
			// returns it.
			if(index >= container.ParameterValues.Count)
			{
				if (!alreadyUpdated)
				{
					UpdateParameterPrediction(container);
					return GetParameter(container, definitionReference, true);
				}
				return null;
			}

			IEcucParameterValue result = container.ParameterValues.ElementAt(index);
			// The index is in range but holds a different parameter, as after inserting or
			// reordering; string != is an ordinal, case-sensitive comparison.
			if (result.DefinitionReference!= definitionReference)
			{
				if (!alreadyUpdated)
				{
					UpdateParameterPrediction(container);
					return GetParameter(container, definitionReference, true);
				}
				return null;
			}

			return result;
		}
		#endregion

		#region ECUCAbstractReferenceValue cache
		/// <summary>
		/// Uses the same scheme as the parameter cache but over ReferenceValues, whose positions
		/// are numbered independently of ParameterValues.
		/// </summary>
		private static EntityDependentDictionary<DefinitionToIndices> refParameterPredictions = new EntityDependentDictionary<DefinitionToIndices>();

		private static DefinitionToIndices GetRefParameterPrediction(IIdentifiable container)
		{
			return refParameterPredictions.GetOrAdd(GetEntity(container));
		}

		internal static void AddRefParameterPrediction(IEcucContainerValue container, IEcucAbstractReferenceValue refParameter, int index)
		{
			GetRefParameterPrediction(container).GetOrAdd(refParameter.DefinitionReference).Add(index);
		}

		private static void UpdateRefParameterPrediction(IEcucContainerValue container)
		{
			int index = 0;
			DefinitionToIndices predictions = GetRefParameterPrediction(container);
			predictions.Clear();
			foreach (var parameter in container.ReferenceValues.Elements)
			{
				if (parameter.DefinitionReference!=null)
					predictions.GetOrAdd(parameter.DefinitionReference).Add(index);
				++index;
			}
		}

		internal static IEcucAbstractReferenceValue GetRefParameter(IEcucContainerValue container, string definitionReference)
		{
			return GetRefParameter(container, definitionReference, false);
		}

		private static IEcucAbstractReferenceValue GetRefParameter(IEcucContainerValue container, string definitionReference, bool alreadyUpdated)
		{
			List<int> indices;
			if (!GetRefParameterPrediction(container).TryGetValue(definitionReference, out indices))
			{
				if (!alreadyUpdated)
				{
					UpdateRefParameterPrediction(container);
					return GetRefParameter(container, definitionReference, true);
				}
				return null;
			}
			if (indices.Count > 1)
			{
				if (!alreadyUpdated)
				{
					UpdateRefParameterPrediction(container);
					return GetRefParameter(container, definitionReference, true);
				}
			}

			int index = indices[0];
			if (index >= container.ReferenceValues.Count)
			{
				if (!alreadyUpdated)
				{
					UpdateRefParameterPrediction(container);
					return GetRefParameter(container, definitionReference, true);
				}
				return null;
			}

			IEcucAbstractReferenceValue result = container.ReferenceValues.ElementAt(index);
			if (result.DefinitionReference != definitionReference)
			{
				if (!alreadyUpdated)
				{
					UpdateRefParameterPrediction(container);
					return GetRefParameter(container, definitionReference, true);
				}
				return null;
			}

			return result;
		}
		#endregion

		#region ECUCContainerList cache
		/// <summary>
		/// For each parent entity, maps a definition reference, then a short name, to positions in
		/// the parent's container list.
		/// </summary>
		private static EntityDependentDictionary<DefinitionToShortNameToIndices> containerByNamePredictions = new EntityDependentDictionary<DefinitionToShortNameToIndices>();

		/// <summary>
		/// Creates empty inner maps on demand, so merely asking for a prediction adds entries to
		/// the cache.
		/// </summary>
		internal static ShortNameToIndices GetShortNamePrediction(IIdentifiable parentContainer, string definitionReference)
		{
			return containerByNamePredictions.GetOrAdd(GetEntity(parentContainer)).GetOrAdd(definitionReference);
		}

		private static void UpdateShortNamePrediction(IEcucContainerValues containerList, string definitionRef)
		{
			// Only the map for this definition reference is cleared and refilled; maps for other
			// definitions under the same parent keep their positions.
			GetShortNamePrediction((IIdentifiable)containerList.Parent, definitionRef).Clear();
			IEcucContainerValue[] containers = containerList.Elements;
			// Indices count every container in the list, not just matching ones, because the
			// getter uses them with ElementAt on the whole list.
			for (int index = 0; index < containers.Length; index++)
			{
				if (containers[index].DefinitionReference == definitionRef)
					AddShortNamePrediction(containerList, containers[index], index);
			}
		}

		internal static void AddShortNamePrediction(IEcucContainerValues containerList, IEcucContainerValue container, int index)
		{
			GetShortNamePrediction((IIdentifiable)containerList.Parent, container.DefinitionReference).GetOrAdd(container.ShortName).Add(index);
		}

		internal static IEcucContainerValue GetContainerByShortName(IEcucContainerValues containerList, string definitionRef, string shortName)
		{
			return GetContainerByShortName(containerList, definitionRef, shortName, false);
		}

		private static IEcucContainerValue GetContainerByShortName(IEcucContainerValues containerList, string definitionRef, string shortName, bool alreadyUpdated)
		{
			List<int> indices;
			if (!GetShortNamePrediction((IIdentifiable)containerList.Parent, definitionRef).TryGetValue(shortName, out indices))
			{
				if (!alreadyUpdated)
				{
					UpdateShortNamePrediction(containerList, definitionRef);
					return GetContainerByShortName(containerList, definitionRef, shortName, true);
				}
				return null;
			}
			if (indices.Count > 1)
			{
				if (!alreadyUpdated)
				{
					UpdateShortNamePrediction(containerList, definitionRef);
					return GetContainerByShortName(containerList, definitionRef, shortName, true);
				}
			}

			int index = indices[0];
			if (index >= containerList.Count)
			{
				if (!alreadyUpdated)
				{
					UpdateShortNamePrediction(containerList, definitionRef);
					return GetContainerByShortName(containerList, definitionRef, shortName, true);
				}
				return null;
			}
			var result = containerList.ElementAt(index);
			// Both name and definition are checked because containers of several definitions share
			// one list.
			if (result.ShortName != shortName || result.DefinitionReference != definitionRef)
			{
				if (!alreadyUpdated)
				{
					UpdateShortNamePrediction(containerList, definitionRef);
					return GetContainerByShortName(containerList, definitionRef, shortName, true);
				}
				return null;
			}

			return result;
		}
		#endregion
	}
}
