/*
 * Builds the OS part of an ECU configuration while it is imported, then resolves the
 * cross-references between the OS elements in a second pass. The Create methods build each OS
 * entity and register it with the parent context through ConfigureCreatedContainer or
 * ConfigureCreatedModule. Each entity is then either added to a named collection of the
 * OSConfiguration or assigned to a single slot of its owning message or alarm. The Add and Set
 * methods queue DelayedReference records into one list per reference kind, each stamped with the
 * result node of its owner. ProcessSecondPass looks up each record's reference text through
 * parent.Parent.SearchElement and stores the found entity, or else a text-only
 * NamedObjectReference plus an OptionalReferenceMessage. All Create and Add calls must come before
 * ProcessSecondPass, and Clear empties the lists.
 */
using System.Collections.Generic;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.ImportExport.AutosarImport.Messages;

using torneTec.SystemDesk.Core;


namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    /// <summary>
    /// Class for the import context of an OS.
    /// </summary>
    internal class OsImportContext
    {
        #region Member variables
        /// <summary>
        /// Parent context.
        /// </summary>
        private EcuConfigurationImportContext parent;

        /// <summary>
        /// delayed reference list.
        /// </summary>
        private readonly List<DelayedReference> delayedOsTaskToEvent = new List<DelayedReference>(); // For OS tasks references

        /// <summary>
        /// delayed reference list.
        /// </summary>
        private readonly List<DelayedReference> delayedOsTaskToMessage = new List<DelayedReference>(); // For OS tasks references

        /// <summary>
        /// delayed reference list.
        /// </summary>
        private readonly List<DelayedReference> delayedOsTaskToResource = new List<DelayedReference>(); // For OS tasks references

        /// <summary>
        /// delayed reference list.
        /// </summary>
        private readonly List<DelayedReference> delayedOsTaskAutostart = new List<DelayedReference>(); // For OS tasks references

        /// <summary>
        /// delayed reference list.
        /// </summary>
        private readonly List<DelayedReference> osTaskToAppMode = new List<DelayedReference>();

        /// <summary>
        /// delayed reference list.
        /// </summary>
        private readonly List<DelayedReference> delayedOResourceToLinkedResoruce = new List<DelayedReference>(); // resource linked resource

        /// <summary>
        /// delayed reference list.
        /// </summary>
        private readonly List<DelayedReference> delayedOsAlarmCounterReference = new List<DelayedReference>();

        #region Alarm Reference

        /// <summary>
        /// delayed reference list.
        /// </summary>
        private readonly List<DelayedReference> delayedOsAlarmActivateTaskReference = new List<DelayedReference>();

        /// <summary>
        /// delayed reference list.
        /// </summary>
        private readonly List<DelayedReference> delayedOsAlarmAutoStartAppModeReference = new List<DelayedReference>();

        /// <summary>
        /// delayed reference list.
        /// </summary>
        private readonly List<DelayedReference> delayedOsAlarmSetEventReference = new List<DelayedReference>();

        /// <summary>
        /// delayed reference list.
        /// </summary>
        private readonly List<DelayedReference> delayedOsAlarmSetTaskReference = new List<DelayedReference>();

        /// <summary>
        /// delayed reference list.
        /// </summary>
        private readonly List<DelayedReference> delayedOsAlarmIncrementCounterReference = new List<DelayedReference>();

        #endregion
        /// <summary>
        /// Holds application-to-resource references. AddOsResourceReference fills it,
        /// LinkDelayedOsResourceReferences reads it and Clear empties it. Like every list here, its
        /// entries already carry their owner's result node in Node when they arrive, so the link
        /// step needs nothing but the entry itself.
        /// </summary>
        private readonly List<DelayedReference> delayedOsResourceReference = new List<DelayedReference>(); // for Application

        /// <summary>
        /// delayed reference list.
        /// </summary>
        private readonly List<DelayedReference> delayedOsEventReference = new List<DelayedReference>(); // for Application

        /// <summary>
        /// delayed reference list.
        /// </summary>
        private readonly List<DelayedReference> delayedOsMessageComReference = new List<DelayedReference>(); // for Message

        /// <summary>
        /// delayed reference list.
        /// </summary>
        private readonly List<DelayedReference> delayedOsActivateTaskReference = new List<DelayedReference>(); // for Message

        /// <summary>
        /// delayed reference list.
        /// </summary>
        private readonly List<DelayedReference> delayedOsRestartTaskReference = new List<DelayedReference>();

        /// <summary>
        /// delayed reference list.
        /// </summary>
        private readonly List<DelayedReference> delayedOsTaskReference = new List<DelayedReference>();

        /// <summary>
        /// delayed reference list.
        /// </summary>
        private readonly List<DelayedReference> delayedOsCounterReference = new List<DelayedReference>();

        /// <summary>
        /// delayed reference list.
        /// </summary>
        private readonly List<DelayedReference> delayedOsMessageReference = new List<DelayedReference>();

        /// <summary>
        /// delayed reference list.
        /// </summary>
        private readonly List<DelayedReference> delayedOsAlarmReference = new List<DelayedReference>();

        /// <summary>
        /// delayed reference list.
        /// </summary>
        private readonly List<DelayedReference> messageToSendingMessage = new List<DelayedReference>(); // Receive Queued or Unqueued
        #endregion

        /// <summary>
        /// Creates a new instance of OsImportContext.
        /// </summary>
        /// <param name="parent">The parent.</param>
        internal OsImportContext(EcuConfigurationImportContext parent)
        {
            // The parent is used in three ways. ConfigureCreatedContainer and
            // ConfigureCreatedModule register each new entity and return its result node.
            // parent.Parent.SearchElement turns reference text into an element during the second
            // pass. parent.Parent.Parent.Parent.SubmitMessage receives one
            // OptionalReferenceMessage for each reference that cannot be resolved. The field is
            // assigned only here.
            this.parent = parent;
        }

        /// <summary>
        /// Do linking of references.
        /// </summary>
        internal void ProcessSecondPass()
        {
            // Each call walks one delayed list, so every reference must already be queued through
            // the Add and Set methods. The lists are not emptied here, so calling this twice
            // processes the same entries again, and Clear is the way to reset. Order matters where
            // two lists feed one target. The autostart pass and LinkOsTaskToAppMode both append to
            // OSTask.AutoStartModes, so modes from SetOsTaskAutostart come first.
            // LinkDelayedActivateTaskReferences and LinkDelayedAlarmActivateTaskReferences both
            // call Update on OSActivateTask.OSTask, the alarm pass second.
            this.LinkDelayedOsTaskReferences();
            this.LinkDelayedOsRestartTaskReferences();
            this.LinkDelayedOsCounterReferences();
            this.LinkDelayedOsAlarmReferences();
            this.LinkDelayedOsMessageReferences();
            this.LinkDelayedOsTaskToEvent();
            this.LinkDelayedOsTaskToMessage();
            this.LinkDelayedOsTaskToResource();
            this.LinkDelayedOsTaskAutostart();
            this.LinkOsTaskToAppMode();
            this.LinkDelayedOResourceToLinkedResoruce();
            this.LinkDelayedOsResourceReferences();
            this.LinkDelayedMessageComReferences();
            this.LinkDelayedActivateTaskReferences();
            this.LinkDelayedAlarmCounterReferences();
            this.LinkDelayedAlarmSetEventReferences();
            this.LinkDelayedAlarmSetTaskReferences();
            this.LinkDelayedAlarmActivateTaskReferences();
            this.LinkDelayedAlarmIncrementCounterReferences();
            this.LinkDelayedAlarmAppModeReferences();
            this.LinkMessageToSendingMessage();
        }

        /// <summary>
        /// Do linking of delayed OS task references.
        /// </summary>
        private void LinkOsTaskToAppMode()
        {
            // Resolves task-to-application-mode references queued by AddOsTaskToAppModeRef. Each
            // resolved mode is appended to OSTask.AutoStartModes, the same collection that
            // LinkDelayedOsTaskAutostart fills earlier in ProcessSecondPass from its own list.
            foreach (var delayedReference in this.osTaskToAppMode)
            {
                // SearchElement takes the package by ref and may change it, so it gets this local
                // copy and the node's own ParentPackageNode is left as it is. The copy is the
                // package argument of the lookup for this one entry only. A fresh copy is taken
                // for every entry, so a change made by one search never leaks into the next.
                var parentPackage = delayedReference.Node.ParentPackageNode;

                // Because of the as cast, a hit of the wrong type counts as a miss. For example,
                // if the reference text names an OSTask, appMode is null and the fallback branch
                // below runs, the same as when nothing is found at all.
                var appMode = this.parent.Parent.SearchElement(
                    delayedReference.referenceContent, ref parentPackage) as OSApplicationMode;

                // The node queued through AddOsTaskToAppModeRef must carry an OSTask. The task is
                // used below without a null test, so any other entity leads to a
                // NullReferenceException at the Add.
                var task = delayedReference.Node.Entity as OSTask;

                if (appMode != null)
                {
                    task.AutoStartModes.Add(new NamedObjectReference(appMode));
                }
                else
                {
                    // On a miss, a NamedObjectReference built from the raw reference text is
                    // stored instead of the entity. The task thus still lists the mode by its
                    // text, and the reference is kept in the model rather than dropped.
                    task.AutoStartModes.Add(new NamedObjectReference(delayedReference.referenceContent));
                    // Reports the unresolved reference. The message carries the file position from
                    // the DelayedReference, the file wrapped as a url link parameter, two element
                    // type names, the owning node's name and the reference text. Example: a task
                    // node Task_A that references /Os/Mode_X, with no such mode, gives a message
                    // carrying OSApplicationMode, Task_A, OSTask and /Os/Mode_X. The loop then
                    // goes on with the next entry.
                    this.parent.Parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(
                        delayedReference.GetFilePosition(),
                        MessageForwarder.EncodeParameterLinkInfo(
                        "url", delayedReference.file),
                        EntityBase.GetElementTypeName(typeof(OSApplicationMode)),
                        delayedReference.Node.Name,
                        EntityBase.GetElementTypeName(typeof(OSTask)),
                        delayedReference.referenceContent));
                }
            }
        }

        /// <summary>
        /// Do linking of delayed Message to sending message.
        /// </summary>
        private void LinkMessageToSendingMessage()
        {
            // Links each receive-side message property to the OSMessage that sends it, using
            // entries queued by AddSendingMessageRef. That method does not filter out empty
            // reference text, so an empty or null text can reach SearchElement here.
            foreach (var delayedReference in this.messageToSendingMessage)
            {
                var parentPackage = delayedReference.Node.ParentPackageNode;

                var sendingMessage = this.parent.Parent.SearchElement(
                    delayedReference.referenceContent, ref parentPackage) as OSMessage;

                NamedObjectReference objectReference;

                // The SendingMessage slot is chosen by the entity's concrete type. A queued
                // receive property uses its own slot, and anything else goes down the unqueued
                // branch. The node must therefore carry one of these two kinds, since any other
                // entity makes the as cast in the else branch return null.
                if (delayedReference.Node.Entity is OSMsgReceiveQueuedInternal)
                {
                    objectReference = (delayedReference.Node.Entity as OSMsgReceiveQueuedInternal).SendingMessage;
                }
                else
                {
                    objectReference = (delayedReference.Node.Entity as OSMsgReceiveUnqueuedInternal).SendingMessage;
                }

                // Both branches write through Update on the chosen slot, with either the found
                // OSMessage or a text-only reference. The warning names OSMessage as both element
                // types, because the sender and the receiver's owner have the same type.
                if (sendingMessage != null)
                {
                    objectReference.Update(sendingMessage);
                }
                else
                {
                    objectReference.Update(new NamedObjectReference(delayedReference.referenceContent));
                    this.parent.Parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(
                        delayedReference.GetFilePosition(),
                        MessageForwarder.EncodeParameterLinkInfo(
                        "url", 
                        delayedReference.file),
                        EntityBase.GetElementTypeName(typeof(OSMessage)),
                        delayedReference.Node.Name,
                        EntityBase.GetElementTypeName(typeof(OSMessage)),
                        delayedReference.referenceContent));
                }
            }   
        }

        /// <summary>
        /// Do linking of delayed reference list.
        /// </summary>
        private void LinkDelayedOResourceToLinkedResoruce()
        {
            // Resolves a resource's linked resource from entries queued by
            // SetOSResourceLinkedResource. An entry whose node does not carry an OSResource is
            // skipped with no message. A found target that is not an OSResource counts as a miss
            // and takes the fallback with a warning.
            foreach (var delayedReference in this.delayedOResourceToLinkedResoruce)
            {
                var parentPackage = delayedReference.Node.ParentPackageNode;

                var linkedResource = this.parent.Parent.SearchElement(
                    delayedReference.referenceContent, ref parentPackage) as OSResource;

                var ownResource = delayedReference.Node.Entity as OSResource;

                if (ownResource != null)
                {
                    if (linkedResource != null)
                    {
                        // LinkedResource is a single reference slot written through Update, not a
                        // collection. If several entries name the same resource node, each Update
                        // is applied in list order.
                        ownResource.LinkedResource.Update(linkedResource);
                    }
                    else
                    {
                        ownResource.LinkedResource.Update(new NamedObjectReference(delayedReference.referenceContent));
                        this.parent.Parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(
                            delayedReference.GetFilePosition(),
                            MessageForwarder.EncodeParameterLinkInfo(
                            "url", 
                            delayedReference.file),
                            EntityBase.GetElementTypeName(typeof(OSResource)),
                            delayedReference.Node.Name,
                            EntityBase.GetElementTypeName(typeof(OSResource)),
                            delayedReference.referenceContent));
                    }
                }
            }
        }

        /// <summary>
        /// Do linking of delayed reference list.
        /// </summary>
        private void LinkDelayedOsTaskAutostart()
        {
            // Fills OSTask.AutoStartModes from entries queued by SetOsTaskAutostart. It runs
            // before LinkOsTaskToAppMode, which appends to the same collection, so these modes
            // come first. No duplicate check is made here. An entry whose node carries no OSTask
            // is skipped without a message.
            foreach (var delayedReference in this.delayedOsTaskAutostart)
            {
                var parentPackage = delayedReference.Node.ParentPackageNode;

                var appMode = this.parent.Parent.SearchElement(
                    delayedReference.referenceContent, ref parentPackage) as OSApplicationMode;

                var osTask = delayedReference.Node.Entity as OSTask;
                if (osTask != null)
                {
                    if (appMode != null)
                    {
                        osTask.AutoStartModes.Add(new NamedObjectReference(appMode));
                    }
                    else
                    {
                        osTask.AutoStartModes.Add(new NamedObjectReference(delayedReference.referenceContent));
                        this.parent.Parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(
                            delayedReference.GetFilePosition(),
                            MessageForwarder.EncodeParameterLinkInfo(
                            "url", 
                            delayedReference.file),
                            EntityBase.GetElementTypeName(typeof(OSApplicationMode)),
                            delayedReference.Node.Name,
                            EntityBase.GetElementTypeName(typeof(OSTask)),
                            delayedReference.referenceContent));
                    }
                }
            }
        }

        /// <summary>
        /// Do linking of delayed OS task references.
        /// </summary>
        private void LinkDelayedOsTaskToResource()
        {
            // Appends each resolved OSResource to the task's OSResources, or a text-only reference
            // on a miss. Entries come from AddOsTaskResorceRef. Nodes that do not carry an OSTask
            // are skipped silently, even when the lookup succeeded.
            foreach (var delayedReference in this.delayedOsTaskToResource)
            {
                var parentPackage = delayedReference.Node.ParentPackageNode;

                var resource = this.parent.Parent.SearchElement(
                    delayedReference.referenceContent, ref parentPackage) as OSResource;

                var osTask = delayedReference.Node.Entity as OSTask;
                if (osTask != null)
                {
                    if (resource != null)
                    {
                        osTask.OSResources.Add(new NamedObjectReference(resource));
                    }
                    else
                    {
                        osTask.OSResources.Add(new NamedObjectReference(delayedReference.referenceContent));
                        this.parent.Parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(
                            delayedReference.GetFilePosition(), 
                            MessageForwarder.EncodeParameterLinkInfo(
                            "url", 
                            delayedReference.file),
                            EntityBase.GetElementTypeName(typeof(OSResource)),
                            delayedReference.Node.Name,
                            EntityBase.GetElementTypeName(typeof(OSTask)),
                            delayedReference.referenceContent));
                    }
                }
            }
        }

        /// <summary>
        /// Do linking of delayed OS task references.
        /// </summary>
        private void LinkDelayedOsTaskToMessage()
        {
            // Same lookup-or-fallback scheme for task-to-message references queued by
            // AddOsTaskMessageRef. It fills OSTask.OSMessages, and a found element that is not an
            // OSMessage is kept as text and reported.
            foreach (var delayedReference in this.delayedOsTaskToMessage)
            {
                var parentPackage = delayedReference.Node.ParentPackageNode;

                var message = (this.parent.Parent.SearchElement(
                    delayedReference.referenceContent, ref parentPackage)) as OSMessage;

                var osTask = delayedReference.Node.Entity as OSTask;
                if (osTask != null)
                {
                    if (message != null)
                    {
                        osTask.OSMessages.Add(new NamedObjectReference(message));
                    }
                    else
                    {
                        osTask.OSMessages.Add(new NamedObjectReference(delayedReference.referenceContent));
                        this.parent.Parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(
                            delayedReference.GetFilePosition(), 
                            MessageForwarder.EncodeParameterLinkInfo(
                            "url",                            
                            delayedReference.file), 
                            EntityBase.GetElementTypeName(typeof(OSTask)),
                            delayedReference.Node.Name,
                            EntityBase.GetElementTypeName(typeof(OSMessage)),
                            delayedReference.referenceContent));
                    }
                }
            }
        }

        /// <summary>
        /// Do linking of delayed OS task references.
        /// </summary>
        private void LinkDelayedOsTaskToEvent()
        {
            // Fills OSTask.OSEvents from entries queued by AddOsTaskEventRef. A reference that
            // resolves to anything other than an OSEvent is stored as text and reported.
            foreach (var delayedReference in this.delayedOsTaskToEvent)
            {
                var parentPackage = delayedReference.Node.ParentPackageNode;

                var oEvent = this.parent.Parent.SearchElement(
                    delayedReference.referenceContent, ref parentPackage) as OSEvent;

                var osTask = delayedReference.Node.Entity as OSTask;
                if (osTask != null)
                {
                    if (oEvent != null)
                    {
                        osTask.OSEvents.Add(new NamedObjectReference(oEvent));
                    }
                    else
                    {
                        osTask.OSEvents.Add(new NamedObjectReference(delayedReference.referenceContent));
                        this.parent.Parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(
                            delayedReference.GetFilePosition(),
                            MessageForwarder.EncodeParameterLinkInfo(
                            "url",
                            delayedReference.file),
                            EntityBase.GetElementTypeName(typeof(OSTask)),
                            delayedReference.Node.Name,
                            EntityBase.GetElementTypeName(typeof(OSEvent)),
                            delayedReference.referenceContent));
                    }
                }
            }
        }

        /// <summary>
        /// Do linking of delayed reference list.
        /// </summary>
        private void LinkDelayedOsRestartTaskReferences()
        {
            // Sets the application's single RestartTask slot from entries queued by
            // AddOsRestartTaskReference. A found task is passed to Update directly, while a miss
            // is first wrapped in a text-only NamedObjectReference. Several entries for one
            // application are applied in list order, each through Update.
            foreach (var delayedReference in this.delayedOsRestartTaskReference)
            {
                var parentPackage = delayedReference.Node.ParentPackageNode;

                var task = this.parent.Parent.SearchElement(
                    delayedReference.referenceContent, ref parentPackage) as OSTask;

                var application = delayedReference.Node.Entity as OSApplication;

                if (application != null)
                {
                    if (task != null)
                    {
                        application.RestartTask.Update(task);
                    }
                    else
                    {
                        application.RestartTask.Update(new NamedObjectReference(delayedReference.referenceContent));
                        this.parent.Parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(
                            delayedReference.GetFilePosition(),
                            MessageForwarder.EncodeParameterLinkInfo(
                            "url",
                            delayedReference.file),
                            EntityBase.GetElementTypeName(typeof(OSApplication)),
                            delayedReference.Node.Name,
                            EntityBase.GetElementTypeName(typeof(OSTask)),
                            delayedReference.referenceContent));
                    }
                }
            }
        }

        /// <summary>
        /// Create OSConfig.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="data">The data.</param>
        /// <param name="ownerPackage">The owner package.</param>
        /// <param name="parentNode">The parent node.</param>
        /// <param name="definitionRef">The definition reference.</param>
        internal ArResultNode CreateOSConfig(
                        System.Xml.XmlReader reader,
                        ArBasicsImport.IdentifiableData data,
                        ArPackage ownerPackage,
                        ArResultNode parentNode,
                        string definitionRef)
        {
            // The configuration gets a fresh OSGeneral before it is registered, so code that reads
            // OSGeneral after this call finds an instance.
            var osConfiguration = new OSConfiguration(ArBasicsImport.OrDummy);
            osConfiguration.OSGeneral = new OSGeneral();
            // SetSupportedBySD is called on each entity the Create methods build, always before
            // the entity is registered with the parent context.
            RteImport.SetSupportedBySD(osConfiguration);

            // Unlike the other Create methods, this one uses ConfigureCreatedModule and passes the
            // XmlReader along. The configuration is not added to any collection here, and the
            // returned node is handed straight back.
            var createdNode = this.parent.ConfigureCreatedModule(
                                reader, data, osConfiguration, parentNode, definitionRef);

            return createdNode;
        }

        /// <summary>
        /// Create OSApplication.
        /// </summary>
        internal ArResultNode CreateOSApplication(
                        ArBasicsImport.IdentifiableData data,
                        OSConfiguration osConfiguration,
                        ArResultNode parentNode,
                        string definitionRef)
        {
            // Shows the sequence shared by the Create methods for top-level OS containers. The
            // entity is built, registered with the parent to get its result node, and then added
            // to the matching collection of osConfiguration.
            var osApplication = new OSApplication(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(osApplication);
            var node = this.parent.ConfigureCreatedContainer(data, parentNode, osApplication, definitionRef);

            // TryAdd runs after ConfigureCreatedContainer, so the entity is already registered
            // with the parent when a refusal throws NameCollisionException carrying its Name. In
            // that case the node is not returned to the caller.
            if (!osConfiguration.OSApplications.TryAdd(osApplication))
            {
                throw new NameCollisionException(osApplication.Name);
            }

            return node;
        }

        /// <summary>
        /// Linking of delayed OS task references.
        /// </summary>
        internal void LinkDelayedOsTaskReferences()
        {
            // Appends application-to-task references queued by AddOsTaskReference to
            // OSApplication.OSTasks. The method is internal, but it does not empty its list, so
            // calling it in addition to ProcessSecondPass would append the same entries a second
            // time.
            foreach (var delayedReference in this.delayedOsTaskReference)
            {
                var parentPackage = delayedReference.Node.ParentPackageNode;

                var task = this.parent.Parent.SearchElement(
                    delayedReference.referenceContent, ref parentPackage) as OSTask;

                var application = delayedReference.Node.Entity as OSApplication;

                // An entry whose node does not hold an OSApplication is skipped without a message,
                // even if the task lookup succeeded.
                if (application != null)
                {
                    if (task != null)
                    {
                        // A new NamedObjectReference is created for each entry, and duplicates are
                        // not filtered here. Two entries that name the same task therefore make
                        // two Add calls.
                        application.OSTasks.Add(new NamedObjectReference(task));
                    }
                    else
                    {
                        application.OSTasks.Add(new NamedObjectReference(delayedReference.referenceContent));
                        this.parent.Parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(
                            delayedReference.GetFilePosition(), 
                            MessageForwarder.EncodeParameterLinkInfo(
                            "url", 
                            delayedReference.file),
                            EntityBase.GetElementTypeName(typeof(OSApplication)),
                            delayedReference.Node.Name,
                            EntityBase.GetElementTypeName(typeof(OSTask)),
                            delayedReference.referenceContent));
                    }
                }
            }
        }

        /// <summary>
        /// Do linking of delayed reference list.
        /// </summary>
        internal void LinkDelayedOsCounterReferences()
        {
            // Fills OSApplication.OSCounters from entries queued by AddOsCounterReference. When
            // the lookup finds no OSCounter, a text reference is stored and an
            // OptionalReferenceMessage is sent.
            foreach (var delayedReference in this.delayedOsCounterReference)
            {
                var parentPackage = delayedReference.Node.ParentPackageNode;

                var counter = this.parent.Parent.SearchElement(
                    delayedReference.referenceContent, ref parentPackage) as OSCounter;

                var application = delayedReference.Node.Entity as OSApplication;
                if (application != null)
                {
                    if (counter != null)
                    {
                        application.OSCounters.Add(new NamedObjectReference(counter));
                    }
                    else
                    {
                        application.OSCounters.Add(new NamedObjectReference(delayedReference.referenceContent));
                        this.parent.Parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(
                            delayedReference.GetFilePosition(), 
                            MessageForwarder.EncodeParameterLinkInfo(
                            "url", 
                            delayedReference.file),
                            EntityBase.GetElementTypeName(typeof(OSApplication)),
                            delayedReference.Node.Name,
                            EntityBase.GetElementTypeName(typeof(OSCounter)),
                            delayedReference.referenceContent));
                    }
                }
            }
        }

        /// <summary>
        /// Do linking of delayed reference list.
        /// </summary>
        internal void LinkDelayedOsAlarmReferences()
        {
            // Fills OSApplication.OSAlarms from entries queued by AddOsAlarmReference. This only
            // records the application's alarm list. An alarm's own counter and actions are linked
            // by the separate alarm passes that run later in ProcessSecondPass.
            foreach (var delayedReference in this.delayedOsAlarmReference)
            {
                var parentPackage = delayedReference.Node.ParentPackageNode;

                var alarm = this.parent.Parent.SearchElement(
                    delayedReference.referenceContent, ref parentPackage) as OSAlarm;

                var application = delayedReference.Node.Entity as OSApplication;
                if (application != null)
                {
                    if (alarm != null)
                    {
                        application.OSAlarms.Add(new NamedObjectReference(alarm));
                    }
                    else
                    {
                        application.OSAlarms.Add(new NamedObjectReference(delayedReference.referenceContent));
                        this.parent.Parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(
                            delayedReference.GetFilePosition(),
                            MessageForwarder.EncodeParameterLinkInfo(
                            "url", 
                            delayedReference.file),
                            EntityBase.GetElementTypeName(typeof(OSApplication)),
                            delayedReference.Node.Name,
                            EntityBase.GetElementTypeName(typeof(OSAlarm)),
                            delayedReference.referenceContent));
                    }
                }
            }
        }

        /// <summary>
        /// Do linking of delayed reference list.
        /// </summary>
        internal void LinkDelayedOsMessageReferences()
        {
            // Fills OSApplication.OSMessages from entries queued by AddOsMessageReference, using
            // the same lookup, fallback and warning as the other application passes.
            foreach (var delayedReference in this.delayedOsMessageReference)
            {
                var parentPackage = delayedReference.Node.ParentPackageNode;

                var message = this.parent.Parent.SearchElement(
                    delayedReference.referenceContent, ref parentPackage) as OSMessage;

                var application = delayedReference.Node.Entity as OSApplication;
                if (application != null)
                {
                    if (message != null)
                    {
                        application.OSMessages.Add(new NamedObjectReference(message));
                    }
                    else
                    {
                        application.OSMessages.Add(
                            new NamedObjectReference(delayedReference.referenceContent));
                        this.parent.Parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(
                            delayedReference.GetFilePosition(), 
                            MessageForwarder.EncodeParameterLinkInfo(
                            "url", 
                            delayedReference.file),
                            EntityBase.GetElementTypeName(typeof(OSApplication)),
                            delayedReference.Node.Name,
                            EntityBase.GetElementTypeName(typeof(OSMessage)),
                            delayedReference.referenceContent));
                    }
                }
            }
        }

        /// <summary>
        /// Do linking of delayed reference list.
        /// </summary>
        internal void LinkDelayedOsResourceReferences()
        {
            // Fills OSApplication.OSResources from entries queued by AddOsResourceReference. A
            // miss stores the reference text and reports it with OSApplication and OSResource as
            // the element types.
            foreach (var delayedReference in this.delayedOsResourceReference)
            {
                var parentPackage = delayedReference.Node.ParentPackageNode;

                var resource = this.parent.Parent.SearchElement(
                    delayedReference.referenceContent, ref parentPackage) as OSResource;

                var application = delayedReference.Node.Entity as OSApplication;
                if (application != null)
                {
                    if (resource != null)
                    {
                        application.OSResources.Add(new NamedObjectReference(resource));
                    }
                    else
                    {
                        application.OSResources.Add(new NamedObjectReference(delayedReference.referenceContent));
                        this.parent.Parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(
                            delayedReference.GetFilePosition(), 
                            MessageForwarder.EncodeParameterLinkInfo(
                            "url", 
                            delayedReference.file),
                            EntityBase.GetElementTypeName(typeof(OSApplication)),
                            delayedReference.Node.Name,
                            EntityBase.GetElementTypeName(typeof(OSResource)),
                            delayedReference.referenceContent));
                    }
                }
            }
        }

        /// <summary>
        /// Create OSResource.
        /// </summary>
        internal ArResultNode CreateOSResource(
                        ArBasicsImport.IdentifiableData data,
                        OSConfiguration osConfiguration,
                        ArResultNode parentNode,
                        string definitionRef)
        {
            // Same build, register and TryAdd sequence as CreateOSApplication, against
            // OSResources. For example, if two imported resource containers end up with the same
            // name, the second TryAdd refuses and that call throws NameCollisionException carrying
            // the name.
            var osResource = new OSResource(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(osResource);
            var node = this.parent.ConfigureCreatedContainer(data, parentNode, osResource, definitionRef);

            if (!osConfiguration.OSResources.TryAdd(osResource))
            {
                throw new NameCollisionException(osResource.Name);
            }

            return node;
        }

        /// <summary>
        /// Create OSEvent.
        /// </summary>
        internal ArResultNode CreateOSEvent(
                        ArBasicsImport.IdentifiableData data,
                        OSConfiguration osConfiguration,
                        ArResultNode parentNode,
                        string definitionRef)
        {
            // Events added here are what LinkDelayedOsTaskToEvent and
            // LinkDelayedAlarmSetEventReferences expect SearchElement to return as OSEvent.
            var oSEvent = new OSEvent(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(oSEvent);
            var node = this.parent.ConfigureCreatedContainer(data, parentNode, oSEvent, definitionRef);

            if (!osConfiguration.OSEvents.TryAdd(oSEvent))
            {
                throw new NameCollisionException(oSEvent.Name);
            }

            return node;
        }

        /// <summary>
        /// Create OSTask.
        /// </summary>
        internal ArResultNode CreateOSTask(
                        ArBasicsImport.IdentifiableData data,
                        OSConfiguration osConfiguration,
                        ArResultNode parentNode,
                        string definitionRef)
        {
            // Tasks added here are what the application task, restart-task, activate-task and
            // set-event task passes expect SearchElement to return as OSTask.
            var oSTask = new OSTask(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(oSTask);
            var node = this.parent.ConfigureCreatedContainer(data, parentNode, oSTask, definitionRef);

            if (!osConfiguration.OSTasks.TryAdd(oSTask))
            {
                throw new NameCollisionException(oSTask.Name);
            }

            return node;
        }

        /// <summary>
        /// Create OSMessage.
        /// </summary>
        internal ArResultNode CreateOSMessage(
                        ArBasicsImport.IdentifiableData data,
                        OSConfiguration osConfiguration,
                        ArResultNode parentNode,
                        string definitionRef)
        {
            // The OSMessage built here becomes the owner passed to the message property and
            // notification Create methods below. Those methods fill its OSMessageProperty and
            // OSMsgNotification slots.
            var oSMessage = new OSMessage(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(oSMessage);
            var node = this.parent.ConfigureCreatedContainer(data, parentNode, oSMessage, definitionRef);

            if (!osConfiguration.OSMessages.TryAdd(oSMessage))
            {
                throw new NameCollisionException(oSMessage.Name);
            }

            return node;
        }

        /// <summary>
        /// Create OSAlarm.
        /// </summary>
        internal ArResultNode CreateOSAlarm(
                        ArBasicsImport.IdentifiableData data,
                        OSConfiguration osConfiguration,
                        ArResultNode parentNode,
                        string definitionRef)
        {
            // The OSAlarm built here becomes the owner passed to the alarm action and autostart
            // Create methods below. Those methods fill its OSAlarmAction and OSAlarmAutostart
            // slots.
            var oSAlarm = new OSAlarm(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(oSAlarm);
            var node = this.parent.ConfigureCreatedContainer(data, parentNode, oSAlarm, definitionRef);

            if (!osConfiguration.OSAlarms.TryAdd(oSAlarm))
            {
                throw new NameCollisionException(oSAlarm.Name);
            }

            return node;
        }

        /// <summary>
        /// Do linking of delayed reference list.
        /// </summary>
        internal void LinkDelayedAlarmCounterReferences()
        {
            // Sets the alarm's OSCounter slot from entries queued by AddOsAlarmCounterRef. A found
            // counter goes to Update as it is, and a miss goes as a text reference with a warning.
            foreach (var delayedReference in this.delayedOsAlarmCounterReference)
            {
                var parentPackage = delayedReference.Node.ParentPackageNode;

                var counter = this.parent.Parent.SearchElement(
                    delayedReference.referenceContent, ref parentPackage) as OSCounter;

                var alarm = delayedReference.Node.Entity as OSAlarm;

                if (alarm != null)
                {
                    if (counter != null)
                    {
                        alarm.OSCounter.Update(counter);
                    }
                    else
                    {
                        alarm.OSCounter.Update(new NamedObjectReference(delayedReference.referenceContent));
                        this.parent.Parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(
                            delayedReference.GetFilePosition(),
                            MessageForwarder.EncodeParameterLinkInfo(
                            "url",
                            delayedReference.file),
                            EntityBase.GetElementTypeName(typeof(OSAlarm)),
                            delayedReference.Node.Name,
                            EntityBase.GetElementTypeName(typeof(OSCounter)),
                            delayedReference.referenceContent));
                    }
                }
            }
        }

        /// <summary>
        /// Create OSCounter.
        /// </summary>
        internal ArResultNode CreateOSCounter(
                        ArBasicsImport.IdentifiableData data,
                        OSConfiguration osConfiguration,
                        ArResultNode parentNode,
                        string definitionRef)
        {
            // Counters added here are the targets of three passes: the application counter pass,
            // the alarm counter pass and the increment-counter pass.
            var oSCounter = new OSCounter(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(oSCounter);
            var node = this.parent.ConfigureCreatedContainer(data, parentNode, oSCounter, definitionRef);

            if (!osConfiguration.OSCounters.TryAdd(oSCounter))
            {
                throw new NameCollisionException(oSCounter.Name);
            }

            return node;
        }

        /// <summary>
        /// Create OSApplicationMode.
        /// </summary>
        internal ArResultNode CreateOSApplicationMode(
                        ArBasicsImport.IdentifiableData data,
                        OSConfiguration osConfiguration,
                        ArResultNode parentNode,
                        string definitionRef)
        {
            // Application modes added here are looked up by the task autostart, task-to-app-mode
            // and alarm autostart passes, which append them to AutoStartModes collections.
            var applicationMode = new OSApplicationMode(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(applicationMode);
            var node = this.parent.ConfigureCreatedContainer(data, parentNode, applicationMode, definitionRef);

            if (!osConfiguration.OSApplicationModes.TryAdd(applicationMode))
            {
                throw new NameCollisionException(applicationMode.Name);
            }

            return node;
        }

        /// <summary>
        /// Create OSMessageUnqueuedInternal.
        /// </summary>
        internal ArResultNode CreateOSMessageUnqueuedInternal(
            ArBasicsImport.IdentifiableData data,
            OSMessage osMessage,
            ArResultNode parentNode,
            string definitionRef)
        {
           // The unqueued receive, queued receive and send-static creators all assign to the same
           // OSMessageProperty slot of the message. Nothing is added to a collection and no name
           // check runs, so these methods have no NameCollisionException path.
           var osMsgReceiveUnqueuedInternal = new OSMsgReceiveUnqueuedInternal(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(osMsgReceiveUnqueuedInternal);
            osMessage.OSMessageProperty = osMsgReceiveUnqueuedInternal;

            return this.parent.ConfigureCreatedContainer(data, parentNode, osMsgReceiveUnqueuedInternal, definitionRef);
        }

        /// <summary>
        /// Create OSMessageQueuedInternal.
        /// </summary>
        internal ArResultNode CreateOSMessageQueuedInternal(
                        ArBasicsImport.IdentifiableData data,
                        OSMessage osMessage,
                        ArResultNode parentNode,
                        string definitionRef)
        {
            // The SendingMessage slot of the queued property is filled later by
            // LinkMessageToSendingMessage, from entries queued with AddSendingMessageRef.
            var osMessageQueued = new OSMsgReceiveQueuedInternal(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(osMessageQueued);
            osMessage.OSMessageProperty = osMessageQueued;

            return this.parent.ConfigureCreatedContainer(data, parentNode, osMessageQueued, definitionRef);
        }

        /// <summary>
        /// Create OSMessageSendStaticInternal.
        /// </summary>
        internal ArResultNode CreateOSMessageSendStaticInternal(
                        ArBasicsImport.IdentifiableData data,
                        OSMessage osMessage,
                        ArResultNode parentNode,
                        string definitionRef)
        {
            // Assigned to the same OSMessageProperty slot as the receive kinds. This class queues
            // no reference for the send-static property.
            var sendStaticInternal = new OSMsgSendStaticInternal(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(sendStaticInternal);
            osMessage.OSMessageProperty = sendStaticInternal;

            return this.parent.ConfigureCreatedContainer(data, parentNode, sendStaticInternal, definitionRef);
        }

        /// <summary>
        /// Create OSMessageActivateTask.
        /// </summary>
        internal ArResultNode CreateOSMessageActivateTask(
                        ArBasicsImport.IdentifiableData data,
                        OSMessage osMessage,
                        ArResultNode parentNode,
                        string definitionRef)
        {
            // The activate-task, COM callback, flag and set-event creators all assign to the
            // message's OSMsgNotification slot. The task of this OSActivateTask is filled in by
            // LinkDelayedActivateTaskReferences.
            var osActivateTask = new OSActivateTask(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(osActivateTask);
            osMessage.OSMsgNotification = osActivateTask;

            return this.parent.ConfigureCreatedContainer(data, parentNode, osActivateTask, definitionRef);
        }

        /// <summary>
        /// Do linking of delayed reference list.
        /// </summary>
        internal void LinkDelayedActivateTaskReferences()
        {
            // Entries come from AddOsMeassageactivateTaskRef. The found task is wrapped in a new
            // NamedObjectReference before Update. A node that does not carry an OSActivateTask is
            // skipped without a message.
            foreach (var delayedReference in this.delayedOsActivateTaskReference)
            {
                var parentPackage = delayedReference.Node.ParentPackageNode;

                var task = this.parent.Parent.SearchElement(
                    delayedReference.referenceContent, ref parentPackage) as OSTask;

                var activateTask = delayedReference.Node.Entity as OSActivateTask;
                if (activateTask != null)
                {
                    if (task != null)
                    {
                        activateTask.OSTask.Update(new NamedObjectReference(task));
                    }
                    else
                    {
                        activateTask.OSTask.Update(new NamedObjectReference(delayedReference.referenceContent));
                        this.parent.Parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(
                            delayedReference.GetFilePosition(),
                            MessageForwarder.EncodeParameterLinkInfo(
                            "url", 
                            delayedReference.file),
                            EntityBase.GetElementTypeName(typeof(OSActivateTask)),
                            delayedReference.Node.Name,
                            EntityBase.GetElementTypeName(typeof(OSTask)),
                            delayedReference.referenceContent));
                    }
                }
            }
        }

        /// <summary>
        /// Create OSMessageComCallback.
        /// </summary>
        internal ArResultNode CreateOSMessageComCallback(
                        ArBasicsImport.IdentifiableData data,
                        OSMessage osMessage,
                        ArResultNode parentNode,
                        string definitionRef)
        {
            // Of the notification kinds shown, this callback alone holds a collection of messages,
            // which LinkDelayedMessageComReferences fills later.
            var osMsgComCallback = new OSMsgComCallback(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(osMsgComCallback);
            osMessage.OSMsgNotification = osMsgComCallback;

            return this.parent.ConfigureCreatedContainer(data, parentNode, osMsgComCallback, definitionRef);
        }

        /// <summary>
        /// Do linking of delayed reference list.
        /// </summary>
        internal void LinkDelayedMessageComReferences()
        {
            // Appends one reference to the callback's OSMessages for each entry queued by
            // AddOsMsgComCallBackReference, using the resolved OSMessage or the reference text.
            foreach (var delayedReference in this.delayedOsMessageComReference)
            {
                var parentPackage = delayedReference.Node.ParentPackageNode;

                var oSMessage = this.parent.Parent.SearchElement(
                    delayedReference.referenceContent, ref parentPackage) as OSMessage;

                var comCallBack = delayedReference.Node.Entity as OSMsgComCallback;
                if (comCallBack != null)
                {
                    if (oSMessage != null)
                    {
                        comCallBack.OSMessages.Add(new NamedObjectReference(oSMessage));
                    }
                    else
                    {
                        comCallBack.OSMessages.Add(
                            new NamedObjectReference(delayedReference.referenceContent));
                        this.parent.Parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(
                            delayedReference.GetFilePosition(), 
                            MessageForwarder.EncodeParameterLinkInfo(
                            "url", 
                            delayedReference.file),
                            EntityBase.GetElementTypeName(typeof(OSMsgComCallback)),
                            delayedReference.Node.Name,
                            EntityBase.GetElementTypeName(typeof(OSMessage)),
                            delayedReference.referenceContent));
                    }
                }
            }
        }

        /// <summary>
        /// Create OSMessageFlag.
        /// </summary>
        internal ArResultNode CreateOSMessageFlag(
                        ArBasicsImport.IdentifiableData data,
                        OSMessage osMessage,
                        ArResultNode parentNode,
                        string definitionRef)
        {
            // Assigned to OSMsgNotification like the other notifications. This class queues no
            // reference for a flag.
            var osMessageFlag = new OSMsgFlag(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(osMessageFlag);
            osMessage.OSMsgNotification = osMessageFlag;

            return this.parent.ConfigureCreatedContainer(data, parentNode, osMessageFlag, definitionRef);
        }

        /// <summary>
        /// Create OSMessageSetEvent.
        /// </summary>
        internal ArResultNode CreateOSMessageSetEvent(
                        ArBasicsImport.IdentifiableData data,
                        OSMessage osMessage,
                        ArResultNode parentNode,
                        string definitionRef)
        {
            // CreateOSAlarmSetEvent builds the same OSSetEvent type for alarms. The event and task
            // link passes act on any node carrying an OSSetEvent, whichever owner it belongs to.
            var osSetEvent = new OSSetEvent(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(osSetEvent);
            osMessage.OSMsgNotification = osSetEvent;

            return this.parent.ConfigureCreatedContainer(data, parentNode, osSetEvent, definitionRef);
        }

        /// <summary>
        /// Create OSAlarmSetEvent.
        /// </summary>
        internal ArResultNode CreateOSAlarmSetEvent(ArBasicsImport.IdentifiableData data, OSAlarm osAlarm, ArResultNode parentNode, string definitionRef)
        {
            // The set-event, activate-task, increment-counter and callback creators all assign to
            // the alarm's OSAlarmAction slot.
            var osSetEvent = new OSSetEvent(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(osSetEvent);
            osAlarm.OSAlarmAction = osSetEvent;

            return this.parent.ConfigureCreatedContainer(data, parentNode, osSetEvent, definitionRef);
        }

        /// <summary>
        /// Do linking of delayed reference list.
        /// </summary>
        internal void LinkDelayedAlarmSetEventReferences()
        {
            // Fills OSSetEvent.OSEvent from entries queued by AddOsSetEventRef. The entity is cast
            // before the lookup, but SearchElement still runs for each entry, including those then
            // skipped because their node carries no OSSetEvent.
            foreach (var delayedReference in this.delayedOsAlarmSetEventReference)
            {
                var parentPackage = delayedReference.Node.ParentPackageNode;

                var setEvent = delayedReference.Node.Entity as OSSetEvent;

                var oEvent = this.parent.Parent.SearchElement(
                    delayedReference.referenceContent, ref parentPackage) as OSEvent;

                if (setEvent != null)
                {
                    if (oEvent != null)
                    {
                        setEvent.OSEvent.Update(new NamedObjectReference(oEvent));
                    }
                    else
                    {
                        setEvent.OSEvent.Update(new NamedObjectReference(delayedReference.referenceContent));
                        this.parent.Parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(
                            delayedReference.GetFilePosition(), 
                            MessageForwarder.EncodeParameterLinkInfo(
                            "url", 
                            delayedReference.file),
                            EntityBase.GetElementTypeName(typeof(OSSetEvent)),
                            delayedReference.Node.Name,
                            EntityBase.GetElementTypeName(typeof(OSEvent)),
                            delayedReference.referenceContent));
                    }
                }
            }
        }

        /// <summary>
        /// Do linking of delayed reference list.
        /// </summary>
        internal void LinkDelayedAlarmSetTaskReferences()
        {
            // Fills OSSetEvent.OSTask from entries queued by AddOsSetEventTaskRef. A found task is
            // wrapped in a new NamedObjectReference before Update.
            foreach (var delayedReference in this.delayedOsAlarmSetTaskReference)
            {
                var parentPackage = delayedReference.Node.ParentPackageNode;

                var setEvent = delayedReference.Node.Entity as OSSetEvent;
                var task = this.parent.Parent.SearchElement(
                    delayedReference.referenceContent, ref parentPackage) as OSTask;

                if (setEvent != null)
                {
                    if (task != null)
                    {
                        setEvent.OSTask.Update(new NamedObjectReference(task));
                    }
                    else
                    {
                        setEvent.OSTask.Update(new NamedObjectReference(delayedReference.referenceContent));
                        this.parent.Parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(
                            delayedReference.GetFilePosition(), 
                            MessageForwarder.EncodeParameterLinkInfo(
                            "url", 
                            delayedReference.file),
                            EntityBase.GetElementTypeName(typeof(OSSetEvent)),
                            delayedReference.Node.Name,
                            EntityBase.GetElementTypeName(typeof(OSTask)),
                            delayedReference.referenceContent));
                    }
                }
            }
        }

        /// <summary>
        /// Create OSAlarmActivateTask.
        /// </summary>
        internal ArResultNode CreateOSAlarmActivateTask(ArBasicsImport.IdentifiableData data, OSAlarm osAlarm, ArResultNode parentNode, string definitionRef)
        {
            // Assigned to OSAlarmAction. Its task is linked by
            // LinkDelayedAlarmActivateTaskReferences from entries queued with
            // AddOsAlarmActivateTaskRef.
            var oSActivateTask = new OSActivateTask(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(oSActivateTask);
            osAlarm.OSAlarmAction = oSActivateTask;

            return this.parent.ConfigureCreatedContainer(data, parentNode, oSActivateTask, definitionRef);
        }

        /// <summary>
        /// Do linking of delayed reference list.
        /// </summary>
        internal void LinkDelayedAlarmActivateTaskReferences()
        {
            // Writes the same OSActivateTask.OSTask slot as LinkDelayedActivateTaskReferences and
            // runs after it in ProcessSecondPass. Its entries come from AddOsAlarmActivateTaskRef.
            foreach (var delayedReference in this.delayedOsAlarmActivateTaskReference)
            {
                var parentPackage = delayedReference.Node.ParentPackageNode;

                var oSTask = this.parent.Parent.SearchElement(
                    delayedReference.referenceContent, ref parentPackage) as OSTask;

                var activateTask = delayedReference.Node.Entity as OSActivateTask;

                if (activateTask != null)
                {
                    if (oSTask != null)
                    {
                        activateTask.OSTask.Update(new NamedObjectReference(oSTask));
                    }
                    else
                    {
                        activateTask.OSTask.Update(new NamedObjectReference(delayedReference.referenceContent));
                        this.parent.Parent.Parent.Parent.SubmitMessage(
                        new OptionalReferenceMessage(
                            delayedReference.GetFilePosition(), 
                            MessageForwarder.EncodeParameterLinkInfo(
                            "url", 
                            delayedReference.file),
                            EntityBase.GetElementTypeName(typeof(OSActivateTask)),
                            delayedReference.Node.Name,
                            EntityBase.GetElementTypeName(typeof(OSTask)),
                            delayedReference.referenceContent));
                    }
                }
            }
        }

        /// <summary>
        /// Create OSAlarmIncrementCounter.
        /// </summary>
        internal ArResultNode CreateOSAlarmIncrementCounter(ArBasicsImport.IdentifiableData data, OSAlarm osAlarm, ArResultNode parentNode, string definitionRef)
        {
            // Its counter is linked by LinkDelayedAlarmIncrementCounterReferences, from entries
            // queued with CreateOsAlarmIncrenmentRef.
            var oIncrementCounter = new OSAlarmIncrementCounter(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(oIncrementCounter);
            osAlarm.OSAlarmAction = oIncrementCounter;

            return this.parent.ConfigureCreatedContainer(data, parentNode, oIncrementCounter, definitionRef);
        }

        /// <summary>
        /// Do linking of delayed reference list.
        /// </summary>
        internal void LinkDelayedAlarmIncrementCounterReferences()
        {
            // The local named activateTask holds an OSAlarmIncrementCounter, and its OSCounter
            // slot is updated. A miss reports OSAlarmIncrementCounter and OSCounter as the element
            // types.
            foreach (var delayedReference in this.delayedOsAlarmIncrementCounterReference)
            {
                var parentPackage = delayedReference.Node.ParentPackageNode;

                var counter = this.parent.Parent.SearchElement(
                    delayedReference.referenceContent, ref parentPackage) as OSCounter;

                var activateTask = delayedReference.Node.Entity as OSAlarmIncrementCounter;
                if (activateTask != null)
                {
                    if (counter != null)
                    {
                        activateTask.OSCounter.Update(new NamedObjectReference(counter));
                    }
                    else
                    {
                        activateTask.OSCounter.Update(new NamedObjectReference(delayedReference.referenceContent));
                        this.parent.Parent.Parent.Parent.SubmitMessage(
                        new OptionalReferenceMessage(
                            delayedReference.GetFilePosition(),
                            MessageForwarder.EncodeParameterLinkInfo(
                            "url", 
                            delayedReference.file),
                            EntityBase.GetElementTypeName(typeof(OSAlarmIncrementCounter)),
                            delayedReference.Node.Name,
                            EntityBase.GetElementTypeName(typeof(OSCounter)),
                            delayedReference.referenceContent));
                    }
                }
            }
        }

        /// <summary>
        /// Create OSAlarmCallback.
        /// </summary>
        internal ArResultNode CreateOSAlarmCallback(ArBasicsImport.IdentifiableData data, OSAlarm osAlarm, ArResultNode parentNode, string definitionRef)
        {
            // Assigned to OSAlarmAction. This class queues no reference for an alarm callback.
            var osAlarmCallback = new OSAlarmCallback(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(osAlarmCallback);
            osAlarm.OSAlarmAction = osAlarmCallback;

            return this.parent.ConfigureCreatedContainer(data, parentNode, osAlarmCallback, definitionRef);
        }

        /// <summary>
        /// Create OSAlarmAutoStart.
        /// </summary>
        internal ArResultNode CreateOSAlarmAutoStart(ArBasicsImport.IdentifiableData data, OSAlarm osAlarm, ArResultNode parentNode, string definitionRef)
        {
            // Stored in OSAlarmAutostart, a slot separate from OSAlarmAction, so one alarm can
            // hold both an action and an autostart.
            var autoStart = new OSAlarmAutostart(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(autoStart);
            osAlarm.OSAlarmAutostart = autoStart;

            return this.parent.ConfigureCreatedContainer(data, parentNode, autoStart, definitionRef);
        }

        /// <summary>
        /// Do linking of delayed reference list.
        /// </summary>
        internal void LinkDelayedAlarmAppModeReferences()
        {
            // Appends application modes to OSAlarmAutostart.AutoStartModes, from entries queued by
            // AddOsAlarmAppModeRef.
            foreach (var delayedReference in this.delayedOsAlarmAutoStartAppModeReference)
            {
                var parentPackage = delayedReference.Node.ParentPackageNode;

                var alarmAutostart = delayedReference.Node.Entity as OSAlarmAutostart;

                var appMode = this.parent.Parent.SearchElement(
                    delayedReference.referenceContent, ref parentPackage) as OSApplicationMode;

                // parentPackage is tested after SearchElement has received it by ref, so this
                // checks the value the search left behind. When that value is null, or the node
                // carries no OSAlarmAutostart, the entry is skipped with no message, even if a
                // mode was found.
                if (parentPackage != null && alarmAutostart != null)
                {
                    if (appMode != null)
                    {
                        alarmAutostart.AutoStartModes.Add(new NamedObjectReference(appMode));
                    }
                    else
                    {
                        alarmAutostart.AutoStartModes.Add(new NamedObjectReference(delayedReference.referenceContent));
                            this.parent.Parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(
                                delayedReference.GetFilePosition(),
                                MessageForwarder.EncodeParameterLinkInfo(
                                "url",
                                delayedReference.file),
                                EntityBase.GetElementTypeName(typeof(OSAlarmAutostart)),
                                delayedReference.Node.Name,
                                EntityBase.GetElementTypeName(typeof(OSApplicationMode)),
                                delayedReference.referenceContent));
                    }
                }
            }
        }

        /// <summary>
        /// Create trusted function.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="application">The application.</param>
        internal void CreateTrustedFunction(string name, OSApplication application)
        {
            // The trusted function is stored at once as a plain C function name. No lookup,
            // delayed list, SetSupportedBySD call or duplicate check is involved.
            CFunctionName trustedFunction = new CFunctionName();
            trustedFunction.Name = name;
            application.TrustedFunctions.Add(trustedFunction);
        }

        /// <summary>
        /// Add delayed reference.
        /// </summary>
        internal void AddOsTaskReference(DelayedReference data, ArResultNode result)
        {
            // The Add and Set methods share this check. Null data, or null or empty
            // referenceContent, is dropped silently. Otherwise the result node is stored on the
            // DelayedReference itself, which gives the link pass the owning entity, the package to
            // search from and the name for warnings. The list keeps the caller's object, not a
            // copy.
            if (data != null && !string.IsNullOrEmpty(data.referenceContent))
            {
                data.Node = result;
                this.delayedOsTaskReference.Add(data);
            }
        }

        /// <summary>
        /// Add delayed reference.
        /// </summary>
        internal void AddOsRestartTaskReference(DelayedReference data, ArResultNode result)
        {
            // The node must carry an OSApplication, or LinkDelayedOsRestartTaskReferences skips
            // the entry.
            if (data != null && !string.IsNullOrEmpty(data.referenceContent))
            {
                data.Node = result;
                this.delayedOsRestartTaskReference.Add(data);
            }
        }

        /// <summary>
        /// Add delayed reference.
        /// </summary>
        internal void AddOsCounterReference(DelayedReference data, ArResultNode result)
        {
            // Consumed by LinkDelayedOsCounterReferences, and the node must carry an
            // OSApplication.
            if (data != null && !string.IsNullOrEmpty(data.referenceContent))
            {
                data.Node = result;
                this.delayedOsCounterReference.Add(data);
            }
        }

        /// <summary>
        /// Add delayed reference.
        /// </summary>
        internal void AddOsAlarmReference(DelayedReference data, ArResultNode result)
        {
            // Consumed by LinkDelayedOsAlarmReferences, and the node must carry an OSApplication.
            if (data != null && !string.IsNullOrEmpty(data.referenceContent))
            {
                data.Node = result;
                this.delayedOsAlarmReference.Add(data);
            }
        }
        /// <summary>
        /// Add delayed reference.
        /// </summary>
        internal void AddOsMessageReference(DelayedReference data, ArResultNode result)
        {
            // Consumed by LinkDelayedOsMessageReferences, and the node must carry an
            // OSApplication.
            if (data != null && !string.IsNullOrEmpty(data.referenceContent))
            {
                data.Node = result;
                this.delayedOsMessageReference.Add(data);
            }
        }
        /// <summary>
        /// Add delayed reference.
        /// </summary>
        internal void AddOsResourceReference(DelayedReference data, ArResultNode result)
        {
            // Consumed by LinkDelayedOsResourceReferences, and the node must carry an
            // OSApplication.
            if (data != null && !string.IsNullOrEmpty(data.referenceContent))
            {
                data.Node = result;
                this.delayedOsResourceReference.Add(data);
            }
        }
        /// <summary>
        /// Add delayed reference.
        /// </summary>
        internal void AddOsTaskEventRef(DelayedReference data, ArResultNode result)
        {
            // Consumed by LinkDelayedOsTaskToEvent, and the node must carry an OSTask.
            if (data != null && !string.IsNullOrEmpty(data.referenceContent))
            {
                data.Node = result;
                this.delayedOsTaskToEvent.Add(data);
            }
        }
        /// <summary>
        /// Add delayed reference.
        /// </summary>
        internal void AddOsTaskMessageRef(DelayedReference data, ArResultNode result)
        {
            // Consumed by LinkDelayedOsTaskToMessage, and the node must carry an OSTask.
            if (data != null && !string.IsNullOrEmpty(data.referenceContent))
            {
                data.Node = result;
                this.delayedOsTaskToMessage.Add(data);
            }
        }
        /// <summary>
        /// Add delayed reference.
        /// </summary>
        internal void AddOsTaskResorceRef(DelayedReference data, ArResultNode result)
        {
            // Consumed by LinkDelayedOsTaskToResource, and the node must carry an OSTask.
            if (data != null && !string.IsNullOrEmpty(data.referenceContent))
            {
                data.Node = result;
                this.delayedOsTaskToResource.Add(data);
            }
        }
        /// <summary>
        /// Add delayed reference.
        /// </summary>
        internal void SetOsTaskAutostart(DelayedReference data, ArResultNode node)
        {
            // Despite the Set name, this appends an entry. LinkDelayedOsTaskAutostart adds one
            // autostart mode per entry.
            if (data != null && !string.IsNullOrEmpty(data.referenceContent))
            {
                data.Node = node;
                this.delayedOsTaskAutostart.Add(data);
            }
        }
        /// <summary>
        /// Add delayed reference.
        /// </summary>
        internal void SetOSResourceLinkedResource(DelayedReference data, ArResultNode node)
        {
            // LinkDelayedOResourceToLinkedResoruce updates the single LinkedResource slot for each
            // entry, so several entries for one resource are applied in turn.
            if (data != null && !string.IsNullOrEmpty(data.referenceContent))
            {
                data.Node = node;
                this.delayedOResourceToLinkedResoruce.Add(data);
            }
        }

        /// <summary>
        /// Add delayed reference.
        /// </summary>
        internal void AddOsAlarmCounterRef(DelayedReference data, ArResultNode node)
        {
            // Consumed by LinkDelayedAlarmCounterReferences, and the node must carry an OSAlarm.
            if (data != null && !string.IsNullOrEmpty(data.referenceContent))
            {
                data.Node = node;
                this.delayedOsAlarmCounterReference.Add(data);
            }
        }

        /// <summary>
        /// Add delayed reference.
        /// </summary>
        internal void AddOsAlarmActivateTaskRef(DelayedReference data, ArResultNode node)
        {
            // Consumed by LinkDelayedAlarmActivateTaskReferences, and the node must carry an
            // OSActivateTask.
            if (data != null && !string.IsNullOrEmpty(data.referenceContent))
            {
                data.Node = node;
                this.delayedOsAlarmActivateTaskReference.Add(data);
            }
        }

        /// <summary>
        /// Add delayed reference.
        /// </summary>
        internal void AddOsSetEventTaskRef(DelayedReference data, ArResultNode node)
        {
            // Queues the task side of a set-event action. LinkDelayedAlarmSetTaskReferences fills
            // OSSetEvent.OSTask.
            if (data != null && !string.IsNullOrEmpty(data.referenceContent))
            {
                data.Node = node;
                this.delayedOsAlarmSetTaskReference.Add(data);
            }
        }

        /// <summary>
        /// Add delayed reference.
        /// </summary>
        internal void AddOsSetEventRef(DelayedReference data, ArResultNode node)
        {
            // Queues the event side of a set-event action. LinkDelayedAlarmSetEventReferences
            // fills OSSetEvent.OSEvent.
            if (data != null && !string.IsNullOrEmpty(data.referenceContent))
            {
                data.Node = node;
                this.delayedOsAlarmSetEventReference.Add(data);
            }
        }

        /// <summary>
        /// Add delayed reference.
        /// </summary>
        internal void CreateOsAlarmIncrenmentRef(DelayedReference data, ArResultNode node)
        {
            // Despite the Create name, this only queues a reference. It creates no entity.
            if (data != null && !string.IsNullOrEmpty(data.referenceContent))
            {
                data.Node = node;
                this.delayedOsAlarmIncrementCounterReference.Add(data);
            }
        }
        
        /// <summary>
        /// Add delayed reference.
        /// </summary>
        internal void AddOsMeassageactivateTaskRef(DelayedReference data, ArResultNode node)
        {
            // Consumed by LinkDelayedActivateTaskReferences, and the node must carry an
            // OSActivateTask.
            if (data != null && !string.IsNullOrEmpty(data.referenceContent))
            {
                data.Node = node;
                this.delayedOsActivateTaskReference.Add(data);
            }
        }
        
        /// <summary>
        /// Add delayed reference.
        /// </summary>
        internal void AddOsMsgComCallBackReference(DelayedReference data, ArResultNode node)
        {
            // Consumed by LinkDelayedMessageComReferences, and the node must carry an
            // OSMsgComCallback.
            if (data != null && !string.IsNullOrEmpty(data.referenceContent))
            {
                data.Node = node;
                this.delayedOsMessageComReference.Add(data);
            }
        }
        /// <summary>
        /// Add delayed reference.
        /// </summary>
        internal void AddSendingMessageRef(DelayedReference data, ArResultNode node)
        {
            // Only null data is rejected here. An entry with empty or null reference text is still
            // queued and later passed to SearchElement.
            if (data != null)
            {
                data.Node = node;
                this.messageToSendingMessage.Add(data);
            }
        }
        /// <summary>
        /// Add delayed reference.
        /// </summary>
        internal void AddOsTaskToAppModeRef(DelayedReference data, ArResultNode node)
        {
            // Consumed by LinkOsTaskToAppMode, which uses the node's entity as an OSTask without a
            // null test.
            if (data != null && !string.IsNullOrEmpty(data.referenceContent))
            {
                data.Node = node;
                this.osTaskToAppMode.Add(data);
            }
        }

        /// <summary>
        /// Clear import context.
        /// </summary>
        internal void Clear()
        {
            // Empties each delayed list declared above. Entities already created, references
            // already linked and the parent field are left as they are.
            this.delayedOsTaskToEvent.Clear();
            this.delayedOsTaskToMessage.Clear();
            this.delayedOsTaskToResource.Clear();
            this.delayedOsTaskAutostart.Clear();
            this.osTaskToAppMode.Clear();
            this.delayedOResourceToLinkedResoruce.Clear();
            this.delayedOsAlarmCounterReference.Clear();
            this.delayedOsAlarmActivateTaskReference.Clear();
            this.delayedOsAlarmAutoStartAppModeReference.Clear();
            this.delayedOsAlarmSetEventReference.Clear();
            this.delayedOsAlarmSetTaskReference.Clear();
            this.delayedOsAlarmIncrementCounterReference.Clear();
            this.delayedOsResourceReference.Clear();
            this.delayedOsEventReference.Clear();
            this.delayedOsMessageComReference.Clear();
            this.delayedOsActivateTaskReference.Clear();
            this.delayedOsRestartTaskReference.Clear();
            this.delayedOsTaskReference.Clear();
            this.delayedOsCounterReference.Clear();
            this.delayedOsMessageReference.Clear();
            this.delayedOsAlarmReference.Clear();
            this.messageToSendingMessage.Clear();
        }

        /// <summary>
        /// Add delayed reference.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="node">The node.</param>
        internal void AddOsAlarmAppModeRef(DelayedReference data, ArResultNode node)
        {
            // Consumed by LinkDelayedAlarmAppModeReferences. The node must carry an
            // OSAlarmAutostart for the entry to take effect.
            if (data != null && !string.IsNullOrEmpty(data.referenceContent))
            {
                data.Node = node;
                this.delayedOsAlarmAutoStartAppModeReference.Add(data);
            }
        }
    }
}
