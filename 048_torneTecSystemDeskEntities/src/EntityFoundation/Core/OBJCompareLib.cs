/*
 * Compares two object graphs field by field through reflection. CompareObjects clears the static
 * visit lists and starts DoCompare. DoCompare treats identical references as equal, rejects a
 * single null or differing runtime types, and calls CompareFields for the runtime type and then
 * each base type up to Object. CompareFields records each object and type pair it visits in
 * obj1Refs and obj2Refs to stop on cycles. It skips delegate and event-handler fields and any
 * field named ID in any letter case, compares value types and strings with Equals, recurses into
 * other fields, and finally compares array elements. A maximum level of -1 means no depth limit;
 * values at the limit count as equal.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary />
    public class OBJCompareLib
    {
        private static long count = 0;


        /// <summary />
        public static List<RefPair> obj1Refs = new List<RefPair>();
        /// <summary />
        public static List<RefPair> obj2Refs = new List<RefPair>();

        /// <summary />
        public const string IdFieldname = "ID";

        /// <summary />
        protected OBJCompareLib()
        {
        }

        /// <summary />
        public static bool CompareObjects(object obj1, object obj2, Int32 Maxlevel)
        {
            // obj1Refs and obj2Refs are static and shared by all calls, so each top-level
            // comparison empties them before it starts; the recursion below keeps adding to them.
            count = count + 1;
            if (obj1 == null || obj2 == null || obj1.GetType() != obj2.GetType()) return false;
            if (obj1Refs.Count > 0) obj1Refs.Clear();
            if (obj2Refs.Count > 0) obj2Refs.Clear();
            return DoCompare(obj1, obj2, 0, Maxlevel);
        }

        /// <summary />
        public static bool CompareObjects(object obj1, object obj2)
        {
            // -1 turns off the depth cut in DoCompare.
            return CompareObjects(obj1, obj2, -1);
        }

        /// <summary />
        protected static bool CompareFields(object obj1, object obj2, int level,
                              Type obj1type, Type obj2type, Int32 maxlevel)
        {
            // An object and type pair seen before counts as equal, which stops endless recursion
            // on cyclic references. The pair includes the type because the same object is visited
            // once for each type in its base chain.
            if (DuplicatePath(obj1, obj1type, obj1Refs)) return true;
            if (DuplicatePath(obj2, obj2type, obj2Refs)) return true;
            obj1Refs.Add(new RefPair(obj1, obj1type));
            obj2Refs.Add(new RefPair(obj2, obj2type));
            if (obj1type == typeof(Delegate)) return true;
            if (obj2type == typeof(Delegate)) return true;
            if (obj1type == typeof(EventHandler)) return true;
            if (obj2type == typeof(EventHandler)) return true;
            // GetFields with these flags does not return private fields declared in base types,
            // which is why DoCompare calls this method again for each base type.
            FieldInfo[] fieldInfo = obj1type.GetFields(
                                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            foreach (FieldInfo field in fieldInfo)
            {
                if (field.FieldType == typeof(System.Delegate)) continue;
                if (field.FieldType == typeof(System.EventHandler)) continue;
                if (field.FieldType == typeof(System.EventHandler<>)) continue;
                if (field.FieldType == typeof(torneTec.SystemDesk.Entities.EntityFoundation.Collections.ListAddedEventHandler)) continue;
                if (field.FieldType == typeof(System.ComponentModel.ListChangedEventHandler)) continue;
                // The field name is upper-cased before the test, so fields named ID, Id or id are
                // all skipped.
                if (field.Name.ToUpper() == IdFieldname) continue;
                object value1 = field.GetValue(obj1);
                object value2 = field.GetValue(obj2);

                // Example: two int fields holding 3 and 3 pass, while a string field compared
                // against null fails, because Equals is called on the first value. A null first
                // value is neither a ValueType nor a string, so it goes to DoCompare, which
                // handles nulls.
                if (value1 is System.ValueType || value1 is string)
                {
                    if (!value1.Equals(value2))
                    {
                        return false;
                    }
                    continue;
                }
                else
                {
                    if (!DoCompare(value1, value2, (level + 1), maxlevel))
                        return false;
                }
            }

            // Array elements are compared after the fields. Object arrays are compared
            // recursively. Other arrays are treated as value-type arrays, and all their elements
            // are compared in order.
            if (obj1 is Array)
            {
                if (obj1 is object[])
                {
                    object[] objarray1 = (object[])obj1;
                    object[] objarray2 = (object[])obj2;
                    // Object arrays must have equal length and matching runtime types element by
                    // element, and each element is compared recursively one level deeper.
                    if (objarray1.Length != objarray2.Length) return false;

                    for (int i = 0; i < objarray1.GetLength(0); i++)
                    {
                        if (objarray1[i] != null && objarray2[i] != null &&
                            objarray1[i].GetType() != objarray2[i].GetType())
                            return false;
                        if (!DoCompare(objarray1[i], objarray2[i], (level + 1), maxlevel))
                            return false;
                    }
                }
                else
                {
                    Array objarray1 = (Array)obj1;
                    Array objarray2 = (Array)obj2;
                    // Other arrays need equal rank and equal length in every dimension. Elements
                    // are then read in enumeration order from both arrays and compared with
                    // Object.Equals, so reference elements are not walked recursively.
                    if (objarray1.Rank != objarray2.Rank) return false;
                    for (int d = 0; d < objarray1.Rank; d++)
                        if (objarray1.GetLength(d) != objarray2.GetLength(d)) return false;
                    System.Collections.IEnumerator enum2 = objarray2.GetEnumerator();
                    foreach (object item1 in objarray1)
                    {
                        enum2.MoveNext();
                        object item2 = enum2.Current;
                        if (item1 != null && item2 != null &&
                            item1.GetType() != item2.GetType())
                            return false;

                        if (!Object.Equals(item1, item2))
                        { return false; }
                    }
                    return true;
                }
            }

            return true;
        }

        /// <summary />
        protected static bool DoCompare(object obj1, object obj2, int level, int MaxLevel)
        {
            if (Object.ReferenceEquals(obj1, obj2)) return true;
            if ((obj1 == null) ^ (obj2 == null)) return false;
            // At or beyond the depth limit, objects count as equal without further inspection.
            // Example with MaxLevel 2: the roots' fields are inspected at level 1, but a reference
            // reached at level 2 is not.
            if (MaxLevel >= 0 && level >= MaxLevel) return true;
            Type type1 = obj1.GetType();
            Type type2 = obj2.GetType();
            if (type1 != type2) return false;
            if (!CompareFields(obj1, obj2, level, type1, type2, MaxLevel)) return false;
            // basetype2 is carried along, but only basetype1 drives the loop; the two match
            // because type1 equals type2 at this point.
            Type basetype1 = type1.BaseType;
            Type basetype2 = type2.BaseType;
            if (basetype1 != null)
                while (basetype1 != typeof(Object))
                {
                    if (!CompareFields(obj1, obj2, level, basetype1, basetype2, MaxLevel)) return false;
                    basetype1 = basetype1.BaseType;
                    basetype2 = basetype2.BaseType;
                    if (basetype1 == null) break;
                }
            return true;
        }

        /// <summary />
        protected static bool DuplicatePath(object obj, Type objtype, List<RefPair> objRefs)
        {
            // Checks for the same object instance recorded under the same type. == on object
            // compares references here, so separate but equal objects do not match.
            for (int i = 0; i < objRefs.Count - 1; i++)
            {
                if (obj == objRefs[i].obj && objRefs[i].objref == objtype)
                    return true;
            }
            return false;
        }
    }

    /// <summary />
    public struct RefPair
    {
        /// <summary>
        /// object containing the objref
        /// </summary>
        public object obj;
        /// <summary>
        /// The Type under which obj's fields were compared, stored as object.
        /// </summary>
        public object objref;

        /// <summary />
        public RefPair(object obj, object objref)
        {
            this.obj    = obj;
            this.objref = objref;
        }
    }
}
