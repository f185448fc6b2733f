/*
 * Creates port parts for component types during import and records the interface references of
 * provided (P) and required (R) ports, so they can be resolved after every element has been read.
 * CreatePortType either reuses an existing port node named by a multiport hint in the description
 * or builds a new port and attaches its node to the result tree. LinkDelayedPortReferences then
 * looks up each recorded interface, adds it to the matching port role and cross-links the result
 * nodes. Clear empties the pending lists.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.ImportExport.AutosarImport.Messages;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
   public class ArPortConversionHelper
   {
      /// <summary>
      /// Shared import context, used here for the current file name, element lookup and message or
      /// exception reporting.
      /// </summary>
      private ArConversionContext parent;

      private ArBasicsImport basics;

      /// <summary>
      /// Pending provided-port references, resolved only when LinkDelayedPortReferences runs; the
      /// next list holds required-port references.
      /// </summary>
      private List<DelayedReference> delayedPInterfaceReference = new List<DelayedReference>();

      private List<DelayedReference> delayedRInterfaceReference = new List<DelayedReference>();

      public ArPortConversionHelper(ArConversionContext parent, ArBasicsImport basics)
      {
         this.parent = parent;
         this.basics = basics;
      }

      /// <summary>
      /// Empty references are dropped here, so the linking pass never sees them.
      /// </summary>
      internal void AddPInterfaceReference(DelayedReference reference)
      {
         if (!reference.IsEmpty())
         {
            delayedPInterfaceReference.Add(reference);
         }
      }

      internal void AddRInterfaceReference(DelayedReference reference)
      {
         if (!reference.IsEmpty())
         {
            delayedRInterfaceReference.Add(reference);
         }
      }

      /// <summary>
      /// When the description holds a multiport hint that matches an existing port node under
      /// resultNode, that node is returned and no new port is created. Otherwise a new PortPart is
      /// built, wrapped in a PortNode tagged with the current file name, and added as a child of
      /// resultNode.
      /// </summary>
      internal ArResultNode CreatePortType(ArBasicsImport.IdentifiableData data, SoftwareComponentType owner, ArResultNode resultNode)
      {
         if (!string.IsNullOrEmpty(data.desc))
         {
            ArResultNode multiAnswer = RecognizeMultiport(data.desc, resultNode);
            if (multiAnswer != null)
            {
               return multiAnswer;
            }
         }
         PortPart port = CreatePortPart(data, owner);
         var answer = new PortNode(port, parent.CurrentFileName);
         resultNode.AddChild(answer);
         return answer;
      }

      /// <summary>
      /// Recognize Multiport patter and retrieve name of multiport
      /// </summary>
      /// <param name="hint">patter</param>
      /// <param name="resultNode">resulting namespace to look in</param>
      /// <returns>matching node or null</returns>
      private ArResultNode RecognizeMultiport(string hint, ArResultNode resultNode)
      {
         // RecognizeMultiport returns the first child of resultNode whose name equals the
         // extracted hint and whose entity is a PortPart, or null if no child matches.
         hint = RecognizePortHint(hint);
         if (hint == null)
         {
            return null;
         }

         foreach (var item in resultNode.Children)
         {
            if (item.Name == hint && item.Entity is PortPart)
            {
               return item;
            }
         }
         return null;
      }

      /// <summary>
      /// Extracts the text between the first "[MP]" and the first "[/MP]". For "abc[MP]Foo[/MP]",
      /// start is 3 and end is 10, so Substring(7, 3) returns "Foo". "[MP][/MP]" yields an empty
      /// string rather than null.
      /// </summary>
      internal static string RecognizePortHint(string hint)
      {
         if (hint == null)
         {
            return null;
         }
         int start = hint.IndexOf("[MP]");
         int end = hint.IndexOf("[/MP]");
         // A marker that is missing, or a closing marker that comes before the opening one, means
         // the text holds no hint.
         if (start < 0 || end < 0 || start > end)
         {
            return null;
         }
         return hint.Substring(start + 4, end - start - 4);
      }

      /// <summary>
      /// Provided-port references are linked before required-port references. Each reference runs
      /// in its own try block, so a failure is reported with that node's path and name and the
      /// remaining references are still processed.
      /// </summary>
      internal void LinkDelayedPortReferences()
      {
         foreach (DelayedReference item in delayedPInterfaceReference)
         {
            try
            {
               LinkPInterface(item);
            }
            catch (System.Exception ex)
            {
               parent.Parent.ReportException(ex, (string)item.Node.ArPath, item.Node.Name);
            }
         }

         foreach (DelayedReference item in delayedRInterfaceReference)
         {
            try
            {
               LinkRInterface(item);
            }
            catch (System.Exception ex)
            {
               parent.Parent.ReportException(ex, (string)item.Node.ArPath, item.Node.Name);
            }
         }
      }

      /// <summary>
      /// The search starts at the port node's parent package node. SearchElement receives that node
      /// by ref and may replace it with the result node of the found element.
      /// </summary>
      private void LinkRInterface(DelayedReference pair)
      {
         ArResultNode instance = pair.Node.ParentPackageNode;
         var key = parent.SearchElement(pair.referenceContent, ref instance);
         var interfaceType = key as InterfaceType;
         // If the reference does not resolve to an interface, a MissingPortToInterfaceRef message
         // is submitted naming the port as "Owner.Port", or as the bare port name when the owner
         // is not a NamedEntity, and the port is left unlinked.
         if (interfaceType == null)
         {
            string ownerName = string.Empty;
            if (pair.Node.Entity.Owner != null && pair.Node.Entity.Owner is NamedEntity)
            {
               ownerName = (pair.Node.Entity.Owner as NamedEntity).Name + ".";
            }

            parent.Parent.Parent.SubmitMessage(new MissingPortToInterfaceRef(pair.referenceContent, ownerName + pair.Node.Name));
            return;
         }

         // On a required port, a sender-receiver interface is added to Receiver, a client-server
         // interface to Clients and a mode-switch interface to ModeReceiver; each kind is tested
         // on its own.
         if (interfaceType is SenderReceiverInterfaceType)
         {
            (pair.Node.Entity as PortPart).Receiver.AddInstance(interfaceType as SenderReceiverInterfaceType);
         }
         if (interfaceType is ClientServerInterfaceType)
         {
            (pair.Node.Entity as PortPart).Clients.AddInstance(interfaceType as ClientServerInterfaceType);
         }
         if (interfaceType is ModeSwitchInterfaceType)
         {
            (pair.Node.Entity as PortPart).ModeReceiver.AddInstance(interfaceType as ModeSwitchInterfaceType);
         }

         // A clone of the interface's result node is attached under the port node, and the two
         // nodes record each other as referencing.
         if (instance != null)
         {
            var temp = instance.Clone();
            pair.Node.AddChild(temp);
            pair.Node.ReferencedBy.Add(instance);
            instance.AddReferencedBy(pair.Node);
         }
      }

      /// <summary>
      /// Mirrors LinkRInterface, but fills the provider roles: Sender, Server and ModeSender.
      /// </summary>
      private void LinkPInterface(DelayedReference pair)
      {
         ArResultNode instance = pair.Node.ParentPackageNode;
         var key = parent.SearchElement(pair.referenceContent, ref instance);
         var interfaceType = key as InterfaceType;
         if (interfaceType == null)
         {
            string ownerName = string.Empty;
            if (pair.Node.Entity.Owner != null && pair.Node.Entity.Owner is NamedEntity)
            {
               ownerName = (pair.Node.Entity.Owner as NamedEntity).Name + ".";
            }

            parent.Parent.Parent.SubmitMessage(new MissingPortToInterfaceRef(pair.referenceContent, ownerName + pair.Node.Name));
            return;
         }
         if (interfaceType is SenderReceiverInterfaceType)
         {
            (pair.Node.Entity as PortPart).Sender.AddInstance(interfaceType as SenderReceiverInterfaceType);
         }
         if (interfaceType is ClientServerInterfaceType)
         {
            (pair.Node.Entity as PortPart).Server.AddInstance(interfaceType as ClientServerInterfaceType);
         }
         if (interfaceType is ModeSwitchInterfaceType)
         {
            (pair.Node.Entity as PortPart).ModeSender.AddInstance(interfaceType as ModeSwitchInterfaceType);
         }

         if (instance != null)
         {
            var temp = instance.Clone();
            pair.Node.AddChild(temp);
            pair.Node.ReferencedBy.Add(instance);
            instance.AddReferencedBy(pair.Node);
         }
      }

      /// <summary>
      /// Port type information container
      /// </summary>
      internal struct PortAnnotationContainer
      {
         internal float signalAge;
         internal bool computed;
         internal DataLimitEnum limitType;
         internal PortAnnotationProcessingTypeEnum processingType;
         internal EntityList<ExtPortAnnotation> extAnnotations;
         internal string reference;
      }

      /// <summary>
      /// Builds the port for an atomic component or a composition, then adds it to the owner's
      /// AssemblyPorts. A name collision throws NameCollisionException, which is not caught here.
      /// </summary>
      private PortPart CreatePortPart(ArBasicsImport.IdentifiableData data, SoftwareComponentType owner)
      {
         AssemblyPortPart portPart = null;
         // For an atomic component, a single assembly port is created. It gets a placeholder
         // AssemblyPortType that it owns, and it takes its name and other identifiable data from
         // the imported data.
         if (owner is AtomicSoftwareComponentType)
         {
            portPart = new AssemblyPortPart(ArBasicsImport.OrDummy);
            portPart.TrySetOwner(owner, null);
            portPart.TrySetEntityType(new AssemblyPortType("TempName", (torneTec.SystemDesk.Entities.Projects.LibraryFolder)null));
            basics.ExtractNamedEntity(portPart, data);
            portPart.PortEntityType.TrySetOwner(portPart);
         }

         // For a composition, a delegation port owned by the composition carries the imported name
         // data, and an assembly port is created alongside it and later added to AssemblyPorts.
         if (owner is CompositionType)
         {
            var delegationPortPart = new DelegationPortPart(ArBasicsImport.OrDummy);
            delegationPortPart.TrySetOwner(owner);
            portPart = new AssemblyPortPart(ArBasicsImport.OrDummy);
            // The assembly port receives a new Guid by reflection before InitializeByORMapper and
            // MakePersistent are called on it.
            typeof(Identifiable).InvokeMember("id", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.SetField, null, portPart, new object[] { System.Guid.NewGuid() });
            portPart.InitializeByORMapper();
            portPart.MakePersistent();
            portPart.TrySetOwner(owner);
            var p = new AssemblyPortType("TempName", (torneTec.SystemDesk.Entities.Projects.LibraryFolder)null);
            p.TrySetOwner(portPart);
            portPart.TrySetEntityType(p);
            // The delegation port's type is built from the assembly port, so the assembly port
            // must already have its own type at this point.
            delegationPortPart.TrySetEntityType(new DelegationPortType(portPart, (torneTec.SystemDesk.Entities.Projects.LibraryFolder)null));
            delegationPortPart.PortEntityType.TrySetOwner(delegationPortPart);
            basics.ExtractNamedEntity(delegationPortPart, data);
            // Links the assembly port to its delegation port through a temporary object reference.
            portPart.DelegateToPort.Update(ObjectReference.CreateTemporaryReference(delegationPortPart));
         }

         // CheckAdd runs the membership tests, and only after it passes is AddWithoutTests used,
         // so the tests are not repeated.
         if (!owner.AssemblyPorts.CheckAdd(portPart))
         {
            throw new NameCollisionException(portPart.Name);
         }
         owner.AssemblyPorts.AddWithoutTests(portPart);
         return portPart;
      }

      /// <summary>
      /// Discards all pending references without linking them, so the next import starts with empty
      /// lists.
      /// </summary>
      internal void Clear()
      {
         delayedPInterfaceReference.Clear();
         delayedRInterfaceReference.Clear();
      }
   }
}
