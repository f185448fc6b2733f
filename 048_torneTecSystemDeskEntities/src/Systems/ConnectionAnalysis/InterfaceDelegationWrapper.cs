using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

namespace torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis
{
    /// <summary>
    /// Helper class that collects specific mappings for the delegated interface of an assembly delegation connection.
    /// </summary>
    /// <remarks>
    /// Specifically, this structure collects the mappings from the subject-interface element to the encapsulated element and from the encapsulated port to the delegated outer port.<br />
    /// This class has been added with SystemDesk 4.2.<br />
    /// </remarks>
    public class InterfaceDelegationWrapper
    {
        private InterfaceValue delegatedInterface;
        private AssemblyConnectionValue assemblyConnection;

        /// <summary>
        /// Every wrapper added through AddInterfaceElementConnection gets this object's assembly
        /// connection.
        /// </summary>
        private List <InterfaceElementConnectionWrapper> elementConnections = new List<InterfaceElementConnectionWrapper>();
        /// <summary>
        /// Should not be used.
        /// </summary>
        public InterfaceDelegationWrapper()
        {
            // Intentionally left empty
        }
        /// <summary>
        /// Creates a wrapper object for the specified assembly connection.
        /// </summary>
        /// <param name="assemblyConnection">Assembly connection.</param>
        /// <remarks>
        /// This constructor has been added with SystemDesk 4.2.<br />
        /// </remarks>
        public InterfaceDelegationWrapper(AssemblyConnectionValue assemblyConnection)
        {
            this.assemblyConnection = assemblyConnection;
        }


		/// <summary>
		/// Copy constructor: the interface and connection references are shared, while each element
		/// connection is cloned, so changes to the copy's list leave the source alone.
		/// </summary>
		internal InterfaceDelegationWrapper(InterfaceDelegationWrapper source)
		{
			this.delegatedInterface = source.delegatedInterface;
			this.assemblyConnection = source.assemblyConnection;

			foreach (InterfaceElementConnectionWrapper src in source.elementConnections)
			{
				// Goes through Add so each clone is stamped with this wrapper's assembly
				// connection.
				this.AddInterfaceElementConnection(new InterfaceElementConnectionWrapper(src));
			}
		}


        /// <summary>
        /// List of all specific mappings.
        /// </summary>
        /// <remarks>
        /// This property has been added with SystemDesk 4.2.
        /// </remarks>
        public ReadOnlyCollection<InterfaceElementConnectionWrapper> ElementConnections
        {
            get
            {
                // A read-only view over the live list, not a snapshot; later adds and removes show
                // through it.
                return new ReadOnlyCollection<InterfaceElementConnectionWrapper>(elementConnections);
            }
        }
        /// <summary>
        /// Adds an interface element wrapper to the element connection list.
        /// </summary>
        /// <param name="wrapper">Wrapper object for the element connection.</param>
        /// <remarks>
        /// This method has been added with SystemDesk 4.2.<br />
        /// </remarks>
        public void AddInterfaceElementConnection(InterfaceElementConnectionWrapper wrapper)
        {
            // Overwrites any connection the wrapper already held, and throws if wrapper is null.
            wrapper.AssemblyConnection = this.assemblyConnection;
            elementConnections.Add(wrapper);
        }
        /// <summary>
        /// Removes the specified interface element wrapper from the element element connection list.
        /// </summary>
        /// <param name="wrapper">Wrapper object for the element connection.</param>
        /// <remarks>
        /// This method has been added with SystemDesk 4.2.<br />
        /// </remarks>
        public void RemoveInterfaceElementConnection(InterfaceElementConnectionWrapper wrapper)
        {
            // Removes the first equal entry; does nothing if the wrapper is absent.
            elementConnections.Remove(wrapper);
        }
        /// <summary>
        /// Returns the delegation target element of the specified inteface element.
        /// </summary>
        /// <param name="element">Interface element of the delegation connection.</param>
        /// <returns>The first element connection whose delegated element is the specified element, or null if there is none.</returns>
        /// <remarks>
        /// This method has been added with SystemDesk 4.2.<br />
        /// </remarks>
        public InterfaceElementConnectionWrapper GetDelegatedElementConnection(IInterfaceElementValue element)
        {
            // Compares by reference; returns the first match in insertion order.
            foreach (InterfaceElementConnectionWrapper wrapper in this.ElementConnections)
            {
                if (wrapper.DelegatedElement == element)
                {
                    return wrapper;
                }
            }

            return null;
        }
        /// <summary>
        /// Returns all delegation target elements of the specified inteface element that lead to the same target port.
        /// </summary>
        /// <param name="element">Interface element of the delegation connection.</param>
        /// <returns>List of the element connections whose delegated element is the specified element and whose target port is the first found target port.</returns>
        /// <remarks>
        /// This method has been added with SystemDesk 4.2.<br />
        /// </remarks>
        public List<InterfaceElementConnectionWrapper> GetDelegatedElementConnectionList(IInterfaceElementValue element)
		{
			List<InterfaceElementConnectionWrapper> wrapperList = new List<InterfaceElementConnectionWrapper>();
			PortValue port = null;
			
			// The pivot port is the TargetPort of the first matching wrapper that has one, so the
			// result depends on insertion order.
			foreach (InterfaceElementConnectionWrapper wrapper in this.ElementConnections)
			{
				if (wrapper.DelegatedElement == element)
				{
					// the first element is arbitrarily use as pivot element
					if ((port == null) && (wrapper.TargetPort != null))
						port = wrapper.TargetPort;
					
					// the delegated port must not be changed to another one
					if (wrapper.TargetPort == port)
					wrapperList.Add(wrapper);
				}
			}
			
			// Empty if nothing matches; matches with a null target port are included only while no
			// port has been found.
			return wrapperList;
		}
    }
}
