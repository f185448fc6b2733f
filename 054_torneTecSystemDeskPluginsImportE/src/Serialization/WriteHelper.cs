/*
 * Turns entity objects into XML elements by reading their fields through reflection, with optional
 * rewriting of selected values driven by the static flags on SystemDeskExportPlugin.
 * WritePlainData asks WriteNormalizedValue first for each member and only reads and writes the raw
 * field when it returns false. WriteNormalizedValue blanks GUID members, strips version info from
 * object-reference type names, and resets sequence numbers. The WriteList overloads wrap a
 * collection in one named element and hand each item to a caller-supplied write delegate. Excluded
 * entities are written as a bare id reference instead of in full.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Reflection;
using System.Collections;
using System.Windows.Forms;
using System.Globalization;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.ImportExport;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization
{
    internal class WriteHelper
    {

        #region utility methods
     
        /// <summary>
        /// Cuts from ", Version" up to the next ',' or '&lt;'; e.g. "A.B, Asm, Version=x,
        /// Culture=neutral" becomes "A.B, Asm, Culture=neutral". If ", Version" is absent, or
        /// nothing follows the version part, Remove throws, and WriteNormalizedValue catches this.
        /// </summary>
        internal static string StripVerionInTargetType(string targetType)
        {
            // remove version info of assembly qualified name string
            // to make the exported references independent from versions of sd
            int ipos = targetType.IndexOf(", Version");
            int ipos2 = targetType.IndexOfAny(new char[] { ',', '<' }, ipos + 1);
            targetType = targetType.Remove(ipos, ipos2 - ipos);
            return targetType;
        }

        /// <summary>
        /// Only the "ownerId" member can qualify, either for package groups and port parts when
        /// NormalizeSpecialOwnerIDs is set, or for the first element while IsFirstElement is still
        /// true.
        /// </summary>
        internal static bool ShouldNormalizeOwnerId(object element, string memberName)
        {
            //first element
            if (SystemDeskExportPlugin.NormalizeSpecialOwnerIDs &&
                (element is PackageGroup ||
                element is torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart ||
                element is torneTec.SystemDesk.Entities.SoftwareSystems.Port.DelegationPortPart))
            {
                if (memberName == "ownerId")
                    return true;
            }
            // Once the owner-id rule has been checked, the ownerId of the very first element
            // written is normalized. The flag is cleared in WriteNormalizedValue, after the first
            // GUID is replaced.
            return SystemDeskExportPlugin.IsFirstElement && memberName == "ownerId";
        }

        /// <summary>
        /// With DropUIDs set, all three identity members are normalized for any element type.
        /// </summary>
        internal static bool ShouldNormalizeId(object element, string memberName)
        {
            return (SystemDeskExportPlugin.DropUIDs && (memberName == "id" || memberName == "ownerId" 
                || memberName == "targetGuid"));
        }

        internal static bool ShouldNormalizeGuid(object element, string memberName)
        {
            return ShouldNormalizeId(element, memberName) || ShouldNormalizeOwnerId(element, memberName);
        }

        /// <summary>
        /// Returns true only when it has already written the member, so the caller must skip its
        /// own write; returns false when neither NormalizeUnusedValues nor DropUIDs is set, or when
        /// no rule matches.
        /// </summary>
        internal static bool WriteNormalizedValue(object element, string memberName, XmlWriter target)
        {
            if (SystemDeskExportPlugin.NormalizeUnusedValues || SystemDeskExportPlugin.DropUIDs)
            {
                #region reduce Ids and GUIDs
                // The GUID check runs before the others, so an id member is always written as the
                // empty GUID once it qualifies.
                if (ShouldNormalizeGuid(element, memberName))
                {
                    // Clearing the flag here is what makes the first-element ownerId rule fire at
                    // most once per run.
                    SystemDeskExportPlugin.IsFirstElement = false;
                    target.WriteElementString(memberName, Guid.Empty.ToString());
                    return true;
                }
                #endregion

                if ((element is torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference) && (memberName == "targetType"))
                {
                    // The value comes from the live Type object rather than the field, so it can
                    // be stripped of its version before writing.
                    string type = (element as torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference).TargetType.AssemblyQualifiedName;
                    try
                    {
                        type = StripVerionInTargetType(type);
                        // The element name differs from memberName in case only.
                        target.WriteElementString("TargetType", type); //correct Capitalization
                        return true;
                    }
                    catch (Exception)
                    {
                        // Returning false lets WritePlainData write the raw targetType field
                        // instead.
                        return false;
                    }
                }
                #region cleanup sequenceNo on value side

                //fix broken sequenceNo information (happens sometimes in older models)
                if (element is DataElementValue || element is DataInterfaceElementValue)
                {
                    if (memberName == "sequenceNo")
                    {
                        // Any stored sequence number on a value element is replaced by -1.
                        target.WriteElementString("sequenceNo", "-1");
                        return true;
                    }
                }
                #endregion
            }
            return false;
        }

        //write element string for each member of 'memberList'  
        internal static void WritePlainData(object source, string[] memberList, XmlWriter target, Type type)
        {
            foreach (string member in memberList)
            {
                // Reflection is skipped when the normalizer already wrote this member.
                if (!WriteNormalizedValue(source, member, target))
                {
                    // Reads an instance field, public or not, named exactly as in memberList; a
                    // misspelled name makes InvokeMember throw.
                    object o = type.InvokeMember(member,
                        BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField,
                        null, source, null);

                    if (o != null)
                    {
                        if (o.GetType().IsEnum)
                        {
                            // Enums are written as their number, not their name.
                            target.WriteElementString(member, ((int)o).ToString());
                        }
                        else if (o.GetType() == typeof(double))
                        {
                            // Invariant formatting keeps the decimal point as '.' whatever the
                            // machine locale, e.g. 1.5 is written as "1.5", not "1,5".
                            target.WriteElementString(member, ((double)o).ToString(NumberFormatInfo.InvariantInfo));
                        }
                        else if (o.GetType() == typeof(float))
                        {
                            target.WriteElementString(member, ((float)o).ToString(NumberFormatInfo.InvariantInfo));
                        }
                        else
                        {
                            target.WriteElementString(member, o.ToString());
                        }
                    }
                    else
                    {
                        // A null field still produces an element, with empty content, so the
                        // member appears in the output.
                        target.WriteElementString(member, string.Empty);
                    }
                }
            }
        }
 
        /// <summary>
        /// Null and empty lists write nothing at all, not even the wrapper element.
        /// </summary>
        internal static void WriteList(IList list, XmlWriter writer, WriteDelegateExclude writeMethod,
                string name, Dictionary<EntityBase, int> excludeList)
        {
            if (list == null)
                return;
            IEnumerator en = list.GetEnumerator();
            if (list.Count > 0)
            {
                writer.WriteStartElement(name);
                foreach (object o in list)
                {
                    writeMethod(o, writer, excludeList);
                }
                writer.WriteEndElement();
            }
        }
        internal static void WriteList(object entity, XmlWriter writer, WriteDelegateExclude writeMethod,
                string name, Type type, Dictionary<EntityBase, int> excludeList)
        {
            // A field that is missing the IList interface turns into null through 'as', so nothing
            // is written for it.
            IList list = type.InvokeMember(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField, null, entity, null) as IList;
            WriteList(list, writer, writeMethod, name, excludeList);
        }  
    
        /// <summary>
        /// Same wrapping rules as the exclusion-aware overload, for delegates that take no exclude
        /// list.
        /// </summary>
        internal static void WriteList(IList list, XmlWriter writer, WriteDelegate writeMethod, string name)
        {
            if (list != null)
            {
                IEnumerator en = list.GetEnumerator();
                if (list.Count > 0)
                {
                    writer.WriteStartElement(name);
                    foreach (object o in list)
                    {
                        writeMethod(o, writer);
                    }
                    writer.WriteEndElement();
                }
            }
        }
        internal static void WriteList(object entity, XmlWriter writer, WriteDelegate writeMethod, string name, Type type)
        {
            // Only non-public instance fields are found here, unlike WritePlainData, which also
            // reads public ones.
            IList list = type.InvokeMember(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField, null, entity, null) as IList;
            WriteList(list, writer, writeMethod, name);
        }
        /// <summary>
        /// When it returns true, the caller must not write the entity itself, since only its Id has
        /// been written.
        /// </summary>
        internal static bool HandleExcludedEntity(Identifiable entity, Dictionary<EntityBase, int> excludeList, XmlWriter writer)
        {
            if (excludeList != null && entity != null && excludeList.ContainsKey(entity))
            {
                writer.WriteElementString("ExcludedChild", entity.Id.ToString());
                return true;
            }
            return false;
        }

        internal static bool IsLibraryRelevant(EntityValue entity)
        {
            // True only when both library-relevance checks pass and both flags are false.
            return (entity.CheckGetIsPartLibraryRelevant() && !entity.IsPartLibraryRelevant 
                && entity.CheckGetIsTypeLibraryRelevant() && !entity.IsTypeLibraryRelevant);
        }
       
        #endregion

    }
}
