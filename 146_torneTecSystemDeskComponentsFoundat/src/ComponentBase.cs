using System;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.Foundation
{
    /// <summary>
    /// Base of a plug-in component of the modelling tool. The host creates the component (which
    /// creates its parts and multi ports), connects the ports of all components, then calls
    /// ConnectProvided, ConnectRequired, PrepareToStart and, when the application ends,
    /// StartShutDown.
    /// </summary>
    public abstract class ComponentBase
    {
        private readonly List<object> includedComponentParts = new List<object>();
        private readonly List<MultiPort> multiPorts = new List<MultiPort>();

        protected ComponentBase()
        {
            CreateParts();
            CreateMultiPorts();
        }

        /// <summary>The multi ports the component created, provided and required ones.</summary>
        public IList<MultiPort> MultiPorts
        {
            get { return multiPorts.AsReadOnly(); }
        }

        /// <summary>The port of the given name, null if the component has none.</summary>
        public MultiPort GetMultiPort(string name)
        {
            return multiPorts.Find(p => p.Name == name);
        }

        /// <summary>The component parts created by CreateParts, in creation order.</summary>
        public IList<object> ComponentParts
        {
            get { return includedComponentParts.AsReadOnly(); }
        }

        public void ConnectProvided()
        {
            ConnectProvidedInternal();
        }

        public void ConnectRequired()
        {
            ConnectRequiredInternal();
        }

        public void PrepareToStart()
        {
            PrepareToStartImpl();
        }

        public void StartShutDown()
        {
            StartShutDownImpl();
        }

        protected abstract void CreateParts();

        protected abstract void CreateMultiPorts();

        protected abstract void ConnectProvidedInternal();

        protected abstract void ConnectRequiredInternal();

        protected virtual void PrepareToStartImpl()
        {
        }

        protected virtual void StartShutDownImpl()
        {
        }

        /// <summary>Creates a part of this component (its constructor may be non-public).</summary>
        protected T CreateIncludedComponentPart<T>()
        {
            T part = (T)Activator.CreateInstance(typeof(T), true);
            includedComponentParts.Add(part);
            return part;
        }

        /// <summary>Creates a port for the contract type.</summary>
        protected MultiPort CreateMultiPort(string name, string owner, Type contract)
        {
            return AddPort(new MultiPort(name, owner, contract.Name));
        }

        /// <summary>Creates a port for the contract named.</summary>
        protected MultiPort CreateMultiPort(string name, string owner, string contractName)
        {
            return AddPort(new MultiPort(name, owner, contractName));
        }

        private MultiPort AddPort(MultiPort port)
        {
            multiPorts.Add(port);
            return port;
        }
    }
}
