/*
 * Orders EntityInfo records by name with a case-sensitive, culture-aware comparison, breaking ties
 * by VisibleTargetId; the untyped overload casts both arguments and delegates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Components.Pool.Internal
{
	class CompareEI : IComparer<EntityInfo>, IComparer
	{
		public int Compare(EntityInfo x, EntityInfo y)
		{
			int res = String.Compare(x.Name, y.Name);
			if (res == 0)
				return x.VisibleTargetId.CompareTo(y.VisibleTargetId);

			return res;
		}

		public int Compare(object x, object y)
		{
			return Compare((EntityInfo)x, (EntityInfo)y);
		}
	}
}
