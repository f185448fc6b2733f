using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using torneTec.SetupGen.MasterSetup.Core.Entities;
using torneTec.SetupGen.MasterSetup.Core.Enums;

namespace torneTec.SetupGen.MasterSetup.DialogConfiguration.DataTypeAttributes
{
    /// <summary>
    /// Validation attribute for the product sets of the dialogs: valid when at least one product
    /// set instance has an action to run (anything but NoChange).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class IsValidActionRequired : ValidationAttribute
    {
        public IsValidActionRequired()
            : base("No action selected.")
        {
        }

        public override bool IsValid(object value)
        {
            return value is IEnumerable<DsProductSet> sets &&
                   sets.SelectMany(set => set.DsProductSetInstances).Any(i => i.UiActionState != InstallationActionStateEnum.NoChange);
        }
    }
}
