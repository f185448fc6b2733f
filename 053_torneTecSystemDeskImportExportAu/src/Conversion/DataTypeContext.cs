/*
 * Builds the data-type side of an AUTOSAR import. Parsers call the Create methods to turn XML
 * elements into data types, scalings, conversions, record layouts and constant values. They call
 * the Add methods to queue references that can only be resolved once parsing is done. The queued
 * lists and the base-type table are shared between the parse phase and LinkSimpleReferences, which
 * must run afterwards and resolves the queued references in a fixed order. CreateScalingType
 * stores the compu-method category that the following CreateConversion call reads to pick a
 * conversion kind, and Clear empties the queues.
 */
#pragma warning disable 1591
#pragma warning disable 1587

#region Usings

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Linq;


using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Exceptions;

using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.ImportExport.AutosarImport.Messages;

using SoftwareSystems = torneTec.SystemDesk.Entities.SoftwareSystems;
using Datatype = torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using CalMeas = torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;

#endregion

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
	/// <summary>
	/// Holds per-import state, so one instance collects references from all parsed files before
	/// LinkSimpleReferences resolves them, and must be cleared before it is reused for another
	/// import.
	/// </summary>
	public class DataTypeContext
	{
		#region Declaration

		#region enum InternalConversionType

		/// <summary>
		/// Conversion kinds that DetermineConversion can detect from the COMPU-SCALES of a compu
		/// method; CreateConversion switches on the result to build the matching conversion object.
		/// </summary>
		internal enum InternalConversionType
		{
			Linear,
			Rational,
			/// <summary>
			/// Several scales whose COMPU-CONST values are all numeric (V) become a table;
			/// CreateConversion builds it the same way as Constant.
			/// </summary>
			Table,
			Constant,
			Symbolic,
			/// <summary>
			/// A first scale with two numerators, followed by scales whose constants are all text
			/// (VT).
			/// </summary>
			LinearAndSymbolic,
			RationalAndSymbolic,
			/// <summary>
			/// Returned for PROG-CODE, missing or empty scale lists, and scale patterns none of the
			/// checks accept; CreateConversion then reports UnsupportedConversion and returns null.
			/// </summary>
			Unsupported
		}

		#endregion

		/// <summary>
		/// Import context that gives access to searching, file positions, message submission and
		/// the main parser through its Parent chain.
		/// </summary>
		private ArConversionContext parent;
		private ArBasicsImport basics;

		/// <summary>
		/// Record elements queued by AddRecordElement and resolved in LinkRecordReferences once all
		/// record member types can be searched.
		/// </summary>
		private List<DataDefPropContainer> recordReferences = new List<DataDefPropContainer>();
		/// <summary>
		/// Data-def-prop containers of data types, queued by AddDataTypeDefProps; the base-type,
		/// scaling, constraint and array-element phases of LinkSimpleReferences each walk this same
		/// list.
		/// </summary>
		private List<DataDefPropContainer> dataTypeDataDefProps = new List<DataDefPropContainer>();
		/// <summary>
		/// Base-type references of record layouts, applied last by LinkRecordLayoutToBaseType.
		/// </summary>
		private List<DelayedReference> recordLayoutToBaseType = new List<DelayedReference>();
		/// <summary>
		/// Every data type created through CreateDataType; used to guess base types from limits and
		/// to strip limits that only repeat the full range of the base type.
		/// </summary>
		private List<DataTypeNode> importedTypes = new List<DataTypeNode>();
		/// <summary>
		/// Base types registered by CreateSwBaseType, keyed by reference path; these lookups are
		/// tried before the fixed AUTOSAR path table in RecognizeAutosarBaseType.
		/// </summary>
		private Dictionary<string, Datatype.BaseTypeEnum> baseTypes = new Dictionary<string, Datatype.BaseTypeEnum>();

		/// <summary>
		/// Category of the compu method most recently created by CreateScalingType, read by the
		/// following CreateConversion; it is not reset by Clear.
		/// </summary>
		private string scalingCategory;

		/// <summary>
		/// Constant containers whose values are computed in CalculateConstants, after their
		/// referenced types and scalings are linked.
		/// </summary>
		private List<Internal.ConstantValueContainer> constantToCalculate = new List<Internal.ConstantValueContainer>();

		#endregion

		/// <summary>
		/// Only stores the two collaborators; every list starts empty and nothing is resolved until
		/// LinkSimpleReferences.
		/// </summary>
		public DataTypeContext(ArConversionContext parent, ArBasicsImport basics)
		{
			this.parent = parent;
			this.basics = basics;
		}

		internal Datatype.Limit ImportLimit(XmlNode parent, string name)
		{
			// An absent limit element yields the default limit (0, closed): the conversions
			// keep their limits as plain values.
			XmlNode node = parent.SelectSingleNode(name, ArBasicsImport.namespaceMgr);

			if (node == null)
			{
				return default(Datatype.Limit);
			}

			// INTERVAL-TYPE is optional; without it the limit is closed and keeps the parsed
			// value.
			XmlNode intervalNode = node.SelectSingleNode("@INTERVAL-TYPE");

			bool isIncluded = true;
			double value = 0;

			if (intervalNode != null)
			{
				switch (intervalNode.InnerText)
				{
				// An OPEN interval keeps the parsed number but marks it as excluded, e.g.
				// INTERVAL-TYPE="OPEN" with text 5 yields Limit(5, false).
				case "OPEN":
					isIncluded = false;
					break;

				case "INFINITE":
					// For INFINITE the element text is ignored; the lower limit (with or without
					// the AR: prefix) becomes negative infinity, any other name positive infinity,
					// and both are returned as closed.
					value = (name == "LOWER-LIMIT" || name == "AR:LOWER-LIMIT") ? double.NegativeInfinity : double.PositiveInfinity;
					return new Datatype.Limit(value, true);
				}
			}

			// Text that ConvertToDouble cannot parse yields 0 rather than an error.
			value = ConvertToDouble(node.InnerText);

			return new Datatype.Limit(value, isIncluded);
		}

		internal DataTypeNode CreateArray(ArBasicsImport.IdentifiableData data, PackageNode ownerNode)
		{
			// Arrays start as float64 with baseTypeDefined false; LinkArrayDataType later copies
			// the element type's base type and settings onto them.
			return CreateDataType(data, ownerNode, Datatype.BaseTypeEnum.float64, false);
		}

		internal DataTypeNode CreateBooleanType(ArBasicsImport.IdentifiableData data, PackageNode ownerNode)
		{
			// Boolean types count as having a defined base type, so GuessBaseTypeByLimit never
			// changes them.
			return CreateDataType(data, ownerNode, Datatype.BaseTypeEnum.boolean);
		}

		private DataTypeNode CreateDataType(ArBasicsImport.IdentifiableData data, PackageNode resultNode,
													Datatype.BaseTypeEnum baseType)
		{
			return CreateDataType(data, resultNode, baseType, true);
		}

		/// <summary>
		/// Every created type is recorded in importedTypes so the later limit-based passes see it;
		/// baseTypeDefined false marks it as a candidate for GuessBaseTypeByLimit.
		/// </summary>
		private DataTypeNode CreateDataType(ArBasicsImport.IdentifiableData data, PackageNode resultNode,
													Datatype.BaseTypeEnum baseType, bool baseTypeDefined)
		{
			Datatype.DataType dDataType = new Datatype.DataType(data.name, baseType);

			// Copies the name and other identifiable data from the parsed element onto the new
			// entity before the node is built.
			parent.Parent.ExtractNamedEntity(dDataType, data);

			DataTypeNode resNode = new DataTypeNode(dDataType, parent.CurrentFileName);
			resNode.BaseTypeDefined = baseTypeDefined;
			importedTypes.Add(resNode);

			// Visibility is decided at creation time from the name alone, so a later rename does
			// not change it.
			HandleTlCases(resNode);

			return resNode;
		}

		private void HandleTlCases(DataTypeNode node)
		{
			// Types whose names begin with one of the Aux prefixes checked by IsTargetLinkCase are
			// created hidden.
			node.Visible = !IsTargetLinkCase(node.ThisType);
		}


		/// <summary>
		/// True only when the type's name starts with one of nine Aux prefixes (AuxB_, AuxF32_,
		/// AuxF64_, AuxS8_, AuxS16_, AuxS32_, AuxU8_, AuxU16_, AuxU32_); an empty or null name
		/// gives false.
		/// </summary>
		internal static bool IsTargetLinkCase(Datatype.DataType node)
		{
			if (string.IsNullOrEmpty(node.Name))
			{
				return false;
			}

			return node.Name.IndexOf("AuxB_") == 0 ||
					node.Name.IndexOf("AuxF32_") == 0 ||
					node.Name.IndexOf("AuxF64_") == 0 ||
					node.Name.IndexOf("AuxS8_") == 0 ||
					node.Name.IndexOf("AuxS16_") == 0 ||
					node.Name.IndexOf("AuxS32_") == 0 ||
					node.Name.IndexOf("AuxU8_") == 0 ||
					node.Name.IndexOf("AuxU16_") == 0 ||
					node.Name.IndexOf("AuxU32_") == 0;
		}

		/// <summary>
		/// Same prefix test as IsTargetLinkCase but applied to the last qualifier of a reference
		/// path, e.g. a reference ending in AuxU8_Speed gives true; an empty last qualifier gives
		/// false.
		/// </summary>
		internal static bool IsTargetLinkReference(string reference)
		{
			string baseName = ArConversionContext.GetLastQualifiers(reference, 1);

			if (string.IsNullOrEmpty(baseName))
			{
				return false;
			}

			return baseName.IndexOf("AuxB_") == 0 ||
					baseName.IndexOf("AuxF32_") == 0 ||
					baseName.IndexOf("AuxF64_") == 0 ||
					baseName.IndexOf("AuxS8_") == 0 ||
					baseName.IndexOf("AuxS16_") == 0 ||
					baseName.IndexOf("AuxS32_") == 0 ||
					baseName.IndexOf("AuxU8_") == 0 ||
					baseName.IndexOf("AuxU16_") == 0 ||
					baseName.IndexOf("AuxU32_") == 0;
		}

		/// <summary>
		/// Integer types start as sint32 with baseTypeDefined false, so unless a base-type
		/// reference sets them, GuessBaseTypeByLimit replaces sint32 with the smallest type fitting
		/// their limits.
		/// </summary>
		internal DataTypeNode CreateIntegerType(ArBasicsImport.IdentifiableData data, PackageNode resultNode)
		{
			return CreateDataType(data, resultNode, Datatype.BaseTypeEnum.sint32, false);
		}

		/// <summary>
		/// Must run after all files are parsed. Base types come first because later steps read
		/// BaseType: the element-name choice in messages, the array copy, and the trivial-limit
		/// check all depend on it.
		/// </summary>
		internal void LinkSimpleReferences()
		{
			LinkBaseTypeReferences();
			LinkDataTypeDefProps();
			// Array types copy base type, limits and scaling from their element types, so this
			// runs after the element types' base types and scalings are settled.
			LinkArrayTypes();
			LinkRecordReferences();
			// Runs after scalings have been applied, so limits converted to physical values are
			// compared against the now final base type.
			RemoveTrivalLimits();
			// Constants are computed after types are linked because LinkConstantType attaches the
			// referenced data type and scaling before each value is calculated.
			CalculateConstants();
			LinkRecordLayoutToBaseType();
            parent.Parent.MainParser.LinkCompuMethodunitRef();
		}

		private void LinkArrayTypes()
		{
			foreach (DataDefPropContainer dataDef in dataTypeDataDefProps)
			{
				try
				{
					// Only containers with a non-empty type reference describe arrays; others are
					// skipped in this phase.
					if (dataDef.typeReference != null && !dataDef.typeReference.IsEmpty())
					{
						LinkArrayDataType(dataDef.typeReference);
					}
				}
				catch (BaseException e)
				{
					// A BaseException for one array is turned into an error message for that entry
					// so the loop continues; any other exception type leaves the method.
					parent.Parent.Parent.SubmitMessage(new EntityErrorMessage(dataDef.filePosition, MessageForwarder.EncodeParameterLinkInfo("url", ArBasicsImport.ConvertUri(dataDef.file)), e.Message));
				}
			}
		}

		private void LinkBaseTypeReferences()
		{
			foreach (DataDefPropContainer dataDef in dataTypeDataDefProps)
			{
				// Types without a base-type reference keep the base type chosen at creation and
				// may be guessed later.
				if ((dataDef.baseTypeReference != null) && !dataDef.baseTypeReference.IsEmpty())
				{
					try
					{
						LinkBaseTypeReference(dataDef.baseTypeReference);
					}
					catch (Exception e)
					{
						// Every exception is caught here, so one bad reference is reported with
						// its AUTOSAR path and the loop goes on with the next entry.
						parent.Parent.ReportException(e, dataDef.filePosition, dataDef.file, dataDef.Node.ArPath, dataDef.Node.Entity.GetType().Name, dataDef.Node.Name);
					}
				}
			}

			//Guess base type here, because if a type is referenced it has to have its baseType assigned already
			GuessBaseTypeByLimit();
		}


		/// <summary>
		/// Only types still marked BaseTypeDefined false are adjusted, i.e. integer, array and
		/// string types whose base-type reference was absent or not recognised.
		/// </summary>
		private void GuessBaseTypeByLimit()
		{
			foreach (DataTypeNode dataType in importedTypes)
			{
				if (!dataType.BaseTypeDefined)
				{
					AdjustBaseType(dataType.ThisType);
				}
			}
		}


		private void CalculateConstants()
		{
			// First pass: plain constants get their type and scaling linked and their value
			// computed, so that constants referring to them can copy finished values in the second
			// pass.
			foreach (Internal.ConstantValueContainer constant in constantToCalculate)
			{
				if (!constant.IsReference())
				{
					LinkConstantType(constant);
					constant.CalculateConstantValue();
				}
			}

			foreach (Internal.ConstantValueContainer constant in constantToCalculate)
			{
				// ResolveReferenceToConstant clears ReferenceToConstant after each attempt; the
				// loop ends once IsReference reports false.
				while (constant.IsReference())
				{
					ResolveReferenceToConstant(constant);
				}
			}
		}


		private void ResolveReferenceToConstant(Internal.ConstantValueContainer constant)
		{
			PackageEntityNode node;
			// Looks the referenced CONSTANT-SPECIFICATION up by path; if the result is not a
			// constant node, no values are copied.
			parent.SearchAndHandle(constant.ReferenceToConstant, null, "LITERAL", "CONSTANT-SPECIFICATION", out node, false);
			ConstantSpecificationNode constNode = node as ConstantSpecificationNode;
			if (constNode != null)
			{
				constant.AcquireValues(constNode.Entity as Internal.ConstantValueContainer);
			}

			// Cleared whether or not the lookup succeeded, so an unresolved reference does not
			// keep the caller's while loop running on the same target.
			constant.ReferenceToConstant = null;
		}

		private void LinkDataTypeDefProps()
		{
			foreach (DataDefPropContainer dataDef in dataTypeDataDefProps)
			{
				try {
					// Applies scaling, constraint and address-method references of one data type;
					// failures are reported per entry.
					LinkDataTypeDataDefProp(dataDef);
				}
				catch(BaseException e) {
					// Only BaseException is handled; other exceptions leave the link phase.
					parent.Parent.Parent.SubmitMessage(new EntityErrorMessage(dataDef.filePosition, MessageForwarder.EncodeParameterLinkInfo("url", ArBasicsImport.ConvertUri(dataDef.file)), e.Message));
				}
			}
		}

		/// <summary>
		/// Maps the fixed AUTOSAR and generic base-type paths to base types. The out value is set
		/// to sint32 before the switch, so callers get sint32 even when false is returned.
		/// </summary>
		public static bool RecognizeAutosarBaseType(string reference, out torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.BaseTypeEnum baseType)
		{
			baseType = Datatype.BaseTypeEnum.sint32;

			switch (reference)
			{
			case "/AUTOSAR/SwBaseTypes/Boolean":
			case "/BaseTypeGeneric/boolean":
				baseType = Datatype.BaseTypeEnum.boolean;
				break;
			case "/AUTOSAR/SwBaseTypes/SInt16":
			case "/BaseTypeGeneric/int16":
				baseType = Datatype.BaseTypeEnum.sint16;
				break;
			case "/AUTOSAR/SwBaseTypes/SInt32":
			case "/BaseTypeGeneric/int32":
				baseType = Datatype.BaseTypeEnum.sint32;
				break;
			case "/AUTOSAR/SwBaseTypes/SInt8":
			case "/BaseTypeGeneric/int8":
				baseType = Datatype.BaseTypeEnum.sint8;
				break;
			case "/AUTOSAR/SwBaseTypes/UInt16":
			case "/BaseTypeGeneric/uint16":
				baseType = Datatype.BaseTypeEnum.uint16;
				break;
			case "/AUTOSAR/SwBaseTypes/UInt32":
			case "/BaseTypeGeneric/uint32":
				baseType = Datatype.BaseTypeEnum.uint32;
				break;
			case "/AUTOSAR/SwBaseTypes/UInt8":
			case "/BaseTypeGeneric/uint8":
				baseType = Datatype.BaseTypeEnum.uint8;
				break;
			// Float types are only recognised under the generic paths; the /AUTOSAR/SwBaseTypes
			// paths here cover boolean and integer types only.
			case "/BaseTypeGeneric/float32":
				baseType = Datatype.BaseTypeEnum.float32;
				break;
			case "/BaseTypeGeneric/float64":
				baseType = Datatype.BaseTypeEnum.float64;
				break;
			default:
				return false;
			}

			return true;
		}

		private void AdjustBaseType(Datatype.DataType dataType)
		{
			// If base type is not contained in reference, then guess minimal required base type.
			if (dataType.MinValue == null || dataType.MaxValue == null)
			{
				return;
			}

			// Both limits exist here; their numeric values alone decide the type, and open or
			// closed bounds are ignored.
			double mini = dataType.MinValue.Value.Value;
			double max = dataType.MaxValue.Value.Value;

			// A non-negative minimum picks the smallest unsigned type: min 0 and max 200 gives
			// uint8, max 300 gives uint16, max 70000 gives uint32.
			if (mini >= 0)
			{
				if (max <= 255)
				{
					dataType.BaseType = Datatype.BaseTypeEnum.uint8;
					return;
				}
				if (max <= 65535)
				{
					dataType.BaseType = Datatype.BaseTypeEnum.uint16;
					return;
				}
				if (max <= 4294967295.0)
				{
					dataType.BaseType = Datatype.BaseTypeEnum.uint32;
					return;
				}

				// A maximum above the uint32 range still falls back to uint32.
				dataType.BaseType = Datatype.BaseTypeEnum.uint32;
			}
			else
			{
				// A negative minimum picks the smallest signed type holding both bounds: -5..100
				// gives sint8, -200..100 gives sint16, -40000..10 gives sint32.
				if (mini >= -128 && max <= 127)
				{
					dataType.BaseType = Datatype.BaseTypeEnum.sint8;
					return;
				}
				if (mini >= -32768 && max <= 32767)
				{
					dataType.BaseType = Datatype.BaseTypeEnum.sint16;
					return;
				}
				if (mini >= -2147483648.0 && max <= 2147483647.0)
				{
					dataType.BaseType = Datatype.BaseTypeEnum.sint32;
					return;
				}
				// Ranges wider than sint32 still fall back to sint32.
				dataType.BaseType = Datatype.BaseTypeEnum.sint32;
			}
		}

		private void LinkBaseTypeReference(DelayedReference baseTypeReference)
		{
			Datatype.BaseTypeEnum newType;

			// Base types registered by CreateSwBaseType win over the fixed path table.
			if (baseTypes.TryGetValue(baseTypeReference.referenceContent, out newType))
			{
				((DataTypeNode)baseTypeReference.Node).ThisType.BaseType = newType;
				((DataTypeNode)baseTypeReference.Node).BaseTypeDefined = true;

				return;
			}

			// An unrecognised reference leaves BaseType and BaseTypeDefined unchanged, so
			// GuessBaseTypeByLimit may still pick a type from the limits; the user only sees the
			// message.
			if (RecognizeAutosarBaseType(baseTypeReference.referenceContent, out newType))
			{
				((DataTypeNode)baseTypeReference.Node).ThisType.BaseType = newType;
				((DataTypeNode)baseTypeReference.Node).BaseTypeDefined = true;
			}
			else
			{
				parent.Parent.Parent.SubmitMessage(new UnsupportedBaseTypeMessage(baseTypeReference.GetFilePosition(),
					MessageForwarder.EncodeParameterLinkInfo("url", baseTypeReference.file), baseTypeReference.referenceContent, baseTypeReference.Node.Name));
			}
		}

		private void LinkDataTypeDataDefProp(DataDefPropContainer reference)
		{
			// The three references are independent; each is linked only when present and
			// non-empty, scaling first so a constraint linked next can use the scaling.
			if (reference.semanticsReference != null && !reference.semanticsReference.IsEmpty())
			{
				LinkTypeScaling(reference.semanticsReference);
			}
			if (reference.constraintReference != null && !reference.constraintReference.IsEmpty())
			{
				LinkTypeToDataConstr(reference.constraintReference);
			}
			if (reference.swAddrMethod != null && !reference.swAddrMethod.IsEmpty())
			{
				// Handled exactly like a semantics reference: the address-method reference is
				// searched as a COMPU-METHOD and, when found, applied as the type's scaling.
				LinkVariableToSwAddrMethod(reference.swAddrMethod);
			}
		}

		private void LinkVariableToSwAddrMethod(DelayedReference element)
		{
			Datatype.DataType type = element.entity as Datatype.DataType;

			// The element name for messages depends on the current base type, which is why base
			// types are linked before this phase.
			Datatype.ScalingType scaling = parent.SearchAndHandle(element, typeof(Datatype.ScalingType), GetElementNameForBaseType(type), "COMPU-METHOD") as Datatype.ScalingType;

			if (scaling != null)
			{
				type.SetScalingInstance(scaling);
				// Limits equal to the base type's full range are removed before the scaling
				// converts them, so no converted full range is kept.
				RemoveTrivalLimit((DataTypeNode)element.Node);
				// Rewrites the type's own limits through the scaling, turning internal values into
				// physical ones.
				AdjustPrimitiveLimits(type, scaling);
			}
		}

		private void LinkTypeScaling(DelayedReference element)
		{
			Datatype.DataType type = element.entity as Datatype.DataType;

			// A missing scaling leaves the type and its limits unchanged; SearchAndHandle reports
			// the failed lookup.
			Datatype.ScalingType scaling = parent.SearchAndHandle(element, typeof(Datatype.ScalingType), GetElementNameForBaseType(type), "COMPU-METHOD") as Datatype.ScalingType;
			if (scaling != null)
			{
				type.SetScalingInstance(scaling);
				RemoveTrivalLimit((DataTypeNode)element.Node);
				AdjustPrimitiveLimits(type, scaling);
			}
		}


		/// <summary>
		/// Runs over every imported type, including those whose limits were already handled during
		/// scaling.
		/// </summary>
		private void RemoveTrivalLimits()
		{
			foreach (DataTypeNode node in importedTypes)
			{
				RemoveTrivalLimit(node);
			}
		}

		/// <summary>
		/// Drops both limits when they only restate the full range of the base type, e.g. a closed
		/// uint8 range 0..255 becomes no limits at all. One non-matching bound keeps both.
		/// </summary>
		private void RemoveTrivalLimit(DataTypeNode node)
		{
			Datatype.DataType dataType = (Datatype.DataType)node.Entity;

			switch (dataType.BaseType)
			{
			case Datatype.BaseTypeEnum.float32:
			case Datatype.BaseTypeEnum.float64:
				// For floats only the infinite pair counts as trivial, and the closed or open flag
				// is not checked.
				if (dataType.MinValue != null && dataType.MinValue.Value.Value == double.NegativeInfinity &&
				   dataType.MaxValue != null && dataType.MaxValue.Value.Value == double.PositiveInfinity)
				{
					dataType.MinValue = null;
					dataType.MaxValue = null;
				}
				break;
			case Datatype.BaseTypeEnum.sint16:
				if (dataType.MinValue != null && dataType.MinValue.Value.IsValueIncluded && dataType.MinValue.Value.Value == -32768 &&
				   dataType.MaxValue != null && dataType.MaxValue.Value.IsValueIncluded && dataType.MaxValue.Value.Value == 32767)
				{
					dataType.MinValue = null;
					dataType.MaxValue = null;
				}
				break;
			case Datatype.BaseTypeEnum.sint32:
				if (dataType.MinValue != null && dataType.MinValue.Value.IsValueIncluded && dataType.MinValue.Value.Value == -2147483648 &&
				   dataType.MaxValue != null && dataType.MaxValue.Value.IsValueIncluded && dataType.MaxValue.Value.Value == 2147483647)
				{
					dataType.MinValue = null;
					dataType.MaxValue = null;
				}
				break;
			case Datatype.BaseTypeEnum.sint8:
				if (dataType.MinValue != null && dataType.MinValue.Value.IsValueIncluded && dataType.MinValue.Value.Value == -128 &&
				   dataType.MaxValue != null && dataType.MaxValue.Value.IsValueIncluded && dataType.MaxValue.Value.Value == 127)
				{
					dataType.MinValue = null;
					dataType.MaxValue = null;
				}
				break;
			case Datatype.BaseTypeEnum.uint16:
				if (dataType.MinValue != null && dataType.MinValue.Value.IsValueIncluded && dataType.MinValue.Value.Value == 0 &&
				   dataType.MaxValue != null && dataType.MaxValue.Value.IsValueIncluded && dataType.MaxValue.Value.Value == 65535)
				{
					dataType.MinValue = null;
					dataType.MaxValue = null;
				}
				break;
			case Datatype.BaseTypeEnum.uint32:
				if (dataType.MinValue != null && dataType.MinValue.Value.IsValueIncluded && dataType.MinValue.Value.Value == 0 &&
				   dataType.MaxValue != null && dataType.MaxValue.Value.IsValueIncluded && dataType.MaxValue.Value.Value == 4294967295)
				{
					dataType.MinValue = null;
					dataType.MaxValue = null;
				}
				break;
			case Datatype.BaseTypeEnum.uint8:
				if (dataType.MinValue != null && dataType.MinValue.Value.IsValueIncluded && dataType.MinValue.Value.Value == 0 &&
				   dataType.MaxValue != null && dataType.MaxValue.Value.IsValueIncluded && dataType.MaxValue.Value.Value == 255)
				{
					dataType.MinValue = null;
					dataType.MaxValue = null;
				}
				break;
			}
		}

		private void LinkTypeToDataConstr(DelayedReference value)
		{
			DataTypeNode node = value.Node as DataTypeNode;

			PackageEntityNode constNode;
			parent.Search.SearchElement(value.referenceContent, out constNode, false);

			DataConstraintNode constrNode = constNode as DataConstraintNode;
			if (constrNode != null)
			{
				Internal.DataConstraint constr = (Internal.DataConstraint)constNode.Tag;

				// When the constraint only gives internal limits and the type has a scaling,
				// physical limits are derived first; otherwise the constraint's physical limits,
				// possibly null, are used as they are.
				if (constr.InternalDefined && !constr.PhysicalDefined && node.ThisType.Scaling != null)
				{
					ComputePhysicalLimit(constr, node.ThisType.Scaling.ScalingEntityType);
				}

				// The constraint's physical limits replace the type's limits outright, including
				// with null.
				node.ThisType.MinValue = constr.PhysLowerLimit;
				node.ThisType.MaxValue = constr.PhysUpperLimit;
			}
			else
			{
				// A reference that does not lead to a data constraint is reported as a missing
				// mandatory reference and leaves the type's limits untouched.
				parent.Parent.Parent.SubmitMessage(new MandatoryReferenceMessage(value.GetFilePosition(), MessageForwarder.EncodeParameterLinkInfo("url", value.file), "DATA-TYPE", value.Node.Name, value.autosarType, value.referenceContent));
			}
		}

		/// <summary>
		/// Picks the AUTOSAR element name used in lookup messages for a type.
		/// </summary>
		private string GetElementNameForBaseType(Datatype.DataType type)
		{
			// First must be tested:
			if (type.CheckGetArrayWidth())
			{
				// Arrays are recognised by a set array width before the base type is looked at,
				// since an array carries its element's base type.
				if (type.ArrayWidth.HasValue)
				{
					return "ARRAY-TYPE";
				}
			}

			switch (type.BaseType)
			{
			case Datatype.BaseTypeEnum.opaque:
				return "OPAQUE-TYPE";

			case Datatype.BaseTypeEnum.boolean:
				return "BOOLEAN-TYPE";

			case Datatype.BaseTypeEnum.float32:
			case Datatype.BaseTypeEnum.float64:
				return "REAL-TYPE";

			case Datatype.BaseTypeEnum.sint16:
			case Datatype.BaseTypeEnum.sint32:
			case Datatype.BaseTypeEnum.sint8:
			case Datatype.BaseTypeEnum.uint16:
			case Datatype.BaseTypeEnum.uint32:
			case Datatype.BaseTypeEnum.uint8:
				return "INTEGER-TYPE";

			case Datatype.BaseTypeEnum.structure:
				return "RECORD-TYPE";

			default: 
				// Base types not listed, such as String, are named generically.
				return "data type";
			}
		}

		public static bool LimitsAreInconsistent(Datatype.DataTypePart dataTypePart, Datatype.Limit? lower, Datatype.Limit? upper)
		{
			return LimitsAreInconsistent(dataTypePart == null ? null : dataTypePart.LibraryReferenceTarget as Datatype.DataType, lower, upper);
		}

		public static bool LimitsAreInconsistent(Datatype.DataType dataTypePart, Datatype.Limit? lower, Datatype.Limit? upper)
		{
			return null == dataTypePart && false;
		}

		/// <summary>
		/// Fills the constraint's physical limits from its internal ones, keeping each bound's open
		/// or closed flag, e.g. a closed internal lower limit 10 becomes a closed limit at
		/// Convert(10). InternalToPhysConversion is preferred; otherwise an invertible
		/// PhysToInternalConversion is applied in reverse. With neither, the physical limits stay
		/// as they were.
		/// </summary>
		public static void ComputePhysicalLimit(Internal.DataConstraint type, Datatype.ScalingType scaling)
		{
			if (null == scaling)
			{
				return;
			}

			Datatype.Conversion conv = scaling.InternalToPhysConversion;

			if (conv == null && scaling.PhysToInternalConversion is Datatype.IInvertableConversion)
			{
				// Each bound is converted only when it exists, so a constraint with one internal
				// bound gets one physical bound.
				if (type.InternalLowerLimit != null)
				{
					type.PhysLowerLimit = new Datatype.Limit((scaling.PhysToInternalConversion as Datatype.IInvertableConversion).InvertedConvert(type.InternalLowerLimit.Value.Value), type.InternalLowerLimit.Value.IsValueIncluded);
				}

				if (type.InternalUpperLimit != null)
				{
					type.PhysUpperLimit = new Datatype.Limit((scaling.PhysToInternalConversion as Datatype.IInvertableConversion).InvertedConvert(type.InternalUpperLimit.Value.Value), type.InternalUpperLimit.Value.IsValueIncluded);
				}
			}
			else if (conv != null)
			{
				if (type.InternalLowerLimit != null)
				{
					type.PhysLowerLimit = new Datatype.Limit(conv.Convert(type.InternalLowerLimit.Value.Value), type.InternalLowerLimit.Value.IsValueIncluded);
				}

				if (type.InternalUpperLimit != null)
				{
					type.PhysUpperLimit = new Datatype.Limit(conv.Convert(type.InternalUpperLimit.Value.Value), type.InternalUpperLimit.Value.IsValueIncluded);
				}
			}
		}

		private void LinkConstantType(Internal.ConstantValueContainer value)
		{
			// An already set ReferencedType is kept; the search result is only used to fill an
			// empty slot and to record the back reference on the type's node.
			if (value.DefProps.typeReference != null && !value.DefProps.typeReference.IsEmpty())
			{
				PackageEntityNode node;
				Datatype.DataType type = parent.InternalBehaviorContext.SearchOrCreatedDataType(value.DefProps.typeReference, out node, "CONSTANT-SPECIFICATION", Datatype.DataType.GetElementTypeName(typeof(Datatype.DataType)));
				if (type != null && value.ReferencedType == null)
				{
					value.ReferencedType = type;

					if (node != null)
					{
						node.AddReferencedBy(value.ResultNode);
					}
				}
			}

			if (value.DefProps.semanticsReference != null && !value.DefProps.semanticsReference.IsEmpty())
			{
				Datatype.ScalingType scale = parent.SearchAndHandle(value.DefProps.semanticsReference, typeof(Datatype.ScalingType), "CONSTANT-SPECIFICATION", "COMPU-METHOD") as Datatype.ScalingType;
				if (scale != null)
				{
					value.referencedScaling = scale;
				}
			}

			// Called after type and scaling are attached so that nested array or record elements
			// receive them too.
			value.PropagateTypeToSubelements();
		}

		internal void IssueCalMeasDropWarning(EntityNode arResultNode, Datatype.DataType type)
		{
		}

		/// <summary>
		/// Creates, or looks up, the package structure for the given path and adds the node beneath
		/// it.
		/// </summary>
		internal void StoreAutosarStandardType(PackageEntityNode node, string path)
		{
			PackageNode folderNodePrim = parent.CreateArPackageStructure(path);

			folderNodePrim.TryAddChild(node);
		}

		/// <summary>
		/// The element's entity must be a ScalingType; the unit is set only when the UNIT lookup
		/// succeeds, otherwise the scaling keeps its previous unit.
		/// </summary>
		internal void ScalingToUnitRef(DelayedReference element)
		{
			Datatype.Unit unit = parent.SearchAndHandle(element, typeof(Datatype.Unit), "COMPU-METHOD", "UNIT") as Datatype.Unit;
			Datatype.ScalingType type = (Datatype.ScalingType)element.entity;

			if (unit != null)
			{
				type.Unit = unit;
			}
		}

		/// <summary>
		/// Uses the same lookup order as LinkBaseTypeReference: registered base types first, then
		/// the fixed path table.
		/// </summary>
		private void LinkRecordLayoutToBaseType()
		{
			Datatype.BaseTypeEnum newType;
			foreach (DelayedReference baseTypeRef in recordLayoutToBaseType)
			{
				if (baseTypes.TryGetValue(baseTypeRef.referenceContent, out newType))
				{
					((RecordLayoutNode)baseTypeRef.Node).ThisEntity.BaseType = newType;
				}
				else if (RecognizeAutosarBaseType(baseTypeRef.referenceContent, out newType))
				{
					((RecordLayoutNode)baseTypeRef.Node).ThisEntity.BaseType = newType;
				}
				else
				{
					// An unresolved base type is reported as an optional reference, and the layout
					// keeps the sint32 set in CreateRecordLayout.
					parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(baseTypeRef.GetFilePosition(),
						MessageForwarder.EncodeParameterLinkInfo("url", baseTypeRef.file), "RECORD-LAYOUT", baseTypeRef.Node.Name, "SW-BASE-TYPE", baseTypeRef.referenceContent));
				}
			}
		}

		/// <summary>
		/// Same conversion rule as ComputePhysicalLimit, but applied in place to the type's own
		/// MinValue and MaxValue. Each call converts again, so it must run only once per type.
		/// </summary>
		private void AdjustPrimitiveLimits(Datatype.DataType dataType, Datatype.ScalingType scaling)
		{
			Datatype.Conversion conv = scaling.InternalToPhysConversion;

			if (conv == null && scaling.PhysToInternalConversion is Datatype.IInvertableConversion)
			{
				if (dataType.MinValue != null)
				{
					dataType.MinValue = new Datatype.Limit((scaling.PhysToInternalConversion as Datatype.IInvertableConversion).InvertedConvert(dataType.MinValue.Value.Value), dataType.MinValue.Value.IsValueIncluded);
				}

				if (dataType.MaxValue != null)
				{
					dataType.MaxValue = new Datatype.Limit((scaling.PhysToInternalConversion as Datatype.IInvertableConversion).InvertedConvert(dataType.MaxValue.Value.Value), dataType.MaxValue.Value.IsValueIncluded);
				}
			}
			else if (conv != null)
			{
				if (dataType.MinValue != null)
				{
					dataType.MinValue = new Datatype.Limit(conv.Convert(dataType.MinValue.Value.Value), dataType.MinValue.Value.IsValueIncluded);
				}

				if (dataType.MaxValue != null)
				{
					dataType.MaxValue = new Datatype.Limit(conv.Convert(dataType.MaxValue.Value.Value), dataType.MaxValue.Value.IsValueIncluded);
				}
			}
		}

		private void TryCopyDataType(Datatype.DataType source, Datatype.DataType target, string arrayPosition, string file)
		{
			// Base type, NaN, typedef and encoding settings are copied before the consistency
			// check, so a rejected element type still leaves these on the target.
			target.BaseType = source.BaseType;

			// The Check methods tell whether the target accepts the property; NaN and encoding are
			// copied only when allowed.
			if (target.CheckSetAllowNaN(true))
			{
				target.AllowNaN = source.AllowNaN;
			}

			target.CreateTypedef = source.CreateTypedef;

			if (target.CheckSetEncoding("dummy"))
			{
				target.Encoding = source.Encoding;
			}

			if (!CheckDataArrayTypeConsistency(source, target, arrayPosition, file))
			{
				return;
			}

			// Limits are only meaningful for numeric base types, so opaque, boolean and structure
			// targets do not take them.
			if (target.BaseType != Datatype.BaseTypeEnum.opaque && target.BaseType != Datatype.BaseTypeEnum.boolean &&
			   target.BaseType != Datatype.BaseTypeEnum.structure)
			{
				target.MaxValue = source.MaxValue;
				target.MinValue = source.MinValue;
			}
			// Scaling is copied last and only when the target accepts the source scaling.
			if (target.CheckSetScaling(source.Scaling))
			{
				target.Scaling = source.Scaling;
			}
		}

		/// <summary>
		/// Returns false and reports InconsistenArrayElementTypeMessage when the element type
		/// conflicts with what the target already has: a different scaling, a structure element
		/// type, or a different minimum or maximum. Each comparison only applies when both sides
		/// have that value.
		/// </summary>
		private bool CheckDataArrayTypeConsistency(Datatype.DataType elementType, Datatype.DataType target, string filePosition, string file)
		{
			if (target.CheckGetScaling() && target.Scaling != null && elementType.CheckGetScaling() &&
			   elementType.Scaling != target.Scaling)
			{
				parent.Parent.Parent.SubmitMessage(new InconsistenArrayElementTypeMessage(filePosition, MessageForwarder.EncodeParameterLinkInfo("url", file), target.Name, elementType.Name));
				return false;
			}

			if (elementType.BaseType == Datatype.BaseTypeEnum.structure)
			{
				parent.Parent.Parent.SubmitMessage(new InconsistenArrayElementTypeMessage(filePosition, MessageForwarder.EncodeParameterLinkInfo("url", file), target.Name, elementType.Name));
				return false;
			}

			if (target.CheckGetMinValue() && target.MinValue != null && elementType.CheckGetMinValue() &&
			   elementType.MinValue != null && elementType.MinValue.Value != target.MinValue.Value)
			{
				parent.Parent.Parent.SubmitMessage(new InconsistenArrayElementTypeMessage(filePosition, MessageForwarder.EncodeParameterLinkInfo("url", file), target.Name, elementType.Name));
				return false;
			}

			if (target.CheckGetMaxValue() && target.MaxValue != null && elementType.CheckGetMaxValue() &&
			   elementType.MaxValue != null && elementType.MaxValue.Value != target.MaxValue.Value)
			{
				parent.Parent.Parent.SubmitMessage(new InconsistenArrayElementTypeMessage(filePosition, MessageForwarder.EncodeParameterLinkInfo("url", file), target.Name, elementType.Name));
				return false;
			}

			return true;
		}


		private void LinkRecordReferences()
		{
			foreach (DataDefPropContainer result in recordReferences)
			{
				try
				{
					// Each record element is linked on its own; any exception is reported under
					// RECORD-TYPE and the next element is tried.
					LinkRecodElement(result);
				}
				catch (Exception e)
				{
					parent.Parent.ReportException(e, result.filePosition, result.file, result.Node.ArPath, "RECORD-TYPE", result.Node.Name);
				}
			}
		}

		private void LinkRecodElement(DataDefPropContainer element)
		{
			PackageEntityNode node;
			// Searches for the member's type and may create it; a null result skips the type
			// assignment but still lets the constraint be applied.
			Datatype.DataType type = parent.InternalBehaviorContext.SearchOrCreatedDataType(element.typeReference, out node, "RECORD-TYPE", Datatype.DataType.GetElementTypeName(typeof(Datatype.DataType)));
			if (type != null)
			{
				IssueCalMeasDropWarning(element.Node, type);

				(element.typeReference.entity as Datatype.DataTypeStructElement).DataType = ArBasicsImport.CreateDataTypePart(type);

				if (node != null)
				{
					// Records that the record type references the member's type, so the dependency
					// is visible on the type's node.
					node.AddReferencedBy((PackageEntityNode)element.typeReference.Node);
				}
			}

			// A member constraint gives local limits on the struct element rather than changing
			// the shared data type.
			if (element.constraintReference != null && !element.constraintReference.IsEmpty())
			{
				parent.Search.SearchElement(element.constraintReference.referenceContent, out node, false);
				DataConstraintNode constNode = node as DataConstraintNode;
				if (constNode != null)
				{
					Internal.DataConstraint constr = (Internal.DataConstraint)constNode.Tag;

					// Physical limits are derived only when the constraint lacks them and the
					// member type is known and scaled.
					if (constr.InternalDefined && !constr.PhysicalDefined && type != null && type.Scaling != null)
					{
						ComputePhysicalLimit(constr, type.Scaling.ScalingEntityType);
					}

					(element.typeReference.entity as Datatype.DataTypeStructElement).TrySetLocalMinValue(constr.PhysLowerLimit);
					(element.typeReference.entity as Datatype.DataTypeStructElement).TrySetLocalMaxValue(constr.PhysUpperLimit);
				}
			}
		}

		private void LinkArrayDataType(DelayedReference var)
		{
			PackageEntityNode node;
			// Looks the element type up among imported types; legacy AUTOSAR paths not found there
			// fall back to the built-in types from GetDefaultAutosarType.
			Datatype.DataType baseType = parent.SearchAndHandle(var, typeof(Datatype.DataType), "ARRAY-TYPE", "data type", out node, false) as Datatype.DataType;
			if (baseType == null)
			{
				baseType = GetDefaultAutosarType(var.referenceContent);
			}

			if (baseType != null)
			{
				Datatype.DataType result = (Datatype.DataType)var.entity;
				// The width is saved and restored around TryCopyDataType so the width parsed for
				// this array survives whatever the copy changes.
				int? tempSize = result.ArrayWidth;

				TryCopyDataType(baseType, result, var.GetFilePosition(), var.file);

				result.ArrayWidth = tempSize;
				
				// The element type path is kept for export, except when the element is one of the
				// hidden Aux-prefixed types.
				if (!IsTargetLinkCase(baseType))
				{
					result.AutosarArrayElementType = var.referenceContent;
				}

				// When the element type came from an imported node, the array takes over that
				// node's BaseTypeDefined flag.
				if (node != null)
				{
					((DataTypeNode)var.Node).BaseTypeDefined = ((DataTypeNode)node).BaseTypeDefined;
				}
			}
		}

		/// <summary>
		/// Builds a detached type for the fixed AUTOSAR data-type paths in both the /autosar/ and
		/// /AUTOSAR/DataTypes/ spelling, named after the last qualifier; unknown paths give null.
		/// </summary>
		internal static Datatype.DataType GetDefaultAutosarType(string reference)
		{
			Datatype.DataType result = new Datatype.DataType(ArConversionContext.GetLastQualifiers(reference, 1));

			switch (reference)
			{
			case "/autosar/Boolean":
			case "/AUTOSAR/DataTypes/Boolean":
				result.BaseType = Datatype.BaseTypeEnum.boolean;
				break;
			case "/autosar/Float":
			case "/autosar/float":
			case "/AUTOSAR/DataTypes/Float":
			case "/AUTOSAR/DataTypes/float":
				result.BaseType = Datatype.BaseTypeEnum.float32;
				break;
			case "/autosar/Float_with_NaN":
			case "/AUTOSAR/DataTypes/Float_with_NaN":
				result.BaseType = Datatype.BaseTypeEnum.float32;
				result.AllowNaN = true;
				// The NaN variants also get explicit infinite limits, which RemoveTrivalLimit
				// treats as trivial once the type is imported.
				result.MinValue = new Datatype.Limit(double.NegativeInfinity, true);
				result.MaxValue = new Datatype.Limit(double.PositiveInfinity, true);
				break;
			case "/autosar/Double_with_NaN":
			case "/AUTOSAR/DataTypes/Double_with_NaN":
				result.BaseType = Datatype.BaseTypeEnum.float64;
				result.AllowNaN = true;
				result.MinValue = new Datatype.Limit(double.NegativeInfinity, true);
				result.MaxValue = new Datatype.Limit(double.PositiveInfinity, true);
				break;
			case "/autosar/Double":
			case "/AUTOSAR/DataTypes/Double":
				result.BaseType = Datatype.BaseTypeEnum.float64;
				break;
			case "/autosar/SInt16":
			case "/AUTOSAR/DataTypes/SInt16":
				result.BaseType = Datatype.BaseTypeEnum.sint16;
				break;
			case "/autosar/SInt32":
			case "/AUTOSAR/DataTypes/SInt32":
				result.BaseType = Datatype.BaseTypeEnum.sint32;
				break;
			case "/autosar/SInt4":
			case "/AUTOSAR/DataTypes/SInt4":
				result.BaseType = Datatype.BaseTypeEnum.sint8;
				// There is no 4-bit base type, so SInt4 becomes sint8 limited to -8..7 and UInt4
				// becomes uint8 limited to 0..15.
				result.MinValue = new Datatype.Limit(-8, true);
				result.MaxValue = new Datatype.Limit(7, true);
				break;
			case "/autosar/SInt8":
			case "/AUTOSAR/DataTypes/SInt8":
				result.BaseType = Datatype.BaseTypeEnum.sint8;
				break;
			case "/autosar/UInt16":
			case "/AUTOSAR/DataTypes/UInt16":
				result.BaseType = Datatype.BaseTypeEnum.uint16;
				break;
			case "/autosar/Char16":
			case "/AUTOSAR/DataTypes/Char16":
				result.BaseType = Datatype.BaseTypeEnum.uint16;
				// Character types are plain unsigned integers that carry an ISO-8859-1 encoding.
				result.Encoding = "ISO-8859-1";
				break;
			case "/autosar/UInt32":
			case "/AUTOSAR/DataTypes/UInt32":
				result.BaseType = Datatype.BaseTypeEnum.uint32;
				break;
			case "/autosar/UInt4":
			case "/AUTOSAR/DataTypes/UInt4":
				result.BaseType = Datatype.BaseTypeEnum.uint8;
				result.MinValue = new Datatype.Limit(0, true);
				result.MaxValue = new Datatype.Limit(15, true);
				break;
			case "/autosar/UInt8":
			case "/AUTOSAR/DataTypes/UInt8":
				result.BaseType = Datatype.BaseTypeEnum.uint8;
				break;
			case "/autosar/Char8":
			case "/AUTOSAR/DataTypes/Char8":
				result.BaseType = Datatype.BaseTypeEnum.uint8;
				result.Encoding = "ISO-8859-1";
				break;
			default:
				return null;
			}
			// The UUID is cleared so the detached type carries none.
			result.AutosarUUID = null;

			return result;
		}

		internal DataTypeNode CreateRealType(ArBasicsImport.IdentifiableData data, PackageNode resultNode)
		{
			// Real types start as float32 and count as defined, so limit guessing never touches
			// them.
			return CreateDataType(data, resultNode, Datatype.BaseTypeEnum.float32);
		}


		/// <summary>
		/// Parses AUTOSAR numeric text invariantly after upper-casing, so inf, -Infinity and nan
		/// are accepted in any case. For example "1.5E3" gives 1500, "-inf" gives negative
		/// infinity, and unparseable text gives 0 because TryParse's failure result is returned
		/// unchecked.
		/// </summary>
		internal static double ConvertToDouble(string value)
		{
			value = value.ToUpperInvariant();
			double result;

			switch (value)
			{
			case "-INF":
			case "-INFINITY":
				return double.NegativeInfinity;
			case "+INF":
			case "+INFINITY":
				return double.PositiveInfinity;
			case "INFINITY":
			case "INF":
				return double.PositiveInfinity;
			case "NAN":
				return double.NaN;
			}

			double.TryParse(value, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out result);

			return result;
		}

		/// <summary>
		/// Creates an empty constant container tied to its result node in both directions; the
		/// value itself is filled later by ParseConstantValueBody and the Create*Constant methods.
		/// </summary>
		internal ConstantSpecificationNode CreateConstant(ArBasicsImport.IdentifiableData data, PackageNode parentNode)
		{
			Internal.ConstantValueContainer element = new Internal.ConstantValueContainer();
			element.identifiableData = data;

			ConstantSpecificationNode result = new ConstantSpecificationNode(element, parent.CurrentFileName);
			element.ResultNode = result;

			return result;
		}

		/// <summary>
		/// Starts a new container for a value that is not a standalone constant specification and
		/// parses into it.
		/// </summary>
		internal Internal.ConstantValueContainer ParseConstantValueBody(XmlReader reader, PackageEntityNode resultNode)
		{
			Internal.ConstantValueContainer result = new Internal.ConstantValueContainer();
			result.ResultNode = resultNode;
			return ParseConstantValueBody(reader, resultNode, result);
		}

		internal Internal.ConstantValueContainer ParseConstantValueBody(XmlReader reader, ConstantSpecificationNode resultNode)
		{
			// Parses into the container already attached to a constant specification node.
			return ParseConstantValueBody(reader, resultNode, resultNode.Entity as Internal.ConstantValueContainer);
		}

		/// <summary>
		/// Hands the reader to the parse calls in a fixed order; CHAR-LITERAL, CONSTANT-REFERENCE
		/// and STRING-LITERAL go to Skip instead of being parsed.
		/// </summary>
		internal Internal.ConstantValueContainer ParseConstantValueBody(XmlReader reader, PackageEntityNode thisNode, Internal.ConstantValueContainer thisElement)
		{
			parent.Parent.MainParser.ParsearraySpecification(reader, thisElement, thisNode);
			parent.Parent.MainParser.ParsebooleanLiteral(reader, thisElement, thisNode);
			parent.Parent.Skip(reader, "CHAR-LITERAL");
			parent.Parent.Skip(reader, "CONSTANT-REFERENCE");
			parent.Parent.MainParser.ParseintegerLiteral(reader, thisElement, thisNode);
			parent.Parent.MainParser.ParseopaqueLiteral(reader, thisElement, thisNode);
			parent.Parent.MainParser.ParserealLiteral(reader, thisElement, thisNode);
			parent.Parent.MainParser.ParserecordSpecification(reader, thisElement, thisNode);
			parent.Parent.Skip(reader, "STRING-LITERAL");

			return thisElement;
		}

		internal Internal.ConstantValueContainer CreateOpaqueConstant(ArBasicsImport.IdentifiableData data, Internal.ConstantValueContainer thisElement, PackageEntityNode parentNode)
		{
			thisElement = CreateEntityConstantValue(thisElement, parentNode, data);

			// Registered so that CalculateConstants links and computes it after parsing.
			constantToCalculate.Add(thisElement);

			thisElement.BaseType = Datatype.BaseTypeEnum.opaque;
			return thisElement;
		}


		/// <summary>
		/// When the container already holds a record or array, a child container with a new
		/// ConstantValue is created, added as a portion of the parent's value, and returned in
		/// place of the parent. For a simple container the ConstantValue is placed on the container
		/// itself.
		/// </summary>
		private Internal.ConstantValueContainer CreateEntityConstantValue(Internal.ConstantValueContainer thisElement, PackageEntityNode parentNode, ArBasicsImport.IdentifiableData data)
		{
			if (thisElement.Kind != Internal.ConstantKind.Simple)
			{
				// Switch base element types.
				Internal.ConstantValueContainer constantValue = new Internal.ConstantValueContainer();
				thisElement.SubElements.Add(constantValue);
				constantValue.ResultNode = parentNode;
				constantValue.Entity = new SoftwareSystems.Variables.ConstantValue(data.name, null);

				if (thisElement.Kind == Internal.ConstantKind.Record)
				{
					SoftwareSystems.Variables.ComplexConstantValuePortion port = (thisElement.Entity as SoftwareSystems.Variables.ComplexConstantValue).AddNewComplexConstantValuePortion();
					port.PortionValue = constantValue.Entity as SoftwareSystems.Variables.ConstantValue;
				}
				else
				{
					SoftwareSystems.Variables.ArrayConstantValuePortion port = (thisElement.Entity as SoftwareSystems.Variables.ArrayConstantValue).AddNewArrayConstantValuePortion();
					port.PortionValue = constantValue.Entity as SoftwareSystems.Variables.ConstantValue;
				}

				thisElement = constantValue;

				basics.ExtractNamedEntity(thisElement.Entity, data);
			}
			else
			{
				thisElement.Entity = new SoftwareSystems.Variables.ConstantValue(data.name, null);
				// Identifiable data is optional for simple containers; without it the value keeps
				// only the name given to the constructor.
				if (thisElement.identifiableData != null)
				{
					basics.ExtractNamedEntity(thisElement.Entity, thisElement.identifiableData);
				}
			}

			return thisElement;
		}

		internal Internal.ConstantValueContainer CreateIntegerConstant(ArBasicsImport.IdentifiableData data, Internal.ConstantValueContainer thisElement, PackageEntityNode parentNode)
		{
			thisElement = CreateEntityConstantValue(thisElement, parentNode, data);

			constantToCalculate.Add(thisElement);
			// Integer literals are computed as sint32 until their referenced type is linked.
			thisElement.BaseType = Datatype.BaseTypeEnum.sint32;
			return thisElement;
		}

		/// <summary>
		/// Maps the /autosar/ spelling of each path that GetDefaultAutosarType knows to the
		/// /AUTOSAR/DataTypes/ form; any other reference is returned unchanged.
		/// </summary>
		internal static string UpgradeAutosarTypeReference(string reference)
		{
			switch (reference)
			{
			case "/autosar/Boolean":
				return "/AUTOSAR/DataTypes/Boolean";
			case "/autosar/Float":
				return "/AUTOSAR/DataTypes/Float";
			case "/autosar/float":
				return "/AUTOSAR/DataTypes/float";
			case "/autosar/Float_with_NaN":
				return "/AUTOSAR/DataTypes/Float_with_NaN";
			case "/autosar/Double_with_NaN":
				return "/AUTOSAR/DataTypes/Double_with_NaN";
			case "/autosar/Double":
				return "/AUTOSAR/DataTypes/Double";
			case "/autosar/SInt16":
				return "/AUTOSAR/DataTypes/SInt16";
			case "/autosar/SInt32":
				return "/AUTOSAR/DataTypes/SInt32";
			case "/autosar/SInt4":
				return "/AUTOSAR/DataTypes/SInt4";
			case "/autosar/SInt8":
				return "/AUTOSAR/DataTypes/SInt8";
			case "/autosar/UInt16":
				return "/AUTOSAR/DataTypes/UInt16";
			case "/autosar/Char16":
				return "/AUTOSAR/DataTypes/Char16";
			case "/autosar/UInt32":
				return "/AUTOSAR/DataTypes/UInt32";
			case "/autosar/UInt4":
				return "/AUTOSAR/DataTypes/UInt4";
			case "/autosar/UInt8":
				return "/AUTOSAR/DataTypes/UInt8";
			case "/autosar/Char8":
				return "/AUTOSAR/DataTypes/Char8";
			default:
				return reference;
			}
		}

		internal Internal.ConstantValueContainer CreateRealConstant(ArBasicsImport.IdentifiableData data, Internal.ConstantValueContainer thisElement, PackageEntityNode parentNode)
		{
			thisElement = CreateEntityConstantValue(thisElement, parentNode, data);

			constantToCalculate.Add(thisElement);

			// Real literals are computed as float64.
			thisElement.BaseType = Datatype.BaseTypeEnum.float64;

			return thisElement;

		}

		internal Internal.ConstantValueContainer CreateBooleanConstant(ArBasicsImport.IdentifiableData data, Internal.ConstantValueContainer thisElement, PackageEntityNode ownerNode)
		{
			thisElement = CreateEntityConstantValue(thisElement, ownerNode, data);

			constantToCalculate.Add(thisElement);

			thisElement.BaseType = Datatype.BaseTypeEnum.boolean;
			return thisElement;
		}

		/// <summary>
		/// Unlike the other literal creators this one does not queue the container for
		/// CalculateConstants; it switches the returned container to Record kind so that later
		/// literals become its portions.
		/// </summary>
		internal Internal.ConstantValueContainer CreateRecordConstant(ArBasicsImport.IdentifiableData data, Internal.ConstantValueContainer thisElement, PackageEntityNode parentNode)
		{
			if (thisElement.Kind != Internal.ConstantKind.Simple)
			{
					// Switch base element types.
					Internal.ConstantValueContainer constantValue = new Internal.ConstantValueContainer();
					thisElement.SubElements.Add(constantValue);
					constantValue.ResultNode = parentNode;
					// Inside an array or record, the nested record becomes a portion of the
					// parent's value and the child container is returned.
					constantValue.Entity = new SoftwareSystems.Variables.ComplexConstantValue((torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement)null);

					if (thisElement.Kind == Internal.ConstantKind.Record)
					{
						SoftwareSystems.Variables.ComplexConstantValuePortion port = (thisElement.Entity as SoftwareSystems.Variables.ComplexConstantValue).AddNewComplexConstantValuePortion();
						port.PortionValue = constantValue.Entity as SoftwareSystems.Variables.ComplexConstantValue;
					}
					else
					{
						SoftwareSystems.Variables.ArrayConstantValuePortion port = (thisElement.Entity as SoftwareSystems.Variables.ArrayConstantValue).AddNewArrayConstantValuePortion();
						port.PortionValue = constantValue.Entity as SoftwareSystems.Variables.ComplexConstantValue;
					}

					thisElement = constantValue;

					parent.Parent.ExtractNamedEntity(thisElement.Entity, data);
			}
			else
			{
				thisElement.Entity = new SoftwareSystems.Variables.ComplexConstantValue((torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement)null);
				basics.ExtractNamedEntity(thisElement.Entity, thisElement.identifiableData);
			}

			// Kind is set after the nesting check, so the parent's own kind decides whether a
			// portion is added.
			thisElement.Kind = Internal.ConstantKind.Record;
			thisElement.BaseType = Datatype.BaseTypeEnum.structure;

			return thisElement;
		}


		/// <summary>
		/// No base type is set here; the value comes from the referenced constant during the second
		/// pass of CalculateConstants.
		/// </summary>
		internal Internal.ConstantValueContainer CreateConstantReference(ArBasicsImport.IdentifiableData data, Internal.ConstantValueContainer thisElement, PackageEntityNode parentNode)
		{
			thisElement = CreateEntityConstantValue(thisElement, parentNode, data);

			constantToCalculate.Add(thisElement);

			return thisElement;
		}

		internal DataTypeNode CreateRecordType(ArBasicsImport.IdentifiableData data, PackageNode parentNode)
		{
			// Record types count as defined structures, so limit guessing and limit copying skip
			// them.
			return CreateDataType(data, parentNode, Datatype.BaseTypeEnum.structure);
		}

		internal ScalingNode CreateScalingType(ArBasicsImport.IdentifiableData data, PackageNode parentNode)
		{
			Datatype.ScalingType scaling = new Datatype.ScalingType(data.name, null);

			parent.Parent.ExtractNamedEntity(scaling, data);

			//reset category to DEFAULT to prevent import of
			//other types than LINEAR, RAT_FUNC and TAB_VERB for compu scales
			scalingCategory = data.category;
			data.category = string.Empty;

			ScalingNode res = new ScalingNode(scaling, parent.CurrentFileName);
			res.Parent = parentNode;
			// The package partner is looked up once the parent node is set.
			res.PackagePartner = parent.SearchPackagePartner(res);

			return res;
		}

		/// <summary>
		/// Chooses the conversion from the scale layout and the saved category. With importLimits
		/// false, linear and rational conversions are built without an owning scaling.
		/// </summary>
		internal Datatype.Conversion CreateConversion(XmlReader reader, string fileName, XmlElement data, Datatype.ScalingType scaling, bool importLimits)
		{
			switch (DetermineConversion(data, scalingCategory))
			{
			case InternalConversionType.Linear:
				return CreateLinearConversion(data, importLimits ? scaling : null);
			case InternalConversionType.Rational:
				return CreateRationalConversion(data, importLimits ? scaling : null);
			case InternalConversionType.Table:
			case InternalConversionType.Constant:
				return CreateTableConversion(data, scalingCategory);

			case InternalConversionType.Symbolic:
				return CreateSymbolicConversion(data);

			case InternalConversionType.LinearAndSymbolic:
				return CreateLinearAndSymbolicConversion(data, scaling);

			case InternalConversionType.RationalAndSymbolic:
				return CreateRationalAndSymbolicConversion(data, scaling);
			default:
				// Unsupported layouts are reported against the current reader position and produce
				// no conversion.
				parent.Parent.Parent.SubmitMessage(new UnsupportedConversion(ArBasicsImport.GetFilePosition(reader), MessageForwarder.EncodeParameterLinkInfo("url", fileName), scaling.Name));
				return null;
			}
		}

		private Datatype.Conversion CreateRationalAndSymbolicConversion(XmlElement data, Datatype.ScalingType scaling)
		{
			Datatype.RationalAndSymbolicConversion result = new Datatype.RationalAndSymbolicConversion(scaling);

			XmlNode firstScale = data.SelectSingleNode("AR:COMPU-SCALES/AR:COMPU-SCALE", ArBasicsImport.namespaceMgr);
			FillRationalScale(firstScale, result.RationalScale);
			// The numeric first scale is removed from the XML after it is read, so the following
			// SelectNodes finds only the symbolic scales; this changes the caller's document.
			firstScale.ParentNode.RemoveChild(firstScale);
			// Limits are read from the detached node, which still holds its own children.
			FillRationalLimits(result, firstScale);

			XmlNodeList scales = data.SelectNodes("AR:COMPU-SCALES/AR:COMPU-SCALE", ArBasicsImport.namespaceMgr);
			FillSymbolicScales(scales, result.SymbolicScale, data);

			return result;
		}

		private Datatype.Conversion CreateLinearAndSymbolicConversion(XmlElement data, Datatype.ScalingType owner)
		{
			Datatype.LinearAndSymbolicConversion result = new Datatype.LinearAndSymbolicConversion(owner);

			XmlNode firstScale = data.SelectSingleNode("AR:COMPU-SCALES/AR:COMPU-SCALE", ArBasicsImport.namespaceMgr);
			FillLinearScale(firstScale, result.LinearScale);
			// Same split as the rational case: the first scale is read as linear, removed from the
			// document, and its limits stored for the linear part.
			firstScale.ParentNode.RemoveChild(firstScale);
			FillLinearLimits(result, firstScale);

			XmlNodeList scales = data.SelectNodes("AR:COMPU-SCALES/AR:COMPU-SCALE", ArBasicsImport.namespaceMgr);
			FillSymbolicScales(scales, result.SymbolicScale, data);

			return result;
		}

		private void FillLinearLimits(Datatype.LinearAndSymbolicConversion result, XmlNode data)
		{
			result.LinearLowerLimit = ImportLimit(data, "AR:LOWER-LIMIT");
			result.LinearUpperLimit = ImportLimit(data, "AR:UPPER-LIMIT");
		}

		private void FillRationalLimits(Datatype.RationalAndSymbolicConversion result, XmlNode data)
		{
			result.RationalLowerLimit = ImportLimit(data, "AR:LOWER-LIMIT");
			result.RationalUpperLimit = ImportLimit(data, "AR:UPPER-LIMIT");
		}

		private Datatype.Conversion CreateSymbolicConversion(XmlElement data)
		{
			Datatype.SymbolicConversion result = new Datatype.SymbolicConversion((torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement)null);
			XmlNodeList labels = data.SelectNodes("AR:COMPU-SCALES/AR:COMPU-SCALE", ArBasicsImport.namespaceMgr);
			// All scales become symbol entries; a COMPU-DEFAULT-VALUE text becomes the default
			// label.
			FillSymbolicScales(labels, result, data);

			return result;
		}

		private static void FillDefaultValue(Datatype.SymbolicConversion result, XmlNode data)
		{
			// Only the text (VT) form of the default value is read; without it DefaultText is left
			// as it was.
			XmlNode defaultValueNode = data.SelectSingleNode("AR:COMPU-DEFAULT-VALUE/AR:VT", ArBasicsImport.namespaceMgr);
			if (null != defaultValueNode)
			{
				result.DefaultText = defaultValueNode.InnerText;
			}
		}

		private void FillSymbolicScales(XmlNodeList scales, Datatype.SymbolicConversion result, XmlNode rootNode)
		{
			foreach (XmlNode value in scales)
			{
				Datatype.Limit lower = ImportLimit(value, "AR:LOWER-LIMIT");
				Datatype.Limit upper = ImportLimit(value, "AR:UPPER-LIMIT");

				String desc = null;
				string label = string.Empty;
				// A scale without a VT text gets an empty label rather than null.
				if (null != value.SelectSingleNode("AR:COMPU-CONST/AR:VT", ArBasicsImport.namespaceMgr))
				{
					label = value.SelectSingleNode("AR:COMPU-CONST/AR:VT", ArBasicsImport.namespaceMgr).InnerText;
				}

				string symbol = null;
				if (null != value.SelectSingleNode("AR:SYMBOL", ArBasicsImport.namespaceMgr))
				{
					symbol = value.SelectSingleNode("AR:SYMBOL", ArBasicsImport.namespaceMgr).InnerText;
				}

				double val = 0;

				// The internal value comes from COMPU-INVERSE-VALUE when present; otherwise from
				// the lower limit when the upper is absent or equal to it, or from the upper when
				// only it exists. Example: limits 3 and 3 give 3, limits 3 and 5 leave 0.
				if (null != value.SelectSingleNode("AR:COMPU-INVERSE-VALUE", ArBasicsImport.namespaceMgr) && null != value.SelectSingleNode("AR:COMPU-INVERSE-VALUE/AR:V", ArBasicsImport.namespaceMgr))
				{
					val = ConvertToDouble(value.SelectSingleNode("AR:COMPU-INVERSE-VALUE/AR:V", ArBasicsImport.namespaceMgr).InnerText);
				}
				else if (lower != null || upper != null)
				{
					if (lower != null)
					{
						if (upper == null || lower.Value == upper.Value)
						{
							val = lower.Value;
						}
					}
					else
					{
						val = upper.Value;
					}
				}

				if (null != value.SelectSingleNode("AR:DESC/AR:L-2", ArBasicsImport.namespaceMgr))
				{
					desc = value.SelectSingleNode("AR:DESC/AR:L-2", ArBasicsImport.namespaceMgr).InnerText;
				}

				// The pair is created before its fields are set, so a setter that throws is
				// reported and the half-filled pair is deleted.
				Datatype.SymbolValuePair pair = result.AddNewSymbolValuePair();

				try
				{
					pair.InternalPhysicalValue = val;
					pair.Label = label;
					pair.Desc = desc;
					pair.Symbol = symbol;
				}
				catch (Exception e)
				{
					parent.Parent.ReportException(e, parent.Parent.GetCurrentFilePosition(), parent.CurrentFileName, string.Empty, "COMPU-METHOD", string.Empty);
					pair.Delete();
				}
			}

			FillDefaultValue(result, rootNode);
		}

		private Datatype.Conversion CreateLinearConversion(XmlElement data, Datatype.ScalingType scaling)
		{
			// Only the first scale is read; any further scales are ignored.
			XmlNode firstScale = data.SelectSingleNode("AR:COMPU-SCALES/AR:COMPU-SCALE", ArBasicsImport.namespaceMgr);
			Datatype.LinearConversion lConversion = new Datatype.LinearConversion(scaling);
			FillLinearScale(firstScale, lConversion);
			return lConversion;
		}

		/// <summary>
		/// Offset and Lsb are both numerators divided by the denominator, e.g. numerators 10 and 2
		/// over denominator 4 give offset 2.5 and Lsb 0.5. The denominator defaults to 1 unless
		/// exactly one is given. A zero denominator or a numerator count other than two leaves both
		/// fields unchanged.
		/// </summary>
		private void FillLinearScale(XmlNode scale, Datatype.LinearConversion result)
		{
			double val1 = 1;
			if (null != scale.SelectSingleNode("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-DENOMINATOR", ArBasicsImport.namespaceMgr) &&
			    1 == scale.SelectNodes("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-DENOMINATOR/AR:V", ArBasicsImport.namespaceMgr).Count)
			{
				val1 = ConvertToDouble(scale.SelectSingleNode("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-DENOMINATOR/AR:V", ArBasicsImport.namespaceMgr).InnerText);
			}
			XmlNodeList numerators = scale.SelectNodes("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-NUMERATOR/AR:V", ArBasicsImport.namespaceMgr);
			if (val1 != 0.0 && 2 == numerators.Count)
			{
				result.Offset = ConvertToDouble(numerators.Item(0).InnerText) / val1;
				result.Lsb = ConvertToDouble(numerators.Item(1).InnerText) / val1;
			}
		}


		private Datatype.Conversion CreateTableConversion(XmlElement data, string category)
		{
			Datatype.ConversionWithTable result = new Datatype.ConversionWithTable((BaseElement)null);
			XmlNodeList labels = data.SelectNodes("AR:COMPU-SCALES/AR:COMPU-SCALE", ArBasicsImport.namespaceMgr);

			foreach (XmlNode label in labels)
			{
				// Each scale becomes one physical/internal pair; the internal value follows the
				// same inverse-value and limit rule as the symbolic scales.
				Datatype.Limit lower = ImportLimit(label, "AR:LOWER-LIMIT");
				Datatype.Limit upper = ImportLimit(label, "AR:UPPER-LIMIT");

				double val1 = 0;
				// A scale without a numeric COMPU-CONST gets physical value 0.
				if (null != label.SelectSingleNode("AR:COMPU-CONST/AR:V", ArBasicsImport.namespaceMgr))
				{
					val1 = ConvertToDouble(label.SelectSingleNode("AR:COMPU-CONST/AR:V", ArBasicsImport.namespaceMgr).InnerText);
				}

				double val = 0;

				if (null != label.SelectSingleNode("AR:COMPU-INVERSE-VALUE", ArBasicsImport.namespaceMgr) && null != label.SelectSingleNode("AR:COMPU-INVERSE-VALUE/AR:V", ArBasicsImport.namespaceMgr))
				{
					val = ConvertToDouble(label.SelectSingleNode("AR:COMPU-INVERSE-VALUE/AR:V", ArBasicsImport.namespaceMgr).InnerText);
				}
				else if (lower != null || upper != null)
				{
					if (lower != null)
					{
						if (upper == null || lower.Value == upper.Value)
						{
							val = lower.Value;
						}
					}
					else
					{
						val = upper.Value;
					}
				}

				Datatype.PhysicalInternalValuePair entry = result.AddNewPhysicalInternalValuePair();
				entry.PhysicalValue = val1;
				entry.InternalValue = val;
			}

			// Interpolation is turned on only when the category string equals this exact text
			// under an ordinal comparison; any other category gives a non-interpolating table.
			result.UseInterpolation = (string.CompareOrdinal("<CATEGORY>TAB-INTP</CATEGORY>", category) == 0);
			return result;
		}

		private Datatype.Conversion CreateRationalConversion(XmlElement data, Datatype.ScalingType scaling)
		{
			// Only the first scale is read.
			XmlNode scale = data.SelectSingleNode("AR:COMPU-SCALES/AR:COMPU-SCALE", ArBasicsImport.namespaceMgr);
			Datatype.RationalConversion result = new Datatype.RationalConversion(scaling);
			FillRationalScale(scale, result);
			return result;
		}

		/// <summary>
		/// Takes at most three numerator/denominator coefficients in matching positions; missing
		/// positions stay 0, e.g. numerators 0, 1 with denominators 1, 0 give SetRational(0, 1, 1,
		/// 0, 0, 0).
		/// </summary>
		private void FillRationalScale(XmlNode scale, Datatype.RationalConversion result)
		{
			double[] nominator = new double[3];

			double[] denominator = new double[3];

			XmlNodeList denominators = scale.SelectNodes("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-DENOMINATOR/AR:V", ArBasicsImport.namespaceMgr);
			XmlNodeList numerators = scale.SelectNodes("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-NUMERATOR/AR:V", ArBasicsImport.namespaceMgr);
			int numCountV = numerators.Count;
			// Iterates over the numerator count and reads the denominator at the same index, so
			// the counts are expected to match, as TryRecognizeRationalScale requires.
			for (int y = 0; y < numCountV; y++)
			{
				if (y < 3)
				{
					nominator[y] = ConvertToDouble(numerators.Item(y).InnerText);
					denominator[y] = ConvertToDouble(denominators.Item(y).InnerText);
				}
			}

			result.SetRational(nominator[0], denominator[0], nominator[1], denominator[1], nominator[2], denominator[2]);
		}

		private Datatype.Conversion CreateConstantConversion(XmlElement data)
		{
			Datatype.LinearConversion result = new Datatype.LinearConversion((torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement)null);
			result.Lsb = 1;
			double val = ConvertToDouble(data.SelectSingleNode("AR:COMPU-SCALES/AR:COMPU-SCALE/AR:COMPU-CONST/AR:V", ArBasicsImport.namespaceMgr).InnerText);
			result.Offset = val;
			return result;
		}

		private InternalConversionType DetermineConversion(XmlElement data, string category)
		{
			// Any PROG-CODE makes the method unsupported, whatever scales it also has.
			if (data.SelectSingleNode("AR:PROG-CODE", ArBasicsImport.namespaceMgr) != null)
			{
				return InternalConversionType.Unsupported;
			}


			XmlNode container = data.SelectSingleNode("AR:COMPU-SCALES", ArBasicsImport.namespaceMgr);

			if (container != null)
			{
				XmlNodeList scaleList = container.SelectNodes("AR:COMPU-SCALE", ArBasicsImport.namespaceMgr);

				// A single scale is classified by its constant first: one numeric V gives
				// Constant, one text VT gives Symbolic, and only then are rational coefficients
				// checked.
				if (scaleList.Count == 1)
				{
					XmlNode scaleNode = scaleList.Item(0);
					XmlNode constNode = scaleNode.SelectSingleNode("AR:COMPU-CONST", ArBasicsImport.namespaceMgr);

					if (constNode != null && constNode.SelectNodes("AR:V", ArBasicsImport.namespaceMgr).Count == 1)
					{
						return InternalConversionType.Constant;
					}

					if (constNode != null && constNode.SelectNodes("AR:VT", ArBasicsImport.namespaceMgr).Count == 1)
					{
						return InternalConversionType.Symbolic;
					}

					if (scaleNode.SelectSingleNode("AR:COMPU-RATIONAL-COEFFS", ArBasicsImport.namespaceMgr) != null &&
					   scaleNode.SelectSingleNode("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-NUMERATOR", ArBasicsImport.namespaceMgr) != null)
					{
						// Linear is tried before Rational because a two-numerator, one-denominator
						// scale also passes the rational check.
						if (TryRecognizeLinearScale(scaleNode))
						{
							return InternalConversionType.Linear;
						}
						if (TryRecognizeRationalScale(scaleNode))
						{
							return InternalConversionType.Rational;
						}
					}
				}
				// With several scales, a numeric first scale followed by text scales is tried
				// first, then a uniform table or symbolic list.
				if (scaleList.Count > 1)
				{
					if (TryRecognizeLinearAndSymbolicScales(scaleList))
					{
						return InternalConversionType.LinearAndSymbolic;
					}
					if (TryRecognizeRationalAndSymbolicScales(scaleList))
					{
						return InternalConversionType.RationalAndSymbolic;
					}

					InternalConversionType tabConversion = TryRecognizeSymbolicOrTable(scaleList, 0);
					if (tabConversion == InternalConversionType.Unsupported)
					{
						// If no pattern fits, the last scale is moved to the front of the XML and
						// the numeric-plus-symbolic checks run again. The document stays
						// reordered, which CreateLinearAndSymbolicConversion and
						// CreateRationalAndSymbolicConversion then rely on.
						XmlNode defVal = container.RemoveChild(scaleList[scaleList.Count - 1]);
						container.InsertBefore(defVal, container.FirstChild);
						scaleList = container.SelectNodes("AR:COMPU-SCALE", ArBasicsImport.namespaceMgr);
						if (TryRecognizeLinearAndSymbolicScales(scaleList))
						{
							return InternalConversionType.LinearAndSymbolic;
						}
						else if (TryRecognizeRationalAndSymbolicScales(scaleList))
						{
							return InternalConversionType.RationalAndSymbolic;
						}
					}

					// After a failed retry this is still Unsupported; a recognised table or
					// symbolic result is returned unchanged.
					return tabConversion;
				}
			}


			// Reached without COMPU-SCALES, with zero scales, or with a single scale matching no
			// pattern.
			return InternalConversionType.Unsupported;
		}

		/// <summary>
		/// The scale at startIndex decides the kind: a VT text makes it symbolic, otherwise a
		/// table. Every scale from there on must then have a COMPU-CONST of that same form, or
		/// Unsupported is returned.
		/// </summary>
		private static InternalConversionType TryRecognizeSymbolicOrTable(XmlNodeList scaleList, int startIndex)
		{
			bool isSymbolicConv = scaleList[startIndex].SelectSingleNode("AR:COMPU-CONST", ArBasicsImport.namespaceMgr) != null &&
			                      scaleList[startIndex].SelectSingleNode("AR:COMPU-CONST/AR:VT", ArBasicsImport.namespaceMgr) != null;

			for (int i = startIndex; i < scaleList.Count; i++)
			{
				XmlNode tempScale = scaleList[i];

				if (tempScale.SelectSingleNode("AR:COMPU-CONST", ArBasicsImport.namespaceMgr) == null ||
				   (!isSymbolicConv && tempScale.SelectSingleNode("AR:COMPU-CONST/AR:V", ArBasicsImport.namespaceMgr) == null) ||
				   (isSymbolicConv && tempScale.SelectSingleNode("AR:COMPU-CONST/AR:VT", ArBasicsImport.namespaceMgr) == null))
				{
					return InternalConversionType.Unsupported;
				}
			}

			return isSymbolicConv ? InternalConversionType.Symbolic : InternalConversionType.Table;
		}

		/// <summary>
		/// Linear means exactly two numerator values and either exactly one denominator value or no
		/// denominator element at all; a denominator element without values does not count.
		/// </summary>
		private static bool TryRecognizeLinearScale(XmlNode scaleNode)
		{
			if (scaleNode.SelectSingleNode("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-DENOMINATOR", ArBasicsImport.namespaceMgr) != null &&
				scaleNode.SelectNodes("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-NUMERATOR/AR:V", ArBasicsImport.namespaceMgr).Count == 2 &&
				scaleNode.SelectNodes("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-DENOMINATOR/AR:V", ArBasicsImport.namespaceMgr).Count == 1)
			{
				return true;
			}
			else if (scaleNode.SelectNodes("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-NUMERATOR/AR:V", ArBasicsImport.namespaceMgr).Count == 2 &&
						scaleNode.SelectSingleNode("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-DENOMINATOR", ArBasicsImport.namespaceMgr) == null)
			{
				return true;
			}

			return false;
		}

		private static bool TryRecognizeLinearAndSymbolicScales(XmlNodeList scaleList)
		{
			// The first scale must be linear and every following scale symbolic; following scales
			// that form a numeric table do not count.
			if (TryRecognizeLinearScale(scaleList[0]))
			{
				InternalConversionType result = TryRecognizeSymbolicOrTable(scaleList, 1);

				if (result == InternalConversionType.Symbolic)
				{
					return true;
				}
			}

			return false;
		}

		private static bool TryRecognizeRationalAndSymbolicScales(XmlNodeList scaleList)
		{
			if (TryRecognizeRationalScale(scaleList[0]))
			{
				InternalConversionType result = TryRecognizeSymbolicOrTable(scaleList, 1);

				if (result == InternalConversionType.Symbolic)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Numerator and denominator counts must be equal and non-zero. Up to three coefficients
		/// are accepted as they are; longer lists only when every coefficient from the fourth on is
		/// 0 in both, e.g. four of each with a trailing 0 passes.
		/// </summary>
		private static bool TryRecognizeRationalScale(XmlNode scaleNode)
		{
			XmlNodeList nominators = scaleNode.SelectNodes("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-NUMERATOR/AR:V", ArBasicsImport.namespaceMgr);
			if (nominators != null && nominators.Count > 0 &&
				nominators.Count == scaleNode.SelectNodes("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-DENOMINATOR/AR:V", ArBasicsImport.namespaceMgr).Count)
			{
				if (nominators.Count <= 3)
				{
					return true;
				}
				else
				{
					bool supported = true;
					for (int i = 3; i < nominators.Count && supported != false; i++)
					{
						supported &= (0 == ConvertToDouble(nominators.Item(i).InnerText));
					}

					// The variable is reused for the denominators so the same zero check runs on
					// them.
					nominators = scaleNode.SelectNodes("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-DENOMINATOR/AR:V", ArBasicsImport.namespaceMgr);

					for (int i = 3; i < nominators.Count && supported != false; i++)
					{
						supported &= (0 == ConvertToDouble(nominators.Item(i).InnerText));
					}

					if (supported)
					{
						return true;
					}

				}
			}

			return false;
		}

		internal DataTypeNode CreateOpaqueType(ArBasicsImport.IdentifiableData data, PackageNode parentNode)
		{
			return CreateDataType(data, parentNode, Datatype.BaseTypeEnum.opaque);
		}

		/// <summary>
		/// Empties all queues and the base-type table so the instance can serve another import; the
		/// collaborators and scalingCategory are kept.
		/// </summary>
		internal void Clear()
		{
			baseTypes.Clear();
			constantToCalculate.Clear();
			dataTypeDataDefProps.Clear();
			importedTypes.Clear();
			recordLayoutToBaseType.Clear();
			recordReferences.Clear();
		}

		internal RecordLayoutNode CreateRecordLayout(ArBasicsImport.IdentifiableData data, EntityNode parentNode)
		{
			CalMeas.RecordLayout rec = new CalMeas.RecordLayout(null);
			// sint32 is the fallback that remains when LinkRecordLayoutToBaseType cannot resolve
			// the layout's base-type reference.
			rec.BaseType = Datatype.BaseTypeEnum.sint32;

			RecordLayoutNode res = new RecordLayoutNode(rec, parent.CurrentFileName);
			res.Parent = parentNode;
			res.PackagePartner = parent.SearchPackagePartner(res);

			return res;
		}

		internal void AddBaseTypeRefToRecordLayout(DelayedReference baseTypeReference)
		{
			// Null or empty references are dropped here, so the link phase never sees them.
			if (null != baseTypeReference && !baseTypeReference.IsEmpty())
			{
				recordLayoutToBaseType.Add(baseTypeReference);
			}
		}

		/// <summary>
		/// Registers a base type by reference path from its bit size and encoding. The first
		/// registration of a path wins, and a path containing "boolean" (case-sensitive) is boolean
		/// whatever its size. Combinations not handled here are not registered, and lookups of that
		/// path fall back to the fixed table.
		/// </summary>
		internal void CreateSwBaseType(string p, int size, string encoding)
		{
			if (baseTypes.ContainsKey(p))
			{
				return;
			}

			if (p.Contains("boolean"))
			{
				baseTypes.Add(p, Datatype.BaseTypeEnum.boolean);
				return;
			}

			// 2C and 1C encodings are signed: 4 and 8 bits give sint8, 16 gives sint16, 32 gives
			// sint32; other sizes register nothing.
			if (encoding == "2C" || encoding == "1C")
			{
				switch (size)
				{
				case 4:
				case 8:
					baseTypes.Add(p, Datatype.BaseTypeEnum.sint8);
					break;
				case 16:
					baseTypes.Add(p, Datatype.BaseTypeEnum.sint16);
					break;
				case 32:
					baseTypes.Add(p, Datatype.BaseTypeEnum.sint32);
					break;
				default:
					break;
				}
				return;
			}

			// No encoding, or NONE, means unsigned: e.g. size 16 with NONE registers uint16.
			if (encoding == "NONE" || string.IsNullOrEmpty(encoding))
			{
				switch (size)
				{
				case 4:
				case 8:
					baseTypes.Add(p, Datatype.BaseTypeEnum.uint8);
					break;
				case 16:
					baseTypes.Add(p, Datatype.BaseTypeEnum.uint16);
					break;
				case 32:
					baseTypes.Add(p, Datatype.BaseTypeEnum.uint32);
					break;
				default:
					break;
				}
				return;
			}

			// IEEE754 registers only 32 and 64 bit sizes, as float32 and float64.
			if (encoding == "IEEE754")
			{
				switch (size)
				{
				case 32:
					baseTypes.Add(p, Datatype.BaseTypeEnum.float32);
					break;
				case 64:
					baseTypes.Add(p, Datatype.BaseTypeEnum.float64);
					break;
				default:
					break;
				}
				return;
			}
		}

		protected DataTypeParser ThisParser
		{
			get
			{
				// Comes from the owning import context, not from this class's own state.
				return parent.Parent.DataTypeParser;
			}
		}

		internal void AddRecordElement(DataDefPropContainer result)
		{
			// Queued for LinkRecordReferences; nothing is resolved when added.
			recordReferences.Add(result);
		}

		internal void AddDataTypeDefProps(DataDefPropContainer defProps)
		{
			// Queued for the base-type, scaling, constraint and array-element passes of
			// LinkSimpleReferences.
			dataTypeDataDefProps.Add(defProps);
		}

		internal Internal.ConstantValueContainer CreateArrayConstant(ArBasicsImport.IdentifiableData data, Internal.ConstantValueContainer ownerElement, PackageEntityNode ownerNode)
		{
			if (ownerElement.Kind != Internal.ConstantKind.Simple)
			{
				// Switch base element types.
				Internal.ConstantValueContainer constantValue = new Internal.ConstantValueContainer();
				ownerElement.SubElements.Add(constantValue);
				constantValue.ResultNode = ownerNode;
				// The nested array value is named after the owner's identifiable data; the data
				// argument is only used afterwards for ExtractNamedEntity.
				constantValue.Entity = new SoftwareSystems.Variables.ArrayConstantValue(ownerElement.identifiableData.name, null);

				if (ownerElement.Kind == Internal.ConstantKind.Record)
				{
					SoftwareSystems.Variables.ComplexConstantValuePortion port = (ownerElement.Entity as SoftwareSystems.Variables.ComplexConstantValue).AddNewComplexConstantValuePortion();
					port.PortionValue = constantValue.Entity as SoftwareSystems.Variables.ArrayConstantValue;
				}
				else
				{
					SoftwareSystems.Variables.ArrayConstantValuePortion port = (ownerElement.Entity as SoftwareSystems.Variables.ArrayConstantValue).AddNewArrayConstantValuePortion();
					port.PortionValue = constantValue.Entity as SoftwareSystems.Variables.ArrayConstantValue;
				}

				ownerElement = constantValue;

				basics.ExtractNamedEntity(ownerElement.Entity, data);
			}
			else
			{
				ownerElement.Entity = new SoftwareSystems.Variables.ArrayConstantValue(ownerElement.identifiableData.name, null);
				basics.ExtractNamedEntity(ownerElement.Entity, ownerElement.identifiableData);
			}


			// Switches the returned container to Array kind, so literals that follow are added as
			// array portions of it.
			ownerElement.Kind = Internal.ConstantKind.Array;
			constantToCalculate.Add(ownerElement);

			return ownerElement;
		}

		internal void AddConstantToCalculate(Internal.ConstantValueContainer toAdd)
		{
			constantToCalculate.Add(toAdd);
		}

		internal DataTypeNode CreateStringType(ArBasicsImport.IdentifiableData data, PackageNode ownerElement)
		{
			// String types start with baseTypeDefined false, but GuessBaseTypeByLimit only changes
			// them when both limits are set.
			return CreateDataType(data, ownerElement, Datatype.BaseTypeEnum.String, false);
		}

		internal Internal.ConstantValueContainer CreateStringConstant(ArBasicsImport.IdentifiableData data, Internal.ConstantValueContainer thisElement, PackageEntityNode ownerNode)
		{
			thisElement = CreateEntityConstantValue(thisElement, ownerNode, data);
			constantToCalculate.Add(thisElement);

			// String literals are queued and marked String, like the other literal creators.
			thisElement.BaseType = Datatype.BaseTypeEnum.String;
			return thisElement;
		}
	}
}
