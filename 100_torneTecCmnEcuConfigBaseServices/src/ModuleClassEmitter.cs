/*
 * Builds a class at run time for a module or container interface, so callers get a working object
 * without a hand-written implementation. GenerateModuleClass emits the type into one shared
 * dynamic module. It fills the constructor with field creation for every container, container-list
 * and parameter property, and adds a getter per property, plus a setter where needed, through
 * DefineProperty. Nested container interfaces are generated first through the same method. Every
 * result is cached per interface under one lock, so each interface gets exactly one class, and
 * GeneratedModuleClass only reads that cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

namespace torneTec.CmnEcuConfigBaseServices
{
    public static partial class WrapperGenerator
    {
        /// <summary>
        /// Maps each interface to its emitted class. It is also the lock for generatedModule, so
        /// emission runs on one thread at a time.
        /// </summary>
        private static readonly Dictionary<Type, Type> generatedClasses = new Dictionary<Type, Type>();
        private static ModuleBuilder generatedModule;

        /// <summary>
        /// The wrapper class made for a module (or container) interface that no loaded class implements: a
        /// <see cref="Module"/> (or <see cref="ContainerBase"/>) whose container lists, single containers and
        /// parameters are made in its constructor and whose value properties keep what is set; the interface's
        /// definition reference goes onto the class. Made once per interface.
        /// </summary>
        internal static Type GenerateModuleClass(Type moduleInterface)
        {
            lock (generatedClasses)
            {
                if (generatedClasses.TryGetValue(moduleInterface, out Type existing))
                {
                    return existing;
                }
                if (generatedModule == null)
                {
                    // Created once, on the first call, with Run access only, so the emitted types
                    // live in memory in this AppDomain.
                    var assembly = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("torneTec.CmnEcuConfigBaseServices.GeneratedWrappers"), AssemblyBuilderAccess.Run);
                    generatedModule = assembly.DefineDynamicModule("GeneratedWrappers");
                }

                bool isModule = typeof(IModule).IsAssignableFrom(moduleInterface);
                Type baseType = isModule ? typeof(Module) : typeof(ContainerBase);
                string name = moduleInterface.Name.StartsWith("I") ? moduleInterface.Name.Substring(1) : moduleInterface.Name;
                TypeBuilder type = generatedModule.DefineType(moduleInterface.Namespace + ".Generated." + name, TypeAttributes.Public | TypeAttributes.Class, baseType, new[] { moduleInterface });
                string definitionReference = ContainerBase.ReadDefinitionReference(moduleInterface);
                if (definitionReference != null)
                {
                    type.SetCustomAttribute(new CustomAttributeBuilder(typeof(DefinitionRefAttribute).GetConstructor(new[] { typeof(string) }), new object[] { definitionReference }));
                }

                // A module is built from a ModuleManager, and a container from its home and a
                // name. The same array also picks the base constructor, so the two must match.
                Type[] constructorParameters = isModule ? new[] { typeof(ModuleManager) } : new[] { typeof(IContainerHome), typeof(string) };
                ConstructorBuilder constructor = type.DefineConstructor(MethodAttributes.Public, CallingConventions.Standard, constructorParameters);
                ILGenerator init = constructor.GetILGenerator();
                init.Emit(OpCodes.Ldarg_0);
                init.Emit(OpCodes.Ldarg_1);
                if (!isModule)
                {
                    init.Emit(OpCodes.Ldarg_2);
                }
                // The base constructor runs before any field below is set, so during it every
                // generated field is still null.
                init.Emit(OpCodes.Call, baseType.GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, constructorParameters, null));

                // Takes the interface and all its inherited interfaces and skips those from
                // IModule's assembly. It then groups by name, so a property declared in several
                // interfaces gets one field and one implementation.
                var properties = new[] { moduleInterface }.Concat(moduleInterface.GetInterfaces())
                    .Where(i => i.Assembly != typeof(IModule).Assembly)
                    .SelectMany(i => i.GetProperties())
                    .GroupBy(p => p.Name);
                foreach (var group in properties)
                {
                    DefineProperty(type, init, group.Key, group.ToArray());
                }
                init.Emit(OpCodes.Ret);

                // Cached only after CreateType, so the nested calls made from DefineProperty
                // finish their own classes first. The lock is reentrant, so those calls do not
                // block on the same thread.
                Type created = type.CreateType();
                generatedClasses.Add(moduleInterface, created);
                return created;
            }
        }

        /// <summary>The generated class of the interface when one was made, else null.</summary>
        internal static Type GeneratedModuleClass(Type moduleInterface)
        {
            lock (generatedClasses)
            {
                // Never generates; an interface not yet emitted gives null.
                return generatedClasses.TryGetValue(moduleInterface, out Type type) ? type : null;
            }
        }

        private static void DefineProperty(TypeBuilder type, ILGenerator init, string name, PropertyInfo[] declarations)
        {
            // The first declaration's type is used for every declaration with this name.
            Type propertyType = declarations[0].PropertyType;
            Type fieldType = propertyType;
            ConstructorInfo fieldConstructor = null;
            bool withName = true;
            // A list of containers gives its item interface a generated class of its own. The list
            // is then built as Containers<generated, interface>(this, false).
            if (propertyType.IsGenericType && propertyType.GetGenericTypeDefinition() == typeof(IContainers<>))
            {
                Type item = propertyType.GetGenericArguments()[0];
                fieldType = typeof(Containers<,>).MakeGenericType(GenerateModuleClass(item), item);
                fieldConstructor = fieldType.GetConstructor(new[] { typeof(IContainerHome), typeof(bool) });
                withName = false;
            }
            else if (propertyType.IsInterface && typeof(IModuleContainer).IsAssignableFrom(propertyType))
            {
                fieldType = GenerateModuleClass(propertyType);
                fieldConstructor = fieldType.GetConstructor(new[] { typeof(IContainerHome), typeof(string) });
            }
            else if (propertyType.IsGenericType && propertyType.GetGenericTypeDefinition() == typeof(IParameter<>))
            {
                fieldType = typeof(Parameter<>).MakeGenericType(propertyType.GetGenericArguments());
                fieldConstructor = fieldType.GetConstructor(new[] { typeof(IContainerHome), typeof(string) });
            }
            else if (propertyType.IsGenericType && propertyType.GetGenericTypeDefinition() == typeof(IParameters<>))
            {
                fieldType = typeof(Parameters<>).MakeGenericType(propertyType.GetGenericArguments());
                fieldConstructor = fieldType.GetConstructor(new[] { typeof(IContainerHome), typeof(string), typeof(bool) });
                withName = false;
            }

            // Every property gets a private field named "_" plus the property name. Value types
            // outside the four cases above get no initializer, so they read back as 0, false or
            // null until set.
            FieldBuilder field = type.DefineField("_" + name, fieldType, FieldAttributes.Private);
            if (fieldConstructor != null)
            {
                // this._Name = new FieldType(this, "Name"[, true]) / new Containers<,>(this, false)
                init.Emit(OpCodes.Ldarg_0);
                init.Emit(OpCodes.Ldarg_0);
                if (withName || fieldType.IsGenericType && fieldType.GetGenericTypeDefinition() == typeof(Parameters<>))
                {
                    init.Emit(OpCodes.Ldstr, name);
                }
                if (!withName)
                {
                    // Reached only for the two generic list types, so GetGenericTypeDefinition
                    // cannot fail here: Parameters<> gets true and Containers<,> gets false.
                    init.Emit(fieldType.GetGenericTypeDefinition() == typeof(Parameters<>) ? OpCodes.Ldc_I4_1 : OpCodes.Ldc_I4_0);
                }
                init.Emit(OpCodes.Newobj, fieldConstructor);
                init.Emit(OpCodes.Stfld, field);
            }

            const MethodAttributes accessor = MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.NewSlot | MethodAttributes.HideBySig | MethodAttributes.SpecialName;
            PropertyBuilder property = type.DefineProperty(name, PropertyAttributes.None, propertyType, null);
            MethodBuilder getter = type.DefineMethod("get_" + name, accessor, propertyType, Type.EmptyTypes);
            ILGenerator get = getter.GetILGenerator();
            get.Emit(OpCodes.Ldarg_0);
            get.Emit(OpCodes.Ldfld, field);
            get.Emit(OpCodes.Ret);
            property.SetGetMethod(getter);

            MethodBuilder setter = null;
            // A setter is emitted when any declaration of the name has one. Only those
            // declarations get the setter mapped as their override.
            if (declarations.Any(d => d.CanWrite))
            {
                setter = type.DefineMethod("set_" + name, accessor, null, new[] { propertyType });
                ILGenerator set = setter.GetILGenerator();
                set.Emit(OpCodes.Ldarg_0);
                set.Emit(OpCodes.Ldarg_1);
                if (fieldType != propertyType)
                {
                    // For container-typed setters, this cast makes storing a value of another
                    // class throw InvalidCastException.
                    set.Emit(OpCodes.Castclass, fieldType);
                }
                set.Emit(OpCodes.Stfld, field);
                set.Emit(OpCodes.Ret);
                property.SetSetMethod(setter);
            }

            foreach (PropertyInfo declaration in declarations)
            {
                type.DefineMethodOverride(getter, declaration.GetGetMethod());
                if (declaration.CanWrite)
                {
                    type.DefineMethodOverride(setter, declaration.GetSetMethod());
                }
            }
        }
    }
}
