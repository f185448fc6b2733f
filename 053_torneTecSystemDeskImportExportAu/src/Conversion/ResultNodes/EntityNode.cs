/*
 * Result node that wraps one converted entity, stored as an object and read as NamedEntity
 * wherever a name, icon or replace check needs it. It takes its name from the entity and its
 * AUTOSAR path from its parent, and it checks whether a chosen replace partner can stand in for
 * the entity. Search, cloning and targeting are no-ops here for subclasses to override.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using torneTec.SystemDesk.Libraries.Forms;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ImportExport.AutosarImport.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes
 {
    /// <summary>
    /// node class representing an AUTOSAR Version 3.x (&lt;instance_ref&gt;)
    /// </summary>
    public abstract class EntityNode : BaseNode
    {
        /// <summary>
        /// Untyped; ThisEntity and ResultingEntity give null when it is not a NamedEntity.
        /// </summary>
        object entity;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="fileName">string representing the file name of the previously imported file.</param>
        /// <param name="entity">BaseElement which this CommonNode represents.</param>
        public EntityNode(Object entity, string fileName) : base(fileName)
        {
            this.entity = entity;
        }

        /// <summary>
        /// Relevant only while the node is selected and has a partner of a different runtime type.
        /// Identical types always pass; differing types defer to
        /// ArDistributor.IsReplaceTypeCompatible.
        /// </summary>
        internal override bool HasInvalidReplacePartner()
        {
            if(SelectedForImport && ReplacePartner != null && ReplacePartner.GetType() != Entity.GetType())
            {
                if (! ArDistributor.IsReplaceTypeCompatible(ReplacePartner.GetType(), Entity.GetType()))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Gets the BaseElement which this node represents.
        /// </summary>
        /// <value>
        /// The BaseElement which this node represents.
        /// </value>
        public object Entity
        {
            get
            {
                return entity;
            }

            set
            {
                entity = value;
            }
        }

        public NamedEntity ThisEntity
        {
            get
            {
                return entity as NamedEntity;
            }
        }

        /// <summary>
        /// Gets the resulting BaseElement for import. (this or a replace partner)
        /// </summary>
        /// <value>
        /// the result node for import. (this or a replace partner)
        /// </value>
        public virtual NamedEntity ResultingEntity
        {
            get
            {
                return entity as NamedEntity;
            }
        }

        /// <summary>
        /// Each read makes magenta transparent on the entity's default bitmap object itself, then
        /// returns it; gives null when the entity is not a NamedEntity.
        /// </summary>
        public override Image EntityIcon
        {
            get
            {
                if(ThisEntity == null)
                {
                    return null;
                }

                if (ThisEntity.DefaultImage != null && ThisEntity.DefaultImage is Bitmap)
                {
                    Bitmap image = ThisEntity.DefaultImage as Bitmap;
                    image.MakeTransparent(Color.Magenta);
                }

                return ThisEntity.DefaultImage;
            }
        }

        /// <summary>
        /// Passes the request up the parent chain until a PackageEntityNode answers with itself, so
        /// every ancestor up to that node must be an EntityNode.
        /// </summary>
        internal virtual PackageEntityNode PackageEntityOwner
        {
            get
            {
                return (parent as EntityNode).PackageEntityOwner;
            }
        }

        internal List<EntityNode> HasLockedParnters()
        {
            List<EntityNode> invalidNodes = new List<EntityNode>();
            return invalidNodes;
        }

        /// <summary>
        /// Requires the entity to be a NamedEntity; assigned names are ignored.
        /// </summary>
        public override string Name
        {
            get
            {
                return (entity as NamedEntity).Name;
            }

            set
            {
                return;
            }
        }

        /// <summary>
        /// Takes the parent's path unchanged, so the parent must be set before this is read.
        /// </summary>
        public override string ArPath
        {
            get
            {
                return parent.ArPath;
            }
        }

        internal override NamedEntity SearchEntity(string[] qualifiers, int index, out PackageEntityNode outNode)
        {
            outNode = null;
            return null;
        }

        internal override BaseNode Clone()
        {
            return null;
        }

        internal override void SetTarget(BaseElement target, PackageEntityNode node, bool buildPackages, ArDistributor distributor)
        {
        }
    }
}
