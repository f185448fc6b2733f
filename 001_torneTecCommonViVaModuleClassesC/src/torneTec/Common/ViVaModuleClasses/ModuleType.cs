/*
 * Pairs a module interface with an implementing class and the definition reference both declare,
 * and validates the pair on construction. Instantiate hands creation to WrapperGenerator, and
 * InstantiateAs adds a checked cast to the requested module type.
 */
using System;
using System.Linq;

using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses
{
    public sealed class ModuleType
    {
        public ModuleType(Type interfaceType, Type implementationType)
        {
            this.InterfaceType = interfaceType ?? throw new ArgumentNullException(nameof(interfaceType));
            this.ImplementationType = implementationType ?? throw new ArgumentNullException(nameof(implementationType));

            // The shared reference is checked before the interface and class shape, so a
            // mismatched pair reports the reference error first. If neither type carries a
            // DefinitionRefAttribute, both texts are null and compare equal, but the null result
            // still causes the throw.
            this.DefinitionReference = this.GetDefinitionReference() ?? throw new ArgumentException("Specified types do not contain a common reference.");

            if((this.InterfaceType.IsInterface==false)||(this.ImplementationType.IsClass==false)||(this.InterfaceType.IsAssignableFrom(this.ImplementationType)==false))
                throw new ArgumentException("Specified types are not valid, since the interface type does not represent an interface, the implementation does not represent a class or the implementation does not inherit from the interface.");
        }

        public Type InterfaceType { get; }
        public Type ImplementationType { get; }
        public string DefinitionReference { get; }

        public IModule Instantiate(ModuleManager moduleManager)
        {
            return WrapperGenerator.CreateNewModuleInstanceFromType(this.ImplementationType, moduleManager);
        }

        public TModule InstantiateAs<TModule>(ModuleManager moduleManager) where TModule:IModule
        {
            var module=this.Instantiate(moduleManager);

            if(module is TModule result)
                return result;

            // Reached when the object returned by Instantiate is not a TModule; the message names
            // the class, the requested type and the paired interface.
            throw new InvalidOperationException("Class of type "+this.ImplementationType.FullName+" cannot be converted to "+typeof(TModule).FullName+". It was derived from "+this.InterfaceType.FullName+".");
        }

        private static string GetDefinitionReference(Type moduleType)
        {
            if(null==moduleType)
                throw new ArgumentNullException(nameof(moduleType));

            // Passing true also reads attributes inherited from base types. The first
            // DefinitionRefAttribute supplies the text, and null means there is none; Adc, for
            // example, yields "/torneTec_Sim/Adc".
            return moduleType.GetCustomAttributes(true).
                              OfType<DefinitionRefAttribute>().FirstOrDefault()?.Text;
        }

        private string GetDefinitionReference()
        {
            var refIface=GetDefinitionReference(this.InterfaceType);
            var refImpl=GetDefinitionReference(this.ImplementationType);

            if(StringComparer.InvariantCultureIgnoreCase.Equals(refIface, refImpl))
                return refImpl;

            return null;
        }
    }
}
