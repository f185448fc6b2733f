/*
 * Adapts an AssemblyConnection into flat string properties so that each end's software component
 * and port can be shown by name. The constructor stores the connection and rejects null. Each Wrap
 * getter then walks from FirstEndGui or SecondEndGui to its target and returns that target's
 * NameGui. The wrapped connection can be swapped later through WrapAssemblyConnetion, and all four
 * getters read the current one.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    class WrapperAssemblyConnections : torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.EntityBaseWrapper
    {
        /// <summary>
        /// Passed to ArgumentNullException, whose single-string constructor treats it as the
        /// parameter name.
        /// </summary>
        private const string nullObject = " The Object is null ";
        
        public WrapperAssemblyConnections(AssemblyConnection entity)
            : base(entity)
        {
            assemblyConnetion = entity;
            // The check runs after base(entity), and it guards the getters below, which use the
            // field without their own null test.
            if (null == assemblyConnetion)
            {
                throw new ArgumentNullException(nullObject);
            }
        }

        public string WrapFirstComponent
        {
            get
            {
                // Either the end or its component target may be missing, and both cases yield an
                // empty string, so a partly wired connection shows a blank value instead of
                // throwing.
                if (assemblyConnetion.FirstEndGui != null && assemblyConnetion.FirstEndGui.SoftwareComponentTarget != null)
                {
                    return assemblyConnetion.FirstEndGui.SoftwareComponentTarget.NameGui;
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
                // Same pattern as the component name, but it follows PortTarget on the first end.
                if (assemblyConnetion.FirstEndGui != null && assemblyConnetion.FirstEndGui.PortTarget != null)
                {
                    return assemblyConnetion.FirstEndGui.PortTarget.NameGui;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public string WrapSecondComponent
        {
            get
            {
                // Mirrors WrapFirstComponent for the second end.
                if (assemblyConnetion.SecondEndGui != null && assemblyConnetion.SecondEndGui.SoftwareComponentTarget != null)
                {
                    return assemblyConnetion.SecondEndGui.SoftwareComponentTarget.NameGui;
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
                if (assemblyConnetion.SecondEndGui != null && assemblyConnetion.SecondEndGui.PortTarget != null)
                {
                    return assemblyConnetion.SecondEndGui.PortTarget.NameGui;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public AssemblyConnection WrapAssemblyConnetion
        {
            get
            {
                return assemblyConnetion;
            }
            // Only this field changes. The four name getters follow the new connection, while the
            // base was built with the constructor's entity and is not updated here.
            set
            {
                assemblyConnetion = value;
            }
        }

        private AssemblyConnection assemblyConnetion;
    }
}
