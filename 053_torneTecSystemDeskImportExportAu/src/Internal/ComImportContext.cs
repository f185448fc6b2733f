/*
 * Builds the COM module's entities during an AUTOSAR ECU configuration import, then resolves their
 * cross references in a second pass. Each Create method constructs an entity, marks it with
 * RteImport.SetSupportedBySD, attaches it to its owner and hands it to the parent context's
 * ConfigureCreatedModule or ConfigureCreatedContainer, returning the result node that call
 * produces. References that may point to elements read later are queued by the Add methods into
 * five lists, each entry carrying the result node of the entity that holds the reference.
 * ProcessSecondPass walks every list to link the targets, and Clear empties the lists.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    /// <summary>
    /// Per-import COM state: queued references wait here between the XML reading pass and
    /// ProcessSecondPass.
    /// </summary>
    internal class ComImportContext
    {
        /// <summary>
        /// Owning ECU configuration context; it configures created entities, and its Parent chain
        /// supplies SearchElement and SubmitMessage.
        /// </summary>
        private EcuConfigurationImportContext parent;
        /// <summary>
        /// Filled by AddComNetworkSignalRef; resolved into ComSignal.NetworkSignal.
        /// </summary>
        private List<DelayedReference> delayedComNetworkReference = new List<DelayedReference>();
        /// <summary>
        /// Filled by AddComPduReference; resolved into the IPdu reference of a ComNetworkSignal.
        /// </summary>
        private List<DelayedReference> delayedComPduReference = new List<DelayedReference>();
        /// <summary>
        /// Filled by AddIPduGroupRef; resolved into ComIPdu.IPduGroup.
        /// </summary>
        private List<DelayedReference> delayedComPduGroupReference = new List<DelayedReference>();
        /// <summary>
        /// Filled by AddIPduRef; resolved into ComIPdu.Pdu, which points one ComIPdu at another.
        /// </summary>
        private List<DelayedReference> delayedComPduIdReference = new List<DelayedReference>();
        /// <summary>
        /// Filled by AddIPduGroupGroupRef; resolved into ComIPduGroup.IPduParentGroup.
        /// </summary>
        private List<DelayedReference> delayedComPduGroupHandledIdReference = new List<DelayedReference>();

        internal ComImportContext(EcuConfigurationImportContext parent)
        {
            this.parent = parent;
        }


        /// <summary>
        /// Each link pass reads only its own list and updates only the referencing entity. A target
        /// is linked only if SearchElement finds it at this point. Otherwise the reference keeps
        /// its path string and an OptionalReferenceMessage is submitted.
        /// </summary>
        internal void ProcessSecondPass()
        {
            this.LinkDelayedComNetworkReferences();
            this.LinkDelayedComPduReferences();
            this.LinkDelayedComPduGroupReferences();
            this.LinkDelayedComPduIdReferences();
            this.LinkDelayedComPduGroupHandledIdReferences();
        }


        #region ComConfig

        /// <summary>
        /// Unlike the container methods, this goes through ConfigureCreatedModule and passes the
        /// XmlReader on. ownerPackage is accepted but not used here.
        /// </summary>
        internal ArResultNode CreateComConfig(XmlReader reader, ArBasicsImport.IdentifiableData data, 
            ArPackage ownerPackage, 
            ArResultNode parentNode, string definitionRef)
        {
            ComConfiguration comConfiguration = new ComConfiguration(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(comConfiguration);
            return parent.ConfigureCreatedModule(reader, data, comConfiguration, parentNode, definitionRef);
        }

        #endregion

        #region ComGeneral

        /// <summary>
        /// GeneralSettings is assigned directly, so a second ComGeneral container replaces the
        /// first instead of raising a collision. TrySetOwner links the settings back to their
        /// configuration.
        /// </summary>
        internal ArResultNode CreateComGeneral(ArBasicsImport.IdentifiableData data,
            ComConfiguration comConfiguration, ArResultNode parentNode, string definitionRef)
        {
            ComGeneral ecuConfiguration = new ComGeneral(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(ecuConfiguration);

            comConfiguration.GeneralSettings = ecuConfiguration;
            ecuConfiguration.TrySetOwner(comConfiguration);
            return parent.ConfigureCreatedContainer(data, parentNode, ecuConfiguration, definitionRef);
        }

        #endregion

        #region ComSignal
        /// <summary>
        /// The signal is configured before it is added to ComSignals. If TryAdd rejects it, a
        /// NameCollisionException carrying the signal's name is thrown and the duplicate is not
        /// kept.
        /// </summary>
        internal ArResultNode CreateComSignal(ArBasicsImport.IdentifiableData data,
            ComConfiguration comConfiguration, ArResultNode parentNode, string definitionRef)
        {
            ComSignal comSignal = new ComSignal(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(comSignal);
            var listNode = parent.ConfigureCreatedContainer(data, parentNode, comSignal, definitionRef);
            if (!comConfiguration.ComSignals.TryAdd(comSignal))
            {
                throw new NameCollisionException(comSignal.Name);
            }
            return listNode;
        }

        /// <summary>
        /// Each entry is searched from the package node of its result node. A ComNetworkSignal that
        /// is found is referenced as an object. No match, or a match of another type, keeps the
        /// reference as a path and submits a message. Entries whose node entity is not a ComSignal
        /// are passed over.
        /// </summary>
        internal void LinkDelayedComNetworkReferences()
        {
            foreach (DelayedReference data in delayedComNetworkReference)
            {
                // This is copied to a local because SearchElement takes it by ref. Whatever the
                // search writes back lands in the local, not in the node.
                ArResultNode parentPackageNode = data.Node.ParentPackageNode;
                ComNetworkSignal networkSignal =
                    parent.Parent.SearchElement(data.referenceContent, ref parentPackageNode) as ComNetworkSignal;
                ComSignal comSignal = data.Node.Entity as ComSignal;
                if (comSignal != null)
                {
                    if (networkSignal != null)
                    {
                        comSignal.NetworkSignal.Update(new NamedObjectReference(networkSignal));
                    }
                    else
                    {
                        // The path string is stored so the reference is not lost. The message
                        // carries the file position, a link to the source file, the holder's name
                        // and the unresolved path.
                        comSignal.NetworkSignal.Update(new NamedObjectReference(data.referenceContent));
                        this.parent.Parent.Parent.Parent.SubmitMessage(new Messages.OptionalReferenceMessage(data.GetFilePosition(),
                                Core.MessageForwarder.EncodeParameterLinkInfo("url", data.file),
                                EntityBase.GetElementTypeName(typeof(ComConfiguration)), data.Node.Name,
                                EntityBase.GetElementTypeName(typeof(ComNetworkSignal)), data.referenceContent));
                    }
                }
            }
        }


        #endregion

        #region ComNotificationSignal
        /// <summary>
        /// The notification signal is set on its ComSignal directly and replaces any earlier one.
        /// It goes into no collection, so no name collision check applies.
        /// </summary>
        internal ArResultNode CreateComNotificationSignal(ArBasicsImport.IdentifiableData data,
            ComSignal comSignal, ArResultNode parentNode, string definitionRef)
        {
            ComNotificationSignal comNotificationSignal = new ComNotificationSignal(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(comNotificationSignal);
            comSignal.NotificationSignal= comNotificationSignal;
            return parent.ConfigureCreatedContainer(data, parentNode, comNotificationSignal, definitionRef);
        }

        #endregion

        #region ComNotificationError
        /// <summary>
        /// The error notification is set directly on its ComSignal, like the notification signal,
        /// and replaces any earlier one without a name check.
        /// </summary>
        internal ArResultNode CreateComNotificationError(ArBasicsImport.IdentifiableData data,
            ComSignal comSignal, ArResultNode parentNode, string definitionRef)
        {
            ComNotificationError comNotificationError = new ComNotificationError(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(comNotificationError);
            comSignal.NotificationError = comNotificationError;
            return parent.ConfigureCreatedContainer(data, parentNode, comNotificationError, definitionRef);
        }

        #endregion

        #region ComNetworkSignal
        /// <summary>
        /// Network signals go into NetworkSignals after configuration. A duplicate name throws
        /// NameCollisionException.
        /// </summary>
        internal ArResultNode CreateComNetworkSignal(ArBasicsImport.IdentifiableData data,
            ComConfiguration comConfiguration, ArResultNode parentNode, string definitionRef)
        {
            ComNetworkSignal comNetworkSignal = new ComNetworkSignal(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(comNetworkSignal);
            var listNode= parent.ConfigureCreatedContainer(data, parentNode, comNetworkSignal, definitionRef);
            if (!comConfiguration.NetworkSignals.TryAdd(comNetworkSignal))
            {
                throw new NameCollisionException(comNetworkSignal.Name);
            }
            return listNode;
        }

        /// <summary>
        /// Resolves the IPdu of each queued ComNetworkSignal in the same way. A found element that
        /// is not a ComIPdu counts as unresolved and is kept by path with a message.
        /// </summary>
        internal void LinkDelayedComPduReferences()
        {
            foreach (DelayedReference data in this.delayedComPduReference)
            {
                ArResultNode parentPackageNode = data.Node.ParentPackageNode;
                ComIPdu ipdu =
                    this.parent.Parent.SearchElement(data.referenceContent, ref parentPackageNode) as ComIPdu;
                ComNetworkSignal networkSignal = data.Node.Entity as ComNetworkSignal;
                if (networkSignal != null)
                {
                    if (ipdu != null)
                    {
                        networkSignal.IPdu.Update(new NamedObjectReference(ipdu));
                    }
                    else
                    {
                        networkSignal.IPdu.Update(new NamedObjectReference(data.referenceContent));
                        this.parent.Parent.Parent.Parent.SubmitMessage(new Messages.OptionalReferenceMessage(data.GetFilePosition(),
                                Core.MessageForwarder.EncodeParameterLinkInfo("url", data.file),
                                EntityBase.GetElementTypeName(typeof(ComIPdu)), data.Node.Name,
                                EntityBase.GetElementTypeName(typeof(ComNetworkSignal)), data.referenceContent));
                    }
                }
            }
        }
        #endregion

        #region ComUpdate
        /// <summary>
        /// ComUpdate is set directly on its network signal and replaces any earlier one.
        /// </summary>
        internal ArResultNode CreateComUpdate(ArBasicsImport.IdentifiableData data,
            ComNetworkSignal comNetworkSignal, ArResultNode parentNode, string definitionRef)
        {
            ComUpdate comUpdate = new ComUpdate(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(comUpdate);
            comNetworkSignal.ComUpdate= comUpdate;
            return parent.ConfigureCreatedContainer(data, parentNode, comUpdate, definitionRef);
        }
        #endregion

        #region ComIPdu

        /// <summary>
        /// Both transmit modes get default ComTxMode objects before any TxMode container is read.
        /// TxModeTrue and TxModeFalse are therefore set even when the XML has no container for one.
        /// CreateComTxtMode replaces the matching default.
        /// </summary>
        internal ArResultNode CreateComIPdu(ArBasicsImport.IdentifiableData data,
            ComConfiguration comConfiguration, ArResultNode parentNode, string definitionRef)
        {
            ComIPdu comIPdu = new ComIPdu(ArBasicsImport.OrDummy);
            comIPdu.TxModeTrue = new ComTxMode();
            comIPdu.TxModeFalse = new ComTxMode();
            RteImport.SetSupportedBySD(comIPdu);
            var listNode= parent.ConfigureCreatedContainer(data, parentNode, comIPdu, definitionRef);
            if (!comConfiguration.ComIPdus.TryAdd(comIPdu))
            {
                throw new NameCollisionException(comIPdu.Name);
            }
            return listNode;
        }

        /// <summary>
        /// Links one ComIPdu to another through Pdu. Only a found ComIPdu is linked as an object;
        /// anything else keeps the path and reports it.
        /// </summary>
        internal void LinkDelayedComPduIdReferences()
        {
            foreach (DelayedReference data in delayedComPduIdReference)
            {
                ArResultNode parentPackageNode = data.Node.ParentPackageNode;
                ComIPdu referencedComIPdu =
                    parent.Parent.SearchElement(data.referenceContent, ref parentPackageNode) as ComIPdu;
                ComIPdu comIPdu = data.Node.Entity as ComIPdu;
                if (comIPdu != null)
                {
                    if (referencedComIPdu != null)
                    {
                        comIPdu.Pdu.Update(new NamedObjectReference(referencedComIPdu));
                    }
                    else
                    {
                        comIPdu.Pdu.Update(new NamedObjectReference(data.referenceContent));
                        parent.Parent.Parent.Parent.SubmitMessage(new Messages.OptionalReferenceMessage(data.GetFilePosition(),
                            Core.MessageForwarder.EncodeParameterLinkInfo("url", data.file),
                            EntityBase.GetElementTypeName(typeof(ComIPdu)), data.Node.Name,
                            EntityBase.GetElementTypeName(typeof(ComIPdu)), data.referenceContent));
                    }
                }
            }
        }

        /// <summary>
        /// The holder is cast before the search, but the outcome matches the other passes. Only a
        /// found ComIPduGroup is linked; an unresolved path is stored and reported.
        /// </summary>
        internal void LinkDelayedComPduGroupReferences()
        {
            foreach (DelayedReference data in this.delayedComPduGroupReference)
            {
                ArResultNode parentPackageNode = data.Node.ParentPackageNode;
                ComIPdu comIPdu = data.Node.Entity as ComIPdu;
                ComIPduGroup comIPduGroup =
                    this.parent.Parent.SearchElement(data.referenceContent, ref parentPackageNode) as ComIPduGroup;
                if (comIPdu != null)
                {
                    if (comIPduGroup != null)
                    {
                        comIPdu.IPduGroup.Update(new NamedObjectReference(comIPduGroup));
                    }
                    else
                    {
                        comIPdu.IPduGroup.Update(new NamedObjectReference(data.referenceContent));
                        this.parent.Parent.Parent.Parent.SubmitMessage(new Messages.OptionalReferenceMessage(data.GetFilePosition(),
                            Core.MessageForwarder.EncodeParameterLinkInfo("url", data.file),
                            EntityBase.GetElementTypeName(typeof(ComIPdu)), data.Node.Name,
                            EntityBase.GetElementTypeName(typeof(ComIPduGroup)), data.referenceContent));
                    }
                }
            }
        }


        #endregion

        #region TxMode
        /// <summary>
        /// The slot is chosen by substring. A definitionRef such as ".../ComTxModeTrue" contains
        /// "True" and fills TxModeTrue. ".../ComTxModeFalse", or any path without "True", fills
        /// TxModeFalse.
        /// </summary>
        internal ArResultNode CreateComTxtMode(ArBasicsImport.IdentifiableData data,
            ComIPdu comIPdu, ArResultNode parentNode, string definitionRef)
        {
            bool TxModeTrue = false;
            if (definitionRef.IndexOf("True") >= 0)
            {
                TxModeTrue = true;
            }
            ComTxMode comTxMode = new ComTxMode(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(comTxMode);
            if(TxModeTrue)
            {
                comIPdu.TxModeTrue = comTxMode;
            }
            else
            {
                comIPdu.TxModeFalse = comTxMode;
            }
            return parent.ConfigureCreatedContainer(data, parentNode, comTxMode, definitionRef);
        }


        #endregion
        
        #region ComIPduGroup

        /// <summary>
        /// IPdu groups go into ComIPduGroups after configuration. A duplicate name throws
        /// NameCollisionException.
        /// </summary>
        internal ArResultNode CreateComIPduGroup(ArBasicsImport.IdentifiableData data,
            ComConfiguration comConfiguration, ArResultNode parentNode, string definitionRef)
        {
            ComIPduGroup ipduGroup = new ComIPduGroup(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(ipduGroup);
            
            var listNode= parent.ConfigureCreatedContainer(data, parentNode, ipduGroup, definitionRef);
            if (!comConfiguration.ComIPduGroups.TryAdd(ipduGroup))
            {
                throw new NameCollisionException(ipduGroup.Name);
            }
            return listNode;
        }

        #endregion
                #region DelayedReferences
        /// <summary>
        /// Only entries with a non-empty referenceContent are queued, so a null entry or an empty
        /// path never reaches the second pass. Setting Node tells the link pass which entity to
        /// update and where to start the search. The other Add methods follow the same rule.
        /// </summary>
        internal void AddIPduRef(DelayedReference domElement, ArResultNode node)
        {
            if (domElement != null && !string.IsNullOrEmpty(domElement.referenceContent))
            {
                domElement.Node = node;
                this.delayedComPduIdReference.Add(domElement);
            }
        }
        /// <summary>
        /// Resolves the parent group of each queued ComIPduGroup. A group whose reference resolves
        /// to itself is skipped entirely: it is neither linked nor reported.
        /// </summary>
        internal void LinkDelayedComPduGroupHandledIdReferences()
        {
            foreach (DelayedReference data in delayedComPduGroupHandledIdReference)
            {
                ArResultNode parentPackageNode = data.Node.ParentPackageNode;
                ComIPduGroup comIPduGroup =
                    this.parent.Parent.SearchElement(data.referenceContent, ref parentPackageNode) as ComIPduGroup;
                ComIPduGroup comIPduGroupToUpdate = data.Node.Entity as ComIPduGroup;
                if (comIPduGroupToUpdate != null && comIPduGroup != comIPduGroupToUpdate)
                {
                    if (comIPduGroup != null)
                    {
                        comIPduGroupToUpdate.IPduParentGroup.Update(new NamedObjectReference(comIPduGroup));
                    }
                    else
                    {
                        comIPduGroupToUpdate.IPduParentGroup.Update(new NamedObjectReference(data.referenceContent));
                        this.parent.Parent.Parent.Parent.SubmitMessage(new Messages.OptionalReferenceMessage(data.GetFilePosition(),
                                Core.MessageForwarder.EncodeParameterLinkInfo("url", data.file),
                                EntityBase.GetElementTypeName(typeof(ComIPduGroup)), data.Node.Name,
                                EntityBase.GetElementTypeName(typeof(ComIPduGroup)), data.referenceContent));
                    }
                }
            }
        }
        /// <summary>
        /// Queues a ComSignal's network signal path for LinkDelayedComNetworkReferences.
        /// </summary>
        internal void AddComNetworkSignalRef(DelayedReference data, ArResultNode node)
        {
            if (data != null && !string.IsNullOrEmpty(data.referenceContent))
            {
                data.Node = node;
                this.delayedComNetworkReference.Add(data);
            }
        }

        /// <summary>
        /// Queues a network signal's IPdu path for LinkDelayedComPduReferences.
        /// </summary>
        internal void AddComPduReference(DelayedReference data, ArResultNode node)
        {
            if (data != null && !string.IsNullOrEmpty(data.referenceContent))
            {
                data.Node = node;
                this.delayedComPduReference.Add(data);
            }
        }

        /// <summary>
        /// Queues an IPdu's group path for LinkDelayedComPduGroupReferences.
        /// </summary>
        internal void AddIPduGroupRef(DelayedReference data, ArResultNode node)
        {
            if (data != null && !string.IsNullOrEmpty(data.referenceContent))
            {
                data.Node = node;
                this.delayedComPduGroupReference.Add(data);
            }
        }
        /// <summary>
        /// Queues a group's parent group path for LinkDelayedComPduGroupHandledIdReferences.
        /// </summary>
        internal void AddIPduGroupGroupRef(DelayedReference data, ArResultNode node)
        {
            if (data != null && !string.IsNullOrEmpty(data.referenceContent))
            {
                data.Node = node;
                this.delayedComPduGroupHandledIdReference.Add(data);
            }
        }
        #endregion

        /// <summary>
        /// Drops every queued entry without resolving it. Calling this before ProcessSecondPass
        /// loses those references.
        /// </summary>
        internal void Clear()
        {
            this.delayedComNetworkReference.Clear();
            this.delayedComPduReference.Clear();
            this.delayedComPduGroupReference.Clear();
            this.delayedComPduIdReference.Clear();
            this.delayedComPduGroupHandledIdReference.Clear();
        }
    }
}
