using System;

using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Simulations;
using torneTec.SystemDesk.Entities.Properties;
using EntityFoundationProperties = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
  /// <summary>
  /// Helper methods providing entity information for entity messages.
  /// </summary>
[Serializable]
public static class EntityMessageHelper {

    /// <summary>
    /// Provide data required to create an EntityMessageContainer instance for an
    /// EntityBase instance.
    /// </summary>
    /// <param name="entity">
    /// The base entity the message should belong to (entity may be <see langword="null"/>).
    /// </param>
    /// <param name="entityLinkInfo">
    /// Out parameter containing the encoded link info to the entity.
    /// </param>
    /// <param name="entityName">
    /// Out parameter containing the simple name of the entity (never null).
    /// </param>
    /// <param name="entityQualifiedName">
    /// Out parameter containing the fully qualified name of the entity (never null).
    /// </param>
    public static void GetEntityMessageInfos(BaseElement entity, out string entityLinkInfo, out string entityName, out string entityQualifiedName) {
        
        // All outputs start empty so they are assigned on every path, including a null entity.
        entityLinkInfo = "";
        entityName = "";
        entityQualifiedName = "";

        if (entity != null) {

            // Try to get name
            INamedEntity namedEntity = entity as INamedEntity;
            if (namedEntity != null) {
                Pathname entityPathname;
                // The qualified name is looked up only when a non-empty simple name was found.
                if (namedEntity.TryGetName(out entityName) && !String.IsNullOrEmpty(entityName)) {
                    if (namedEntity.TryGetQualifiedName(out entityPathname)) {
                        entityQualifiedName = entityPathname.ToString();
                    }
                }
            }
            // Replaces a missing name with a resource text that includes the element type, so
            // entityName is never empty.
            if (String.IsNullOrEmpty(entityName)) {
                // Not all SD entities guarantee to have a valid name
                entityName = String.Format(EntityFoundationProperties.EntityFoundationResources.EntityNameNotAvailableMessage, entity.ElementType);
            }

            // Try to get qualified visible name
            IBrowsableEntity browsableEntity = entity as IBrowsableEntity;
            if (browsableEntity != null) {
                // Failures while resolving the visible entity are swallowed so message creation
                // itself never fails here.
                try {
                    IBrowsableEntity visibleEntity = browsableEntity.GetVisibleEntity();
                    // A link and visible qualified name are produced only for an entity that is
                    // browsable.
                    if ((visibleEntity != null) && (visibleEntity.IsBrowsableEntity)) {
                        try {
                            entityLinkInfo = MessageForwarder.EncodeParameterLinkInfo("entity", entity);
                            entityQualifiedName = (string)visibleEntity.VisibleQualifiedName;
                        }
                        catch {
                            // On failure a link already encoded may remain, but the empty-name
                            // check below clears it.
                            entityQualifiedName = null;
                        }
                    }
                }
                catch (System.Exception) {
                    // Protect against SD80 core bug (NullReferenceException): Property PasteLink of ImplementationLinkInformation causes problems if invoked
                    // within message handling of property changed events --> problem occurs for example in case of RevertOverload which handles events as well as in case
                    // of deleting an implementation attachment.
                }
            }

            // Without a qualified name the link is dropped too, so a link is never returned
            // without a name.
            if (String.IsNullOrEmpty(entityQualifiedName)) {
                // Not all SD entities guarantee to have a valid qualified name
                entityQualifiedName = EntityFoundationProperties.EntityFoundationResources.QualifiedNameNotAvailableMessage;
                // The link is cleared so a message without a valid qualified name carries no link.
                entityLinkInfo = "";
            }
        }
    }
}
}
