using System;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// The variable access of the host: finds variables by path and hands out accessors to their values.
    /// </summary>
    public partial interface IVaVariableAccessManager
    {
        /// <summary>The variable of a path (or of a variable object of the host).</summary>
        IVaVariableInfo GetVariableInfo(object variable);

        IVaVariableAccessor GetVariableAccessor(IVaVariableInfo variableInfo);

        IVaVariableAccessor GetVariableAccessor(IVaVariableInfo variableInfo, VaVariableAccessType accessType);

        object CreateInstance(Guid interfaceId);

        /// <summary>The variables carried by dragged or pasted data.</summary>
        IVaVariableDataObject GetVariableDataObject(object data);

        /// <summary>The host's variable browser selection.</summary>
        IVaVariableSelection VariableSelection { get; }
    }

    /// <summary>The host's variable browser selection.</summary>
    public interface IVaVariableSelection
    {
        void ClearGUISelection();

        void SelectVariables(IVaVariableInfos variables);
    }

    /// <summary>Raised by an accessor when the value of one of its pages changes.</summary>
    public delegate void VaValueChangedEventHandler(VaPageIDConstants pageId);

    /// <summary>Variables carried by a data object (drag and drop, clipboard).</summary>
    public interface IVaVariableDataObject
    {
        bool Valid { get; }

        IVaVariableInfos VariableInfos { get; }
    }
}
