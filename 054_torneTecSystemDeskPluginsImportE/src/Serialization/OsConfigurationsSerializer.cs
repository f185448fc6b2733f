/*
 * Converts OS configuration entities to and from XML. Entity writers are static: each emits an
 * element named after its entity, then writes an inherited container part, then primitive values
 * named by a private string array, then nested entities or name references in a fixed order. The
 * matching instance reader creates the entity and sets its owner. It then reads the same parts in
 * the same order, queues the entity on the shared context's InitCallList and consumes the end tag.
 * Interface-typed slots are dispatched by runtime type on write and by the current element name on
 * read.
 */
using torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations;
using System.Xml; 

namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization
{
    /// <summary>
    /// The read and write halves must stay symmetric. Every reader consumes child content in
    /// exactly the order its writer produced it, so reordering or adding a part on one side only
    /// shifts every later read onto the wrong element.
    /// </summary>
    internal class OsConfigurationsSerializer
    {
        /// <summary>
        /// Readers need the parent's serializer instances and its Context. The context is read from
        /// the parent once, here, and kept for the lifetime of this object.
        /// </summary>
        internal OsConfigurationsSerializer(ImportEntryClass parent)
        {
            this.parent = parent;
            this.context = this.parent.Context;
        }

        /// <summary>
        /// A null entity still produces an OSActivateTask start and end with nothing between.
        /// ReadOSActivateTask tests for that case first with HandleEmptyElement and turns it back
        /// into null. The same writer serves alarm actions and message notifications, so one
        /// element format covers both slots.
        /// </summary>
        internal static void WriteOSActivateTask(OSActivateTask entity, XmlWriter writer)
        {
            writer.WriteStartElement("OSActivateTask");
            if (entity != null)
            {
                // The inherited container part comes first, and the matching reader reads it first
                // too.
                EcuConfigurationCoreSerializer.WriteEcuConfigurationContainer(entity, writer);
                // The task is written as a named reference, not as a nested OSTask element.
                CoreSerializer.WriteNamedObjectReference(entity.OSTask, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Mirrors WriteOSActivateTask: an empty element gives null; otherwise the container is
        /// read, then the task reference, in that order.
        /// </summary>
        internal OSActivateTask ReadOSActivateTask(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "OSActivateTask"))
            {
                return null;
            }
            // Every entity reader here builds its object with ReadHelper.dummyOr and fills it
            // afterwards from the stream.
            OSActivateTask oSActivateTask = new OSActivateTask(ReadHelper.dummyOr);
            // The owner is attached before any child content is read. The null second argument
            // differs from the empty message array that the writers pass to TrySetOwner.
            oSActivateTask.TrySetOwner(owner, null);
            parent.EcuConfigurationCoreSerializer.ReadEcuConfigurationContainer(oSActivateTask, reader);
            // The reference is read into the entity's existing OSTask member instead of being
            // assigned from a return value. List items, by contrast, go through
            // ReadNewNamedObjectReference.
            parent.CoreSerializer.ReadNamedObjectReference(oSActivateTask.OSTask, reader);
            // The entity is queued only after all its children are read, and never in the
            // empty-element case above.
            context.InitCallList.Add(oSActivateTask);
            // ReadEndElement needs the reader on this element's end tag. Any child left unread, or
            // read in the wrong order, makes it throw an XmlException.
            reader.ReadEndElement();
            return oSActivateTask;
        }

        /// <summary>
        /// Takes object so it can be wrapped in a WriteDelegate for list writing. An argument that
        /// is not an OSAlarm is handled like null and yields an empty OSAlarm element.
        /// </summary>
        internal static void WriteOSAlarm(object entity_, XmlWriter writer)
        {
            OSAlarm entity = entity_ as OSAlarm;
            writer.WriteStartElement("OSAlarm");
            if (entity != null)
            {
                EcuConfigurationCoreSerializer.WriteEcuConfigurationContainer(entity, writer);
                // Writes the action's concrete element, the IOSAlarmAction placeholder for null,
                // or nothing for an unlisted type. This part always comes before the autostart.
                WriteIOSAlarmAction(entity.OSAlarmAction, writer);
                WriteOSAlarmAutostart(entity.OSAlarmAutostart, writer);
                // The counter reference precedes the WaitPoint reference, and ReadOSAlarm reads
                // them in the same order.
                CoreSerializer.WriteNamedObjectReference(entity.OSCounter, writer);
                CoreSerializer.WriteNamedObjectReference(entity.WaitPoint, writer);
            }
            writer.WriteEndElement();
        }

        internal OSAlarm ReadOSAlarm(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "OSAlarm"))
            {
                return null;
            }
            OSAlarm oSAlarm = new OSAlarm(ReadHelper.dummyOr);
            oSAlarm.TrySetOwner(owner, null);
            parent.EcuConfigurationCoreSerializer.ReadEcuConfigurationContainer(oSAlarm, reader);
            // The action and autostart readers receive this method's owner argument, the same one
            // the alarm got, not the alarm itself. ReadIOSAlarmAction decides by the current
            // element name, so it must run exactly where the writer put the action.
            oSAlarm.OSAlarmAction = ReadIOSAlarmAction(reader, owner);
            oSAlarm.OSAlarmAutostart = ReadOSAlarmAutostart(reader, owner);
            parent.CoreSerializer.ReadNamedObjectReference(oSAlarm.OSCounter, reader);
            parent.CoreSerializer.ReadNamedObjectReference(oSAlarm.WaitPoint, reader);
            // Nested readers queue their entities before returning, so children precede their
            // container in InitCallList. For an alarm with a callback action and an autostart, the
            // list gains OSAlarmCallback, then OSAlarmAutostart, then OSAlarm.
            context.InitCallList.Add(oSAlarm);
            reader.ReadEndElement();
            return oSAlarm;
        }

        /// <summary>
        /// Dispatches on runtime type, checked in the order callback, increment counter, set event,
        /// activate task; the first match wins. A null action becomes an empty IOSAlarmAction
        /// element so the slot still occupies a node. An action of any other type writes nothing.
        /// The reader then finds OSAlarmAutostart in this position, matches no case, returns null
        /// without moving, and the autostart read proceeds.
        /// </summary>
        internal static void WriteIOSAlarmAction(IOSAlarmAction entity, XmlWriter writer)
        {
            if (entity == null)
            {
                writer.WriteElementString("IOSAlarmAction", string.Empty);
                return;
            }
            if (entity is OSAlarmCallback)
            {
                WriteOSAlarmCallback(entity as OSAlarmCallback, writer);
                return;
            }
            if (entity is OSAlarmIncrementCounter)
            {
                WriteOSAlarmIncrementCounter(entity as OSAlarmIncrementCounter, writer);
                return;
            }
            if (entity is OSSetEvent)
            {
                WriteOSSetEvent(entity as OSSetEvent, writer);
                return;
            }
            if (entity is OSActivateTask)
            {
                WriteOSActivateTask(entity as OSActivateTask, writer);
                return;
            }
        }

        /// <summary>
        /// Inspects reader.Name without consuming anything; only the chosen concrete reader
        /// advances the stream. Names are compared exactly, including case.
        /// </summary>
        internal IOSAlarmAction ReadIOSAlarmAction(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            string name;
            if ((name = reader.Name) != null)
            {
                switch (name)
                {
                    case "OSAlarmCallback":
                        return ReadOSAlarmCallback(reader, owner);
                    case "OSAlarmIncrementCounter":
                        return ReadOSAlarmIncrementCounter(reader, owner);
                    case "OSSetEvent":
                        return ReadOSSetEvent(reader, owner);
                    case "OSActivateTask":
                        return ReadOSActivateTask(reader, owner);
                    // This is the placeholder written for a null action. It is checked with
                    // HandleEmptyElement, and both outcomes of that check end in a null result.
                    case "IOSAlarmAction":
                        if (ReadHelper.HandleEmptyElement(reader, "IOSAlarmAction"))
                            return null;
                        break;
                }
            }
            // Unknown element names and a null Name fall through to here, with the reader left
            // where it was.
            return null;
        }

        /// <summary>
        /// Writes the container, the alarmTime and cycleTime primitives, then the AutoStartModes
        /// references. A null autostart leaves only the empty element.
        /// </summary>
        internal static void WriteOSAlarmAutostart(OSAlarmAutostart entity, XmlWriter writer)
        {
            writer.WriteStartElement("OSAlarmAutostart");
            if (entity != null)
            {
                EcuConfigurationCoreSerializer.WriteEcuConfigurationContainer(entity, writer);
                // The primitives array passed here is the same one ReadOSAlarmAutostart hands to
                // ReadHelper.ReadFields, which keeps both sides on one field set.
                WriteHelper.WritePlainData(entity, OsConfigurationsSerializer.primitivesOSAlarmAutostart, writer, typeof(OSAlarmAutostart));
                WriteHelper.WriteList(entity.AutoStartModes, writer, new WriteDelegate(CoreSerializer.WriteNamedObjectReference), "AutoStartModes");
            }
            writer.WriteEndElement();
        }

        internal OSAlarmAutostart ReadOSAlarmAutostart(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "OSAlarmAutostart"))
            {
                return null;
            }
            OSAlarmAutostart oSAlarmAutostart = new OSAlarmAutostart(ReadHelper.dummyOr);
            oSAlarmAutostart.TrySetOwner(owner, null);
            parent.EcuConfigurationCoreSerializer.ReadEcuConfigurationContainer(oSAlarmAutostart, reader);
            ReadHelper.ReadFields(oSAlarmAutostart, OsConfigurationsSerializer.primitivesOSAlarmAutostart, reader, typeof(OSAlarmAutostart));
            // List items are read with ReadNewNamedObjectReference through a ReadDelegate. Single
            // references elsewhere use ReadNamedObjectReference on an existing member.
            ReadHelper.ReadList(oSAlarmAutostart, oSAlarmAutostart.AutoStartModes, reader, new ReadDelegate(parent.CoreSerializer.ReadNewNamedObjectReference), "AutoStartModes");
            context.InitCallList.Add(oSAlarmAutostart);
            reader.ReadEndElement();
            return oSAlarmAutostart;
        }

        /// <summary>
        /// Holds only the container and the alarmCallbackName primitive, with no references.
        /// </summary>
        internal static void WriteOSAlarmCallback(OSAlarmCallback entity, XmlWriter writer)
        {
            writer.WriteStartElement("OSAlarmCallback");
            if (entity != null)
            {
                EcuConfigurationCoreSerializer.WriteEcuConfigurationContainer(entity, writer);
                WriteHelper.WritePlainData(entity, OsConfigurationsSerializer.primitivesOSAlarmCallback, writer, typeof(OSAlarmCallback));
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Mirror of WriteOSAlarmCallback: the container, then the alarmCallbackName field.
        /// </summary>
        internal OSAlarmCallback ReadOSAlarmCallback(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "OSAlarmCallback"))
            {
                return null;
            }
            OSAlarmCallback oSAlarmCallback = new OSAlarmCallback(ReadHelper.dummyOr);
            oSAlarmCallback.TrySetOwner(owner, null);
            parent.EcuConfigurationCoreSerializer.ReadEcuConfigurationContainer(oSAlarmCallback, reader);
            ReadHelper.ReadFields(oSAlarmCallback, OsConfigurationsSerializer.primitivesOSAlarmCallback, reader, typeof(OSAlarmCallback));
            context.InitCallList.Add(oSAlarmCallback);
            reader.ReadEndElement();
            return oSAlarmCallback;
        }

        /// <summary>
        /// Holds the container and one counter reference.
        /// </summary>
        internal static void WriteOSAlarmIncrementCounter(OSAlarmIncrementCounter entity, XmlWriter writer)
        {
            writer.WriteStartElement("OSAlarmIncrementCounter");
            if (entity != null)
            {
                EcuConfigurationCoreSerializer.WriteEcuConfigurationContainer(entity, writer);
                CoreSerializer.WriteNamedObjectReference(entity.OSCounter, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the OSCounter reference into the existing member, after the container.
        /// </summary>
        internal OSAlarmIncrementCounter ReadOSAlarmIncrementCounter(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "OSAlarmIncrementCounter"))
            {
                return null;
            }
            OSAlarmIncrementCounter oSAlarmIncrementCounter = new OSAlarmIncrementCounter(ReadHelper.dummyOr);
            oSAlarmIncrementCounter.TrySetOwner(owner, null);
            parent.EcuConfigurationCoreSerializer.ReadEcuConfigurationContainer(oSAlarmIncrementCounter, reader);
            parent.CoreSerializer.ReadNamedObjectReference(oSAlarmIncrementCounter.OSCounter, reader);
            context.InitCallList.Add(oSAlarmIncrementCounter);
            reader.ReadEndElement();
            return oSAlarmIncrementCounter;
        }

        /// <summary>
        /// Takes object so it can serve as the WriteDelegate for OSConfiguration's OSApplications
        /// list. Order: container, isTrusted, alarms, five reference lists, the restart task, then
        /// trusted functions.
        /// </summary>
        internal static void WriteOSApplication(object entity_, XmlWriter writer)
        {
            OSApplication entity = entity_ as OSApplication;
            writer.WriteStartElement("OSApplication");
            if (entity != null)
            {
                EcuConfigurationCoreSerializer.WriteEcuConfigurationContainer(entity, writer);
                WriteHelper.WritePlainData(entity, OsConfigurationsSerializer.primitivesOSApplication, writer, typeof(OSApplication));
                // Alarms are the only collection here written as full OSAlarm elements; the others
                // are written as name references. For example, an application with two alarms and
                // three tasks yields two complete OSAlarm elements in the "OSAlarms" list and
                // three references in the "OSTasks" list.
                WriteHelper.WriteList(entity.OSAlarms, writer, new WriteDelegate(OsConfigurationsSerializer.WriteOSAlarm), "OSAlarms");
                WriteHelper.WriteList(entity.OSCounters, writer, new WriteDelegate(CoreSerializer.WriteNamedObjectReference), "OSCounters");
                WriteHelper.WriteList(entity.OSEvents, writer, new WriteDelegate(CoreSerializer.WriteNamedObjectReference), "OSEvents");
                WriteHelper.WriteList(entity.OSMessages, writer, new WriteDelegate(CoreSerializer.WriteNamedObjectReference), "OSMessages");
                WriteHelper.WriteList(entity.OSResources, writer, new WriteDelegate(CoreSerializer.WriteNamedObjectReference), "OSResources");
                WriteHelper.WriteList(entity.OSTasks, writer, new WriteDelegate(CoreSerializer.WriteNamedObjectReference), "OSTasks");
                CoreSerializer.WriteNamedObjectReference(entity.RestartTask, writer);
                // Trusted functions use EcuConfigurationSerializer's function-name writer rather
                // than a reference writer.
                WriteHelper.WriteList(entity.TrustedFunctions, writer, new WriteDelegate(EcuConfigurationSerializer.WriteCFunctionName), "TrustedFunctions");
            }
            writer.WriteEndElement();
        }

        internal OSApplication ReadOSApplication(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "OSApplication"))
            {
                return null;
            }
            OSApplication oSApplication = new OSApplication(ReadHelper.dummyOr);
            oSApplication.TrySetOwner(owner, null);
            parent.EcuConfigurationCoreSerializer.ReadEcuConfigurationContainer(oSApplication, reader);
            ReadHelper.ReadFields(oSApplication, OsConfigurationsSerializer.primitivesOSApplication, reader, typeof(OSApplication));
            // Nested alarms go through ReadOSAlarm, so each is queued on InitCallList ahead of the
            // application.
            ReadHelper.ReadList(oSApplication, oSApplication.OSAlarms, reader, new ReadDelegate(ReadOSAlarm), "OSAlarms");
            ReadHelper.ReadList(oSApplication, oSApplication.OSCounters, reader, new ReadDelegate(parent.CoreSerializer.ReadNewNamedObjectReference), "OSCounters");
            ReadHelper.ReadList(oSApplication, oSApplication.OSEvents, reader, new ReadDelegate(parent.CoreSerializer.ReadNewNamedObjectReference), "OSEvents");
            ReadHelper.ReadList(oSApplication, oSApplication.OSMessages, reader, new ReadDelegate(parent.CoreSerializer.ReadNewNamedObjectReference), "OSMessages");
            ReadHelper.ReadList(oSApplication, oSApplication.OSResources, reader, new ReadDelegate(parent.CoreSerializer.ReadNewNamedObjectReference), "OSResources");
            ReadHelper.ReadList(oSApplication, oSApplication.OSTasks, reader, new ReadDelegate(parent.CoreSerializer.ReadNewNamedObjectReference), "OSTasks");
            // RestartTask sits between OSTasks and TrustedFunctions, both here and in the writer.
            parent.CoreSerializer.ReadNamedObjectReference(oSApplication.RestartTask, reader);
            ReadHelper.ReadList(oSApplication, oSApplication.TrustedFunctions, reader, new ReadDelegate(parent.EcuConfigurationSerializer.ReadCFunctionName), "TrustedFunctions");
            context.InitCallList.Add(oSApplication);
            reader.ReadEndElement();
            return oSApplication;
        }

        /// <summary>
        /// Takes object for list use. A mode carries only the container and modeID.
        /// </summary>
        internal static void WriteOSApplicationMode(object entity_, XmlWriter writer)
        {
            OSApplicationMode entity = entity_ as OSApplicationMode;
            writer.WriteStartElement("OSApplicationMode");
            if (entity != null)
            {
                EcuConfigurationCoreSerializer.WriteEcuConfigurationContainer(entity, writer);
                WriteHelper.WritePlainData(entity, OsConfigurationsSerializer.primitivesOSApplicationMode, writer, typeof(OSApplicationMode));
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Mirror of WriteOSApplicationMode.
        /// </summary>
        internal OSApplicationMode ReadOSApplicationMode(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "OSApplicationMode"))
            {
                return null;
            }
            OSApplicationMode oSApplicationMode = new OSApplicationMode(ReadHelper.dummyOr);
            oSApplicationMode.TrySetOwner(owner, null);
            parent.EcuConfigurationCoreSerializer.ReadEcuConfigurationContainer(oSApplicationMode, reader);
            ReadHelper.ReadFields(oSApplicationMode, OsConfigurationsSerializer.primitivesOSApplicationMode, reader, typeof(OSApplicationMode));
            context.InitCallList.Add(oSApplicationMode);
            reader.ReadEndElement();
            return oSApplicationMode;
        }

        /// <summary>
        /// The base part is written with WriteModuleConfigurationBase instead of the container
        /// writer. Counters, events, messages, resources and tasks are written here as full
        /// entities, while OSApplication writes the same kinds only as references.
        /// </summary>
        internal static void WriteOSConfiguration(OSConfiguration entity, XmlWriter writer)
        {
            writer.WriteStartElement("OSConfiguration");
            if (entity != null)
            {
                EcuConfigurationSerializer.WriteModuleConfigurationBase(entity, writer);
                WriteHelper.WritePlainData(entity, OsConfigurationsSerializer.primitivesOSConfiguration, writer, typeof(OSConfiguration));
                // Eight lists are written around one OSGeneral element. OSGeneral sits between
                // OSEvents and OSMessages, and ReadOSConfiguration expects it there.
                WriteHelper.WriteList(entity.OSAlarms, writer, new WriteDelegate(OsConfigurationsSerializer.WriteOSAlarm), "OSAlarms");
                WriteHelper.WriteList(entity.OSApplicationModes, writer, new WriteDelegate(OsConfigurationsSerializer.WriteOSApplicationMode), "OSApplicationModes");
                WriteHelper.WriteList(entity.OSApplications, writer, new WriteDelegate(OsConfigurationsSerializer.WriteOSApplication), "OSApplications");
                WriteHelper.WriteList(entity.OSCounters, writer, new WriteDelegate(OsConfigurationsSerializer.WriteOSCounter), "OSCounters");
                WriteHelper.WriteList(entity.OSEvents, writer, new WriteDelegate(OsConfigurationsSerializer.WriteOSEvent), "OSEvents");
                // OSGeneral is re-owned by this configuration before it is written. The call is
                // made on the member directly, so OSGeneral must be non-null here, unlike list
                // items, whose writers accept null.
                entity.OSGeneral.TrySetOwner(entity, new torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[0]);
                OsConfigurationsSerializer.WriteOSGeneral(entity.OSGeneral, writer);
                WriteHelper.WriteList(entity.OSMessages, writer, new WriteDelegate(OsConfigurationsSerializer.WriteOSMessage), "OSMessages");
                WriteHelper.WriteList(entity.OSResources, writer, new WriteDelegate(OsConfigurationsSerializer.WriteOSResource), "OSResources");
                WriteHelper.WriteList(entity.OSTasks, writer, new WriteDelegate(OsConfigurationsSerializer.WriteOSTask), "OSTasks");
            }
            writer.WriteEndElement();
        }

        internal OSConfiguration ReadOSConfiguration(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "OSConfiguration"))
            {
                return null;
            }
            OSConfiguration oSConfiguration = new OSConfiguration(ReadHelper.dummyOr);
            oSConfiguration.TrySetOwner(owner, null);
            // ReadModuleConfiguration is the read counterpart of WriteModuleConfigurationBase and
            // must come first.
            parent.EcuConfigurationSerializer.ReadModuleConfiguration(oSConfiguration, reader);
            ReadHelper.ReadFields(oSConfiguration, OsConfigurationsSerializer.primitivesOSConfiguration, reader, typeof(OSConfiguration));
            ReadHelper.ReadList(oSConfiguration, oSConfiguration.OSAlarms, reader, new ReadDelegate(ReadOSAlarm), "OSAlarms");
            ReadHelper.ReadList(oSConfiguration, oSConfiguration.OSApplicationModes, reader, new ReadDelegate(ReadOSApplicationMode), "OSApplicationModes");
            ReadHelper.ReadList(oSConfiguration, oSConfiguration.OSApplications, reader, new ReadDelegate(ReadOSApplication), "OSApplications");
            ReadHelper.ReadList(oSConfiguration, oSConfiguration.OSCounters, reader, new ReadDelegate(ReadOSCounter), "OSCounters");
            ReadHelper.ReadList(oSConfiguration, oSConfiguration.OSEvents, reader, new ReadDelegate(ReadOSEvent), "OSEvents");
            // OSGeneral receives the outer owner argument, not the configuration. Each ReadList
            // call is given the configuration itself as its first argument.
            oSConfiguration.OSGeneral = ReadOSGeneral(reader, owner);
            ReadHelper.ReadList(oSConfiguration, oSConfiguration.OSMessages, reader, new ReadDelegate(ReadOSMessage), "OSMessages");
            ReadHelper.ReadList(oSConfiguration, oSConfiguration.OSResources, reader, new ReadDelegate(ReadOSResource), "OSResources");
            ReadHelper.ReadList(oSConfiguration, oSConfiguration.OSTasks, reader, new ReadDelegate(ReadOSTask), "OSTasks");
            // The configuration is queued last, after every entity read inside it.
            context.InitCallList.Add(oSConfiguration);
            reader.ReadEndElement();
            return oSConfiguration;
        }

        /// <summary>
        /// Takes object for list use. A counter carries five primitives and no references.
        /// </summary>
        internal static void WriteOSCounter(object entity_, XmlWriter writer)
        {
            OSCounter entity = entity_ as OSCounter;
            writer.WriteStartElement("OSCounter");
            if (entity != null)
            {
                EcuConfigurationCoreSerializer.WriteEcuConfigurationContainer(entity, writer);
                WriteHelper.WritePlainData(entity, OsConfigurationsSerializer.primitivesOSCounter, writer, typeof(OSCounter));
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Mirror of WriteOSCounter.
        /// </summary>
        internal OSCounter ReadOSCounter(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "OSCounter"))
            {
                return null;
            }
            OSCounter oSCounter = new OSCounter(ReadHelper.dummyOr);
            oSCounter.TrySetOwner(owner, null);
            parent.EcuConfigurationCoreSerializer.ReadEcuConfigurationContainer(oSCounter, reader);
            ReadHelper.ReadFields(oSCounter, OsConfigurationsSerializer.primitivesOSCounter, reader, typeof(OSCounter));
            context.InitCallList.Add(oSCounter);
            reader.ReadEndElement();
            return oSCounter;
        }

        /// <summary>
        /// Takes object for list use. An event carries only the mask primitive.
        /// </summary>
        internal static void WriteOSEvent(object entity_, XmlWriter writer)
        {
            OSEvent entity = entity_ as OSEvent;
            writer.WriteStartElement("OSEvent");
            if (entity != null)
            {
                EcuConfigurationCoreSerializer.WriteEcuConfigurationContainer(entity, writer);
                WriteHelper.WritePlainData(entity, OsConfigurationsSerializer.primitivesOSEvent, writer, typeof(OSEvent));
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Mirror of WriteOSEvent.
        /// </summary>
        internal OSEvent ReadOSEvent(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "OSEvent"))
            {
                return null;
            }
            OSEvent oSEvent = new OSEvent(ReadHelper.dummyOr);
            oSEvent.TrySetOwner(owner, null);
            parent.EcuConfigurationCoreSerializer.ReadEcuConfigurationContainer(oSEvent, reader);
            ReadHelper.ReadFields(oSEvent, OsConfigurationsSerializer.primitivesOSEvent, reader, typeof(OSEvent));
            context.InitCallList.Add(oSEvent);
            reader.ReadEndElement();
            return oSEvent;
        }

        /// <summary>
        /// Like OSConfiguration does for OSGeneral, this re-owns OSHooks before writing it and
        /// needs OSHooks to be non-null.
        /// </summary>
        internal static void WriteOSGeneral(OSGeneral entity, XmlWriter writer)
        {
            writer.WriteStartElement("OSGeneral");
            if (entity != null)
            {
                EcuConfigurationCoreSerializer.WriteEcuConfigurationContainer(entity, writer);
                WriteHelper.WritePlainData(entity, OsConfigurationsSerializer.primitivesOSGeneral, writer, typeof(OSGeneral));
                entity.OSHooks.TrySetOwner(entity, new torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[0]);
                WriteOSHooks(entity.OSHooks, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// The hooks element is read right after the six primitives, matching the writer.
        /// </summary>
        internal OSGeneral ReadOSGeneral(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "OSGeneral"))
            {
                return null;
            }
            OSGeneral oSGeneral = new OSGeneral(ReadHelper.dummyOr);
            oSGeneral.TrySetOwner(owner, null);
            parent.EcuConfigurationCoreSerializer.ReadEcuConfigurationContainer(oSGeneral, reader);
            ReadHelper.ReadFields(oSGeneral, OsConfigurationsSerializer.primitivesOSGeneral, reader, typeof(OSGeneral));
            // ReadOSHooks receives the outer owner, not oSGeneral.
            oSGeneral.OSHooks = ReadOSHooks(reader, owner);
            context.InitCallList.Add(oSGeneral);
            reader.ReadEndElement();
            return oSGeneral;
        }

        /// <summary>
        /// Hooks carry six primitive names and no references.
        /// </summary>
        internal static void WriteOSHooks(OSHooks entity, XmlWriter writer)
        {
            writer.WriteStartElement("OSHooks");
            if (entity != null)
            {
                EcuConfigurationCoreSerializer.WriteEcuConfigurationContainer(entity, writer);
                WriteHelper.WritePlainData(entity, OsConfigurationsSerializer.primitivesOSHooks, writer, typeof(OSHooks));
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Mirror of WriteOSHooks.
        /// </summary>
        internal OSHooks ReadOSHooks(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "OSHooks"))
            {
                return null;
            }
            OSHooks oSHooks = new OSHooks(ReadHelper.dummyOr);
            oSHooks.TrySetOwner(owner, null);
            parent.EcuConfigurationCoreSerializer.ReadEcuConfigurationContainer(oSHooks, reader);
            ReadHelper.ReadFields(oSHooks, OsConfigurationsSerializer.primitivesOSHooks, reader, typeof(OSHooks));
            context.InitCallList.Add(oSHooks);
            reader.ReadEndElement();
            return oSHooks;
        }

        /// <summary>
        /// Takes object for list use. A message holds two polymorphic slots, property first and
        /// notification second. Each slot writes a concrete element or its own placeholder.
        /// </summary>
        internal static void WriteOSMessage(object entity_, XmlWriter writer)
        {
            OSMessage entity = entity_ as OSMessage;
            writer.WriteStartElement("OSMessage");
            if (entity != null)
            {
                EcuConfigurationCoreSerializer.WriteEcuConfigurationContainer(entity, writer);
                WriteOSMessagePropertyEntry(entity.OSMessageProperty, writer);
                WriteIOSMsgNotification(entity.OSMsgNotification, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Both dispatching readers decide from the element at the current position, so the
        /// property must be read before the notification.
        /// </summary>
        internal OSMessage ReadOSMessage(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "OSMessage"))
            {
                return null;
            }
            OSMessage oSMessage = new OSMessage(ReadHelper.dummyOr);
            oSMessage.TrySetOwner(owner, null);
            parent.EcuConfigurationCoreSerializer.ReadEcuConfigurationContainer(oSMessage, reader);
            oSMessage.OSMessageProperty = ReadOSMessagePropertyEntry(reader, owner);
            oSMessage.OSMsgNotification = ReadIOSMsgNotification(reader, owner);
            context.InitCallList.Add(oSMessage);
            reader.ReadEndElement();
            return oSMessage;
        }

        /// <summary>
        /// Checks types in the order activate task, COM callback, flag, set event. OSActivateTask
        /// and OSSetEvent use the same element names as alarm actions, so the same readers serve
        /// both slots. A null notification is written as an IOSMsgNotification placeholder; an
        /// unlisted type writes nothing.
        /// </summary>
        internal static void WriteIOSMsgNotification(IOSMsgNotification entity, XmlWriter writer)
        {
            if (entity == null)
            {
                writer.WriteElementString("IOSMsgNotification", string.Empty);
                return;
            }
            if (entity is OSActivateTask)
            {
                WriteOSActivateTask(entity as OSActivateTask, writer);
                return;
            }
            if (entity is OSMsgComCallback)
            {
                WriteOSMsgComCallback(entity as OSMsgComCallback, writer);
                return;
            }
            if (entity is OSMsgFlag)
            {
                WriteOSMsgFlag(entity as OSMsgFlag, writer);
                return;
            }
            if (entity is OSSetEvent)
            {
                WriteOSSetEvent(entity as OSSetEvent, writer);
                return;
            }
        }

        /// <summary>
        /// Unlike ReadIOSAlarmAction, an unmatched name, including the IOSMsgNotification
        /// placeholder, is followed by reader.Read() before null is returned.
        /// </summary>
        internal IOSMsgNotification ReadIOSMsgNotification(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            string name;
            if ((name = reader.Name) != null)
            {
                switch (name)
                {
                    case "OSActivateTask":
                        return ReadOSActivateTask(reader, owner);
                    case "OSMsgComCallback":
                        return ReadOSMsgComCallback(reader, owner);
                    case "OSMsgFlag":
                        return ReadOSMsgFlag(reader, owner);
                    case "OSSetEvent":
                        return ReadOSSetEvent(reader, owner);
                }
            }
            // One Read() step skips one node. For a null notification written in the short empty
            // form that XmlWriter produces for empty content, that node is the whole placeholder.
            // The reader is then left on the OSMessage end tag for ReadOSMessage's ReadEndElement.
            reader.Read();
            return null;
        }

        /// <summary>
        /// Writes no element of its own, only the shared container part. Each concrete
        /// message-property writer calls it inside its own element, right after the start tag.
        /// </summary>
        internal static void WriteOSMessageProperty(OSMessageProperty entity, XmlWriter writer)
        {
            EcuConfigurationCoreSerializer.WriteEcuConfigurationContainer(entity, writer);
        }

        /// <summary>
        /// Read counterpart for the three concrete property readers; it fills an entity they have
        /// already created.
        /// </summary>
        internal void ReadOSMessageProperty(OSMessageProperty entity, XmlReader reader)
        {
            parent.EcuConfigurationCoreSerializer.ReadEcuConfigurationContainer(entity, reader);
        }

        /// <summary>
        /// Uses the same scheme as ReadIOSMsgNotification: three concrete names, otherwise one
        /// Read() step and null. That fallback covers the OSMessageProperty placeholder written for
        /// a null property.
        /// </summary>
        internal OSMessageProperty ReadOSMessagePropertyEntry(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            string name;
            if ((name = reader.Name) != null)
            {
                switch (name)
                {
                    case "OSMsgReceiveQueuedInternal":
                        return ReadOSMsgReceiveQueuedInternal(reader, owner);
                    case "OSMsgReceiveUnqueuedInternal":
                        return ReadOSMsgReceiveUnqueuedInternal(reader, owner);
                    case "OSMsgSendStaticInternal":
                        return ReadOSMsgSendStaticInternal(reader, owner);
                }
            }
            reader.Read();
            return null;
        }

        /// <summary>
        /// Null becomes an OSMessageProperty placeholder. Only the three internal message kinds are
        /// written, checked in the order queued receive, unqueued receive, static send.
        /// </summary>
        internal static void WriteOSMessagePropertyEntry(OSMessageProperty entity, XmlWriter writer)
        {
            if (entity == null)
            {
                writer.WriteElementString("OSMessageProperty", string.Empty);
                return;
            }
            if (entity is OSMsgReceiveQueuedInternal)
            {
                WriteOSMsgReceiveQueuedInternal(entity as OSMsgReceiveQueuedInternal, writer);
                return;
            }
            if (entity is OSMsgReceiveUnqueuedInternal)
            {
                WriteOSMsgReceiveUnqueuedInternal(entity as OSMsgReceiveUnqueuedInternal, writer);
                return;
            }
            if (entity is OSMsgSendStaticInternal)
            {
                WriteOSMsgSendStaticInternal(entity as OSMsgSendStaticInternal, writer);
                return;
            }
        }

        /// <summary>
        /// Writes the container, callbackName, then the references to the messages in its list.
        /// </summary>
        internal static void WriteOSMsgComCallback(OSMsgComCallback entity, XmlWriter writer)
        {
            writer.WriteStartElement("OSMsgComCallback");
            if (entity != null)
            {
                EcuConfigurationCoreSerializer.WriteEcuConfigurationContainer(entity, writer);
                WriteHelper.WritePlainData(entity, OsConfigurationsSerializer.primitivesOSMsgComCallback, writer, typeof(OSMsgComCallback));
                WriteHelper.WriteList(entity.OSMessages, writer, new WriteDelegate(CoreSerializer.WriteNamedObjectReference), "OSMessages");
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Mirror of WriteOSMsgComCallback. The OSMessages list is read through
        /// ReadNewNamedObjectReference.
        /// </summary>
        internal OSMsgComCallback ReadOSMsgComCallback(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "OSMsgComCallback"))
            {
                return null;
            }
            OSMsgComCallback oSMsgComCallback = new OSMsgComCallback(ReadHelper.dummyOr);
            oSMsgComCallback.TrySetOwner(owner, null);
            parent.EcuConfigurationCoreSerializer.ReadEcuConfigurationContainer(oSMsgComCallback, reader);
            ReadHelper.ReadFields(oSMsgComCallback, OsConfigurationsSerializer.primitivesOSMsgComCallback, reader, typeof(OSMsgComCallback));
            ReadHelper.ReadList(oSMsgComCallback, oSMsgComCallback.OSMessages, reader, new ReadDelegate(parent.CoreSerializer.ReadNewNamedObjectReference), "OSMessages");
            context.InitCallList.Add(oSMsgComCallback);
            reader.ReadEndElement();
            return oSMsgComCallback;
        }

        /// <summary>
        /// Holds the container and the flagName primitive only.
        /// </summary>
        internal static void WriteOSMsgFlag(OSMsgFlag entity, XmlWriter writer)
        {
            writer.WriteStartElement("OSMsgFlag");
            if (entity != null)
            {
                EcuConfigurationCoreSerializer.WriteEcuConfigurationContainer(entity, writer);
                WriteHelper.WritePlainData(entity, OsConfigurationsSerializer.primitivesOSMsgFlag, writer, typeof(OSMsgFlag));
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Mirror of WriteOSMsgFlag.
        /// </summary>
        internal OSMsgFlag ReadOSMsgFlag(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "OSMsgFlag"))
            {
                return null;
            }
            OSMsgFlag oSMsgFlag = new OSMsgFlag(ReadHelper.dummyOr);
            oSMsgFlag.TrySetOwner(owner, null);
            parent.EcuConfigurationCoreSerializer.ReadEcuConfigurationContainer(oSMsgFlag, reader);
            ReadHelper.ReadFields(oSMsgFlag, OsConfigurationsSerializer.primitivesOSMsgFlag, reader, typeof(OSMsgFlag));
            context.InitCallList.Add(oSMsgFlag);
            reader.ReadEndElement();
            return oSMsgFlag;
        }

        /// <summary>
        /// Writes the base part through WriteOSMessageProperty, then queueSize, then the
        /// SendingMessage reference.
        /// </summary>
        internal static void WriteOSMsgReceiveQueuedInternal(OSMsgReceiveQueuedInternal entity, XmlWriter writer)
        {
            writer.WriteStartElement("OSMsgReceiveQueuedInternal");
            if (entity != null)
            {
                WriteOSMessageProperty(entity, writer);
                WriteHelper.WritePlainData(entity, OsConfigurationsSerializer.primitivesOSMsgReceiveQueuedInternal, writer, typeof(OSMsgReceiveQueuedInternal));
                CoreSerializer.WriteNamedObjectReference(entity.SendingMessage, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Uses ReadOSMessageProperty in place of a direct container read, matching the writer's
        /// use of WriteOSMessageProperty.
        /// </summary>
        internal OSMsgReceiveQueuedInternal ReadOSMsgReceiveQueuedInternal(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "OSMsgReceiveQueuedInternal"))
            {
                return null;
            }
            OSMsgReceiveQueuedInternal oSMsgReceiveQueuedInternal = new OSMsgReceiveQueuedInternal(ReadHelper.dummyOr);
            oSMsgReceiveQueuedInternal.TrySetOwner(owner, null);
            ReadOSMessageProperty(oSMsgReceiveQueuedInternal, reader);
            ReadHelper.ReadFields(oSMsgReceiveQueuedInternal, OsConfigurationsSerializer.primitivesOSMsgReceiveQueuedInternal, reader, typeof(OSMsgReceiveQueuedInternal));
            parent.CoreSerializer.ReadNamedObjectReference(oSMsgReceiveQueuedInternal.SendingMessage, reader);
            context.InitCallList.Add(oSMsgReceiveQueuedInternal);
            reader.ReadEndElement();
            return oSMsgReceiveQueuedInternal;
        }

        /// <summary>
        /// Same layout as the queued variant, with initialValue as its only primitive.
        /// </summary>
        internal static void WriteOSMsgReceiveUnqueuedInternal(OSMsgReceiveUnqueuedInternal entity, XmlWriter writer)
        {
            writer.WriteStartElement("OSMsgReceiveUnqueuedInternal");
            if (entity != null)
            {
                WriteOSMessageProperty(entity, writer);
                WriteHelper.WritePlainData(entity, OsConfigurationsSerializer.primitivesOSMsgReceiveUnqueuedInternal, writer, typeof(OSMsgReceiveUnqueuedInternal));
                CoreSerializer.WriteNamedObjectReference(entity.SendingMessage, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Mirror of WriteOSMsgReceiveUnqueuedInternal; SendingMessage is read last, before the end
        /// tag.
        /// </summary>
        internal OSMsgReceiveUnqueuedInternal ReadOSMsgReceiveUnqueuedInternal(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "OSMsgReceiveUnqueuedInternal"))
            {
                return null;
            }
            OSMsgReceiveUnqueuedInternal oSMsgReceiveUnqueuedInternal = new OSMsgReceiveUnqueuedInternal(ReadHelper.dummyOr);
            oSMsgReceiveUnqueuedInternal.TrySetOwner(owner, null);
            ReadOSMessageProperty(oSMsgReceiveUnqueuedInternal, reader);
            ReadHelper.ReadFields(oSMsgReceiveUnqueuedInternal, OsConfigurationsSerializer.primitivesOSMsgReceiveUnqueuedInternal, reader, typeof(OSMsgReceiveUnqueuedInternal));
            parent.CoreSerializer.ReadNamedObjectReference(oSMsgReceiveUnqueuedInternal.SendingMessage, reader);
            context.InitCallList.Add(oSMsgReceiveUnqueuedInternal);
            reader.ReadEndElement();
            return oSMsgReceiveUnqueuedInternal;
        }

        /// <summary>
        /// Writes the base part and cDataType, with no reference.
        /// </summary>
        internal static void WriteOSMsgSendStaticInternal(OSMsgSendStaticInternal entity, XmlWriter writer)
        {
            writer.WriteStartElement("OSMsgSendStaticInternal");
            if (entity != null)
            {
                WriteOSMessageProperty(entity, writer);
                WriteHelper.WritePlainData(entity, OsConfigurationsSerializer.primitivesOSMsgSendStaticInternal, writer, typeof(OSMsgSendStaticInternal));
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Mirror of WriteOSMsgSendStaticInternal.
        /// </summary>
        internal OSMsgSendStaticInternal ReadOSMsgSendStaticInternal(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "OSMsgSendStaticInternal"))
            {
                return null;
            }
            OSMsgSendStaticInternal oSMsgSendStaticInternal = new OSMsgSendStaticInternal(ReadHelper.dummyOr);
            oSMsgSendStaticInternal.TrySetOwner(owner, null);
            ReadOSMessageProperty(oSMsgSendStaticInternal, reader);
            ReadHelper.ReadFields(oSMsgSendStaticInternal, OsConfigurationsSerializer.primitivesOSMsgSendStaticInternal, reader, typeof(OSMsgSendStaticInternal));
            context.InitCallList.Add(oSMsgSendStaticInternal);
            reader.ReadEndElement();
            return oSMsgSendStaticInternal;
        }

        /// <summary>
        /// Takes object for list use. Writes the osResourceProperty primitive, then the
        /// LinkedResource reference.
        /// </summary>
        internal static void WriteOSResource(object entity_, XmlWriter writer)
        {
            OSResource entity = entity_ as OSResource;
            writer.WriteStartElement("OSResource");
            if (entity != null)
            {
                EcuConfigurationCoreSerializer.WriteEcuConfigurationContainer(entity, writer);
                WriteHelper.WritePlainData(entity, OsConfigurationsSerializer.primitivesOSResource, writer, typeof(OSResource));
                CoreSerializer.WriteNamedObjectReference(entity.LinkedResource, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Mirror of WriteOSResource; LinkedResource is read into the existing member.
        /// </summary>
        internal OSResource ReadOSResource(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "OSResource"))
            {
                return null;
            }
            OSResource oSResource = new OSResource(ReadHelper.dummyOr);
            oSResource.TrySetOwner(owner, null);
            parent.EcuConfigurationCoreSerializer.ReadEcuConfigurationContainer(oSResource, reader);
            ReadHelper.ReadFields(oSResource, OsConfigurationsSerializer.primitivesOSResource, reader, typeof(OSResource));
            parent.CoreSerializer.ReadNamedObjectReference(oSResource.LinkedResource, reader);
            context.InitCallList.Add(oSResource);
            reader.ReadEndElement();
            return oSResource;
        }

        /// <summary>
        /// The event reference precedes the task reference.
        /// </summary>
        internal static void WriteOSSetEvent(OSSetEvent entity, XmlWriter writer)
        {
            writer.WriteStartElement("OSSetEvent");
            if (entity != null)
            {
                EcuConfigurationCoreSerializer.WriteEcuConfigurationContainer(entity, writer);
                CoreSerializer.WriteNamedObjectReference(entity.OSEvent, writer);
                CoreSerializer.WriteNamedObjectReference(entity.OSTask, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads OSEvent, then OSTask, the order WriteOSSetEvent uses.
        /// </summary>
        internal OSSetEvent ReadOSSetEvent(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "OSSetEvent"))
            {
                return null;
            }
            OSSetEvent oSSetEvent = new OSSetEvent(ReadHelper.dummyOr);
            oSSetEvent.TrySetOwner(owner, null);
            parent.EcuConfigurationCoreSerializer.ReadEcuConfigurationContainer(oSSetEvent, reader);
            parent.CoreSerializer.ReadNamedObjectReference(oSSetEvent.OSEvent, reader);
            parent.CoreSerializer.ReadNamedObjectReference(oSSetEvent.OSTask, reader);
            context.InitCallList.Add(oSSetEvent);
            reader.ReadEndElement();
            return oSSetEvent;
        }

        /// <summary>
        /// Takes object for list use. Writes seven primitives, then four reference lists in the
        /// fixed order AutoStartModes, OSEvents, OSMessages, OSResources.
        /// </summary>
        internal static void WriteOSTask(object entity_, XmlWriter writer)
        {
            OSTask entity = entity_ as OSTask;
            writer.WriteStartElement("OSTask");
            if (entity != null)
            {
                EcuConfigurationCoreSerializer.WriteEcuConfigurationContainer(entity, writer);
                WriteHelper.WritePlainData(entity, OsConfigurationsSerializer.primitivesOSTask, writer, typeof(OSTask));
                WriteHelper.WriteList(entity.AutoStartModes, writer, new WriteDelegate(CoreSerializer.WriteNamedObjectReference), "AutoStartModes");
                WriteHelper.WriteList(entity.OSEvents, writer, new WriteDelegate(CoreSerializer.WriteNamedObjectReference), "OSEvents");
                WriteHelper.WriteList(entity.OSMessages, writer, new WriteDelegate(CoreSerializer.WriteNamedObjectReference), "OSMessages");
                WriteHelper.WriteList(entity.OSResources, writer, new WriteDelegate(CoreSerializer.WriteNamedObjectReference), "OSResources");
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the four reference lists in the writer's order, each through
        /// ReadNewNamedObjectReference.
        /// </summary>
        internal OSTask ReadOSTask(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "OSTask"))
            {
                return null;
            }
            OSTask oSTask = new OSTask(ReadHelper.dummyOr);
            oSTask.TrySetOwner(owner, null);
            parent.EcuConfigurationCoreSerializer.ReadEcuConfigurationContainer(oSTask, reader);
            ReadHelper.ReadFields(oSTask, OsConfigurationsSerializer.primitivesOSTask, reader, typeof(OSTask));
            ReadHelper.ReadList(oSTask, oSTask.AutoStartModes, reader, new ReadDelegate(parent.CoreSerializer.ReadNewNamedObjectReference), "AutoStartModes");
            ReadHelper.ReadList(oSTask, oSTask.OSEvents, reader, new ReadDelegate(parent.CoreSerializer.ReadNewNamedObjectReference), "OSEvents");
            ReadHelper.ReadList(oSTask, oSTask.OSMessages, reader, new ReadDelegate(parent.CoreSerializer.ReadNewNamedObjectReference), "OSMessages");
            ReadHelper.ReadList(oSTask, oSTask.OSResources, reader, new ReadDelegate(parent.CoreSerializer.ReadNewNamedObjectReference), "OSResources");
            context.InitCallList.Add(oSTask);
            reader.ReadEndElement();
            return oSTask;
        }

        /// <summary>
        /// Each primitives array is passed, with the entity type, to both WritePlainData and
        /// ReadHelper.ReadFields. Adding or removing a name therefore changes the written and the
        /// read field sets together.
        /// </summary>
        private static string[] primitivesOSAlarmAutostart = new string[]
        {
            "alarmTime",
            "cycleTime"
        };

        private static string[] primitivesOSAlarmCallback = new string[]
        {
            "alarmCallbackName"
        };

        private static string[] primitivesOSApplication = new string[]
        {
            "isTrusted"
        };

        private static string[] primitivesOSApplicationMode = new string[]
        {
            "modeID"
        };

        /// <summary>
        /// Has one isXListSorted name for each of the eight lists WriteOSConfiguration writes, plus
        /// selectedOSType.
        /// </summary>
        private static string[] primitivesOSConfiguration = new string[]
        {
            "isOSAlarmListSorted",
            "isOSApplicationListSorted",
            "isOSApplicationModeListSorted",
            "isOSCounterListSorted",
            "isOSEventListSorted",
            "isOSMessageListSorted",
            "isOSResourceListSorted",
            "isOSTaskListSorted",
            "selectedOSType"
        };

        private static string[] primitivesOSCounter = new string[]
        {
            "maxAllowedValue",
            "minCycle",
            "osCounterType",
            "osCounterUnit",
            "ticksPerBase"
        };

        private static string[] primitivesOSEvent = new string[]
        {
            "mask"
        };

        /// <summary>
        /// Read and written before the nested OSHooks element.
        /// </summary>
        private static string[] primitivesOSGeneral = new string[]
        {
            "osScalabilityClass",
            "osStackMonitoring",
            "osStatus",
            "osUseGetServiceId",
            "osUseParameterAccess",
            "osUseResScheduler"
        };

        private static string[] primitivesOSHooks = new string[]
        {
            "osErrorHook",
            "osPostTaskHook",
            "osPreTaskHook",
            "osProtectionHook",
            "osShutdownHook",
            "osStartupHook"
        };

        private static string[] primitivesOSMsgComCallback = new string[]
        {
            "callbackName"
        };

        private static string[] primitivesOSMsgFlag = new string[]
        {
            "flagName"
        };

        private static string[] primitivesOSMsgReceiveQueuedInternal = new string[]
        {
            "queueSize"
        };

        private static string[] primitivesOSMsgReceiveUnqueuedInternal = new string[]
        {
            "initialValue"
        };

        private static string[] primitivesOSMsgSendStaticInternal = new string[]
        {
            "cDataType"
        };

        private static string[] primitivesOSResource = new string[]
        {
            "osResourceProperty"
        };

        /// <summary>
        /// Shared by WriteOSTask and ReadOSTask; these fields come before the four reference lists.
        /// </summary>
        private static string[] primitivesOSTask = new string[]
        {
            "activation",
            "executionBudget",
            "osTaskSchedule",
            "osTaskType",
            "priority",
            "timeFrame",
            "timeLimit"
        };

        /// <summary>
        /// Taken from the parent in the constructor. Every entity reader here appends its finished
        /// entity to this context's InitCallList.
        /// </summary>
        private ThisConversionContext context;

        /// <summary>
        /// Readers call the parent's CoreSerializer, EcuConfigurationCoreSerializer and
        /// EcuConfigurationSerializer instances. Writers call static methods on those classes and
        /// need no parent.
        /// </summary>
        private ImportEntryClass parent;
    }
}
