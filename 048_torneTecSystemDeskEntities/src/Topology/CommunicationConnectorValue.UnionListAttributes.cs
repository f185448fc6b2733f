/*
 * Declares three field-attribute types nested in the partial CommunicationConnectorValue class,
 * each identified by a fixed Guid and a name. Each one also names a parent attribute when it is
 * built. IncomingPorts and OutgoingPorts name EcuCommPorts, and EcuCommPorts names the
 * owned-members attribute, so the three form one chain. Each type keeps one shared instance,
 * reached through its static ID property.
 */
namespace torneTec.SystemDesk.Entities.Topology {
    using System;
    using Telerik.OpenAccess;
    using torneTec.SystemDesk.Entities;
    
    
    /// <summary>
    /// Metaclass for CommunicationConnectorValue
    /// </summary>
    public partial class CommunicationConnectorValue : torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.ValueElement, torneTec.SystemDesk.Entities.EntityFoundation.Core.IAffectsTopology, torneTec.SystemDesk.Entities.EntityFoundation.Core.IAffectsSignalMapping, torneTec.SystemDesk.Entities.EntityFoundation.Core.IStorePlainImportData, torneTec.SystemDesk.Entities.EntityFoundation.IChildSortableEntity {
        
        /// <summary>
        /// The usage settings limit this attribute to fields, allow one field to carry it more than
        /// once, and keep derived classes from inheriting it.
        /// </summary>
        [AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = true)]
        protected sealed class EcuCommPortsAttribute : torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UnionListAttribute {
            
            private static EcuCommPortsAttribute id = null;
            
            /// <summary>
            /// The first read creates the instance and caches it in the static field, so every
            /// later read returns that same object. The constructor is public, so other instances
            /// can still be made with new.
            /// </summary>
            public static EcuCommPortsAttribute ID {
                get {
                    if ((id == null)) {
                        id = new EcuCommPortsAttribute();
                    }
                    return id;
                }
            }
            
            /// <summary>
            /// The owned-members attribute goes to the base constructor as the third argument,
            /// which puts this list one level under it.
            /// </summary>
            public EcuCommPortsAttribute() : 
                    base(new Guid("{5B418AD8-6DCE-4319-BDD9-0CD269EC13E1}"), "EcuCommPorts", torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.OwnedMembersAttribute.ID) {
            }
        }
        
        [AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = true)]
        protected sealed class IncomingPortsAttribute : torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UnionListAttribute {
            
            private static IncomingPortsAttribute id = null;
            
            public static IncomingPortsAttribute ID {
                get {
                    if ((id == null)) {
                        id = new IncomingPortsAttribute();
                    }
                    return id;
                }
            }
            
            /// <summary>
            /// Reading EcuCommPortsAttribute.ID here creates that attribute first if nothing has
            /// read it yet, and the same happens in OutgoingPortsAttribute.
            /// </summary>
            public IncomingPortsAttribute() : 
                    base(new Guid("{E9262917-4802-4e96-A919-A466065E4EE0}"), "IncomingPorts", EcuCommPortsAttribute.ID) {
            }
        }
        
        [AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = true)]
        protected sealed class OutgoingPortsAttribute : torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UnionListAttribute {
            
            private static OutgoingPortsAttribute id = null;
            
            public static OutgoingPortsAttribute ID {
                get {
                    if ((id == null)) {
                        id = new OutgoingPortsAttribute();
                    }
                    return id;
                }
            }
            
            public OutgoingPortsAttribute() : 
                    base(new Guid("{D9480022-93EE-4c76-86DF-9ECF0EA40781}"), "OutgoingPorts", EcuCommPortsAttribute.ID) {
            }
        }
    }
}
