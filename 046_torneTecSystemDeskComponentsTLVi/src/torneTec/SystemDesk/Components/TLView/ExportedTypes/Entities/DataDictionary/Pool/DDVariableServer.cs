/*
 * Makes variables in the data dictionary pool and remembers, per handle, the ID, width, initial
 * values and struct flag they were made with. Top-level variables are found by path under the
 * Variables area and are returned unchanged when already known; struct components are made as
 * children of a parent variable and are returned unchanged when their handle is known. Every
 * getter reads this in-memory cache except GetName, which reads the data dictionary object, so
 * variables not made through this class look unknown to them. register is the one place that
 * writes a variable's properties and stores its cache entry.
 */
using System.Collections.Generic;
using System.Linq;
using dsdddotnetapi;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool
{
    /// <summary>
    /// Makes and reads the variables of the data dictionary pool, kept below /Pool/Variables by
    /// their paths ("RTE/MODE_SWITCH/Rte_ModeSwitch_1"): scalars, vectors and structs whose
    /// components are variables below them. Each variable has a class, a type, a scaling, its
    /// width and its initial values.
    /// </summary>
    public static class DDVariableServer
    {
        private const string Area = "Variables";

        /// <summary>
        /// Filled only by register; an entry can be replaced but is never removed.
        /// </summary>
        private static readonly Dictionary<uint, VariableData> variables = new Dictionary<uint, VariableData>();

        /// <summary>
        /// Width is null for scalars and structs, and InitialValues is null for structs.
        /// </summary>
        private class VariableData
        {
            public DDVariableID ID;
            public uint[] Width;
            public double[] InitialValues;
            public BaseTypeEnum BaseType = BaseTypeEnum.C_ERROR;
            public bool IsStruct;
        }

        /// <summary>The variable at the path; null when there is none.</summary>
        public static DDVariableID Exist(DSDataDictionary dd, DDPathName path)
        {
            DSCDDVariable found = DDPool.Find<DSCDDVariable>(Area, path.ToString());
            VariableData data;
            // A pool object not made through this class also gives null, since only cached handles
            // count.
            return found != null && variables.TryGetValue(found.Handle, out data) ? data.ID : null;
        }

        /// <summary>A scalar variable named name (the C symbol), with its initial value and range.</summary>
        public static DDVariableID DemandScalar(DSDataDictionary dd, DDPathName path, DDVariableClassID variableClass, DDTypedefID type,
                                                DDScalingID scaling, string name, double initialValue, double min, double max)
        {
            // An existing variable is returned unchanged, and the class, type, value and range of
            // this call are ignored.
            DDVariableID existing = Exist(dd, path);
            if (existing != null)
            {
                return existing;
            }
            DSCDDVariable variable = DDPool.Demand<DSCDDVariable>(Area, path.ToString());
            // Min and max are written straight to the object and are not kept in the cache.
            variable.SetMin(min);
            variable.SetMax(max);
            return register(variable, null, variableClass, type, scaling, name, null, new[] { initialValue });
        }

        /// <summary>A vector variable named name, with one initial value per element.</summary>
        public static DDVariableID DemandVector(DSDataDictionary dd, DDPathName path, DDVariableClassID variableClass, DDTypedefID type,
                                                DDScalingID scaling, string name, double[] initialValues)
        {
            DDVariableID existing = Exist(dd, path);
            if (existing != null)
            {
                return existing;
            }
            DSCDDVariable variable = DDPool.Demand<DSCDDVariable>(Area, path.ToString());
            // The width comes from the value count; for example, three initial values give width
            // {3}. initialValues must not be null, since its Length is read.
            return register(variable, null, variableClass, type, scaling, name, new[] { (uint)initialValues.Length }, initialValues);
        }

        /// <summary>A struct variable named name; its components are added with the component methods.</summary>
        public static DDVariableID DemandStruct(DSDataDictionary dd, DDPathName path, DDVariableClassID variableClass, DDTypedefID type, string name)
        {
            DDVariableID existing = Exist(dd, path);
            if (existing != null)
            {
                return existing;
            }
            DSCDDVariable variable = DDPool.Demand<DSCDDVariable>(Area, path.ToString());
            DDVariableID id = register(variable, null, variableClass, type, null, name, null, null);
            // Marked after register because register replaces the cache entry, which resets
            // IsStruct to false.
            variables[id.DdHandle].IsStruct = true;
            return id;
        }

        /// <summary>A scalar component of a struct variable.</summary>
        public static DDVariableID DemandComponentScalar(DSDataDictionary dd, DDVariableID parent, string componentName, DDVariableClassID variableClass,
                                                         DDTypedefID type, DDScalingID scaling, string name, double initialValue)
        {
            // There is no Exist check here: the child is demanded under the parent by component
            // name, and registerComponent returns the cached ID when the child's handle is already
            // known.
            DSCDDVariable variable = demandComponent(parent, componentName);
            return registerComponent(variable, parent, variableClass, type, scaling, name, null, new[] { initialValue });
        }

        /// <summary>A vector component of a struct variable, all elements 0 at start.</summary>
        public static DDVariableID DemandComponentVector(DSDataDictionary dd, DDVariableID parent, string componentName, DDVariableClassID variableClass,
                                                         DDTypedefID type, DDScalingID scaling, string name, uint width)
        {
            // Passes width zeros; for example, width 4 gives {0, 0, 0, 0}.
            return DemandComponentVector(dd, parent, componentName, variableClass, type, scaling, name, width, new double[width]);
        }

        /// <summary>A vector component of a struct variable with its initial values.</summary>
        public static DDVariableID DemandComponentVector(DSDataDictionary dd, DDVariableID parent, string componentName, DDVariableClassID variableClass,
                                                         DDTypedefID type, DDScalingID scaling, string name, uint width, double[] initialValues)
        {
            DSCDDVariable variable = demandComponent(parent, componentName);
            return registerComponent(variable, parent, variableClass, type, scaling, name, new[] { width }, initialValues);
        }

        /// <summary>The width of the variable: one entry per dimension; null for a scalar.</summary>
        public static uint[] GetWidth(uint variableHandle)
        {
            VariableData data;
            // Null means either a scalar or a handle this class doesn't know, and the two cases
            // can't be told apart here.
            return variables.TryGetValue(variableHandle, out data) ? data.Width : null;
        }

        public static uint[] GetWidth(DDVariableID variable)
        {
            return GetWidth(variable.DdHandle);
        }

        public static double[] GetInitialValues(uint variableHandle)
        {
            VariableData data;
            // Null for unknown handles and for structs, which are registered without values.
            return variables.TryGetValue(variableHandle, out data) ? data.InitialValues : null;
        }

        public static double[] GetInitialValues(DDVariableID variable)
        {
            return GetInitialValues(variable.DdHandle);
        }

        /// <summary>Gives every element of the variable the same initial value.</summary>
        public static void SetInitialValues(DDVariableID variable, double value)
        {
            uint[] width = GetWidth(variable);
            // The count is the product of all dimensions, or 1 for a null width: width {2, 3}
            // gives six copies of value, and a scalar gets one.
            int count = width == null ? 1 : (int)width.Aggregate(1u, (a, b) => a * b);
            SetInitialValues(variable, Enumerable.Repeat(value, count).ToArray());
        }

        public static void SetInitialValues(DDVariableID variable, double[] values)
        {
            VariableData data;
            // The cache is updated only for known variables, but the values are always written to
            // the data dictionary object.
            if (variables.TryGetValue(variable.DdHandle, out data))
            {
                data.InitialValues = values;
            }
            new DSCDDVariable(variable.DdHandle).SetValue(values);
        }

        /// <summary>Handles of the component variables of a struct variable, in component order.</summary>
        public static List<uint> GetComponents(uint variableHandle)
        {
            VariableData data;
            if (!variables.TryGetValue(variableHandle, out data))
            {
                return null;
            }
            // Taken from the cached ID's Children, not read from the data dictionary.
            return data.ID.Children.Select(c => c.DdHandle).ToList();
        }

        public static bool IsStructVar(uint variableHandle)
        {
            VariableData data;
            // A struct with no components yet still counts through IsStruct, and a variable with
            // children counts even without the flag.
            return variables.TryGetValue(variableHandle, out data) && (data.IsStruct || data.ID.Children.Count > 0);
        }

        public static string GetName(uint variableHandle)
        {
            // Reads the object directly, so it works for any handle, cached or not.
            return new DSCDDVariable(variableHandle).Name;
        }

        /// <summary>Handle of the variable's scaling; 0 for none.</summary>
        public static uint GetScaling(uint variableHandle)
        {
            VariableData data;
            // Also 0 for unknown handles.
            return variables.TryGetValue(variableHandle, out data) && data.ID.Scaling != null ? data.ID.Scaling.DdHandle : 0;
        }

        public static BaseTypeEnum GetBaseType(uint variableHandle)
        {
            VariableData data;
            // C_ERROR for unknown handles and for variables registered without a type.
            if (!variables.TryGetValue(variableHandle, out data) || data.ID.Type == null)
            {
                return BaseTypeEnum.C_ERROR;
            }
            return DDTypedefServer.GetBaseType(data.ID.Type);
        }

        /// <summary>
        /// Where the variable is seen: a struct component; an argument or return value by its
        /// predefined class; local for a private class; global otherwise.
        /// </summary>
        public static ScopeEnum GetScope(DDVariableID variable)
        {
            // Checked first, so a component stays STRUCT_COMPONENT whatever its class.
            if (variable.Parent != null)
            {
                return ScopeEnum.STRUCT_COMPONENT;
            }
            DDVariableClassID variableClass = variable.VariableClass;
            if (variableClass != null)
            {
                // Names must match exactly, including case; a class with any other name goes on to
                // the scope check.
                switch (variableClass.Name)
                {
                    case "FCN_ARG":
                        return ScopeEnum.VALUE_PARAM;
                    case "FCN_REF_ARG":
                        return ScopeEnum.REF_PARAM;
                    case "FCN_RETURN":
                        return ScopeEnum.FCN_RETURN;
                }
                // A private global class makes the variable LOCAL, and every other case, including
                // having no class, ends as GLOBAL.
                if (variableClass.Scope == ScopeEnum.sc_GlobalPrivate)
                {
                    return ScopeEnum.LOCAL;
                }
            }
            return ScopeEnum.GLOBAL;
        }

        private static DSCDDVariable demandComponent(DDVariableID parent, string componentName)
        {
            ushort error = 0;
            DSCDDVariable parentVariable = new DSCDDVariable(parent.DdHandle);
            // Gets or makes the child at componentName under the parent.
            return parentVariable.DemandChildByPath<DSCDDVariable>(componentName, ref error);
        }

        private static DDVariableID registerComponent(DSCDDVariable variable, DDVariableID parent, DDVariableClassID variableClass,
                                                      DDTypedefID type, DDScalingID scaling, string name, uint[] width, double[] initialValues)
        {
            VariableData data;
            // A known component returns its first ID, and the arguments of this call are ignored.
            if (variables.TryGetValue(variable.Handle, out data))
            {
                return data.ID;
            }
            return register(variable, parent, variableClass, type, scaling, name, width, initialValues);
        }

        private static DDVariableID register(DSCDDVariable variable, DDVariableID parent, DDVariableClassID variableClass, DDTypedefID type,
                                             DDScalingID scaling, string name, uint[] width, double[] initialValues)
        {
            // Each property is written only when it is given, so a null class, type, scaling,
            // width or value list leaves that property unwritten.
            if (variableClass != null)
            {
                variable.SetClass(variableClass.DdHandle);
            }
            if (type != null)
            {
                variable.SetType(type.DdHandle);
            }
            // A scaling whose handle is _NOT_A_DDHANDLE counts as no scaling.
            if (scaling != null && scaling.DdHandle != DdCDDConstants._NOT_A_DDHANDLE)
            {
                variable.SetScaling(scaling.DdHandle);
            }
            if (width != null)
            {
                variable.SetWidth(width);
            }
            if (initialValues != null)
            {
                variable.SetValue(initialValues);
            }
            // Always written, even when name is null.
            variable.SetNameTemplate(name);

            DDVariableID id = new DDVariableID(variable.Handle, parent);
            id.VariableClass = variableClass;
            id.Type = type;
            id.Scaling = scaling;
            // SymbolName stays unset for a null name and for "$D".
            if (name != null && name != "$D")
            {
                id.SymbolName = name;
            }
            // The indexer overwrites any earlier entry for the handle, which drops its IsStruct
            // flag.
            variables[variable.Handle] = new VariableData { ID = id, Width = width, InitialValues = initialValues };
            return id;
        }
    }
}
