using System;
using System.Collections.Generic;
using torneTec.Common.VariableFramework;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the container's part for 009: registers the framework's types through
    /// <see cref="Factory.RegisterTypes"/>, resolves each interface to its registered class, and
    /// creates the services through the factory.
    /// </summary>
    public static class Part009
    {
        public static int Run(string[] args)
        {
            var registrations = new Dictionary<Type, Type>();
            Factory.RegisterTypes((concrete, @interface) => registrations.Add(@interface, concrete));
            foreach (var pair in registrations)
            {
                Console.WriteLine($"{pair.Key.Name} -> {pair.Value.FullName}");
            }

            IFactory factory = new Factory();
            object[] services =
            {
                factory.CreateSdfConverter(), factory.CreateA2lConverter(), factory.CreateIfDataAccessFactory(),
                factory.CreateScalingCalculator(), factory.CreateVariableDescriptionPersistor(),
                factory.CreateIdentifierFactory(), factory.CreateIdentifierFormatter(), factory.CreateIdentifierResolver(),
                factory.CreateAddressCalculator(), factory.CreateLimitCalculator(),
            };
            foreach (object service in services)
            {
                Console.WriteLine("created " + service.GetType().Name);
            }
            return 0;
        }
    }
}
