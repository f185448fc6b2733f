/*
 * Loads a module catalog for the revision given, instantiates one module by definition reference,
 * prints each of its properties, then applies Container.Parameter=value assignments through
 * reflection and reads each back. The catalog is chosen and the support check is made before
 * Instantiate is called. Assignments run in argument order, so a later assignment to the same path
 * wins. Exit codes: 1 for too few arguments, 2 for a module the catalog does not support,
 * otherwise 0.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleClasses;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the ECU-configuration tool's part for 001: creates a module catalog (a schema revision such
    /// as 3.4, "latest" or "all"), instantiates the module of the definition reference given, prints its
    /// containers, then sets each Container.Parameter=value given and reads it back.
    /// </summary>
    public static class Part001
    {
        public static int Run(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: 001 <revision e.g. 3.4|latest|all> <definition reference e.g. /torneTec_Sim/Adc> [Container.Parameter=value ...]");
                return 1;
            }

            var moduleManager = new ModuleManager();
            // "latest" and "all" are matched exactly; any other text is parsed as a Version, so
            // "3.4" works and text such as "new" makes the Version constructor throw.
            IModuleCatalog catalog =
                args[0] == "latest" ? VersionSpecificModuleCatalog.Latest(moduleManager) :
                args[0] == "all" ? AssemblyModuleCatalog.Create(moduleManager) :
                VersionSpecificModuleCatalog.CreateForSpecificVersion(new Version(args[0]), moduleManager);

            if (!catalog.IsModuleSupported(args[1]))
            {
                Console.Error.WriteLine("module not supported by this catalog: " + args[1]);
                return 2;
            }

            var module = catalog.Instantiate(args[1]);
            Console.WriteLine(module.GetType().FullName + " : " + module.ImplementedInterface.FullName + " (" + module.DefinitionReference + ")");
            foreach (var info in module.GetPropertyInformation())
            {
                // The value is read by property name; when no public property has that name the
                // value is null and Describe prints an empty string for it.
                var value = module.GetType().GetProperty(info.Name)?.GetValue(module);
                Console.WriteLine("  " + info.Name + ": " + Describe(value) + " " + string.Join(", ", info.DefinitionReferences));
            }

            foreach (var assignment in args.Skip(2))
            {
                // Splits at the first '=' only, so "A.B=x=y" assigns the text "x=y".
                var split = assignment.Split(new[] { '=' }, 2);
                var path = split[0].Split('.');
                object owner = module;
                // Walks every path part but the last: for "A.B.C" it reads module.A, then its B,
                // and the property C is set on that object.
                foreach (var name in path.Take(path.Length - 1))
                    owner = owner.GetType().GetProperty(name).GetValue(owner);

                var property = owner.GetType().GetProperty(path.Last());
                // Nullable properties are converted to their underlying type; enums are parsed by
                // member name, everything else with the invariant culture, so "0.5" converts the
                // same in every locale.
                var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                property.SetValue(owner, type.IsEnum ? Enum.Parse(type, split[1]) : Convert.ChangeType(split[1], type, System.Globalization.CultureInfo.InvariantCulture));
                // Reading the property back shows the value it actually holds after the set.
                Console.WriteLine(split[0] + " = " + property.GetValue(owner));
            }

            return 0;
        }

        /// <summary>
        /// Containers print their name and type, collections other than strings their item count,
        /// anything else its string form.
        /// </summary>
        private static string Describe(object value)
        {
            if (value is IModuleContainer container)
                return container.Name + " (" + container.GetType().FullName + ")";
            if (value is IEnumerable list && !(value is string))
                return list.Cast<object>().Count() + " item(s)";
            return Convert.ToString(value);
        }
    }
}
