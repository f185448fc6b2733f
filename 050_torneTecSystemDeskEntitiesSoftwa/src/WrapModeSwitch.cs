/*
 * Adapts a ModeDeclarationGroupPart for display and editing through flat string properties. Name
 * and description read and write straight through to the part's Gui properties. WrapModes builds a
 * read-only, comma-separated list of the names of its mode declarations.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Wraps a ModeSwitchInterfaceDataType Entity
    /// </summary>
    public class WrapModeSwitch : EntityBaseWrapper
    {
        /// <summary>
        /// Entity to wrap
        /// </summary>
        private ModeDeclarationGroupPart modeDeclarationGroupPart;
        
        /// <summary>
        /// Constructor an return WrapModeSwitch object
        /// </summary>
        /// <param name="entity">Entity to wrap</param>
        public WrapModeSwitch(ModeDeclarationGroupPart entity): base(entity)
        {
            this.modeDeclarationGroupPart = entity as ModeDeclarationGroupPart;

            // When the field is null the constructor throws ArgumentNullException, so the members
            // below use the part without null checks.
            if (this.modeDeclarationGroupPart == null)
            {
                throw new ArgumentNullException("The Object is null ");
            }
        }

        /// <summary>
        /// Gets the Name of the Wrapped Entity
        /// </summary>
        public string WrapName
        {
            get
            {
                return this.modeDeclarationGroupPart.NameGui;
            }

            set
            {
                this.modeDeclarationGroupPart.NameGui = value;
            }
        }

        /// <summary>
        /// Gets the Mode Declarations
        /// </summary>
        public string WrapModes
        {
            get
            {
                EntityMessageContainer emc = new EntityMessageContainer();
                // If the check fails, an empty string is returned and the messages collected in
                // the local container are discarded.
                if(!this.modeDeclarationGroupPart.CheckGetModeDeclarations(emc))
                {
                    return string.Empty;
                }
                System.Text.StringBuilder tempString = new System.Text.StringBuilder();
                foreach (ModeDeclaration mode in this.modeDeclarationGroupPart.ModeDeclarationsGui)
                {
                    tempString.Append(mode.NameGui);
                    tempString.Append(", ");
                }

                // Removes the trailing separator. Example: modes A and B give "A, B, " (length 6),
                // which is trimmed to "A, B". With no modes the builder stays empty and nothing is
                // removed.
                if (tempString.Length > 2)
                {
                    tempString.Remove(tempString.Length - 2, 2);
                }

                return tempString.ToString();
            }
        }

        /// <summary>
        /// Reads and writes the part's DescriptionGui directly, in the same way WrapName handles
        /// the name.
        /// </summary>
        public string WrapDescription
        {
            get
            {
                return this.modeDeclarationGroupPart.DescriptionGui;
            }

            set
            {
                this.modeDeclarationGroupPart.DescriptionGui = value;
            }
        }

        /// <summary>
        /// Exposes the wrapped part itself, for callers that need more than the string properties.
        /// </summary>
        public ModeDeclarationGroupPart WrapModeDeclarationGroupPart
        {
            get { return this.modeDeclarationGroupPart; }
        }
    }
}
