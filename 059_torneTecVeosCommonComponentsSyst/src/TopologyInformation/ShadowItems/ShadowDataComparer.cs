using System;
using System.Collections.Generic;
using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation.ShadowItems
{
    /// <summary>
    /// This class provides an equality comparer for topology information objects.
    /// </summary>
    internal class ShadowDataComparer :
        IEqualityComparer<IBusTopology>, IEqualityComparer<IBusMessageTopology>,
        IEqualityComparer<ShadowItemDescriptor>
    {
        #region Methods

        /// <summary>
        /// Determines whether the specified object instances are considered equal.
        /// </summary>
        /// <param name="x">The first object to compare.</param>
        /// <param name="y">The second object to compare.</param>
        /// <returns>True, if both objects are considered equal, else false</returns>
        public bool Equals(IBusTopology x, IBusTopology y)
        {
            if (x == null)
            {
                return y == null;
            }

            // A null y with a non-null x is not checked here and throws. Two buses are equal only
            // when both speed and name match, so buses with the same name but different speeds
            // count as a conflict.
            return (x.BusSpeed == y.BusSpeed)
                   && string.Equals(x.Name, y.Name, StringComparison.InvariantCulture);
        }

        /// <summary>
        /// Returns a hash code for the specified object.
        /// </summary>
        /// <param name="obj">The <see cref="Object"/> for which a hash code is to be returned.</param>
        /// <invariant>obj != null</invariant>
        /// <returns>A hash code for the specified object.</returns>
        public int GetHashCode(IBusTopology obj)
        {
            // The hash uses the name only, which fits Equals because equal objects always share a
            // name. A null name throws here.
            return obj.Name.GetHashCode();
        }

        /// <summary>
        /// Determines whether the specified shadow item descriptor objects are equal.
        /// </summary>
        /// <param name="x">The first object to compare.</param>
        /// <param name="y">The second object to compare.</param>
        /// <returns>True, if the objects are considered equal, else false</returns>
        public bool Equals(ShadowItemDescriptor x, ShadowItemDescriptor y)
        {
            if (x == null)
            {
                return y == null;
            }

            if (y == null)
            {
                return false;
            }

            // Descriptors are equal only when they share the same target instance by reference and
            // have the same name. This pair is what makes the store's set unique.
            return string.Equals(x.Name, y.Name, StringComparison.InvariantCulture) 
                   && object.ReferenceEquals(x.TargetObject, y.TargetObject);
        }

        /// <summary>
        /// Returns a hash code for the specified object.
        /// </summary>
        /// <param name="obj">The <see cref="Object"/> for which a hash code is to be returned.</param>
        /// <invariant>obj != null</invariant>
        /// <returns>A hash code for the specified object.</returns>
        public int GetHashCode(ShadowItemDescriptor obj)
        {
            // The hash uses only the target. Descriptors that differ by name but share a target
            // land in the same bucket and are then told apart by Equals.
            return obj.TargetObject.GetHashCode();
        }

        /// <summary>
        /// Determines whether the specified object instances are considered equal.
        /// </summary>
        /// <param name="x">The first object to compare.</param>
        /// <param name="y">The second object to compare.</param>
        /// <returns>True, if both objects are considered equal, else false</returns>
        public bool Equals(IBusMessageTopology x, IBusMessageTopology y)
        {
            if (x == null)
            {
                return y == null;
            }

            // Messages are equal only when identifier, length and name all match. As with buses, a
            // null y with a non-null x throws.
            return (x.MessageIdentifier == y.MessageIdentifier)
                   && (x.MessageLength == y.MessageLength)
                   && string.Equals(x.Name, y.Name, StringComparison.InvariantCulture);
        }

        /// <summary>
        /// Returns a hash code for the specified object.
        /// </summary>
        /// <param name="obj">The <see cref="Object"/> for which a hash code is to be returned.</param>
        /// <invariant>obj != null</invariant>
        /// <returns>A hash code for the specified object.</returns>
        public int GetHashCode(IBusMessageTopology obj)
        {
            return obj.Name.GetHashCode();
        }

        #endregion
    }
}
