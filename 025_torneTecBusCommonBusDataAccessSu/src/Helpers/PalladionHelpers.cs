using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TorneTec.Evdevik.Data;
using TorneTec.Evdevik.Data.Helpers.Helpers;
using TorneTec.Evdevik.Data.Helpers.Misc;
using TorneTec.Evdevik.Data.Helpers.RelationAccessor;
using TorneTec.Evdevik.Data.Kernel;
using TorneTec.Evdevik.Data.Kernel.Serialization;
using TorneTec.Evdevik.Data.Management;

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Helpers
{
    /// <summary>
    /// Provides some helpers for functionality that cannot be done otherwise conveniently with the
    /// Data API.
    /// </summary>
    public static class PalladionHelpers
    {
        #region Methods

        /// <summary>
        /// Overwrites the <see cref="Access"/> <paramref name="target"/> with the content by performing
        /// a serialization from <paramref name="source"/> into a <see cref="System.IO.MemoryStream"/>
        /// and loading the contents from said <see cref="System.IO.MemoryStream"/> into <paramref name="target"/>.
        /// </summary>
        /// <param name="source">The source that specifies the data to serialize.</param>
        /// <param name="entityRelationsToCopy">Specifies all of the <see cref="IRelationAccessor"/> to copy. Other contents of <paramref name="source"/> are ignored.</param>
        /// <param name="target">The source that specifies the target to overwrite.</param>
        /// <returns>An <see cref="IResult"/> whether the copy operation succeeded.</returns>
        public static IResult CopyEntitiesTo(Access source, IEnumerable<IRelationAccessor> entityRelationsToCopy, Access target)
        {
            // Any exception during save or load is reported as Result.Error instead of being
            // thrown.
            try
            {
                // The stream is rewound rather than closed by the serializer's dispose, so the
                // data just written can be read back by Load.
                var stream = new MyMemoryStream();
                // Save must come before Load; the serializer writes into the stream and its using
                // block resets the position to zero for reading.
                Save(source, stream, entityRelationsToCopy);
                Load(target, stream);

                // Releases the underlying memory stream for real; it is skipped if an exception
                // occurs earlier.
                stream.MyDispose(true);
            }
            catch (Exception)
            {
                return Result.Error;
            }

            return Result.Success;
        }

        public static IRelationAccessor GetRoleEntityRelationAccessor(IInitializationInfo initInfo, string nameOfRole)
        {
            var access = initInfo.Access;
            var baseAccess = initInfo.BaseAccess;

            var idAccessor = baseAccess.DataAspect.GetDataAccessor<string>("Name");
            var toEntitiesMapper = access.DataAspect.GetDataMapper<string, IEnumerable<string>>("DispIdToStaticRoles");

            // Without the role mapper there is nothing to match, so an empty relation accessor is
            // returned instead of null.
            if (toEntitiesMapper == null)
            {
                return new NoOpRelationAccessor();
            }

            // A set, so the same entity-type relation is added once even if several nodes resolve
            // to it.
            var roleEntityRelationAccessors = new HashSet<IRelationAccessor>();
            // Reads of the base data are done inside a read transaction on the access.
            using (TransactionHelper.CreateReadTransactionSafe(access))
            {
                var entityRelations = baseAccess.DataAspect.GetRelationAccessor("EntityTypeEntities").TopNodes;
                foreach (var entityRelation in entityRelations)
                {
                    var entityType = idAccessor.GetValue(entityRelation);
                    var entityGroupNames = toEntitiesMapper.GetValue(entityType);
                    var hasNeededRole = entityGroupNames.Contains(nameOfRole);

                    if (hasNeededRole)
                    {
                        // The relation is looked up by the entity type name with the suffix
                        // Entities appended.
                        roleEntityRelationAccessors.Add(baseAccess.DataAspect.GetRelationAccessor(entityType + "Entities"));
                    }
                }
            }

            return new CombinedRelationAccessor(roleEntityRelationAccessors, initInfo.Access);
        }

        private static void Load(Access access, Stream stream)
        {
            using (var deserializer = Deserializer.Create(access.MetaInfoAspect.GetRelatedAccess("Serialization"), stream))
            {
                deserializer.Deserialize();
            }
        }

        private static void Save(Access access, Stream stream, IEnumerable<IRelationAccessor> entityRelationsToSave)
        {
            using (var serializer = Serializer.Create(access.MetaInfoAspect.GetRelatedAccess("Serialization"), stream))
            {
                serializer.Serialize(entityRelationsToSave.ToArray());
            }
        }

        #endregion Methods
    }

    /// <summary>
    /// Provides a MyMemoryStream that can be 're-used' by repeatedly rewinding it via MyDispose.
    /// </summary>
    internal class MyMemoryStream : MemoryStream
    {
        #region Methods

        /// <summary>
        /// Calls the real MemoryStream dispose, which the override below bypasses.
        /// </summary>
        internal void MyDispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Dispose only rewinds the stream, so a using block or serializer dispose leaves its
        /// content available for reading again.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            this.Position = 0;
        }

        #endregion Methods
    }
}
