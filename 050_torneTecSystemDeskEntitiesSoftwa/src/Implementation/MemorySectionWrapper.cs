/*
 * Adapts memory-section entities for editing in a dialog by exposing their settings as strings and
 * an int. CreateWrapper picks the subclass: MemorySectionWrapper for a MemorySection, and
 * MemorySectionValueWrapper for anything else, which is cast to MemorySectionValue. Each setter
 * converts the input where needed, calls the entity's matching TrySet method and passes that
 * result, with the property name, to HandleErrorProvider. The two subclasses differ only in how
 * address-method references are listed, added and removed.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Implementation
{
	using SSImpl = torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;

	//////////////////////////////////////////////////////////////////////////
	// Internal base class
	//////////////////////////////////////////////////////////////////////////
	internal abstract class MemorySectionWrapperBase : NamedEntityWrapper<NamedEntity>
	{
		//////////////////////////////////////////////////////////////////////////
		// access to wrapped datum
		//////////////////////////////////////////////////////////////////////////
		public abstract string Alignment { get; set; }

		public abstract string Option { get; set; }

		public abstract string SectionName { get; set; }

		/// <summary>
		/// Carries the MemorySectionType enum as its int value, and the subclasses cast it in both
		/// directions.
		/// </summary>
		public abstract int SectionType { get; set; }

		/// <summary>
		/// Size and Alignment are text so that an empty field can be passed to the entity as null
		/// through StringToNullableInt.
		/// </summary>
		public abstract string Size { get; set; }

		//////////////////////////////////////////////////////////////////////////
		// access to memory section
		//////////////////////////////////////////////////////////////////////////
		public abstract IList SwAddrMethodRefs { get; }

		/// <summary>
		/// Runs the entity's add check first and adds only when that check passes. The check result
		/// is returned either way, so the caller can report it.
		/// </summary>
		internal abstract ElementCheckResult TryAddSwMethodRef(SwAddrMethod swAddrMethod);

		/// <summary>
		/// index is a position in the list returned by SwAddrMethodRefs.
		/// </summary>
		internal abstract void RemoveSwAddrMethodRefAt(int index);

		//////////////////////////////////////////////////////////////////////////
		// constructor
		//////////////////////////////////////////////////////////////////////////
		protected MemorySectionWrapperBase(NamedEntity entity)
			: base((NamedEntity)entity)
		{
		}

		//////////////////////////////////////////////////////////////////////////
		// helper methods
		//////////////////////////////////////////////////////////////////////////
		internal static MemorySectionWrapperBase CreateWrapper(NamedEntity entity)
		{
			var memorySection = entity as SSImpl.MemorySection;
			if (memorySection != null)
				return new MemorySectionWrapper(memorySection);
			// Any entity that is not a MemorySection is cast to MemorySectionValue, so any other
			// type makes this cast throw InvalidCastException.
			return new MemorySectionValueWrapper((SSImpl.MemorySectionValue)entity);
		}

		internal static int? StringToNullableInt(string value)
		{
			// Null or empty text maps to null. Otherwise the TryParse output is returned even when
			// parsing fails, so "64" gives 64 while "abc" gives 0 rather than null.
			if ( string.IsNullOrEmpty(value) )
				return null;
			else
			{
				int result;
				int.TryParse(value,out result);
				return result;
			}
		}
	}

	//////////////////////////////////////////////////////////////////////////
	// MemorySectionValue wrapping
	//////////////////////////////////////////////////////////////////////////
	internal class MemorySectionValueWrapper : MemorySectionWrapperBase
	{
		internal MemorySectionValueWrapper(SSImpl.MemorySectionValue entity)
			: base(entity)
		{
		}

		private SSImpl.MemorySectionValue CastedEntity
		{
			get { return (SSImpl.MemorySectionValue)EditableEntity; }
		}

		public override string Alignment
		{
			get { return (CastedEntity.Alignment).ToString(); }
			set { HandleErrorProvider(CastedEntity.TrySetAlignment(StringToNullableInt(value)), "Alignment"); }
		}

		public override string Option
		{
			get { return CastedEntity.Option; }
			set { HandleErrorProvider(CastedEntity.TrySetOption(value), "Option"); }
		}

		public override string SectionName
		{
			get { return CastedEntity.SectionName; }
			set { HandleErrorProvider(CastedEntity.TrySetSectionName(value), "SectionName"); }
		}

		public override int SectionType
		{
			get { return (int)CastedEntity.SectionType; }
			// The int is cast to MemorySectionType without a range check, so any number reaches
			// TrySetSectionType unchanged.
			set { HandleErrorProvider(CastedEntity.TrySetSectionType((MemorySectionType)value), "SectionType"); }
		}
		public override string Size
		{
			get { return (CastedEntity.Size).ToString(); }
			set { HandleErrorProvider(CastedEntity.TrySetSize(StringToNullableInt(value)), "Size"); }
		}

		public override IList SwAddrMethodRefs
		{
			// Returns the entity's own SwAddrMethods collection, so the grid reads the entity's
			// list directly rather than a copy.
			get { return (IList)CastedEntity.SwAddrMethods; }
		}

		internal override ElementCheckResult TryAddSwMethodRef(SwAddrMethod swAddrMethod)
		{
			var checkResult = CastedEntity.CheckAddNewSwAddrMethod(swAddrMethod);
			// The ElementCheckResult is used as the condition, so the add happens only when the
			// check converts to true.
			if (checkResult)
				CastedEntity.AddNewSwAddrMethod(swAddrMethod);
			
			return checkResult;
		}

		/// <summary>
		/// Removes the entry by deleting the element found at index, not by unlinking a reference
		/// as MemorySectionWrapper does.
		/// </summary>
		internal override void RemoveSwAddrMethodRefAt(int index)
		{
			((BaseElement)CastedEntity.SwAddrMethods[index]).Delete();
		}
	}

	//////////////////////////////////////////////////////////////////////////
	// MemorySection wrapping
	//////////////////////////////////////////////////////////////////////////
	internal class MemorySectionWrapper : MemorySectionWrapperBase
	{
		/// <summary>
		/// Copy of the section's SwAddrMethodRefs, taken at construction and served as
		/// SwAddrMethodRefs. TryAddSwMethodRef and RemoveSwAddrMethodRefAt change it together with
		/// the entity, so both lists keep the same order and indexes.
		/// </summary>
		private readonly List<NamedEntity> explicitSwAddrMethodList;

		internal MemorySectionWrapper(SSImpl.MemorySection entity)
			: base(entity)
		{
			explicitSwAddrMethodList = new List<NamedEntity>();
			// Each reference is copied in as a NamedEntity. Changes made to the entity's list
			// elsewhere after construction do not appear here.
			foreach (var val in entity.SwAddrMethodRefs)
				explicitSwAddrMethodList.Add((NamedEntity)val);
		}

		private SSImpl.MemorySection CastedEntity
		{
			get { return (SSImpl.MemorySection)EditableEntity; }
		}

		public override string Alignment
		{
			get { return ( CastedEntity.Alignment).ToString(); }
			set { HandleErrorProvider(CastedEntity.TrySetAlignment(StringToNullableInt(value)), "Alignment"); }
		}

		public override string Option
		{
			get { return CastedEntity.Option; }
			set { HandleErrorProvider(CastedEntity.TrySetOption(value), "Option"); }
		}

		public override string SectionName
		{
			get { return CastedEntity.SectionName; }
			set { HandleErrorProvider(CastedEntity.TrySetSectionName(value), "SectionName"); }
		}

		public override int SectionType
		{
			get { return (int)CastedEntity.SectionType; }
			set { HandleErrorProvider(CastedEntity.TrySetSectionType((MemorySectionType)value), "SectionType"); }
		}

		public override string Size
		{
			get { return (CastedEntity.Size).ToString(); }
			set { HandleErrorProvider(CastedEntity.TrySetSize(StringToNullableInt(value)), "Size"); }
		}

		public override IList SwAddrMethodRefs
		{
			get { return explicitSwAddrMethodList; }
		}

		internal override ElementCheckResult TryAddSwMethodRef(SwAddrMethod swAddrMethod)
		{
			var checkResult = CastedEntity.CheckAddSwAddrMethodRef(swAddrMethod);
			if (checkResult)
			{
				CastedEntity.AddSwAddrMethodRef(swAddrMethod);
				// The local copy is appended only after the entity has accepted the reference,
				// which keeps its positions aligned with the entity's list.
				explicitSwAddrMethodList.Add(swAddrMethod);
			}
			return checkResult;
		}

		internal override void RemoveSwAddrMethodRefAt(int index)
		{
			// The index selects the entry from the entity's own reference list and then from the
			// local copy. This relies on both lists having the same order; for example, index 1
			// removes the second entry from each.
			CastedEntity.RemoveSwAddrMethodRefs((SwAddrMethod)CastedEntity.SwAddrMethodRefs[index]);
			explicitSwAddrMethodList.RemoveAt(index);
		}
	}
}
