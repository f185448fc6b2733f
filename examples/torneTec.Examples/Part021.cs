using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using torneTec.Common.BasicVarDesc;
using torneTec.Common.DataTypes;
using torneTec.Common.VariableServices.VariablesManagement.VariableProperties;
using torneTec.Visualization.PropertyGrid;
using torneTec.Common.VariableServices;
using torneTec.Common.VariableServices.FilterExpressions;
using torneTec.Common.VariableServicesInterfaces.FilterExpressions;
using torneTec.Common.VDFilterServices;
using torneTec.Common.VariableServicesInterfaces;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the host's part for 021: creates the variable services manager, imports the variable
    /// description file given (through the converter manager), lists the descriptions of the
    /// database, marks the first variable as used by an instrument and a measurement, and with a
    /// second file exports the description into it; with a third argument (a name wildcard) sets up the
    /// variable browser's filter with it and prints the relevant filter.
    /// With <c>view</c> first it does the properties viewer's part: builds the variable the database would
    /// hand it (kind, name, data type, unit, address, linear factor and offset, weak limits), gets its
    /// property view from the grid accessor and prints the rows the grid shows, by category.
    /// </summary>
    public static class Part021
    {
        private static readonly Dictionary<string, (BaseType, ulong)> DataTypes = new Dictionary<string, (BaseType, ulong)>
        {
            { "int8", (BaseType.t_sint8, 1) }, { "uint8", (BaseType.t_usint8, 1) },
            { "int16", (BaseType.t_sint16, 2) }, { "uint16", (BaseType.t_usint16, 2) },
            { "int32", (BaseType.t_sint32, 4) }, { "uint32", (BaseType.t_uint32, 4) },
            { "float32", (BaseType.t_float32, 4) }, { "float64", (BaseType.t_float64, 8) },
        };

        public static int Run(string[] args)
        {
            if (args[0] == "view")
            {
                return View(args);
            }
            using (var manager = new VariableServicesManager())
            {
                IVsVariableServicesManager services = VariableServicesManager.Instance;
                IVsVariableDescriptions preview = services.VariablesManagement.VariableDescriptions.Preview(args[0], null);
                Console.WriteLine($"preview: {preview.Count} description(s)");
                IVsVariableDescriptions imported = services.VariablesManagement.VariableDescriptions.Import(args[0], null);
                IVsVariableDescription description = imported.Item(0);
                Console.WriteLine($"imported {description.VariableDescription.Information.Name}: {description.VariableDescription.Variables.Count} variables");

                foreach (IVsVariableDescription vd in services.VariablesManagement.GetVariableDescriptionsForPlatformId(null))
                {
                    Console.WriteLine("database holds " + vd.VariableDescription.Information.Name);
                }

                IVDVariable variable = description.VariableDescription.Variables[0];
                services.UseManager.SetUse(variable, VsVariableUseConstants.VS_VARIABLE_USE_INSTRUMENT);
                services.UseManager.SetUse(variable, VsVariableUseConstants.VS_VARIABLE_USE_MEASUREMENT);
                Console.WriteLine($"use of {variable.Name}: {services.UseManager.GetUse(variable)}, used variables {services.UseManager.UsedVariables.Count}");

                if (args.Length > 1)
                {
                    description.Export(args[1]);
                    Console.WriteLine("exported to " + args[1]);
                }

                if (args.Length > 2)
                {
                    // The variable browser's filter: one user expression with a name wildcard, made active.
                    var filterManager = new VariableFilterManager();
                    var expression = new FilterExpressionManager().CreateNewExpression("by name");
                    var condition = (VariableWildcardFilterCondition)new VariableWildcardFilterConditionType().CreateLogicalCondition();
                    condition.Column = VsVariableWildcardFilterColumns.VsVariableWildcardFilterColumnName;
                    condition.Wildcard = args[2];
                    expression.LogicalConditions.Add(condition);
                    var filterExpression = new VariableFilterExpression { FilterExpression = (IVsFilterExpression)expression };
                    ((VariableFilterExpressions)filterManager.FilterExpressions).Add(filterExpression);
                    filterExpression.IsActive = true;
                    Console.WriteLine($"condition: {condition.ConditionText}");
                    foreach (IVDFilterGroup group in ((IVDFilterGroup)filterManager.RelevantFilter).Filters)
                    {
                        foreach (IVDFilterVariableByInformationWildcard filter in group.Filters)
                        {
                            Console.WriteLine($"relevant filter: {filter.VariableInformations} matches '{filter.Wildcard}' ({filter.LogicalOperator})");
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>021 view measurement|parameter name datatype unit address factor offset [minWeak maxWeak]</summary>
        private static int View(string[] args)
        {
            var description = new VariableDescriptionClass();
            description.Information.Name = "example";
            description.Information.GlobalByteOrder = VDByteOrderConstants.VdbsIntelByteOrder;
            VariableClass variable = args[1] == "measurement"
                ? (VariableClass)new MeasurementClass(description, args[2])
                : new ScalarClass(description, args[2]);
            (BaseType baseType, ulong size) = DataTypes[args[3]];
            variable.Typedef = new TypedefClass(args[3], baseType, size);
            variable.UniqueName = description.Information.Name + "/" + args[2];
            ((DisplayInfoClass)variable.DisplayInfo).Unit = args[4];
            ((AddressInfoClass)variable.AddressInfo).AddressSafe = unchecked((int)Convert.ToUInt32(args[5], 16));
            variable.Scaling = new LinearScalingClass(double.Parse(args[6], CultureInfo.InvariantCulture), double.Parse(args[7], CultureInfo.InvariantCulture)) { Name = "lin_" + args[2] };
            if (args.Length > 9)
            {
                variable.LimitInfo.MinWeak = double.Parse(args[8], CultureInfo.InvariantCulture);
                variable.LimitInfo.MaxWeak = double.Parse(args[9], CultureInfo.InvariantCulture);
            }
            description.Variables.Add(variable);

            GridObject view = new GridVariableAccessor().GetGridObject(variable);
            // The grid asks the object's type converter for the browsable properties it shows.
            PropertyDescriptorCollection rows = TypeDescriptor.GetConverter(view).GetProperties(null, view, new Attribute[] { BrowsableAttribute.Yes });
            Console.WriteLine($"{view.GetType().Name} of {variable.Name}");
            foreach (PropertyDescriptor row in rows.Cast<PropertyDescriptor>()
                         .OrderByDescending(p => (p.Attributes[typeof(LocalizableCategoryAttribute)] as LocalizableCategoryAttribute)?.Order ?? -1)
                         .ThenByDescending(p => (p.Attributes[typeof(SortOrderAttribute)] as SortOrderAttribute)?.Order ?? 0))
            {
                string value = Convert.ToString(row.GetValue(view), CultureInfo.InvariantCulture)?.Replace("\r\n", " | ");
                Console.WriteLine($"  {row.Category,-38} {row.Name,-22} {value}");
            }
            return 0;
        }
    }
}
