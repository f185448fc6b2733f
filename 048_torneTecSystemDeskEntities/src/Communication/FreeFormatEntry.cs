/*
 * Abstract schedule-table entry created with a LinScheduleTableValue owner; it adds no state of
 * its own, and its constructors and CreateDomainClassInfo pass straight through to
 * ScheduleTableEntry.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

namespace torneTec.SystemDesk.Entities.Communication
{
	[DomainClassInfo]
	[Serializable]
	public abstract class FreeFormatEntry : ScheduleTableEntry
	{

		[System.Obsolete("Only ORM purposes")]
		protected FreeFormatEntry() { }

		public FreeFormatEntry(LinScheduleTableValue owner): base(owner)
		{
		}

		protected FreeFormatEntry(FreeFormatEntry source, ICopyProtocol copyProtocol) : base(source, copyProtocol)
		{
		}

		protected override DomainClassInfo CreateDomainClassInfo()
		{
			DomainClassInfo domainClassInfo = base.CreateDomainClassInfo();
			return domainClassInfo;
		}
	}
}
