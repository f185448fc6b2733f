using System.Collections.Generic;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using TorneTec.Evdevik.Data.Helpers.RelationAccessor;

namespace TorneTec.Evdevik.Data.Helpers.Helpers
{
    /// <summary>
    /// Raises the Changed event of a relation accessor again whenever one of its dependencies
    /// changes, until the registration ends.
    /// </summary>
    public class ChangedEventPropagatorHelper
    {
        private readonly RelationAccessorBase owner;
        private readonly ForestChangedEventArgs<IObjectBase> fixedArgs;
        private readonly List<IRelationAccessor> dependencies = new List<IRelationAccessor>();
        private Access registrationAccess;
        private bool raiseOnEnd;

        private ChangedEventPropagatorHelper(RelationAccessorBase owner, ForestChangedEventArgs<IObjectBase> fixedArgs)
        {
            this.owner = owner;
            this.fixedArgs = fixedArgs;
        }

        /// <summary>
        /// Creates a propagator for <paramref name="owner"/>. With <paramref name="argsToRaise"/> null
        /// the owner passes the dependency's own change arguments on.
        /// </summary>
        public static ChangedEventPropagatorHelper CreateChangedEventPropagator(RelationAccessorBase owner, ForestChangedEventArgs<IObjectBase> argsToRaise)
        {
            return new ChangedEventPropagatorHelper(owner, argsToRaise);
        }

        public void AddDependency(IRelationAccessor dependency)
        {
            dependencies.Add(dependency);
            dependency.Changed += OnDependencyChanged;
        }

        /// <summary>
        /// Ends the propagation when <paramref name="access"/> is disposed; with
        /// <paramref name="raiseOnEnd"/> the owner raises one last change then.
        /// </summary>
        public void SetEventsEndRegistrationFunctors(Access access, bool raiseOnEnd)
        {
            if (registrationAccess != null)
            {
                registrationAccess.Disposed -= OnAccessDisposed;
            }

            registrationAccess = access;
            this.raiseOnEnd = raiseOnEnd;
            access.Disposed += OnAccessDisposed;
        }

        private void OnAccessDisposed(object sender, System.EventArgs e)
        {
            foreach (var dependency in dependencies)
            {
                dependency.Changed -= OnDependencyChanged;
            }

            dependencies.Clear();
            registrationAccess.Disposed -= OnAccessDisposed;
            if (raiseOnEnd)
            {
                owner.RaiseChanged(new RelationChangedEventArgs(true));
            }
        }

        private void OnDependencyChanged(IForest<IObjectBase> sender, ForestChangedEventArgs<IObjectBase> e)
        {
            owner.RaiseChanged(fixedArgs ?? e);
        }
    }
}
