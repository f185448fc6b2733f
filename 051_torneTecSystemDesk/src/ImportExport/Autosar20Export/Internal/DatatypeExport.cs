/*
 * Writes data type entities as AUTOSAR 2.0 XML elements under package nodes supplied by the owning
 * BasicsExport. ExportDataType picks one of three paths. Arrays become an ARRAY-TYPE plus an
 * auxiliary element type. Scaled types become a PRIMITIVE-TYPE-WITH-SEMANTICS plus an auxiliary
 * primitive whose limits are converted to internal values. All others go through
 * ExportPrimitiveTypes, which dispatches on the base type to integer, real, boolean, char/string,
 * record or opaque elements. Auxiliary types are named from a base-type prefix and a type name, or
 * replaced by a standard /autosar/ reference when that option is on and the limits match base-type
 * defaults. A per-instance name registry, emptied by Clear, lets own-name exports skip types
 * written before.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.AutosarExport.Messages;

namespace torneTec.SystemDesk.ImportExport.Autosar20Export.Internal
{
	/// <summary>
	/// The exporter class to export DataType entities.
	/// </summary>
	public class DataTypeExport
	{
		/// <summary>
		/// Owning exporter; supplies package nodes, named-entity output, references and AUTOSAR
		/// paths, and through its Parent the export options and the message root.
		/// </summary>
		private BasicsExport parent;

		/// <summary>
		/// Short names already written by this instance, mapped to their type; own names and
		/// auxiliary names share it. ExportPrimitiveTypes consults it only for own names.
		/// </summary>
		private Dictionary<string, DataType> exportedTypesByName = new Dictionary<string, DataType>();

		internal DataTypeExport(BasicsExport parent)
		{
			this.parent = parent;
		}

		internal void ExportDataType(DataType dataType)
		{
			if (parent.CheckAlreadyExported(dataType))
			{
				return;
			}
		
			XmlElement node = parent.CreateOrGetPackageStructure(dataType);
			// With fromPtws false, a same-named element already in the package makes this return
			// true and the entity is skipped, leaving that element in place.
			if (PtwsExportConflict(node, dataType.Name, false))
				return;

			// Arrays are a positive width on anything but a char/string type or a bitfield; for
			// those two the width is the character count or the number of bits instead.
			if (dataType.ArrayWidth > 0 && !IsStringOrChar(dataType) && dataType.BaseType != BaseTypeEnum.bitfield) // app. array
			{
				ExportArrayTypes(dataType, node, null);
				return;
			}
			// Semantics are exported only when both the scaling and its entity type resolve;
			// otherwise the scaling is ignored and the plain primitive is written.
			if (dataType.Scaling != null && dataType.CheckGetScaling()
				&& dataType.Scaling.CheckGetEntityType())
			{
				ExportPrimitiveTypeWithSemantics(dataType, node, null);
			}
			else
			{
				ExportPrimitiveTypes(dataType, node, null);
			}

		}


		/// <summary>
		/// A uint8 counts as character data only when it carries an encoding; without one it is
		/// exported as an integer.
		/// </summary>
		internal static bool IsStringOrChar(DataType dataType)
		{
			return dataType.BaseType == BaseTypeEnum.uint8 &&
				!string.IsNullOrEmpty(dataType.Encoding);
		}

		private void ExportPrimitiveTypes(DataType dataType, XmlElement parentNode, string divergingName)
		{
			// Only own-name exports are deduplicated here; auxiliary names pass through and
			// replace any same-named element via PtwsExportConflict below.
			if (string.IsNullOrEmpty(divergingName) && exportedTypesByName.ContainsKey(dataType.Name))
				return;

			string name = string.IsNullOrEmpty(divergingName) ? dataType.Name : divergingName;

			// Called for its side effect: with an auxiliary name, an element of the same short
			// name already in the package is removed so the new one replaces it.
			PtwsExportConflict(parentNode, name, !string.IsNullOrEmpty(divergingName));

			// Base types without a case write no element, yet the name is still registered below.
			switch (dataType.BaseType)
			{
				case BaseTypeEnum.uint8:
					if (IsStringOrChar(dataType))
						ExportCharTypes(dataType, parentNode, divergingName);
					else 
					{
						ExportIntTypes(dataType, parentNode, divergingName);
					}
					break;
				case BaseTypeEnum.sint8:
				case BaseTypeEnum.sint16:
				case BaseTypeEnum.sint32:
				case BaseTypeEnum.uint16:
				case BaseTypeEnum.uint32:
				case BaseTypeEnum.SintFixed32:
				case BaseTypeEnum.signed_integer:
				case BaseTypeEnum.unsigned_integer:
					ExportIntTypes(dataType, parentNode, divergingName);
					break;
				case BaseTypeEnum.float32:
				case BaseTypeEnum.float64:
					ExportFloatTypes(dataType, parentNode, divergingName);
					break;
				case BaseTypeEnum.boolean:
					ExportBoolType(dataType, parentNode, divergingName);
					break;
				case BaseTypeEnum.structure:
					// Records ignore the diverging name and always take the entity's own name.
					EportRecord(dataType, parentNode);
					break;
				case BaseTypeEnum.bitfield:
					ExportBitFieldBaseTypes(dataType, parentNode, divergingName);
					break;
			}

			// An auxiliary name, truncated or not, can repeat; it stays registered once.
			if (!exportedTypesByName.ContainsKey(name))
				exportedTypesByName.Add(name, dataType);
		}

		// PTWS import creates entitites of Namable type (not NamedEntity) so no references can be established
		// PTWS export exports the missing elements but this makes conflics on our second serialisation into *_asw.arxml
		// therefore we have to delete this element from the XmlNode if it already exists (prevent duplicate element name)
		private bool PtwsExportConflict(XmlElement node, string name, bool fromPtws)
		{
			// Searches seven element kinds in this order and takes the first hit; ARRAY-TYPE and
			// PRIMITIVE-TYPE-WITH-SEMANTICS elements are not searched. The name is placed directly
			// inside the XPath string literal.
			XmlNode child = node.SelectSingleNode(@"INTEGER-TYPE[SHORT-NAME='" + name + @"']");
			if (child == null)
				child = node.SelectSingleNode(@"REAL-TYPE[SHORT-NAME='" + name + @"']");
			if (child == null)
				child = node.SelectSingleNode(@"OPAQUE-TYPE[SHORT-NAME='" + name + @"']");
			if (child == null)
				child = node.SelectSingleNode(@"BOOLEAN-TYPE[SHORT-NAME='" + name + @"']");
			if (child == null)
				child = node.SelectSingleNode(@"CHAR-TYPE[SHORT-NAME='" + name + @"']");
			if (child == null)
				child = node.SelectSingleNode(@"RECORD-TYPE[SHORT-NAME='" + name + @"']");
			if (child == null)
				child = node.SelectSingleNode(@"STRING-TYPE[SHORT-NAME='" + name + @"']");
			if (child == null)
				return false;

			// For auxiliary exports the old element is removed and false lets the caller write its
			// own; otherwise true tells ExportDataType to skip the entity.
			if (fromPtws)
			{
				//remove the previous definition, so it can be overwritten
				node.RemoveChild(child);
				return false;
			}

			return true;
		}

		private XmlElement EportRecord(DataType dataType, XmlElement parentNode)
		{
			XmlElement recordNode = Common.CreateXmlElement(parentNode, "RECORD-TYPE", string.Empty);
			parent.ExportNamedEntity(dataType, recordNode);

			// A record without struct elements gets no ELEMENTS child at all.
			if (dataType.DataTypeStructElements.Count > 0)
			{
				XmlElement recordElements = Common.CreateXmlElement(recordNode, "ELEMENTS", string.Empty);
				ExportRecordElements(dataType, recordElements);
			}

			return recordNode;
		}

		private void ExportRecordElements(DataType dataType, XmlElement parentNode)
		{
			foreach (DataTypeStructElement structElement in dataType.DataTypeStructElements)
			{
				XmlElement recordElementNode = Common.CreateXmlElement(parentNode, "RECORD-ELEMENT", string.Empty);	
				parent.ExportNamedEntity(structElement, recordElementNode);

				// An element whose data type or entity type does not resolve gets a RECORD-ELEMENT
				// with its name only and no TYPE-TREF.
				if (structElement.CheckGetDataType() && structElement.DataType.CheckGetEntityType())
				{
					Common.CreateXmlElement(recordElementNode, "TYPE-TREF", parent.CreateReference(structElement.DataType.DataTypeEntityType, false));
					// At the ReferencedElements depth the element's type is exported into its own
					// package too, recursing through ExportDataType and its already-exported
					// check.
					if (parent.Parent.ExportDepth == AutosarExportPlugin.ReferenceExportDepth.ReferencedElements)
						ExportDataType(structElement.DataType.DataTypeEntityType);
				}
			}
		}

		private void ExportArrayTypes(DataType arrayType, XmlElement parentNode, string divergingName)
		{
			// A direct call uses the entity's name; a diverging name replaces an existing element
			// of that name.
			string explicitName = string.IsNullOrEmpty(divergingName) ? arrayType.Name : divergingName;

			PtwsExportConflict(parentNode, explicitName, !string.IsNullOrEmpty(divergingName));

			string auxPath;
			// With a scaling, noBaseType is true, so the standard-type shortcut is skipped and the
			// element type is named "Aux_" plus the array name. Without one, a uint8 array "Arr"
			// limited to 0..100 gives "AuxU8_Arr", since 100 differs from the default 255.
			string auxName = CreateAuxName(arrayType, explicitName, out auxPath, arrayType.Scaling != null);
			XmlElement node = Common.CreateXmlElement(parentNode, "ARRAY-TYPE", string.Empty);

			if (!string.IsNullOrEmpty(divergingName))
			{
				// export underlying type name
				Common.CreateXmlElement(node, "SHORT-NAME", divergingName);
				Common.CreateXmlElement(node, "DESC", CreateAuxDescription(arrayType.Name));
			}
			else
			{
				// export divergingName for original type name
				parent.ExportNamedEntity(arrayType, node);
			}

			// Points either at the auxiliary element type or, when CreateAuxName chose a standard
			// type, at an /autosar/ path.
			Common.CreateXmlElement(node, "ELEMENT-TYPE-REF", auxPath);
			Common.CreateXmlElement(node, "MAX-NUMBER-OF-ELEMENTS", arrayType.ArrayWidth.ToString());

			// An empty auxName means a standard /autosar/ type is referenced and no element type
			// is written.
			if (!string.IsNullOrEmpty(auxName))
			{
				// The element type is the array entity itself written under the auxiliary name, so
				// its base type and limits describe one element.
				if (arrayType.Scaling != null && arrayType.Scaling.CheckGetScalingEntityType())
				{
					ExportPrimitiveTypeWithSemantics(arrayType, parentNode, auxName);
				}
				else
				{
					ExportPrimitiveTypes(arrayType, parentNode, auxName);
				}
			}

			// Registering the array's own name makes a later own-name ExportPrimitiveTypes call
			// for it return early.
			if (!exportedTypesByName.ContainsKey(explicitName))
				exportedTypesByName.Add(explicitName, arrayType);
		}

		private void ExportBitFieldBaseTypes(DataType dataType, XmlElement parentNode, string divergingName)
		{
			XmlElement node = Common.CreateXmlElement(parentNode, "OPAQUE-TYPE", string.Empty);

			if (!string.IsNullOrEmpty(divergingName))
			{
				// export underlying type name
				Common.CreateXmlElement(node, "SHORT-NAME", divergingName);
				Common.CreateXmlElement(node, "DESC", CreateAuxDescription(dataType.Name));
			}
			else
			{
				// export divergingName for original type name
				parent.ExportNamedEntity(dataType, node);
			}

			// Without a width, the opaque type gets no NUMBER-OF-BITS.
			if (dataType.ArrayWidth != null) 
			{
				Common.CreateXmlElement(node, "NUMBER-OF-BITS", dataType.ArrayWidth.ToString());				
			}
		}

		private XmlElement ExportIntTypes(DataType dataType, XmlElement parentNode, string divergingName)
		{

            XmlElement node = Common.CreateXmlElement(parentNode, "INTEGER-TYPE", string.Empty);

			if(!string.IsNullOrEmpty(divergingName))
			{
				// export underlying type name
				Common.CreateXmlElement(node, "SHORT-NAME", divergingName);
				Common.CreateXmlElement(node, "DESC", CreateAuxDescription(dataType.Name));
			}
			else
			{
				// export divergingName for original type name
				parent.ExportNamedEntity(dataType, node);
			}

			// Integer limits are rounded outward so a fractional bound never narrows the range.
			ExportLimits(dataType, node, true /*doRound when ExportIntTypes is called*/);

			return node;
		}

		private void ExportLimits(DataType dataType, XmlElement thisNode, bool round)
		{
			// Keeps the rounding message to one per type even when both bounds are fractional.
			bool minmaxRoundingMessageDone = false;
			if (dataType.MinValue.HasValue)
			{
				// Example for sint16 with bounds 0.5 and 10.2: one LimitRoundMessage, LOWER-LIMIT
				// 0 and UPPER-LIMIT 11.
				if (round && IsDecimal(dataType.MinValue.Value.Value))
				{
					// ODT requires integers (minmax)
					MessageForwarder.Submit(new LimitRoundMessage(dataType.Name), parent.Parent.RootMessage);					
					ExportLimit(thisNode, "LOWER-LIMIT", RoundDown(dataType.BaseType, dataType.MinValue));
					minmaxRoundingMessageDone = true;
				}
				else
				{
					// no rounding an integer type or non-integer
					ExportLimit(thisNode, "LOWER-LIMIT", dataType.MinValue);
				}
			}
			else
			{
				// A missing bound falls back to the base-type default; where there is no default
				// minimum the result is null and ExportLimit writes no LOWER-LIMIT.
				ExportLimit(thisNode, "LOWER-LIMIT", this.CreateMinvalueForBaseType(dataType.BaseType));
			}
			if (dataType.MaxValue.HasValue)
			{
				if (round && IsDecimal(dataType.MaxValue.Value.Value))
				{
					// ODT requires integers (minmax)
					if(!minmaxRoundingMessageDone)
						MessageForwarder.Submit(new LimitRoundMessage(dataType.Name), parent.Parent.RootMessage);
					ExportLimit(thisNode, "UPPER-LIMIT", RoundUp(dataType.BaseType, dataType.MaxValue));
					return;
				}
				else
				{
					// no rounding an integer type or non-integer
					ExportLimit(thisNode, "UPPER-LIMIT", dataType.MaxValue);
				}
			}
			else
			{
				// For base types without a listed maximum the fallback is 2147483647, closed.
				ExportLimit(thisNode, "UPPER-LIMIT", CreateMaxvalueForBaseType(dataType.BaseType));
			}
		}

		private Limit? RoundDown(BaseTypeEnum baseType, Limit? limit)
		{
			// Infinities have no decimal value, so they map to the base type's default minimum or
			// maximum, which is the matching infinity again for float types and null for types
			// without a default minimum.
			if (limit.Value.Value == Double.NegativeInfinity)
				return CreateMinvalueForBaseType(baseType);
			if (limit.Value.Value == Double.PositiveInfinity)
				return CreateMaxvalueForBaseType(baseType);
			// Flooring goes through decimal and keeps the interval type, e.g. -2.5 becomes -3.
			return new Limit((double)Math.Floor((decimal)limit.Value.Value), limit.Value.IsValueIncluded);
		}

		private Limit? RoundUp(BaseTypeEnum baseType, Limit? limit)
		{
			if (limit.Value.Value == Double.NegativeInfinity)
				return CreateMinvalueForBaseType(baseType);
			if (limit.Value.Value == Double.PositiveInfinity)
				return CreateMaxvalueForBaseType(baseType);
			// Ceiling likewise keeps the interval type, e.g. 10.2 becomes 11.
			return new Limit((double)Math.Ceiling((decimal)limit.Value.Value), limit.Value.IsValueIncluded);
		}

		internal static bool IsDecimal(double p)
		{
			// The cast throws OverflowException for NaN, infinities or magnitudes beyond decimal's
			// range. Example: 3.0 gives false, 0.1 gives true.
			decimal pd = (decimal)p;
			if (Decimal.Round(pd) != pd)
				return true;
			return false;
		}

		private Limit CreateMaxvalueForBaseType(BaseTypeEnum type)
		{
			switch (type)
			{
				// SInts are inclusive -2^31..2^31-1
				case BaseTypeEnum.sint8:
					return new Limit(127, true);
				case BaseTypeEnum.sint16:
					return new Limit(32767, true);
				case BaseTypeEnum.sint32:
					return new Limit(2147483647, true);
				case BaseTypeEnum.SintFixed32:
					return new Limit(2147483647, true);
				case BaseTypeEnum.signed_integer:
					return new Limit(2147483647, true);
				// UInts are inclusive 0..2^32-1
				case BaseTypeEnum.uint16:
					return new Limit(65535, true);
				case BaseTypeEnum.uint32:
					return new Limit(4294967295, true);
				case BaseTypeEnum.uint8:
					return new Limit(255, true);
				case BaseTypeEnum.unsigned_integer:
					return new Limit(4294967295, true);
				// Floats are exclusive ±infinity
				case BaseTypeEnum.float32:
					return new Limit(Double.PositiveInfinity, false);
				case BaseTypeEnum.float64:
					return new Limit(Double.PositiveInfinity, false);
				default:
					// Base types without a case, such as boolean or structure, get 2147483647
					// closed.
					return new Limit(2147483647, true);
			}
		}
		/// <summary>
		/// Unlike the maximum, base types without a case yield null, so no default lower limit is
		/// written for them.
		/// </summary>
		private Limit? CreateMinvalueForBaseType(BaseTypeEnum type)
		{
			switch (type)
			{
				// SInts are inclusive -2^31..2^31-1
				case BaseTypeEnum.sint8:
					return new Limit(-128, true);
				case BaseTypeEnum.sint16:
					return new Limit(-32768, true);
				case BaseTypeEnum.sint32:
					return new Limit(-2147483648, true);
				case BaseTypeEnum.SintFixed32:
					return new Limit(-2147483648, true);
				case BaseTypeEnum.signed_integer:
					return new Limit(-2147483648, true);
				// UInts are inclusive 0..2^32-1
				case BaseTypeEnum.uint16:
					return new Limit(0, true);
				case BaseTypeEnum.uint32:
					return new Limit(0, true);
				case BaseTypeEnum.uint8:
					return new Limit(0, true);
				case BaseTypeEnum.unsigned_integer:
					return new Limit(0, true);
				// Floats are exclusive ±infinity
				case BaseTypeEnum.float32:
					return new Limit(Double.NegativeInfinity, false);
				case BaseTypeEnum.float64:
					return new Limit(Double.NegativeInfinity, false);
				default:
					return null;
			}
		}

		internal void ExportLimit(XmlElement parentNode, string elementName, Limit? limit)
		{
			// A null limit writes no element.
			if (limit.HasValue)
			{
				XmlElement node = Common.CreateXmlElement(parentNode, elementName, string.Empty);
				if (limit.Value.IsValueIncluded)
				{
					node.SetAttribute("INTERVAL-TYPE", "CLOSED");
				}
				else
				{
					node.SetAttribute("INTERVAL-TYPE", "OPEN");						
				}
				// Infinities become the literal text +INFINITY or -INFINITY; other values use
				// invariant formatting, so 0.5 is written "0.5" under any locale.
				if (limit.Value.Value == Double.PositiveInfinity)
				{
					node.InnerText = "+INFINITY";
				}
				else if (limit.Value.Value == Double.NegativeInfinity)
				{
					node.InnerText = "-INFINITY";
				}
				else
				{
					node.InnerText = ((double)limit.Value.Value).ToString(NumberFormatInfo.InvariantInfo);
				}
			}
		}

		private XmlElement ExportBoolType(DataType dataType, XmlElement parentNode, string divergingName)
		{
			// Boolean types carry a name only; no limits are written.
			XmlElement node = Common.CreateXmlElement(parentNode, "BOOLEAN-TYPE", string.Empty);

			if(!string.IsNullOrEmpty(divergingName))
			{
				// export underlying type name
				Common.CreateXmlElement(node, "SHORT-NAME", divergingName);
				Common.CreateXmlElement(node, "DESC", CreateAuxDescription(dataType.Name));
			}
			else
			{
				// export divergingName for original type name
				parent.ExportNamedEntity(dataType, node);
			}

			return node; 
		}

		private XmlElement ExportCharTypes(DataType dataType, XmlElement parentNode, string divergingName)
		{
			XmlElement node;
			// Exactly width 1 means a single character; no width or any other width yields a
			// string type.
			if (dataType.ArrayWidth == null || dataType.ArrayWidth != 1) 
				node = Common.CreateXmlElement(parentNode, "STRING-TYPE", string.Empty);
			else 
				node = Common.CreateXmlElement(parentNode, "CHAR-TYPE", string.Empty);

			if (!string.IsNullOrEmpty(divergingName))
			{
				// export underlying type name
				Common.CreateXmlElement(node, "SHORT-NAME", divergingName);
				Common.CreateXmlElement(node, "DESC", CreateAuxDescription(dataType.Name));
			}
			else
			{
				// export divergingName for original type name
				parent.ExportNamedEntity(dataType, node);
			}

			Common.CreateXmlElement(node, "ENCODING", dataType.Encoding);

			// The character count is written only under the type's own name, and not for a missing
			// width or a width of 1.
			if (string.IsNullOrEmpty(divergingName) && (dataType.ArrayWidth != null && dataType.ArrayWidth != 1)) 
			{
				Common.CreateXmlElement(node, "MAX-NUMBER-OF-CHARS", dataType.ArrayWidth.ToString());
			}
						
			return node; 
		}

		private void ExportUIntStringTypes(DataType dataType, XmlElement parentNode)
		{

			Common.CreateXmlElement(parentNode, "STRING-TYPE", string.Empty);
			parent.ExportNamedEntity(dataType, parentNode.LastChild as XmlElement);

			if(dataType.BaseType == BaseTypeEnum.uint8)
			{
				Common.CreateXmlElement(parentNode.LastChild as XmlElement, "ENCODING", dataType.Encoding);
				Common.CreateXmlElement(parentNode.LastChild as XmlElement, "MAX-NUMBER-OF-CHARS", dataType.ArrayWidth.ToString());
			}

		}

		private XmlElement ExportFloatTypes(DataType dataType, XmlElement parentNode, string divergingName)
		{
			XmlElement node = Common.CreateXmlElement(parentNode, "REAL-TYPE", string.Empty);

			if (!string.IsNullOrEmpty(divergingName))
			{
				// export underlying type name
				Common.CreateXmlElement(node, "SHORT-NAME", divergingName);
				Common.CreateXmlElement(node, "DESC", CreateAuxDescription(dataType.Name));
			}
			else
			{
				// export divergingName for original type name
				parent.ExportNamedEntity(dataType, node);
			}

			// Real limits are written unrounded; missing bounds become open infinities for float32
			// and float64.
			ExportLimits(dataType, node, false /*noRounding for non-integer types*/);

			// ALLOW-NAN is always written, as "true" or "false".
			if (!dataType.AllowNaN)
			{
				Common.CreateXmlElement(node, "ALLOW-NAN", "false");
			}
			else if (dataType.AllowNaN)
			{
				Common.CreateXmlElement(node, "ALLOW-NAN", "true");
			}

			if (dataType.BaseType == BaseTypeEnum.float32)
			{
				Common.CreateXmlElement(node, "ENCODING", "SINGLE");
			}
			else if (dataType.BaseType == BaseTypeEnum.float64)
			{
				Common.CreateXmlElement(node, "ENCODING", "DOUBLE");
			}

			return node;
		}

		internal void ExportPrimitiveTypeWithSemantics(DataType dataType, XmlElement parentNode, string divergingName)
		{
			// The semantics element references the scaling and an internal type whose limits are
			// converted below.
			XmlElement node = Common.CreateXmlElement(parentNode, "PRIMITIVE-TYPE-WITH-SEMANTICS", string.Empty);

			// From the array path the diverging name is the array's auxiliary name, so "Aux_Arr"
			// of sint16 leads to an internal type "AuxS16_Aux_Arr", truncated if longer than
			// MaxShortNameLength.
			if (!string.IsNullOrEmpty(divergingName))
			{
				Common.CreateXmlElement(node, "SHORT-NAME", divergingName);
				Common.CreateXmlElement(node, "DESC", CreateAuxDescription(dataType.Name));
			}
			else
			{
				parent.ExportNamedEntity(dataType, node);
				// The own name then seeds the auxiliary name, e.g. "Speed" of sint16 gives
				// "AuxS16_Speed".
				divergingName = dataType.Name;
			}

			string semanticsPath;
			// Limits are converted on a copy, so the entity's own physical limits stay unchanged;
			// the copy is made transient before it is altered.
			DataType auxType = dataType.DeepCopy() as DataType;
			// curious: the copy above does not copy PackageGroupReference 
			auxType.PackageGroupReference = dataType.PackageGroupReference;
			auxType.MakeTransient();
			AdjustTypeBounds(auxType, dataType.Scaling.ScalingEntityType);

			// noBaseType is false here, so a copy whose converted limits equal the base-type
			// defaults can map to a standard /autosar/ type, giving an empty name and no auxiliary
			// export.
			string auxName = CreateAuxName(auxType, divergingName, out semanticsPath, false);
			Common.CreateXmlElement(node, "SEMANTICS-REF", parent.CreateReference(dataType.Scaling.ScalingEntityType, false));

			Common.CreateXmlElement(node, "TYPE-REF", semanticsPath);

			if (!string.IsNullOrEmpty(auxName))
			{
				// The adjusted copy is exported under the auxiliary name, replacing any same-named
				// element.
				ExportPrimitiveTypes(auxType, parentNode, auxName);
			}

			// The entity's name is registered even when this runs for an array's element type
			// under an auxiliary name.
			if (!exportedTypesByName.ContainsKey(dataType.Name))
				exportedTypesByName.Add(dataType.Name, dataType);


			// The scaling's compu method is exported only when the owning exporter allows this
			// child export.
			if (parent.CheckChildExport(dataType.Scaling))
			{
				parent.SwSystemExport.CompuMethodExport.ExportCompuMethod(dataType.Scaling.ScalingEntityType, null);
			}

		}

		private string CreateAuxDescription(string name)
		{
			// Example: "Speed" gives "Auxiliary type for Speed".
			string descFormat = "Auxiliary type for %1";
			return descFormat.Replace("%1", name);
		}

		private void AdjustTypeBounds(DataType type, ScalingType scaling)
		{
			// Nothing changes when neither limit is set.
			if (type.MinValue != null ||
				type.MaxValue != null)
			{
				// conversions are phys -> internal, invert if internal -> phys
				if (scaling.PhysToInternalConversion != null)
				{
					// Table conversions drop both limits with a message and return before any
					// rounding.
					if (scaling.PhysToInternalConversion is ConversionWithTable)
					{
						MessageForwarder.Submit(new DroppingLimitValuesMessage(type.Name), parent.Parent.RootMessage);
						type.MinValue = null;
						type.MaxValue = null;
						return;
					}
					else if (scaling.PhysToInternalConversion is SymbolicConversion)
					{
						// Symbolic conversions keep the limits unchanged and unrounded.
						return;
					}
					// Other phys-to-internal conversions convert each present bound directly,
					// keeping its interval type.
					if (type.MinValue != null)
					{
						type.MinValue = new Limit(scaling.PhysToInternalConversion.Convert(type.MinValue.Value.Value), type.MinValue.Value.IsValueIncluded);
					}
					if (type.MaxValue != null)
					{
						type.MaxValue = new Limit(scaling.PhysToInternalConversion.Convert(type.MaxValue.Value.Value), type.MaxValue.Value.IsValueIncluded);
					}
				}
				else if (scaling.InternalToPhysConversion is LinearConversion)
				{
					// Without a phys-to-internal conversion, a linear internal-to-phys conversion
					// is inverted to reach internal values.
					IInvertableConversion iConversion = scaling.InternalToPhysConversion as IInvertableConversion;
					if (type.MinValue != null)
					{
						type.MinValue = new Limit(iConversion.InvertedConvert(type.MinValue.Value.Value), type.MinValue.Value.IsValueIncluded);
					}
					if (type.MaxValue != null)
					{
						type.MaxValue = new Limit(iConversion.InvertedConvert(type.MaxValue.Value.Value), type.MaxValue.Value.IsValueIncluded);
					}
				}
				else if (scaling.InternalToPhysConversion is RationalConversion)
				{
					// Rational conversions also drop both limits with a message, so the rounding
					// below has nothing to do.
					MessageForwarder.Submit(new DroppingLimitValuesMessage(type.Name), parent.Parent.RootMessage);
					type.MinValue = null;
					type.MaxValue = null;
				}
				else
				{
					SymbolicConversion convSymbol = scaling.InternalToPhysConversion as SymbolicConversion;
				}
				// Internal bounds are rounded outward; e.g. an inverted maximum of 255.5 becomes
				// 256, and an infinite bound becomes the base-type default.
				if (type.MinValue != null)
				{
					type.MinValue = RoundDown(type.BaseType, type.MinValue);
				}
				if (type.MaxValue != null)
				{
					type.MaxValue = RoundUp(type.BaseType, type.MaxValue);
				}
			}
		}

		internal string CreateAuxName(DataType entity, string explicitName, out string fullPath, bool noBaseType)
		{
			// The standard-type shortcut is open unless noBaseType is set and a scaling is
			// present.
			if (!noBaseType || entity.Scaling == null)
			{
				// Needs the UseArDataTypes option and default limits; e.g. uint8 with 0..255
				// closed maps to "/autosar/UInt8" and returns an empty name. Base types without a
				// mapping get an empty path.
				if (parent.Parent.UseArDataTypes && IsStandardMinMax(entity))
				{
					fullPath = GetArTypeReference(entity.BaseType);
					return string.Empty;
				}
			}

			string auxName;
			// Without a prefix the name is e.g. "Aux_Arr"; structures and bitfields also get an
			// empty prefix, giving e.g. "Aux_Rec".
			if(noBaseType)
			{
				auxName = "Aux_" + explicitName;
			}
			else
			{
				auxName = "Aux" + GetBasetypePrefix(entity.BaseType) + "_" + explicitName;
			}
			// Truncation can make two auxiliary names equal: with a limit of 8, "AuxS16_SpeedA"
			// and "AuxS16_SpeedB" both become "AuxS16_S".
			if (auxName.Length > parent.MaxShortNameLength)
				auxName = auxName.Substring(0, parent.MaxShortNameLength);
			// The path is the entity's package path plus the possibly truncated name.
			fullPath = parent.CreateAutosarPath(entity) + auxName;
			return auxName;
		}


		private bool IsStandardMinMax(DataType entity)
		{
			// Absent limits count as standard, and each present limit must equal its base-type
			// default; sint8 with -128..127 closed passes, a maximum of 100 fails, and for base
			// types without a default minimum any set minimum fails.
			if (entity.MinValue != null || entity.MaxValue != null)
			{
				if (entity.MinValue != null)
				{
					if (entity.MinValue != CreateMinvalueForBaseType(entity.BaseType)) 
					{
						return false;
					}
				}
				if (entity.MaxValue != null)
				{
					if (entity.MaxValue != CreateMaxvalueForBaseType(entity.BaseType)) 
					{
						return false;
					}
				}
			}
			return true;
		}

		private string GetBasetypePrefix(BaseTypeEnum baseTypeEnum)
		{
			// Prefix for auxiliary names; signed_integer and SintFixed32 share S32, and
			// unsigned_integer shares U32.
			switch (baseTypeEnum)
			{
				case BaseTypeEnum.boolean:
					return "B";
				case BaseTypeEnum.float32:
					return "F32";
				case BaseTypeEnum.float64:
					return "F64";
				case BaseTypeEnum.sint32:
				case BaseTypeEnum.signed_integer:
				case BaseTypeEnum.SintFixed32:
					return "S32";
				case BaseTypeEnum.sint16:
					return "S16";
				case BaseTypeEnum.sint8:
					return "S8";
				case BaseTypeEnum.uint16:
					return "U16";
				case BaseTypeEnum.unsigned_integer:
				case BaseTypeEnum.uint32:
					return "U32";
				case BaseTypeEnum.uint8:
					return "U8";
				default:
					return string.Empty;
			}
		}

		private string GetArTypeReference(BaseTypeEnum baseType)
		{
			// Standard type paths for the standard-type shortcut; base types without a mapping
			// return an empty path.
			switch (baseType)
			{
				case BaseTypeEnum.boolean:
					return "/autosar/Boolean";
				case BaseTypeEnum.float32:
					return "/autosar/Float";
				case BaseTypeEnum.float64:
					return "/autosar/Double";
				case BaseTypeEnum.sint32:
					return "/autosar/SInt32";
				case BaseTypeEnum.signed_integer:
					return "/autosar/SInt32";
				case BaseTypeEnum.sint16:
					return "/autosar/SInt16";
				case BaseTypeEnum.SintFixed32:
					return "/autosar/SInt32";
				case BaseTypeEnum.sint8:
					return "/autosar/SInt8";
				case BaseTypeEnum.uint16:
					return "/autosar/UInt16";
				case BaseTypeEnum.uint32:
					return "/autosar/UInt32";
				case BaseTypeEnum.uint8:
					return "/autosar/UInt8";
				case BaseTypeEnum.unsigned_integer:
					return "/autosar/UInt32";
				default:
					return string.Empty;
			}
		}

		internal void Clear()
		{
			// Resets only this instance's name registry; the owning exporter's already-exported
			// check is separate.
			exportedTypesByName.Clear();
		}
	}
}
