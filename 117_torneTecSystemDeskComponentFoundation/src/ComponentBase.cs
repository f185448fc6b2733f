using System;
using System.Collections.Generic;

namespace torneTec.SystemDesk.ComponentFoundation
{
    /// <summary>
    /// Base of a component of the modelling tool. The host creates the component, calls Initialize (the component
    /// creates its parts and publishes each under its contracts, so other components reach them through their
    /// access ports), then PrepareToStart once all components are there.
    /// </summary>
    public abstract partial class ComponentBase
    {
        private readonly List<object> parts = new List<object>();

        /// <summary>The parts the component created, in creation order.</summary>
        public IList<object> Parts => parts.AsReadOnly();

        /// <summary>Creates and publishes the component's parts.</summary>
        public void Initialize()
        {
            CreateAndPublishParts();
        }

        protected abstract void CreateAndPublishParts();

        /// <summary>Prepares the component to start: every part that has a PrepareToStart of its own gets it called by the component.</summary>
        public virtual void PrepareToStart()
        {
        }

        /// <summary>Creates a part and publishes it under the contract.</summary>
        protected TPart CreateIncludedComponentPart<TPart, TContract>()
            where TPart : class, TContract
            where TContract : class
        {
            TPart part = CreatePart<TPart>();
            MultiPort.RegisterService<TContract>(part);
            return part;
        }

        /// <summary>Creates a part and publishes it under each of the contracts (types it implements).</summary>
        protected TPart CreateIncludedComponentPart<TPart>(params Type[] contracts)
            where TPart : class
        {
            TPart part = CreatePart<TPart>();
            foreach (Type contract in contracts)
            {
                if (!contract.IsInstanceOfType(part))
                {
                    throw new ArgumentException(string.Format("{0} does not implement {1}.", typeof(TPart).Name, contract.Name));
                }
                MultiPort.RegisterService(contract, part);
            }
            return part;
        }

        private TPart CreatePart<TPart>()
        {
            TPart part = (TPart)Activator.CreateInstance(typeof(TPart), true);
            parts.Add(part);
            return part;
        }
    }

    /// <summary>Base of a part of a component: the component it belongs to.</summary>
    public abstract partial class ComponentPartBase<TComponent>
        where TComponent : ComponentBase
    {
    }
}
