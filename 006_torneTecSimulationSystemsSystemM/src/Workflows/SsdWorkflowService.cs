/*
 * Runs create, read, update and delete requests on an SSD model supplied as a stream, with the
 * element kind chosen by the generic type argument and the inputs carried by ElementPayload. Every
 * call except creating a new SystemModelDescription works in the same order. It parses the stream
 * into an SsdNode tree, transforms that tree into a SystemModelDescription, wraps the model in a
 * fresh modification instance from the factory, and dispatches on the exact type to the matching
 * modification call. Write operations then read the modified model back and pass it, with the
 * parsed node tree, to the writer to get a MemoryStream. Problems are logged and returned as
 * failed FluentResults values instead of thrown. The service keeps no model between calls.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using torneTec.SimulationSystems.DataModel.Implementation;
using torneTec.SimulationSystems.DataModel.Modification.Implementation.Enums;
using torneTec.SimulationSystems.DataModel.Modification.Interfaces;
using FluentResults;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.DataModelTransformers.Interfaces;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.IO;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.IO.Interfaces;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Extensions;

namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Workflows
{
    /// <summary>
    /// Encapsulates the payload (input values) for any kind of creation, modification or deletion of any kind of element.
    /// </summary>
    public class ElementPayload
    {
        /// <summary>
        /// All string inputs default to empty rather than null, so the modification calls always
        /// receive non-null strings, and a fresh payload reports HasPath as false.
        /// </summary>
        public string Name { get; set; } = string.Empty;

        public string Path { get; set; } = string.Empty;

        public string Type { get; set; } = string.Empty;

        public string Source { get; set; } = string.Empty;

        public string Kind { get; set; } = string.Empty;
        
        /// <summary>
        /// The start and end element and connector fields are read only when creating a Connection.
        /// </summary>
        public string StartElement { get; set; } = string.Empty;

        public string EndElement { get; set; } = string.Empty;

        public string StartConnector { get; set; } = string.Empty;

        public string EndConnector { get; set; } = string.Empty;

        /// <summary>
        /// This is the index of a connection under the element at Path; nullable so that "not
        /// given" differs from index 0. It is required for reading and deleting a Connection, and
        /// only triggers a warning for other deletes.
        /// </summary>
        public int? Position { get; set; }

        /// <summary>
        /// Only null or empty counts as missing; a whitespace-only path is treated as present.
        /// </summary>
        public bool HasPath => !string.IsNullOrEmpty(this.Path);
    }

    /// <summary>
    /// Transforms and persists the provided SSD nodetree into a SystemModelDescription and provides support for user actions.
    /// </summary>
    internal class SsdWorkflowService : ISsdWorkflowService
    {
        /// <summary>
        /// The factory is asked for a new modification instance on every call, each wrapping the
        /// model parsed from that call's stream.
        /// </summary>
        private readonly IDataModelModificationFactory dataModelModificationFactory;
        private readonly ISsdReader ssdReader;
        private readonly ISsdWriter ssdWriter;
        private readonly ISsdDataModelToInternalDataModel ssdToInternalTransformer;
        private readonly ILogger logger;

        public SsdWorkflowService(IDataModelModificationFactory dataModelModificationFactory, ISsdReader reader, ISsdWriter writer,
            ISsdDataModelToInternalDataModel ssdToInternalTransformer, ILogger<SsdWorkflowService> logger)
        {
            this.dataModelModificationFactory = dataModelModificationFactory;
            this.ssdReader = reader;
            this.ssdWriter = writer;
            this.ssdToInternalTransformer = ssdToInternalTransformer;
            this.logger = logger;
        }

        /// <inheritdoc/>
        public Result<MemoryStream> Create<T>(ElementPayload payload, Stream inputStream) where T : DataModelNode
        {
            // Creating a whole SystemModelDescription needs no existing model, so inputStream is
            // never read on this path and only a warning is logged.
            if (typeof(T) == typeof(SystemModelDescription))
            {
                logger.LogWarning(string.Format(Resources.ArgumentExceptionWarning_InputStreamIgnored, "inputStream", nameof(SystemModelDescription)));

                // The parameterless factory overload is used because there is no parsed model to
                // wrap.
                var resultModification = this.dataModelModificationFactory.GetIModificationInstance().CreateSystemModelDescription(payload.Name);
                if (resultModification.IsFailed)
                {
                    foreach (var error in resultModification.Errors)
                    {
                        logger.LogError(error.Message);
                    }
                    return Result.Fail<MemoryStream>(resultModification.Errors);
                }

                // The writer is given a null node tree because no stream was read, so the output
                // is built only from the new model. If creation failed, the errors are logged and
                // returned as a failed result.
                return Result.Ok(this.ssdWriter.Write(resultModification.Value, null));
            }
            
            // The parent path is checked before the stream is touched, so a missing path fails
            // without reading input.
            if (!payload.HasPath)
            {
                var message = string.Format(Resources.ArgumentExceptionCreate_ParentPathMustBeProvided, nameof(ElementPayload), nameof(ElementPayload.Path));
                logger.LogError(message);
                return Result.Fail(message);
            }

            SsdNode ssdNode;
            SystemModelDescription originalSystemModelDescription;
            // The null-tree case arrives here as an InvalidOperationException already logged by
            // the helper; exceptions from the reader or transformer are also caught, and only
            // their message is kept in the failed result.
            try
            {
                (ssdNode, originalSystemModelDescription) = this.GetSystemDescriptionFromStream(inputStream);
            }
            catch (Exception e)
            {
                return Result.Fail(e.Message);
            }

            var dataModelModificator = this.dataModelModificationFactory.GetIModificationInstance(originalSystemModelDescription);

            FluentResults.IResultBase resultBase;

            // Dispatch uses exact type equality, so a subclass of one of these types falls through
            // to the unhandled-type branch. System is fully qualified to keep it apart from the
            // System namespace.
            if (typeof(T) == typeof(torneTec.SimulationSystems.DataModel.Implementation.System))
            {
                resultBase = dataModelModificator.CreateSystem(payload.Path, payload.Name);
            }
            else if (typeof(T) == typeof(torneTec.SimulationSystems.DataModel.Implementation.Component))
            {
                resultBase = dataModelModificator.CreateComponent(payload.Path, payload.Name, payload.Type, payload.Source);
            }
            else if (typeof(T) == typeof(Connector))
            {
                resultBase = dataModelModificator.CreateConnector(payload.Path, payload.Name, payload.Kind);
            }
            else if (typeof(T) == typeof(Connection))
            {
                // The modification call takes the two connectors first and the two elements
                // second, which is not the order the payload properties are declared in.
                resultBase = dataModelModificator.CreateConnection(payload.Path, payload.StartConnector, payload.EndConnector, payload.StartElement, payload.EndElement);
            }
            else
            {
                var message = string.Format(Resources.ArgumentException_UnhandledType, typeof(T));
                logger.LogError(message);
                return Result.Fail(message);
            }

            // The errors are re-wrapped as Result<MemoryStream> so that both branches hold that
            // runtime type and the cast on return succeeds.
            if (resultBase.IsFailed)
            {
                foreach (var error in resultBase.Errors)
                {
                    logger.LogError(error.Message);
                }

                resultBase = Result.Fail<MemoryStream>(resultBase.Errors);
            }
            else 
            {
                // The model is read back from the modification instance, not reused from the
                // parse, so the writer sees the change just applied.
                originalSystemModelDescription = dataModelModificator.ReadSystemModelDescription().Value;

                resultBase = Result.Ok(this.ssdWriter.Write(originalSystemModelDescription, ssdNode));
            }

            // The cast succeeds because both branches above assign a Result<MemoryStream>.
            return (Result<MemoryStream>)resultBase;
        }

        /// <inheritdoc/>
        public Result<T> Read<T>(ElementPayload payload, Stream inputStream) where T : DataModelNode
        {
            // Only a whole-model read can go without a path; every element read needs one, which
            // is checked before parsing the stream.
            if (typeof(T) != typeof(SystemModelDescription) &&
                string.IsNullOrEmpty(payload.Path))
            {
                var message = Resources.MissingPath;
                return Result.Fail<T>(message).LogWarning(logger);
            }

            SystemModelDescription originalSystemModelDescription;
            try
            {
                (_, originalSystemModelDescription) = this.GetSystemDescriptionFromStream(inputStream);
            }
            catch (Exception e)
            {
                return Result.Fail(e.Message);
            }

            var dataModelModificator = this.dataModelModificationFactory.GetIModificationInstance(originalSystemModelDescription);

            var type = typeof(T);
            if (type != null)
            {
                if (type == typeof(Component))
                {
                    // The `as` conversion returns the modification result when its runtime type is
                    // Result<T>, and null otherwise rather than throwing.
                    return dataModelModificator.ReadComponent(payload.Path) as Result<T>;
                }
                else if (type == typeof(Connection))
                {
                    // A connection is addressed by its parent path plus an index, so a missing
                    // Position fails here, after the stream has already been parsed.
                    if (!payload.Position.HasValue)
                    {
                        var message = Resources.MissingConnectionIndex;
                        return Result.Fail<T>(message).LogWarning(logger);
                    }

                    // Position is known to have a value here because of the check above.
                    return dataModelModificator.ReadConnection(payload.Path, (int)payload.Position) as Result<T>;
                }
                else if (type == typeof(Connector))
                {
                    return dataModelModificator.ReadConnector(payload.Path) as Result<T>;
                }
                else if (type == typeof(torneTec.SimulationSystems.DataModel.Implementation.System))
                {
                    return dataModelModificator.ReadSystem(payload.Path) as Result<T>;
                }
                else if (type == typeof(SystemModelDescription))
                {
                    return dataModelModificator.ReadSystemModelDescription() as Result<T>;
                }
            }

            // This is reached for any T with no branch, for example DataModelNode itself; it is
            // logged at error level, unlike the missing-input cases above, which log warnings.
            return Result.Fail<T>(string.Format(Resources.ArgumentException_UnhandledType, typeof(T))).LogError(logger);
        }

        /// <summary>
        /// Reads the given stream and returns the corresponding ssd nodetree.
        /// </summary>
        /// <param name="stream">The stream to be examined.</param>
        /// <returns>The SsdNode tree and the corresponding internal datamodel instance.</returns>
        /// <exception cref="InvalidOperationException">Is thrown, if the stream is not transformable into a SystemModelDescription.</exception>
        private (SsdNode, SystemModelDescription) GetSystemDescriptionFromStream(Stream stream)
        {
            // A null tree means the stream held no readable SSD content. The message is logged and
            // thrown, and each public caller turns the exception into a failed result.
            SsdNode ssd = this.ssdReader.ReadToSsdNode(stream);
            if (ssd == null)
            {
                var message = string.Format(Resources.NoSystemModelDescriptionInStream, nameof(SystemModelDescription));
                logger.LogError(message);
                throw new InvalidOperationException(message);
            }

            // Both the raw tree and the transformed model are returned, because write operations
            // hand the tree back to the writer with the modified model.
            return (ssd, this.ssdToInternalTransformer.TransformToSystemModelDescription(ssd));
        }

        /// <inheritdoc/>
        public Result<MemoryStream> Update<T>(ElementPayload payload, Stream inputStream) where T : DataModelNode
        {
            // As in Read, only the whole model can be updated without a path.
            if (typeof(T) != typeof(SystemModelDescription) &&
                string.IsNullOrEmpty(payload.Path))
            {
                var message = string.Format(Resources.ArgumentExceptionUpdate_PathToTheElementMustBeProvided, nameof(payload), nameof(ElementPayload.Path));
                logger.LogError(message);
                return Result.Fail(message);
            }

            SystemModelDescription originalSystemModelDescription;
            SsdNode ssd;
            try
            {
                (ssd, originalSystemModelDescription) = this.GetSystemDescriptionFromStream(inputStream);
            }
            catch (Exception e)
            {
                return Result.Fail(e.Message);
            }

            var dataModelModificator = this.dataModelModificationFactory.GetIModificationInstance(originalSystemModelDescription);

            // This starts as null and stays null when T matches no branch, which the null check
            // further down turns into an unhandled-type failure.
            FluentResults.IResultBase resultBase = default;
            var type = typeof(T);
            if (type != null)
            {
                if (type == typeof(SystemModelDescription))
                {
                    // Only the listed attributes are sent. For a SystemModelDescription that is
                    // just Name, so any other payload values are ignored.
                    resultBase = dataModelModificator.UpdateSystemModelDescription(new Dictionary<KnownAttribute, string>()
                            {
                                { KnownAttribute.Name, payload.Name },
                            });
                }
                else if (type == typeof(DataModel.Implementation.System))
                {
                    resultBase = dataModelModificator.UpdateSystem(payload.Path,
                            new Dictionary<KnownAttribute, string>()
                            {
                                { KnownAttribute.Name, payload.Name },
                            });
                }
                else if (type == typeof(Component))
                {
                    // All three attributes are sent even when the payload left them unset, so the
                    // modification receives empty strings for those, for example Type = "" when
                    // only Name was filled in.
                    resultBase = dataModelModificator.UpdateComponent(payload.Path,
                            new Dictionary<KnownAttribute, string>()
                            {
                                { KnownAttribute.Name, payload.Name },
                                { KnownAttribute.Type, payload.Type },
                                { KnownAttribute.Source, payload.Source }
                            });
                }
                else if (type == typeof(Connector))
                {
                    resultBase = dataModelModificator.UpdateConnector(payload.Path,
                            new Dictionary<KnownAttribute, string>()
                            {
                                { KnownAttribute.Name, payload.Name },
                                { KnownAttribute.Kind, payload.Kind }
                            });
                }
                else if (type == typeof(Connection))
                {
                    // Connection updates are rejected after the stream has been parsed but before
                    // any modification is attempted.
                    var message = Resources.Workflows_ConnectionUpdateNotSupported;
                    logger.LogError(message);
                    return Result.Fail(message);
                }
            }

            if (resultBase == null)
            {
                // The failure created here flows into the generic failure handling below like any
                // modification error.
                resultBase = Result.Fail<MemoryStream>(string.Format(Resources.ArgumentException_UnhandledType, typeof(T))).LogError(logger);
            }

            if (resultBase.IsFailed)
            {
                foreach (var error in resultBase.Errors)
                {
                    logger.LogError(error.Message);
                }

                resultBase = Result.Fail<MemoryStream>(resultBase.Errors);
            }
            else
            {
                originalSystemModelDescription = dataModelModificator.ReadSystemModelDescription().Value;

                // The writer gets the updated model together with the node tree parsed at the
                // start of this call.
                resultBase = Result.Ok(this.ssdWriter.Write(originalSystemModelDescription, ssd));
            }

            return (Result<MemoryStream>)resultBase;
        }

        /// <inheritdoc/>
        public Result<MemoryStream> Delete<T>(ElementPayload payload, Stream inputStream) where T : DataModelNode
        {
            // Connections are exempt from the path check as well as the whole model, so a
            // connection delete with an empty path reaches DeleteConnection unchanged. This
            // failure is returned without being logged.
            if (typeof(T) != typeof(SystemModelDescription) &&
                typeof(T) != typeof(Connection) &&
                string.IsNullOrEmpty(payload.Path))
            {
                var message = Resources.ArgumentExceptionDelete_PathPathToTheElementMustBeProvided;
                return Result.Fail<MemoryStream>(message);
            }

            // A Position given for a non-connection type does not stop the delete; it is ignored
            // after a warning.
            if (typeof(T) != typeof(Connection) &&
                (int?)payload.Position != null)
            {
                logger.LogWarning(string.Format(Resources.ArgumentExceptionWarning_ConnectionIndexIgnored, nameof(Connection), typeof(T)));
            }

            SystemModelDescription originalSystemModelDescription;
            SsdNode ssd;
            try
            {
                (ssd, originalSystemModelDescription) = GetSystemDescriptionFromStream(inputStream);
            }
            catch (Exception e)
            {
                return Result.Fail(e.Message);
            }

            var dataModelModificator = this.dataModelModificationFactory.GetIModificationInstance(originalSystemModelDescription);

            FluentResults.IResultBase resultBase;
            var type = typeof(T);
            if (type != null)
            {
                if (type == typeof(SystemModelDescription))
                {
                    // Deleting the whole model needs no path, since there is only one
                    // SystemModelDescription per stream.
                    resultBase = dataModelModificator.DeleteSystemModelDescription();
                }
                else if (type == typeof(DataModel.Implementation.System))
                {
                    resultBase = dataModelModificator.DeleteSystem(payload.Path);
                }
                else if (type == typeof(Component))
                {
                    resultBase = dataModelModificator.DeleteComponent(payload.Path);
                }
                else if (type == typeof(Connector))
                {
                    resultBase = dataModelModificator.DeleteConnector(payload.Path);
                }
                else if (type == typeof(Connection))
                {
                    // The index is checked only after the stream has been parsed; without it the
                    // target connection cannot be identified.
                    if (!payload.Position.HasValue)
                    {
                        var message = Resources.ArgumentExceptionDelete_ConnectionIndexMissing;
                        logger.LogError(message);
                        return Result.Fail<MemoryStream>(message);
                    }

                    resultBase = dataModelModificator.DeleteConnection(payload.Path, (int)payload.Position);
                }
                else
                {
                    resultBase = Result.Fail<MemoryStream>(string.Format(Resources.ArgumentException_UnhandledType, typeof(T))).LogError(logger);

                }
            }
            else
            {
                resultBase = Result.Fail<MemoryStream>(string.Format(Resources.ArgumentException_UnhandledType, typeof(T))).LogError(logger);
            }

            if (resultBase.IsFailed)
            {
                foreach (var error in resultBase.Errors)
                {
                    logger.LogError(error.Message);
                }

                resultBase = Result.Fail<MemoryStream>(resultBase.Errors);
            }
            else
            {
                // FluentResults throws InvalidOperationException when Value is read from a failed
                // result, so a failed read-back, or such an exception from the writer, becomes a
                // logged failure instead of escaping. Create and Update have no such guard.
                try
                {
                    originalSystemModelDescription = dataModelModificator.ReadSystemModelDescription().Value;

                    resultBase = Result.Ok(this.ssdWriter.Write(originalSystemModelDescription, ssd));
                }
                catch (InvalidOperationException e)
                {
                    logger.LogError(e.Message);
                    return Result.Fail(e.Message);
                }
            }

            // Every path that reaches this cast has assigned a Result<MemoryStream>, so the cast
            // succeeds.
            return (Result<MemoryStream>)resultBase;
        }
    }
}
