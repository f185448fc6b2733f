using System;
using System.Collections;
using System.Drawing;
using torneTec.Common.Automation;
using torneTec.Common.Automation.Enums;
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.Automation.Internal;

namespace torneTec.Common.Automation
{
    public interface IFontWrapper
    {

    }

    public interface IWrapper
    {


    }

    public class NumericOutputFontWrapper : global::torneTec.Common.Automation.IFontWrapper
    {
















    }

    public class TextFontWrapper : global::torneTec.Common.Automation.IFontWrapper
    {

        public void Dispose() { }

    }
}
