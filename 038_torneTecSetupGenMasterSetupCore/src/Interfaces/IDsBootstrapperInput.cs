/*
 * Bootstrapper input contract with three members marked DataMember with Order 0 to 2: the main
 * product code, the user's product input and a list of feature names.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using torneTec.SetupGen.MasterSetup.Core.Entities;

namespace torneTec.SetupGen.MasterSetup.Core.Interfaces
{
    public interface IDsBootStrapperInput
    {
        [DataMember(Order = 0)] 
        Guid MainProductCode { get; set; }

        [DataMember(Order = 1)]
        DsUserInputProduct DsUserInputProduct { get; set; }

        [DataMember(Order = 2)]
        List<string> Features { get; set; }

    }
}
