// Stand-in for the modelling tool's application state manager: the components the host has loaded.
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.SystemDesk.ComponentFoundation
{
    /// <summary>The application's state: its loaded components, which others reach through it.</summary>
    public sealed class ApplicationStateManager
    {
        private static readonly ApplicationStateManager instance = new ApplicationStateManager();
        private readonly List<object> components = new List<object>();

        public static ApplicationStateManager GetInstance()
        {
            return instance;
        }

        /// <summary>Adds a component the host loaded.</summary>
        public void AddComponent(object component)
        {
            lock (components)
            {
                if (!components.Contains(component))
                {
                    components.Add(component);
                }
            }
        }

        /// <summary>Runs the action for every loaded component of the type, in load order.</summary>
        public void DoForAllComponents<T>(Action<T> action) where T : class
        {
            List<T> matching;
            lock (components)
            {
                matching = components.OfType<T>().ToList();
            }
            foreach (T component in matching)
            {
                action(component);
            }
        }
    }
}
