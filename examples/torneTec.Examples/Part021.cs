using System;
using torneTec.Common.BasicVarDesc;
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
    /// </summary>
    public static class Part021
    {
        public static int Run(string[] args)
        {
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
    }
}
