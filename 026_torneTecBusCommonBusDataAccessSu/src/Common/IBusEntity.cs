using TorneTec.Evdevik.Data;

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Common
{
    /// <summary>
    /// Interface that handles entities on data model level.
    /// </summary>
    public interface IBusEntity : IAbstractBusEntity
    {
        /// <summary>
        /// Checks whether generation with the number of elements (if possible) and arguments (for the generation) is supported.
        /// </summary>
        /// <param name="numOfElements">number of elements that shall be generated</param>
        /// <param name="args">generation parameters</param>
        bool CanGenerate(int numOfElements, params object[] args);

        /// <summary>
        /// Generates new <see cref="IObjectBase" /> entity.
        /// </summary>
        /// <param name="args">Generation arguments.</param>
        /// <returns>Generated object based</returns>
        IObjectBase Generate(params object[] args);

        /// <summary>
        /// Clones bus element. Returned object still has to be linked to data model.
        /// </summary>
        /// <param name="sourceEntity">Element that shall be cloned.</param>
        /// <param name="id">Id of the clone.</param>
        /// <returns>Cloned entity.</returns>
        IObjectBase CloneEntity(IObjectBase sourceEntity, string id);

        /// <summary>
        /// Clones all relations that are related to a specific entity.
        /// </summary>
        /// <param name="sourceEntity">Entity whose relations shall be cloned.</param>
        /// <param name="targetEntity">New target entity, that needs new relations.</param>
        /// <param name="relationsToOmit">Contains a list of relation accessors that shall be omitted.
        /// For bi-directional Relations it is important that one relation is not cloned twice!
        /// </param>
        /// <returns>Result of cloning.</returns>
        IResult CloneRelations(IObjectBase sourceEntity, IObjectBase targetEntity, params IRelationAccessor[] relationsToOmit);
    }
}
