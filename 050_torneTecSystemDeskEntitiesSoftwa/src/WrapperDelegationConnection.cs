/*
 * Adapts a DelegationConnection into string properties for display: the component and port names
 * at the second end, and the port name at the first end. The constructor stores the connection and
 * rejects null. Each getter walks from FirstEndGui or SecondEndGui to its target and returns
 * NameGui, or an empty string when the end or target is missing. Unlike the assembly wrapper, the
 * connection is exposed read-only.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
        class WrapperDelegationConnection : torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.EntityBaseWrapper
        {
            /// <summary>
            /// Passed to ArgumentNullException, whose single-string constructor treats it as the
            /// parameter name.
            /// </summary>
            private const string nullObject = " The Object is null ";
            private DelegationConnection delegationConnection;
        
            public WrapperDelegationConnection(DelegationConnection entity)
                : base(entity)
            {
                delegationConnection = entity;
                if (null == delegationConnection)
                {
                    throw new ArgumentNullException(nullObject);
                }
            }

            /// <summary>
            /// Only the second end's component is read; the first end contributes just a port name
            /// here.
            /// </summary>
            public string WrapComponent
            {
                get
                {
                    // A missing end or component yields an empty string rather than a null
                    // reference error.
                    if (delegationConnection.SecondEndGui != null && delegationConnection.SecondEndGui.SoftwareComponentTarget != null)
                    {
                        return delegationConnection.SecondEndGui.SoftwareComponentTarget.NameGui;
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
            }

            public string WrapFirstPort
            {
                get
                {
                    // Same null handling as WrapComponent, applied to the first end's port.
                    if (delegationConnection.FirstEndGui != null && delegationConnection.FirstEndGui.PortTarget != null)
                    {
                        return delegationConnection.FirstEndGui.PortTarget.NameGui;
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
            }

            public string WrapSecondPort
            {
                get
                {
                    // Same null handling, applied to the second end's port.
                    if (delegationConnection.SecondEndGui != null && delegationConnection.SecondEndGui.PortTarget != null)
                    {
                        return delegationConnection.SecondEndGui.PortTarget.NameGui;
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
            }

            /// <summary>
            /// There is no setter, so the connection read by these getters is fixed for the
            /// wrapper's lifetime.
            /// </summary>
            public DelegationConnection WrapDelegationConnection
            {
                get
                {
                    return delegationConnection;
                }
            }
        }
}
