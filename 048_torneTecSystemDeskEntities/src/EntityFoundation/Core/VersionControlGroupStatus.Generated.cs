using System;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>
    ///		<i>Represents the Version Control Group Status.</i>
    /// </summary>
    /// <remarks>
    ///  Created with HelpStringTemplate_csharp.st by A2L CODE GENERATOR V3.0
    /// </remarks> 
    [SuppressMessage("Microsoft.Usage", "CA2231:OverrideValueTypeEquals", Justification="Reviewed: Not required at this stage because this structure will not be used for comparison.")]
    [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification="Reviewed: Nested type")]
    [SuppressMessage("Microsoft.Design", "CA1815:OverrideEqualsAndOperatorequalsOnValueTypes", Justification="Sould not be overriden because it isn't used internally.")]
    public class VersionControlGroupStatus
    {
        private Boolean isModified;
        private Boolean forceIsWriteable;
        private VersionControlSystemGroupStatus status;

        /// <summary>
        /// <i>Gets or sets the version control status of the group.</i>
        /// </summary>
        public VersionControlSystemGroupStatus Status
        {
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
            }
        }

        /// <summary>
        /// <i>Gets or sets whether the group is writeable regardless of its status.</i>
        /// </summary>
        public Boolean ForceIsWriteable
        {
            get
            {
                return this.forceIsWriteable;
            }
            set
            {
                this.forceIsWriteable = value;
            }
        }

        /// <summary>
        /// <i>Returns true if group is writeable. This means that the group isn't configured or its configuration is checked out.</i>
        /// </summary>
        public Boolean IsWritable
        {
            get
            {
                Boolean isWritable = false;

                // The force flag overrides every status value.
                if (forceIsWriteable)
                {
                    isWritable = true;
                }
                else if ((this.status == VersionControlSystemGroupStatus.NotUnderVersionControl) || (this.status == VersionControlSystemGroupStatus.CheckedOut) || (this.status == VersionControlSystemGroupStatus.Unlocked))
                {
                    isWritable = true;
                }

                return isWritable;
            }
        }

        /// <summary>
        /// <i>Gets or sets whether the group is modified.</i>
        /// </summary>
        public Boolean IsModified
        {
            get
            {
                return this.isModified;
            }
            set
            {
                this.isModified = value;
            }
        }
    }
}
