using System;
using System.Collections.Generic;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces
{
    /// <summary>
    /// <br/>A stringlist is used to present the content in a user interface.<br/>
    /// An implementation of this interface can implement a data binding to e.g. a listbox.<br/>
    /// All items wrapped in a <c>IStringList</c> are of type <c>String</c>
    /// </summary>
    public interface IStringList
    {
        /// <summary>
        /// Gets a list object of items of type <c>string</c>
        /// </summary>
        List<string> Strings { get; }
    }
}
