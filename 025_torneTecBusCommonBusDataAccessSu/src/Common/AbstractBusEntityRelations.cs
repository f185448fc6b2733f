/*
 * Keeps a list of relation accessors and a parameter object, and copies relation children from one
 * entity to another. CloneRelations goes through each accessor not named in the omit list, takes
 * the source entity's children and adds each one to the target. If any add fails it still tries
 * the rest, and the result is then a failure. ReInitialize swaps the parameter object, and
 * DataManagement always reads through whichever object is current.
 */
using TorneTec.Evdevik.Data;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Helpers;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using TorneTec.Evdevik.Data.Helpers.Misc;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Common
{
    public abstract class AbstractBusEntityRelations
    {
        protected AbstractBusEntityRelations(IParameterObject parameterObject)
        {
            this.m_parameterObject = parameterObject;
            relations = new List<IRelationAccessor>();
        }


        protected IParameterObject m_parameterObject { get; set; }

        /// <summary>
        /// Get-only and empty after construction, so derived classes fill this same list with the
        /// accessors CloneRelations should copy.
        /// </summary>
        protected IList<IRelationAccessor> relations
        {
            get;
        }

        protected Access DataManagement => m_parameterObject.DataManagement;

        public IResult CloneRelations(IObjectBase sourceEntity, IObjectBase targetEntity, params IRelationAccessor[] relationsToOmit)
        {
            bool result = true;

            // Except uses the accessors' default equality; an empty params call passes an empty
            // array, so everything is cloned either way.
            var relationsToClone = relationsToOmit == null ? relations : relations.Except(relationsToOmit);
            foreach (var relationAccessor in relationsToClone)
            {
                // The children are copied into a list before any Add runs, so the loop does not
                // enumerate a live sequence while the target is changed, which matters when source
                // and target are the same entity.
                foreach (var currentSourceRelationChild in relationAccessor.Children(sourceEntity).ToList())
                {
                    if (!relationAccessor.Add(currentSourceRelationChild, targetEntity).Succeeded)
                    {
                        result = false;
                    }
                }
            }

            return new Result(result);
        }

        public virtual void ReInitialize(IParameterObject parameterObject)
        {
            this.m_parameterObject = parameterObject;
        }

    }
}
