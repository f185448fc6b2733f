using System;
using System.Collections;
using System.Drawing;
using torneTec.Common.Automation;
using torneTec.Common.Automation.Enums;
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.Automation.Internal;

namespace torneTec.Common.Automation
{
    public partial interface IFontWrapper
    {

    }



}


namespace torneTec.Visualization
{
    public partial interface IWrapper
    {


    }
}

namespace torneTec.Visualization
{
    public partial class TextFontWrapper : global::torneTec.Common.Automation.IFontWrapper
    {

        public void Dispose() { }

    }
}

namespace torneTec.Visualization
{
    public partial class NumericOutputFontWrapper : global::torneTec.Common.Automation.IFontWrapper
    {
















    }
}