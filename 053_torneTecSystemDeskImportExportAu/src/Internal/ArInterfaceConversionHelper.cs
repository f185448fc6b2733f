/*
 * Builds the interface-side entities of an AUTOSAR import and wraps each in an ArResultNode:
 * sender-receiver, client-server and mode-switch interfaces, operations, arguments, data elements,
 * mode declaration groups and application errors. The create methods run while elements are read,
 * but type and mode-group targets are not looked up then. Their references are queued as
 * DelayedReference objects in three lists, each bound to the node that will receive the link.
 * ProcessSecondPass later resolves every queued reference through the conversion context, and
 * Clear empties the queues.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.ImportExport.AutosarImport.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
	/// <summary>
	/// Helper class to store data required for building interfaces along the autosar import.
	/// </summary>
	public class ArInterfaceConversionHelper
	{
		/// <summary>
		/// Conversion context used for the current file name, project and element lookup, the data
		/// type helper, and message submission through Parent.Parent.
		/// </summary>
		ArConversionContext parent;
		/// <summary>
		/// Copies name and related data from parsed IdentifiableData into new entities through
		/// ExtractNamedEntity.
		/// </summary>
		ArBasicsImport basics;


		/// <summary>
		/// Data-element type references queued by AddBaseTypeReference from CreateDataElement and
		/// resolved by LinkDelayedInterfaceBaseTypeReferences.
		/// </summary>
		List<DelayedReference> delayedInterfaceBaseTypeReference = new List<DelayedReference>();
		/// <summary>
		/// Operation-argument type references queued by AddArgumentToTypeReference and resolved by
		/// LinkArgumentTypes.
		/// </summary>
		List<DelayedReference> argumentToTypeRef = new List<DelayedReference>();
		/// <summary>
		/// Mode-group references appended by CreateModeDeclarationGroupPart without an IsEmpty
		/// filter, resolved by LinkInterfaceToModeGroup.
		/// </summary>
		List<DelayedReference> interfaceToModeGroup = new List<DelayedReference>();


        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">The conversion context.</param>
        /// <param name="basics">Base class for all AutosarHelpers.</param>
		public ArInterfaceConversionHelper(ArConversionContext parent, ArBasicsImport basics)
		{
			this.parent = parent;
			this.basics = basics;
		}

        #region Interfaces

        /// <summary>
        /// The returned node is linked upward only by setting Parent; it is not added to
        /// parentNode's children here. PackagePartner holds whatever SearchInProject finds for the
        /// node.
        /// </summary>
        internal ArResultNode CreateSenderReceiverInterface(ArBasicsImport.IdentifiableData data, 
															ArResultNode parentNode, 
															bool service)
        {
            SenderReceiverInterfaceType entity = new SenderReceiverInterfaceType(ArBasicsImport.OrDummy);
            this.basics.ExtractNamedEntity(entity, data);
            entity.IsService = service;
            SenderReceiverInterfaceNode node = new SenderReceiverInterfaceNode(entity, this.parent.CurrentFileName);
            node.Parent = parentNode;
            node.PackagePartner = this.parent.SearchInProject(node);
            return node;
        }
        /// <summary>
        /// Same steps as the sender-receiver case, except that IsService is assigned after the node
        /// is built and the project search has run.
        /// </summary>
        internal ArResultNode CreateClientServerInterface(ArBasicsImport.IdentifiableData data, 
															ArResultNode parentNode, 
															bool service)
        {
            ClientServerInterfaceType entity = new ClientServerInterfaceType(ArBasicsImport.OrDummy);
            this.basics.ExtractNamedEntity(entity, data);
            ClientServerInterfaceNode node = new ClientServerInterfaceNode(entity, this.parent.CurrentFileName);
            node.Parent = parentNode;
            node.PackagePartner = this.parent.SearchInProject(node);
            entity.IsService = service;
            return node;
        }
        /// <summary>
        /// The name goes onto a new OperationType that the OperationPart carries. The part is
        /// stored in the owner's operation elements, while the returned node wraps the type, so
        /// arguments later attach to the OperationType.
        /// </summary>
        internal ArResultNode CreateOperation(ArBasicsImport.IdentifiableData data, 
                                              ClientServerInterfaceType owner,															
                                              ArResultNode resultNode)
        {
            OperationPart entity = new OperationPart(ArBasicsImport.OrDummy);
            // Writes a fresh Guid into Identifiable's non-public id field by reflection, so the
            // part has its own identity before it is persisted.
            typeof(Identifiable).InvokeMember("id",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetField, null, entity, new object[] { Guid.NewGuid() });
            entity.TrySetEntityType(new OperationType(ArBasicsImport.OrDummy));
            this.basics.ExtractNamedEntity(entity.OperationEntityType, data);
            entity.MakePersistent();
            entity.InitializeByORMapper();
            // TryAdd returning false means the owner's collection refused the part, and the import
            // aborts with NameCollisionException.
            if (!owner.OperationInterfaceElements.TryAdd(entity))
                throw new NameCollisionException(entity.Name);
            ArResultNode node = new ArResultNode(entity.OperationEntityType, this.parent.CurrentFileName);
            resultNode.AddChild(node);
            return node;
        }
        internal void CreateDataElement(ArBasicsImport.IdentifiableData data, 
										SenderReceiverInterfaceType owner, 
										ArResultNode resultNode, 
										bool queued, 
										DelayedReference typeRef)
        {
            DataInterfaceElementPart part;
            // The queued flag picks the element kind. With true, an EventMessagePart with an
            // EventMessageType is built and later added to owner.EventMessages; with false, a
            // DataElementPart with a DataElementType goes to owner.DataElements.
            if (queued == true)
            {
                part = new EventMessagePart(ArBasicsImport.OrDummy);
                ((EventMessagePart)part).TrySetEntityType(new EventMessageType(ArBasicsImport.OrDummy), new torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] { });
            }
            else
            {
                part = new DataElementPart(ArBasicsImport.OrDummy);
                ((DataElementPart)part).TrySetEntityType(new DataElementType(ArBasicsImport.OrDummy), new torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] { });
            }

            // The part gets a fresh Guid here, and the next call gives its entity type a separate
            // one.
            typeof(Identifiable).InvokeMember("id",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetField, null, part, new object[] { Guid.NewGuid() });
            typeof(Identifiable).InvokeMember("id",
                                                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetField, null, part.EntityType, new object[] { Guid.NewGuid() });

            // The part is persisted and initialized before its name is set and before it is added
            // to the owner.
            part.MakePersistent();
            part.InitializeByORMapper();
            // The name is extracted before the part is added to the owner's collection, so the
            // TryAdd collision check below runs against the imported name.
            this.basics.ExtractNamedEntity(part.DataEntityType, data, false);
            if (queued == true)
            {
                if (!owner.EventMessages.TryAdd(part as EventMessagePart))
                    throw new NameCollisionException(part.Name);
            }
            else
            {
                if (!owner.DataElements.TryAdd(part as DataElementPart))
                    throw new NameCollisionException(part.Name);
            }

            // Sets the type's non-public wrappedVariable field to a new Variable built from the
            // type's name and DataEntityType. It runs after the name extraction so the variable
            // carries the imported name.
            typeof(DataInterfaceElementType).InvokeMember("wrappedVariable",
                                        System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetField, null, part.EntityType, new object[] { new Variable(part.EntityType.Name, part.DataEntityType) });

            // The entity type is persisted only after its wrapped variable is in place.
            part.EntityType.MakePersistent();
            part.EntityType.InitializeByORMapper();

            // Copies onto the part the description that ExtractNamedEntity placed on the entity
            // type.
            part.Description = part.EntityType.Description;
            ArResultNode node = new ArResultNode(part.EntityType, parent.CurrentFileName);

			// Binds the delayed type reference to the new node, which the second pass uses for the
			// package search and the DataType assignment. An empty reference is dropped by
			// AddBaseTypeReference, leaving the element without a type.
			typeRef.Node = node;
			AddBaseTypeReference(typeRef);

            resultNode.AddChild(node);
            // Unlike the interface nodes, data-element nodes are added as children and enabled
            // immediately.
            parent.EnableResultNode(node);
        }
        
        /// <summary>
        /// The argument joins the OperationType's Arguments, and a name clash throws. Its data type
        /// is assigned later by LinkArgumentTypes from references queued through
        /// AddArgumentToTypeReference.
        /// </summary>
        internal ArResultNode CreateOperationArgument(ArBasicsImport.IdentifiableData data,
													  OperationType owner,
													  ArResultNode resultNode)
        {
            OperationArgument entity = new OperationArgument(ArBasicsImport.OrDummy);
            this.basics.ExtractNamedEntity(entity, data);
            if (!owner.Arguments.TryAdd(entity))
                throw new NameCollisionException(entity.Name);
            ArResultNode node = new ArResultNode(entity, this.parent.CurrentFileName);
            resultNode.AddChild(node);
            parent.EnableResultNode(node);
            return node;
        }

        /// <summary>
        /// Empty references are discarded, so only references with content reach the second pass.
        /// </summary>
        internal void AddBaseTypeReference(DelayedReference reference)
        {
            if (!reference.IsEmpty())
            {
                this.delayedInterfaceBaseTypeReference.Add(reference);
            }
        }
        /// <summary>
        /// Resolves queued data-element references in insertion order. ProcessSecondPass calls it
        /// after LinkArgumentTypes.
        /// </summary>
        internal void LinkDelayedInterfaceBaseTypeReferences()
        {
            foreach (DelayedReference pair in this.delayedInterfaceBaseTypeReference)
            {
                LinkInterfaceBaseTypeReference(pair);
            } //foreach
        }
        /// <summary>
        /// Resolution falls back in three steps. It searches the reference from the node's parent
        /// package, then searches the UpgradeAutosarTypeReference form, then asks
        /// GetDefaultAutosarType for the upgraded form. A default type found in the last step is
        /// stored as an AUTOSAR standard type.
        /// </summary>
        private void LinkInterfaceBaseTypeReference(DelayedReference pair)
        {
            ArResultNode referenceParentPackage = pair.Node.ParentPackageNode;
            // SearchElement takes the package by ref, and after the call it holds the package that
            // later gets the cross-reference.
            DataType reference = parent.SearchElement(pair.referenceContent, ref referenceParentPackage) as DataType;
            if (reference == null)
            {
                string newRefContent = ArDataTypeConversionHelper.UpgradeAutosarTypeReference(pair.referenceContent);
				// Resets the package because the failed first search may have changed it through
				// the ref parameter.
				referenceParentPackage = pair.Node.ParentPackageNode;
                reference = parent.SearchElement(newRefContent, ref referenceParentPackage) as DataType;
                if (reference == null)
                {
                    reference = ArDataTypeConversionHelper.GetDefaultAutosarType(newRefContent);
                    if (reference != null)
                        parent.DataTypeHelper.StoreAutosarStandardType(reference);
                } //if
            }
            // When all three lookups fail, an OptionalReferenceMessage naming the interface
            // element and reference is submitted instead of throwing. The element then keeps no
            // data type.
            if (reference != null)
            {
                // The found DataType is not assigned directly but wrapped in a new DataTypePart
                // with its own Guid, linked through LibraryReference.
                DataTypePart part = new DataTypePart(ArBasicsImport.OrDummy);
                typeof(Identifiable).InvokeMember("id",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetField, null, part, new object[] { Guid.NewGuid() });

                part.LibraryReference.Update(reference);
                part.InitializeByORMapper();
                part.MakePersistent();
                (pair.Node.Entity as DataInterfaceElementType).DataType = part;
                //Add Cross-reference
                if (referenceParentPackage != null)
                    referenceParentPackage.AddReferencedBy(pair.Node);
            }
            else
            {
                //missing Auto-type!
                this.parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(pair.GetFilePosition(),
                                                                            MessageForwarder.EncodeParameterLinkInfo("url", pair.file),
                                                                            "interface", pair.Node.Name, "data type", pair.referenceContent));
            }
        }
        #endregion

        #region ModeDeclarationGroup
        /// <summary>
        /// Built like the interfaces: the node gets Parent and PackagePartner but is not added as a
        /// child here.
        /// </summary>
        internal ArResultNode CreateModeDeclarationGroup(ArBasicsImport.IdentifiableData data, 
														 ArResultNode parentNode)
        {
            ModeDeclarationGroupType entity = new ModeDeclarationGroupType(ArBasicsImport.OrDummy);
            this.basics.ExtractNamedEntity(entity, data);
            ModeDeclarationGroupNode node = new ModeDeclarationGroupNode(entity, this.parent.CurrentFileName);
            node.Parent = parentNode;
            node.PackagePartner = this.parent.SearchInProject(node);
            return node;
        }
        /// <summary>
        /// A null reference leaves the default mode unset. Otherwise the reference is cut by
        /// GetLastQualifiers(reference, 1) and compared with mode names. The first matching name
        /// becomes the default mode, and no match submits MissingRefInModeDeclarationGroup. Only
        /// modes already added by CreateModeDeclaration can match.
        /// </summary>
        internal void ProcessInitialModeRef(string reference, ModeDeclarationGroupType group)
        {
            if (reference == null)
                return;
            reference = ArConversionContext.GetLastQualifiers(reference, 1);

            foreach (ModeDeclaration item in group.ModeDeclarations)
            {
                if (item.Name == reference)
                {
                    group.TrySetDefaultMode(ObjectReference.CreateTemporaryReference(item));
                    return;
                }
            }
            this.parent.Parent.Parent.SubmitMessage(new MissingRefInModeDeclarationGroup(reference, group.QualifiedName.ToString()));
        }
        /// <summary>
        /// No result node is created for a mode declaration; a duplicate name in the group throws
        /// NameCollisionException.
        /// </summary>
        internal void CreateModeDeclaration(ArBasicsImport.IdentifiableData data, 
											ModeDeclarationGroupType group)
        {
            ModeDeclaration entity = new ModeDeclaration(ArBasicsImport.OrDummy);
            this.basics.ExtractNamedEntity(entity, data);
            if (!group.ModeDeclarations.TryAdd(entity))
                throw new NameCollisionException(entity.Name);
        }
        #endregion

		#region Linking


        /// <summary>
        /// Handles all second pass actions for interfaces.
        /// </summary>
		internal void ProcessSecondPass()
		{
            // Runs the three linkers in this order: argument types, data-element types, then
            // mode-group references.
            this.LinkArgumentTypes();
            this.LinkDelayedInterfaceBaseTypeReferences();
            this.LinkInterfaceToModeGroup();
		}

		/// <summary>
		/// The node's entity is the ModeDeclarationGroupPart bound in
		/// CreateModeDeclarationGroupPart. Unlike type references, there is no upgrade or default
		/// fallback: one search either links the group and records a cross-reference, or submits an
		/// OptionalReferenceMessage.
		/// </summary>
		private void LinkInterfaceToModeGroup()
		{
			foreach (DelayedReference item in this.interfaceToModeGroup)
			{
				ArResultNode modeDeclParent = item.Node.ParentPackageNode;

				ModeDeclarationGroupType declarator = 
                    this.parent.SearchElement(item.referenceContent, ref modeDeclParent) as ModeDeclarationGroupType;
				ModeDeclarationGroupPart modeDeclPart = item.Node.Entity as ModeDeclarationGroupPart;

				if (declarator != null)
				{
					modeDeclPart.InterfaceElementLibraryReference.Update(declarator);
					if (modeDeclParent != null)
						modeDeclParent.AddReferencedBy(item.Node);
				}
				else
				{
					this.parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(item.GetFilePosition(),
                                                           MessageForwarder.EncodeParameterLinkInfo("url", item.file),
                                                           "SENDER-RECEIVER-INTERFACE", item.Node.Name, "MODE-DECLARATION-GROUP", 
                                                           item.referenceContent));
				}
			}
		}

        /// <summary>
        /// Uses the same three-step lookup as data elements: plain search, upgraded-reference
        /// search, then the default AUTOSAR type. Here the new DataTypePart is initialized and
        /// persisted before its LibraryReference is updated, and it is assigned to the
        /// OperationArgument's DataType.
        /// </summary>
        private void LinkArgumentTypes()
        {
            foreach (DelayedReference item in this.argumentToTypeRef)
            {
                ArResultNode refParent = item.Node.ParentPackageNode;
				DataType t = parent.SearchElement(item.referenceContent, ref refParent) as DataType;
				OperationArgument op = item.Node.Entity as OperationArgument;

                if (t == null)
                {
                    string newRefContent = ArDataTypeConversionHelper.UpgradeAutosarTypeReference(item.referenceContent);
                    // Restores the search start package, which the first SearchElement call may
                    // have changed through its ref parameter.
                    refParent = item.Node.ParentPackageNode;
                    t = parent.SearchElement(newRefContent, ref refParent) as DataType;
                    if (t == null)
                    {
                        t = ArDataTypeConversionHelper.GetDefaultAutosarType(newRefContent);
                        if (t != null)
                            parent.DataTypeHelper.StoreAutosarStandardType(t);
                    } //if
                }
                if (t != null)
                {
                    DataTypePart part = new DataTypePart(ArBasicsImport.OrDummy);
                    typeof(Identifiable).InvokeMember("id",
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetField, null, part, new object[] { Guid.NewGuid() });

                    part.InitializeByORMapper();
                    part.MakePersistent();
                    part.LibraryReference.Update(t);
                    op.DataType = part;
                    //Add Cross-reference
                    if (refParent != null)
                        refParent.AddReferencedBy(item.Node);
                }
                else
                {
                    //missing Auto-type!
                    this.parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(item.GetFilePosition(),
                                                                                MessageForwarder.EncodeParameterLinkInfo("url", item.file),
                                                                                "CLIENT-SERVER-INTERFACE", item.Node.Name, "data type", item.referenceContent));
                }
            } //foreach
        }

		#endregion

		#region AUTOSAR 4
		/// <summary>
		/// Creates an <see cref="ApplicationError"/>.
		/// </summary>
		/// <param name="data">The extracted basics.</param>
		/// <param name="entity">The owning <see cref="ClientServerInterfaceType"/>.</param>
		/// <param name="parentNode">The result node to add the created result node to.</param>
		/// <returns>The created <see cref="ApplicationError"/>.</returns>
		internal torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ApplicationError CreateApplicationError(
			ArBasicsImport.IdentifiableData data,
			ClientServerInterfaceType entity,
			ArResultNode parentNode)
		{
			// The error is only added to the interface's PossibleErrors; no result node is built,
			// and a duplicate name throws.
			ApplicationError error = new ApplicationError(ArBasicsImport.OrDummy);
			basics.ExtractNamedEntity(error, data);
			if (!entity.PossibleErrors.TryAdd(error))
				throw new NameCollisionException(error.Name);
			return error;
		}

		/// <summary>
		/// Handles the possible error reference.
		/// </summary>
		/// <param name="reference">The referenced id as string.</param>
		/// <param name="operation">The owning <see cref="OperationType"/> (not the part!).</param>
		/// <param name="errorReferences">The known error references</param>
		internal void HandlePossibleErrorRef(
			string reference, 
			OperationType operation,
			Dictionary<string, List<OperationType>> errorReferences)
		{
			// Groups operations by the trailing qualifier of the error reference. Two operations
			// that reference the same error end up in one list under that id. A repeated call for
			// the same operation adds it to the list again.
			string id = ArConversionContext.GetLastQualifiers(reference, 1);
			
			if (errorReferences.ContainsKey(id))
				errorReferences[id].Add(operation);
			else
			{
				List<OperationType> refList = new List<OperationType>();
				refList.Add(operation);
				errorReferences.Add(id, refList);
			}
		}
		#endregion

		#region AUTOSAR 4.0 ModeSwitch
		/// <summary>
		/// Creates a <see cref="ModeDeclarationGroupPart"/>.
		/// </summary>
		/// <param name="data">The parsed attributes.</param>
		/// <param name="entity">The owning <see cref="ModeSwitchInterfaceType"/> (not the part).</param>
		/// <param name="node">The result node to add the created result node to.</param>
		/// <param name="typeRef">The <see cref="DelayedReference"/> to resolve.</param>
		internal void CreateModeDeclarationGroupPart(ArBasicsImport.IdentifiableData data, 
													 ModeSwitchInterfaceType entity,
													 ArResultNode node,
													 DelayedReference typeRef)
		{
			// The node is attached to the parent before TryAdd, and the delayed reference is bound
			// to it and queued unconditionally for LinkInterfaceToModeGroup.
			ModeDeclarationGroupPart part = new ModeDeclarationGroupPart(ArBasicsImport.OrDummy);
			basics.ExtractNamedEntity(part, data);
			ArResultNode result = new ArResultNode(part, parent.CurrentFileName);
			node.AddChild(result);
			if (!entity.ModeDeclarationGroupInterfaceElements.TryAdd(part))
				throw new NameCollisionException(part.Name);

			typeRef.Node = result;
			this.interfaceToModeGroup.Add(typeRef);
		}

		/// <summary>
		/// Creates a new <see cref="ModeSwitchInterfaceType"/>.
		/// </summary>
		/// <param name="data">The extracted basics.</param>
		/// <param name="parentNode">The result node to add the created result node to.</param>
		/// <param name="service">Determines whether ModeSwitchInterface is service type.</param>
		internal ArResultNode CreateModeSwitchInterfaceType(ArBasicsImport.IdentifiableData data,
															ArResultNode parentNode, 
															bool service)
		{
			// A mode-switch interface reuses SenderReceiverInterfaceNode and is not added as a
			// child of parentNode here.
			ModeSwitchInterfaceType entity = new ModeSwitchInterfaceType(ArBasicsImport.OrDummy);
			this.basics.ExtractNamedEntity(entity, data);
			entity.IsService = service;
			SenderReceiverInterfaceNode node = new SenderReceiverInterfaceNode(entity, this.parent.CurrentFileName);
			node.Parent = parentNode;
			node.PackagePartner = this.parent.SearchInProject(node);

			return node;
		}
		#endregion


		/// <summary>
		/// Drops all three queues, including references never linked, so the helper can start a new
		/// import with no pending work.
		/// </summary>
		internal void Clear()
		{
			this.delayedInterfaceBaseTypeReference.Clear();
			this.argumentToTypeRef.Clear();
			this.interfaceToModeGroup.Clear();
		}

		/// <summary>
		/// Counterpart of AddBaseTypeReference for operation arguments: empty references are
		/// skipped, the rest wait for LinkArgumentTypes.
		/// </summary>
		internal void AddArgumentToTypeReference(DelayedReference reference)
		{
			if (!reference.IsEmpty())
			{
				this.argumentToTypeRef.Add(reference);
			}
		}
	} //class
}
