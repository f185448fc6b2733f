using System;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core {

   ///  <summary>
   ///  A struct for a version structure with up to 4 elements as in the .NET Framework. <para />
   ///  Every element must be greater than or equal to 0; in addition, each element can be either specified or undefined.
   ///  Undefined elements must come after specified elements.
   ///  </summary>
   [PersistentAttribute()]
   [SerializableAttribute()]
   public struct ORVersion {
      /// <summary>
      /// A value of -1 marks an undefined part, as in System.Version; only build and revision are
      /// ever -1 when read from a System.Version.
      /// </summary>
      private int major;
      private int minor;
      private int build;
      private int revision;

      ///  <summary>
      ///  Constructor that initializes an <see cref="T:ORVersion" /> instance using the specified major, minor,
      ///  build and revision element values.
      ///  </summary>
      ///  <param name="major">Major element of the version.</param>
      ///  <param name="minor">Minor element of the version.</param>
      ///  <param name="build">Build element of the version.</param>
      ///  <param name="revision">Revision element of the version.</param>
      public ORVersion(int major, int minor, int build, int revision) {
         this.major = major;
         this.minor = minor;
         this.build = build;
         this.revision = revision;
      }

      ///  <summary>
      ///  Constructor that initializes an <see cref="T:ORVersion" /> instance using a <see cref="T:System.Version" />.
      ///  </summary>
      ///  <param name="version">Version to be used.</param>
      public ORVersion(System.Version version) {
         if ((version == null)) {
            version = new Version(0, 0, 0, 0);
         }
         this.major = version.Major;
         this.minor = version.Minor;
         this.build = version.Build;
         this.revision = version.Revision;
      }

      ///  <summary>
      ///  Implicit conversion operator from <see cref="T:ORVersion" /> to <see cref="T:System.Version" />.
      ///  </summary>
      ///  <param name="orVersion">Version to be converted.</param>
      public static implicit operator System.Version(ORVersion orVersion) {
         if (((((orVersion.build == 0)
                     && (orVersion.major == 0))
                     && (orVersion.minor == 0))
                     && (orVersion.revision == 0))) {
            return null;
         }
         // The number of parts passed on follows which parts are defined: a negative revision
         // drops it, and a negative build drops build as well. System.Version throws
         // ArgumentOutOfRangeException for a negative major or minor.
         if ((orVersion.revision >= 0)) {
            return new System.Version(orVersion.major, orVersion.minor, orVersion.build, orVersion.revision);
         }
         if ((orVersion.build >= 0)) {
            return new System.Version(orVersion.major, orVersion.minor, orVersion.build);
         }
         return new System.Version(orVersion.major, orVersion.minor);
      }

      ///  <summary>
      ///  Implicit conversion operator from <see cref="T:System.Version" /> to <see cref="T:ORVersion" />.
      ///  </summary>
      ///  <param name="version">Version to be converted.</param>
      public static implicit operator ORVersion(System.Version version) {
         return new ORVersion(version);
      }

      ///  <summary>
      ///  Equality operator.
      ///  </summary>
      ///  <param name="left">First operand.</param>
      ///  <param name="right">Second operand.</param>
      public static bool operator ==(ORVersion left, ORVersion right) {
         return ((((left.major == right.major)
                     && (left.minor == right.minor))
                     && (left.build == right.build))
                     && (left.revision == right.revision));
      }

      ///  <summary>
      ///  Inequality operator.
      ///  </summary>
      ///  <param name="left">First operand.</param>
      ///  <param name="right">Second operand.</param>
      public static bool operator !=(ORVersion left, ORVersion right) {
         return !(left == right);
      }

      ///  <summary>
      ///  Returns a value indicating whether this instance is equal to a specified object.
      ///  </summary>
      ///  <param name="obj">Instance to be compared.</param>
      public override bool Equals(object obj) {
         // Uses the same part-by-part comparison as the == operator, so both always agree; a boxed
         // System.Version is never equal.
         if ((obj is ORVersion)) {
            ORVersion val = ((ORVersion)(obj));
            return ((((this.major == val.major)
                        && (this.minor == val.minor))
                        && (this.build == val.build))
                        && (this.revision == val.revision));
         }
         return false;
      }

      ///  <summary>
      ///  Gets the hash code for this instance.
      ///  </summary>
      public override int GetHashCode() {
         int num = 0;
         num = (num | ((this.major & 0xf) << 28));
         num = (num | ((this.minor & 0xff) << 20));
         num = (num | ((this.build & 0xff) << 12));
         return (num | (this.revision & 0xfff));
      }

      ///  <summary>
      ///  Converts the value of this instance to its equivalent string representation. <para />
      ///  The defined fields of this version object determine the format of the return value.
      ///  </summary>
      public override string ToString() {
         // Build is checked before revision, so 1.2.-1.-1 prints as "1.2" and 1.2.3.-1 as "1.2.3".
         if ((this.build == -1)) {
            return this.ToString(2);
         }
         if ((this.revision == -1)) {
            return this.ToString(3);
         }
         return this.ToString(4);
      }

      /// <summary>
      /// Asking for a part that is undefined, or for more than four parts, throws
      /// ArgumentException.
      /// </summary>
      private string ToString(int fieldCount) {
         int num = fieldCount;
         if ((num == 0)) {
            return string.Empty;
         }
         else if ((num == 1)) {
            return this.major.ToString();
         }
         else if ((num == 2)) {
            return (this.major + ("." + this.minor));
         }
         else if ((this.build == -1)) {
            throw new System.ArgumentException("fieldCount");
         }
         else if ((fieldCount == 3)) {
            return (this.major + ("." + (this.minor + ("." + this.build))));
         }
         else if ((this.revision == -1)) {
            throw new System.ArgumentException("fieldCount");
         }
         else if ((fieldCount == 4)) {
            return (this.major + ("." + (this.minor + ("." + (this.build + ("." + this.revision))))));
         }
         else {
            throw new System.ArgumentException("fieldCount");
         }
      }
   }
}
