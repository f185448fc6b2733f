using System;
using torneTec.Common.BasicVarDesc;
using torneTec.Common.VariableServices;
using torneTec.Common.VariableServicesInterfaces;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the host's part for 021: creates the variable services manager, imports the variable
    /// description file given (through the converter manager), lists the descriptions of the
    /// database, marks the first variable as used by an instrument and a measurement, and with a
    /// second file exports the description into it.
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
            }
            return 0;
        }
    }
}
