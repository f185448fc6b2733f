namespace TorneTec.DataAccessOperations
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    using torneTec.Common.Foundation;
    using torneTec.Common.Foundation.FundamentalTypes;
    using TorneTec.Evdevik.Data;

    /// <summary>
    /// Entry points for external artifacts. Init checks the handler, its arguments and the location
    /// scheme. The other methods forward straight to their handlers with no argument or
    /// registration checks.
    /// </summary>
    public static class ExternalArtifacts
    {
        /// <summary>
        /// Handlers can be registered only once. The getters are internal except for the two Bool3
        /// change checks, so host code can install most handlers but cannot read them back.
        /// </summary>
        public static class Setter
        {
            /// <summary>
            /// The Uri passed to this handler has already been checked by Init to be a file URI.
            /// </summary>
            private static Func<Access, IObjectBase, Uri, ExternalArtifacts.ModificationDetectionModes, bool, IResult> init;

            private static Func<Access, Uri, IList<string>, ExternalArtifacts.ModificationDetectionModes, IObjectBase, bool, IObjectBase> create;

            private static Func<Access, IObjectBase, ExternalArtifacts.AccessMode, FileMode, Stream> open;

            private static Func<Access, IObjectBase, Pair<IResult, bool>> updateLocalCopy;

            private static Func<Access, IObjectBase, IResult> deleteLocalCopy;

            private static Func<Access, IObjectBase, IResult> deleteOperation;

            private static Func<Access, IObjectBase, Bool3> hasReferencedArtifactChanged;

            private static Func<Access, IObjectBase, bool> isArtifactReferenceValid;

            private static Func<Access, IObjectBase, Bool3> isLocalCopyConsistentToFileSystem;

            /// <summary>
            /// The result is two sequences of strings, passed to callers of UnsavedLocalCopies
            /// unchanged.
            /// </summary>
            private static Func<Access, Pair<IEnumerable<string>, IEnumerable<string>>> unsavedLocalCopies;

            private static Action<Access> saveCurrentStatusOfLocalCopies;

            public static Func<Access, IObjectBase, Uri, ExternalArtifacts.ModificationDetectionModes, bool, IResult> InitFunctor
            {
                internal get
                {
                    return init;
                }

                // A second non-null assignment throws; null leaves the slot open. The same rule
                // applies to every setter below.
                set
                {
                    if (init != null)
                    {
                        throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
                    }
                    else
                    {
                        init = value;
                    }
                }
            }

            /// <summary>
            /// Create no longer calls this handler, but it still follows the one-time registration
            /// rule.
            /// </summary>
            [Obsolete]
            public static Func<Access, Uri, IList<string>, ExternalArtifacts.ModificationDetectionModes, IObjectBase, bool, IObjectBase> CreateFunctor
            {
                internal get
                {
                    return create;
                }

                set
                {
                    if (create != null)
                    {
                        throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
                    }
                    else
                    {
                        create = value;
                    }
                }
            }

            public static Func<Access, IObjectBase, ExternalArtifacts.AccessMode, FileMode, Stream> OpenFunctor
            {
                internal get
                {
                    return open;
                }

                set
                {
                    if (open != null)
                    {
                        throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
                    }
                    else
                    {
                        open = value;
                    }
                }
            }

            public static Func<Access, IObjectBase, Pair<IResult, bool>> UpdateLocalCopyFunctor
            {
                internal get
                {
                    return updateLocalCopy;
                }

                set
                {
                    if (updateLocalCopy != null)
                    {
                        throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
                    }
                    else
                    {
                        updateLocalCopy = value;
                    }
                }
            }

            public static Func<Access, IObjectBase, IResult> DeleteLocalCopyFunctor
            {
                internal get
                {
                    return deleteLocalCopy;
                }

                set
                {
                    if (deleteLocalCopy != null)
                    {
                        throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
                    }
                    else
                    {
                        deleteLocalCopy = value;
                    }
                }
            }

            public static Func<Access, IObjectBase, IResult> DeleteFunctor
            {
                internal get
                {
                    return deleteOperation;
                }

                set
                {
                    if (deleteOperation != null)
                    {
                        throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
                    }
                    else
                    {
                        deleteOperation = value;
                    }
                }
            }

            /// <summary>
            /// The getter is public, so other code can read this handler as well as register it.
            /// </summary>
            public static Func<Access, IObjectBase, Bool3> HasReferencedArtifactChangedFunctor
            {
                get
                {
                    return hasReferencedArtifactChanged;
                }

                set
                {
                    if (hasReferencedArtifactChanged != null)
                    {
                        throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
                    }
                    else
                    {
                        hasReferencedArtifactChanged = value;
                    }
                }
            }

            public static Func<Access, IObjectBase, bool> IsArtifactReferenceValidFunctor
            {
                internal get
                {
                    return isArtifactReferenceValid;
                }

                set
                {
                    if (isArtifactReferenceValid != null)
                    {
                        throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
                    }
                    else
                    {
                        isArtifactReferenceValid = value;
                    }
                }
            }

            /// <summary>
            /// The getter is public here as well, unlike most handlers in this class.
            /// </summary>
            public static Func<Access, IObjectBase, Bool3> IsLocalCopyConsistentToFileSystemFunctor
            {
                get
                {
                    return isLocalCopyConsistentToFileSystem;
                }

                set
                {
                    if (isLocalCopyConsistentToFileSystem != null)
                    {
                        throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
                    }
                    else
                    {
                        isLocalCopyConsistentToFileSystem = value;
                    }
                }
            }

            public static Func<Access, Pair<IEnumerable<string>, IEnumerable<string>>> UnsavedLocalCopiesFunctor
            {
                internal get
                {
                    return unsavedLocalCopies;
                }

                set
                {
                    if (unsavedLocalCopies != null)
                    {
                        throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
                    }
                    else
                    {
                        unsavedLocalCopies = value;
                    }
                }
            }

            public static Action<Access> SaveCurrentStatusOfLocalCopiesFunctor
            {
                internal get
                {
                    return saveCurrentStatusOfLocalCopies;
                }

                set
                {
                    if (saveCurrentStatusOfLocalCopies != null)
                    {
                        throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
                    }
                    else
                    {
                        saveCurrentStatusOfLocalCopies = value;
                    }
                }
            }
        }

        /// <summary>
        /// Provides flags to specify which criteria are considered to detect that an
        /// external artifact has been modified. These flags are available for possible
        /// extension with additional criteria. Currently, only modification date, size
        /// and checksum are supported.
        /// </summary>
        [Flags]
        public enum ModificationDetectionModes
        {
            /// <summary>
            /// None means no detection criteria are selected.
            /// </summary>
            None = 0,
            /// <summary>
            /// These are bit flags and may be combined. For example, ModificationDate | Size is 3,
            /// and all three flags together make 7.
            /// </summary>
            ModificationDate = 1 << 0,
            Size = 1 << 1,
            Checksum = 1 << 2
        }

        /// <summary>
        /// The meaning of each mode comes from the registered Open handler; this class only
        /// forwards the value.
        /// </summary>
        public enum AccessMode
        {
            PreferLocalCopy,

            PreferExternelResource,

            UseLocalCopy,

            UseExternalResource
        }

        /// <summary>
        /// Initializes an external artifact
        /// </summary>
        /// <param name="access">The <c>Access</c> for which the specified external artifact is to be initialized.</param>
        /// <param name="artifact">The item for which the specified resource is to be added as an external artifact.</param>
        /// <param name="location">A URI-string with references the artifact to be added and to be made external.</param>
        /// <param name="modificationDetectionModes">Flags to specify the criteria which are to be considered in order to detect whether the specified resource has been changed since the last check.</param>
        /// <param name="createInitialLocalCopy">Flags to indicate if the initial local copy has to be created.</param>
        /// <remarks>Currently, only file system locations are supported.</remarks>
        /// <exception cref="NotSupportedException">The operation functor of this method has not been set.</exception>
        /// <exception cref="ArgumentNullException">One of the parameters <paramref name="access"/>, <paramref name="artifact"/> or <paramref name="location"/> is <c>null</c>.</exception>
        /// <exception cref="InvalidOperationException"><paramref name="location"/> does not refer to a file.</exception>
        public static IResult Init(Access access, IObjectBase artifact, string location, ExternalArtifacts.ModificationDetectionModes modificationDetectionModes, bool createInitialLocalCopy)
        {
            // The handler is checked before the arguments, so an unregistered handler is reported
            // even when the arguments are null.
            if (Setter.InitFunctor == null)
            {
                throw new NotSupportedException(Exceptions.OperationFunctorNotSet);
            }
            else if (access == null)
            {
                throw new ArgumentNullException("access");
            }
            else if (artifact == null)
            {
                throw new ArgumentNullException("artifact");
            }
            else if (location == null)
            {
                throw new ArgumentNullException("location");
            }
            else
            {
                // The Uri constructor throws UriFormatException for a malformed or relative
                // string. An absolute local path such as C:\a.txt becomes a file URI and passes
                // the check below.
                var uri = new Uri(location);
                // Any non-file scheme, such as http, is refused before the handler runs.
                if (!uri.IsFile)
                {
                    throw new InvalidOperationException("Currently, only files are supported.");
                }

                return Setter.InitFunctor(access, artifact, uri, modificationDetectionModes, createInitialLocalCopy);
            }
        }

        /// <summary>
        /// Obsolete. This operation is no longer supported.
        /// </summary>
        /// <exception cref="InvalidOperationException">Always thrown.</exception>
        [Obsolete]
        public static IObjectBase Create(Access access, string artifactUriString, ExternalArtifacts.ModificationDetectionModes modificationDetectionModes, IObjectBase owner, bool createInitialLocalCopy, params string[] artifactTypes)
        {
            // Always throws, whatever the arguments and whether or not CreateFunctor is set.
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Opens a stream to an external artifact
        /// </summary>
        /// <param name="access">The <c>Access</c> for which the specified external artifact is to be opened.</param>
        /// <param name="artifact">The artifact which needs to be opened.</param>
        /// <param name="accessMode">The access mode which has to be followed.</param>
        /// <param name="fileMode">The mode how to open the requested artifact.</param>
        /// <returns>The stream which represents the given artifact.</returns>
        public static Stream Open(Access access, IObjectBase artifact, ExternalArtifacts.AccessMode accessMode, FileMode fileMode)
        {
            // No checks are made; the arguments and modes go straight to the handler. Ownership of
            // the returned stream passes to the caller.
            return Setter.OpenFunctor(access, artifact, accessMode, fileMode);
        }

        /// <summary>
        /// Updates the local copy of the specified artifact.
        /// </summary>
        /// <param name="access">The <c>Access</c> for which the local copy is to be updated.</param>
        /// <param name="artifact">The artifact to be updated.</param>
        /// <returns>A result object which describes whether the operation succeeded or not.</returns>
        public static IResult UpdateLocalCopy(Access access, IObjectBase artifact)
        {
            // Only the result half of the handler's pair is returned; the changed flag is
            // discarded.
            return Setter.UpdateLocalCopyFunctor(access, artifact).First;
        }

        /// <summary>
        /// Updates the local copy of the specified artifact.
        /// </summary>
        /// <param name="access">The <c>Access</c> for which the local copy is to be updated.</param>
        /// <param name="artifact">The artifact to be updated.</param>
        /// <param name="hasLocalCopyChanged">Flag to indicate whether the local copy has been changed.</param>
        /// <returns>A result object which describes whether the operation succeeded or not.</returns>
        [Obsolete]
        public static IResult UpdateLocalCopy(Access access, IObjectBase artifact, out bool hasLocalCopyChanged)
        {
            // Same handler as the overload above. Here the pair's second value is exposed through
            // the out parameter.
            Pair<IResult, bool> res = Setter.UpdateLocalCopyFunctor(access, artifact);
            // The out value comes straight from the handler's pair, so it reflects whatever the
            // handler reported.
            hasLocalCopyChanged = res.Second;
            return res.First;
        }

        /// <summary>
        /// Forwards without checks; the outcome is whatever IResult the handler returns.
        /// </summary>
        public static IResult DeleteLocalCopy(Access access, IObjectBase artifact)
        {
            return Setter.DeleteLocalCopyFunctor(access, artifact);
        }

        /// <summary>
        /// Uses the handler registered through DeleteFunctor, which is separate from the local-copy
        /// deletion handler.
        /// </summary>
        public static IResult Delete(Access access, IObjectBase artifact)
        {
            return Setter.DeleteFunctor(access, artifact);
        }

        /// <summary>
        /// Bool3 lets the handler report a third state besides changed and unchanged; it is
        /// returned as given.
        /// </summary>
        public static Bool3 HasReferencedArtifactChanged(Access access, IObjectBase artifact)
        {
            return Setter.HasReferencedArtifactChangedFunctor(access, artifact);
        }

        /// <summary>
        /// Forwards without checks; the validity answer comes from the handler alone.
        /// </summary>
        public static bool IsArtifactReferenceValid(Access access, IObjectBase artifact)
        {
            return Setter.IsArtifactReferenceValidFunctor(access, artifact);
        }

        /// <summary>
        /// Returns the handler's Bool3 unchanged.
        /// </summary>
        public static Bool3 IsLocalCopyConsistentToFileSystem(Access access, IObjectBase artifact)
        {
            return Setter.IsLocalCopyConsistentToFileSystemFunctor(access, artifact);
        }

        /// <summary>
        /// Returns the handler's pair as is, with no copying or filtering.
        /// </summary>
        public static Pair<IEnumerable<string>, IEnumerable<string>> UnsavedLocalCopies(Access access)
        {
            return Setter.UnsavedLocalCopiesFunctor(access);
        }

        public static void SaveCurrentStatusOfLocalCopies(Access access)
        {
            // There is no return value, so any failure can only surface as an exception from the
            // handler.
            Setter.SaveCurrentStatusOfLocalCopiesFunctor(access);
        }
    }
}
