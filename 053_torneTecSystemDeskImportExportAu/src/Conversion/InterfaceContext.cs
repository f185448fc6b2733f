/*
 * Builds the interface side of an AUTOSAR import model: sender-receiver and mode-switch
 * interfaces, data elements, operations, mode-group parts and calibration parameters. Creation
 * methods make entities straight away. Their definition properties and calibration containers are
 * queued in private lists, because the data types, scalings, constraints and address methods they
 * point to may not exist yet. LinkSimpleReferences later resolves those queues through the parent
 * conversion context and reports per-item failures as messages. Clear empties the queues so the
 * context can be reused.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.ImportExport.AutosarImport.Internal;
using torneTec.SystemDesk.ImportExport.AutosarImport.Messages;
using ApplicationError = torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ApplicationError;
using CalibrationParameterKind = torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.CalibrationParameterKind;
using SenderReceiverInterfaceNode = torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.SenderReceiverInterfaceNode;
namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion;
public class InterfaceContext
{
	/// <summary>
	/// Parent conversion context; supplies element search, the internal-behavior context that finds
	/// or creates data types, the current file name, and the chain used to submit messages and
	/// report exceptions.
	/// </summary>
	private readonly ArConversionContext parent;

	private readonly ArBasicsImport basics;

	/// <summary>
	/// Definition properties of operation arguments, added by AddArgumentDefProps and resolved
	/// first by LinkArgumentDefProps.
	/// </summary>
	private readonly List<DataDefPropContainer> argumentDefProps = new List<DataDefPropContainer>();

	private readonly List<DelayedReference> interfaceToModeGroup = new List<DelayedReference>();

	/// <summary>
	/// Calibration parameter containers queued by CreateCalPrm; each becomes a CalibrationElement
	/// only during LinkCalibrationParameters.
	/// </summary>
	private readonly List<IfCalibrationParameterContainer> calibrationParameter = new List<IfCalibrationParameterContainer>();

	/// <summary>
	/// Data-element definition properties queued by HandleDataDefProps and resolved last in
	/// LinkSimpleReferences.
	/// </summary>
	private readonly List<DataDefPropContainer> interfaceElementDefProps = new List<DataDefPropContainer>();

	public InterfaceContext(ArConversionContext parent, ArBasicsImport basics)
	{
		this.parent = parent;
		this.basics = basics;
	}

	/// <summary>
	/// Sets IsService after ExtractNamedEntity has filled name and common data. The result node
	/// records the current file name and the package partner that the parent finds for it.
	/// </summary>
	internal SenderReceiverInterfaceNode CreateSenderReceiverInterface(ArBasicsImport.IdentifiableData data, bool service)
	{
		SenderReceiverInterfaceType senderReceiverInterfaceType = new SenderReceiverInterfaceType(data.name, null);
		parent.Parent.ExtractNamedEntity(senderReceiverInterfaceType, data);
		senderReceiverInterfaceType.IsService = service;
		SenderReceiverInterfaceNode senderReceiverInterfaceNode = new SenderReceiverInterfaceNode(senderReceiverInterfaceType, parent.CurrentFileName);
		senderReceiverInterfaceNode.PackagePartner = parent.SearchPackagePartner(senderReceiverInterfaceNode);
		return senderReceiverInterfaceNode;
	}

	internal Operation CreateOperation(ArBasicsImport.IdentifiableData data, ClientServerInterfaceType owner, EntityNode resultNode)
	{
		Operation operation = new Operation(data.name, null);
		owner.AddOperation(operation);
		return operation;
	}

	/// <summary>
	/// A queued element becomes an EventMessage and an unqueued one a DataElement. The caller still
	/// has to pass defProps to HandleDataDefProps, or none of its references will be linked.
	/// </summary>
	internal DataInterfaceElement CreateDataElement(ArBasicsImport.IdentifiableData data, SenderReceiverInterfaceType owner, PackageEntityNode ownerNode, bool queued, DataDefPropContainer defProps)
	{
		DataInterfaceElement dataInterfaceElement;
		if (!queued)
		{
			DataElement dataElement = owner.AddNewDataElement();
			dataInterfaceElement = dataElement;
		}
		else
		{
			EventMessage eventMessage = owner.AddNewEventMessage();
			dataInterfaceElement = eventMessage;
		}
		parent.Parent.ExtractNamedEntity(dataInterfaceElement, data);
		// Pointing each non-null delayed reference at the new element tells the later linking step
		// which entity to update. Setting Node lets found data types record this interface node as
		// a referencer.
		defProps.Node = ownerNode;
		if (defProps.baseTypeReference != null)
		{
			defProps.baseTypeReference.entity = dataInterfaceElement;
		}
		if (defProps.constraintReference != null)
		{
			defProps.constraintReference.entity = dataInterfaceElement;
		}
		if (defProps.initValueReference != null)
		{
			defProps.initValueReference.entity = dataInterfaceElement;
		}
		if (defProps.recordLayoutReference != null)
		{
			defProps.recordLayoutReference.entity = dataInterfaceElement;
		}
		if (defProps.semanticsReference != null)
		{
			defProps.semanticsReference.entity = dataInterfaceElement;
		}
		if (defProps.typeReference != null)
		{
			defProps.typeReference.entity = dataInterfaceElement;
		}
		defProps.entity = dataInterfaceElement;
		return dataInterfaceElement;
	}

	internal void HandleDataDefProps(DataDefPropContainer defProps)
	{
		interfaceElementDefProps.Add(defProps);
	}

	/// <summary>
	/// Sets the default mode of the referenced mode declaration group. The string returned by
	/// GetLastQualifiers(referenceContent, 1) is compared with each mode name, and the first match
	/// wins.
	/// </summary>
	internal void HandleProcessInitialModeRef(DelayedReference delayedReference)
	{
		ModeDeclarationGroupType modeDeclarationGroup = delayedReference?.entity as ModeDeclarationGroupType;
		// A null reference means no initial mode was given, so nothing is set.
		if (delayedReference == null)
		{
			return;
		}
		string lastQualifiers = ArConversionContext.GetLastQualifiers(delayedReference.referenceContent, 1);
		foreach (ModeDeclaration modeDeclaration in modeDeclarationGroup.ModeDeclarations)
		{
			if (modeDeclaration.Name == lastQualifiers)
			{
				modeDeclarationGroup.TrySetDefaultMode(new ObjectReference(modeDeclaration));
				return;
			}
		}
		// When no mode name matches, an optional-reference message is submitted and the import
		// continues without a default mode.
		string currentFilePosition = delayedReference.GetFilePosition();
		string text = "url";
		parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(currentFilePosition, MessageForwarder.EncodeParameterLinkInfo(text, delayedReference.file), "MODE-DECLARATION-GROUP", delayedReference.Node.Name, "MODE-DECLARATION", delayedReference.referenceContent));
	}

	/// <summary>
	/// Must run after all elements have been created, so that delayed references can be found.
	/// Arguments come first, then mode-group prototype type references in the main parser, then
	/// calibration parameters, then data-element properties.
	/// </summary>
	internal void LinkSimpleReferences()
	{
		LinkArgumentDefProps();
		basics.MainParser.LinkModeDeclarationGroupPrototypetypeTref();
		LinkCalibrationParameters();
		LinkDataDefProps();
	}

	private void LinkDataDefProps()
	{
		// Each container is linked on its own. An exception is reported with its file position and
		// AR path, and the loop moves on to the next element.
		foreach (DataDefPropContainer interfaceElementDefProp in interfaceElementDefProps)
		{
			try
			{
				LinkDataElementDefProp(interfaceElementDefProp);
			}
			catch (Exception ex)
			{
				parent.Parent.ReportException(ex, interfaceElementDefProp.filePosition, interfaceElementDefProp.file, interfaceElementDefProp.Node.ArPath, interfaceElementDefProp.Node.Entity.GetType().Name, interfaceElementDefProp.Node.Name);
			}
		}
	}

	/// <summary>
	/// Order matters here. The data type is set first because constraint checks use DataType. The
	/// scaling is set before the constraint because internal limits may call ComputePhysicalLimit
	/// on it.
	/// </summary>
	private void LinkDataElementDefProp(DataDefPropContainer defProps)
	{
		DataInterfaceElement dataInterfaceElement = (DataInterfaceElement)defProps.entity;
		if (defProps.typeReference != null && !defProps.typeReference.IsEmpty())
		{
			// The found data type node records this interface node as a referencer, and any
			// calibration/measurement data on that type is copied onto the element.
			if (parent.InternalBehaviorContext.SearchOrCreatedDataType(defProps.typeReference, out var resultNode, "DATA-ELEMENT-PROTOTYPE", "data type") is DataType dataType)
			{
				dataInterfaceElement.DataType = dataType;
				if (resultNode != null)
				{
					resultNode.AddReferencedBy(defProps.Node);
					if ((resultNode as DataTypeNode).CalMeasData != null)
					{
						(resultNode as DataTypeNode).CalMeasData.CopyDataToDataInterfaceElementType(dataInterfaceElement);
					}
				}
			}
		}
		if (defProps.semanticsReference != null && !defProps.semanticsReference.IsEmpty() && parent.SearchAndHandle(defProps.semanticsReference, typeof(ScalingType), "DATA-ELEMENT-PROTOTYPE", "COMPU-METHOD") is ScalingType scaling)
		{
			dataInterfaceElement.TrySetScalingInstance(scaling);
		}
		// Physical limits take precedence over internal ones. If the constraint defines neither,
		// Min and Max stay unchanged.
		if (defProps.constraintReference != null && !defProps.constraintReference.IsEmpty())
		{
			parent.Search.SearchElement(defProps.constraintReference.referenceContent, out var resultNode2, projectOnly: false);
			if (resultNode2 is DataConstraintNode dataConstraintNode)
			{
				DataConstraint dataConstraint = (DataConstraint)resultNode2.Tag;
				if (dataConstraint.PhysicalDefined)
				{
					DataTypeContext.LimitsAreInconsistent(dataInterfaceElement.DataType, dataConstraint.PhysLowerLimit, dataConstraint.PhysUpperLimit);
					dataInterfaceElement.MinValue = dataConstraint.PhysLowerLimit;
					dataInterfaceElement.MaxValue = dataConstraint.PhysUpperLimit;
				}
				else if (dataConstraint.InternalDefined)
				{
					// ComputePhysicalLimit is called only when a scaling is attached. MinValue and
					// MaxValue still receive the internal limits.
					if (dataInterfaceElement.Scaling != null)
					{
						DataTypeContext.ComputePhysicalLimit(dataConstraint, dataInterfaceElement.Scaling.ScalingEntityType);
					}
					DataTypeContext.LimitsAreInconsistent(dataInterfaceElement.DataType, dataConstraint.InternalLowerLimit, dataConstraint.InternalUpperLimit);
					dataInterfaceElement.MinValue = dataConstraint.InternalLowerLimit;
					dataInterfaceElement.MaxValue = dataConstraint.InternalUpperLimit;
				}
			}
			else
			{
				// A reference that does not resolve to a data constraint node is a
				// mandatory-reference message, not an exception.
				parent.Parent.Parent.SubmitMessage(new MandatoryReferenceMessage(defProps.constraintReference.GetFilePosition(), MessageForwarder.EncodeParameterLinkInfo("url", defProps.constraintReference.file), "DATA-ELEMENT-PROTOTYPE", defProps.constraintReference.Node.Name, "DATA-CONSTR", defProps.constraintReference.referenceContent));
			}
		}
		// Runs after the data type's calibration/measurement copy, so the element's own definition
		// properties are written last.
		defProps.CopyDataToDataInterfaceElementType(dataInterfaceElement);
		if (defProps.swAddrMethod != null && !defProps.swAddrMethod.IsEmpty())
		{
			// The address method is looked up as a SwAddrMethod. A lookup result of another type
			// leaves SwAddrMethodRef null.
			dataInterfaceElement.WrappedVariable.SwAddrMethodRef = parent.SearchAndHandle(defProps.swAddrMethod, typeof(SwAddrMethod), "DATA-ELEMENT-PROTOTYPE", "SW-ADDR-METHOD") as SwAddrMethod;
		}
	}

	private void LinkCalibrationParameters()
	{
		foreach (IfCalibrationParameterContainer item in calibrationParameter)
		{
			LinkCalibrationParameter(item);
		}
	}

	/// <summary>
	/// The reference's entity must be the ModeDeclarationGroupPart to update. Its type is set only
	/// when the lookup yields a ModeDeclarationGroupType.
	/// </summary>
	internal void LinkModeGroupPartToType(DelayedReference @var)
	{
		ModeDeclarationGroupType modeDeclarationGroupType = parent.SearchAndHandle(@var, typeof(ModeDeclarationGroupType), "SENDER-RECEIVER-INTERFACE", "MODE-DECLARATION-GROUP") as ModeDeclarationGroupType;
		ModeDeclarationGroupPart candidate = @var.entity as ModeDeclarationGroupPart;
		if (modeDeclarationGroupType != null)
		{
			candidate.SetTypeDuringARImport(modeDeclarationGroupType);
		}
	}

	private void LinkArgumentDefProps()
	{
		foreach (DataDefPropContainer argumentDefProp in argumentDefProps)
		{
			try
			{
				LinkArgumentDefProp(argumentDefProp);
			}
			catch (Exception ex)
			{
				parent.Parent.ReportException(ex, argumentDefProp.filePosition, argumentDefProp.file, argumentDefProp.Node.ArPath, argumentDefProp.Node.Entity.GetType().Name, argumentDefProp.Node.Name);
			}
		}
	}

	/// <summary>
	/// Each delayed reference carries its target Variable in entity. Type, scaling and limits are
	/// linked in that order, since the limit check uses the variable's DataType. The container's
	/// remaining data is copied onto the variable at the end.
	/// </summary>
	internal void LinkArgumentDefProp(DataDefPropContainer defProp)
	{
		LinkDataTypeForVariable(defProp.typeReference);
		LinkScalingForVariable(defProp.semanticsReference);
		LinkLimitsForVariable(defProp.constraintReference);
		if (defProp.swAddrMethod != null && !defProp.swAddrMethod.IsEmpty())
		{
			LinkSwAddrMethodForVariable(defProp.swAddrMethod, (Variable)defProp.swAddrMethod.entity);
		}
		defProp.CopyToVariable(defProp.entity as Variable);
	}

	internal void LinkSwAddrMethodForVariable(DelayedReference typeReference, Variable variable)
	{
		variable.SwAddrMethodRef = parent.SearchAndHandle(typeReference, typeof(SwAddrMethod), "ARGUMENT-PROTOTYPE", "SW-ADDR-METHOD") as SwAddrMethod;
	}

	/// <summary>
	/// Null or empty references are skipped. The message element name is ARGUMENT-PROTOTYPE for
	/// operation arguments and INTER-RUNNABLE-VARIABLE for any other variable.
	/// </summary>
	private void LinkDataTypeForVariable(DelayedReference typeReference)
	{
		if (typeReference == null || typeReference.IsEmpty())
		{
			return;
		}
		Variable variable = typeReference.entity as Variable;
		if (parent.InternalBehaviorContext.SearchOrCreatedDataType(typeReference, out var resultNode, (variable is OperationArgument) ? "ARGUMENT-PROTOTYPE" : "INTER-RUNNABLE-VARIABLE", "data type") is DataType dataType)
		{
			// The variable holds a data type part created from the type, not the DataType itself,
			// unlike data interface elements.
			variable.DataType = ArBasicsImport.CreateDataTypePart(dataType);
			if (resultNode != null)
			{
				resultNode.AddReferencedBy((PackageEntityNode)typeReference.Node);
				if ((resultNode as DataTypeNode).CalMeasData != null)
				{
					(resultNode as DataTypeNode).CalMeasData.CopyToVariable(variable);
				}
			}
		}
	}

	/// <summary>
	/// Convenience overload that takes the target variable from the reference's own entity.
	/// </summary>
	internal void LinkScalingForVariable(DelayedReference scalingReference)
	{
		if (scalingReference != null)
		{
			Variable variable = scalingReference.entity as Variable;
			LinkScalingForVariable(scalingReference, variable);
		}
	}

	internal void LinkScalingForVariable(DelayedReference scalingReference, Variable variable)
	{
		if (scalingReference == null)
		{
			return;
		}
		if (parent.SearchAndHandle(scalingReference, typeof(ScalingType), (variable is OperationArgument) ? "ARGUMENT-PROTOTYPE" : "INTER-RUNNABLE-VARIABLE", "COMPU-METHOD") is ScalingType scaling)
		{
			variable.TrySetScalingInstance(scaling);
		}
	}

	/// <summary>
	/// Convenience overload that takes the target variable from the reference's own entity.
	/// </summary>
	internal void LinkLimitsForVariable(DelayedReference constraintReference)
	{
		if (constraintReference != null)
		{
			Variable variable = constraintReference.entity as Variable;
			LinkLimitsForVariable(constraintReference, variable);
		}
	}

	/// <summary>
	/// Same limit rules as for data elements, except that no physical limit is computed from a
	/// scaling for internal constraints.
	/// </summary>
	internal void LinkLimitsForVariable(DelayedReference constraintReference, Variable variable)
	{
		if (constraintReference == null)
		{
			return;
		}
		parent.Search.SearchElement(constraintReference.referenceContent, out var resultNode, projectOnly: false);
		if (resultNode is DataConstraintNode)
		{
			DataConstraint dataConstraint = (DataConstraint)resultNode.Tag;
			if (dataConstraint.PhysicalDefined)
			{
				DataTypeContext.LimitsAreInconsistent(variable.DataType, dataConstraint.PhysLowerLimit, dataConstraint.PhysUpperLimit);
				variable.MinValue = dataConstraint.PhysLowerLimit;
				variable.MaxValue = dataConstraint.PhysUpperLimit;
			}
			else if (dataConstraint.InternalDefined)
			{
				DataTypeContext.LimitsAreInconsistent(variable.DataType, dataConstraint.InternalLowerLimit, dataConstraint.InternalUpperLimit);
				variable.MinValue = dataConstraint.InternalLowerLimit;
				variable.MaxValue = dataConstraint.InternalUpperLimit;
			}
		}
		else
		{
			parent.Parent.Parent.SubmitMessage(new MandatoryReferenceMessage(constraintReference.GetFilePosition(), MessageForwarder.EncodeParameterLinkInfo("url", constraintReference.file), (variable is OperationArgument) ? "ARGUMENT-PROTOTYPE" : "INTER-RUNNABLE-VARIABLE", constraintReference.Node.Name, "DATA-CONSTR", constraintReference.referenceContent));
		}
	}

	internal ApplicationError CreateApplicationError(ArBasicsImport.IdentifiableData data, ClientServerInterfaceType entity, EntityNode parentNode)
	{
		ApplicationError applicationError = null;
		return applicationError;
	}

	/// <summary>
	/// The reference's entity is the Operation that receives the error. A reference that does not
	/// resolve to an ApplicationError adds nothing.
	/// </summary>
	internal void HandlePossibleErrorRef(DelayedReference reference)
	{
		if (reference == null)
		{
			return;
		}
		Operation operation = reference.entity as Operation;
		if (parent.SearchAndHandle(reference, typeof(ApplicationError), "ARGUMENT-PROTOTYPE", "POSSIBLE-ERROR") is ApplicationError arError)
		{
			operation.AddPossibleError(arError);
		}
	}

	/// <summary>
	/// Same steps as CreateSenderReceiverInterface, but builds a ModeSwitchInterfaceType, which is
	/// still wrapped in a SenderReceiverInterfaceNode.
	/// </summary>
	internal SenderReceiverInterfaceNode CreateModeSwitchInterfaceType(ArBasicsImport.IdentifiableData data, bool service)
	{
		ModeSwitchInterfaceType modeSwitchInterfaceType = new ModeSwitchInterfaceType(data.name, null);
		parent.Parent.ExtractNamedEntity(modeSwitchInterfaceType, data);
		modeSwitchInterfaceType.IsService = service;
		SenderReceiverInterfaceNode senderReceiverInterfaceNode = new SenderReceiverInterfaceNode(modeSwitchInterfaceType, parent.CurrentFileName);
		senderReceiverInterfaceNode.PackagePartner = parent.SearchPackagePartner(senderReceiverInterfaceNode);
		return senderReceiverInterfaceNode;
	}

	/// <summary>
	/// Calling this before LinkSimpleReferences drops every pending link.
	/// </summary>
	internal void Clear()
	{
		argumentDefProps.Clear();
		calibrationParameter.Clear();
		interfaceElementDefProps.Clear();
		interfaceToModeGroup.Clear();
	}

	internal void AddArgumentDefProps(DataDefPropContainer defProps)
	{
		argumentDefProps.Add(defProps);
	}

	/// <summary>
	/// The category is normalized first. If data.category is then null or empty, an
	/// unsupported-category message is submitted and the category falls back to VALUE. The
	/// container is queued and linked later.
	/// </summary>
	internal IfCalibrationParameterContainer CreateCalPrm(ArBasicsImport.IdentifiableData data, CalibrationInterfaceNode node)
	{
		IfCalibrationParameterContainer ifCalibrationParameterContainer = new IfCalibrationParameterContainer();
		ifCalibrationParameterContainer.IdentifiableData = data;
		ifCalibrationParameterContainer.NormalizeCategory();
		if (string.IsNullOrEmpty(data.category))
		{
			string currentFilePosition = parent.Parent.GetCurrentFilePosition();
			string text = "url";
			parent.Parent.Parent.SubmitMessage(new UnsupportedCalprmCategoryMessage(currentFilePosition, MessageForwarder.EncodeParameterLinkInfo(text, parent.CurrentFileName), data.name));
			ifCalibrationParameterContainer.IdentifiableData.category = "VALUE";
		}
		ifCalibrationParameterContainer.OwningNode = node;
		calibrationParameter.Add(ifCalibrationParameterContainer);
		return ifCalibrationParameterContainer;
	}

	/// <summary>
	/// Expects the container's OwningIf and DefProps to be set by the time linking runs. The
	/// element starts with the default CalibrationParameterKind and is filled by the
	/// internal-behavior context.
	/// </summary>
	private void LinkCalibrationParameter(IfCalibrationParameterContainer container)
	{
		CalibrationElement calibrationElement = new CalibrationElement(container.IdentifiableData.name, container.OwningIf.ThisInterface, default(CalibrationParameterKind));
		parent.InternalBehaviorContext.FillParameter(calibrationElement.CalibrationParameter, container);
		calibrationElement.CalibrationArray.Category = container.IdentifiableData.category;
		if (container.DefProps.recordLayoutReference != null)
		{
			// Only the raw reference text of the record layout is stored; it is not resolved here.
			calibrationElement.CalibrationArray.BareRecordLayoutReference = container.DefProps.recordLayoutReference.referenceContent;
		}
		// The category has already been moved onto the calibration array and is nulled on the data
		// before ExtractNamedEntity reads that data.
		container.IdentifiableData.category = null;
		parent.Parent.ExtractNamedEntity(calibrationElement, container.IdentifiableData);
		container.OwningIf.ThisInterface.AddCalibrationElementPart(calibrationElement);
	}

	/// <summary>
	/// The part is added to the mode-switch interface without a type; LinkModeGroupPartToType can
	/// set it later.
	/// </summary>
	internal ModeDeclarationGroupPart CreateNewModeDecalrationGroupPart(ArBasicsImport.IdentifiableData data, ModeSwitchInterfaceType ownerElement, SenderReceiverInterfaceNode ownerNode)
	{
		return ownerElement.AddNewModeDeclarationGroupPartInstance(null);
	}
}
