/*
 * Presents an OperationArgument as a grid row of string and number properties, and passes edits on
 * to the argument it wraps. The wrapper shares one list with its sibling wrappers and takes its
 * displayed Number from its position in that list. Name edits are also recorded in columnValues
 * from EntityBaseWrapper. While the argument reports a NameGui error through IDataErrorInfo, the
 * getter returns that recorded value instead of the argument's own name.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ClientServer
{
    /// <summary>
    /// WrapOperationArguments.
    /// </summary>
    internal class WrapOperationArguments : EntityBaseWrapper
    {
         /// <summary>
         /// Most properties read from or write to this argument.
         /// </summary>
         OperationArgument operationArgument;
         /// <summary>
         /// List shared with the sibling wrappers; Number comes from this wrapper's position in it,
         /// so reordering or removing entries renumbers the rows.
         /// </summary>
         List<WrapOperationArguments> operationArgumentList;
         int number;

         /// <summary>
         /// WrapOperationArguments constructor.
         /// </summary>
         /// <param name="entity"></param>
         /// <param name="wrapOperationArgumentList"></param>
         public WrapOperationArguments(OperationArgument entity, List<WrapOperationArguments> wrapOperationArgumentList)
             : base(entity)
        {
            operationArgument = entity;
            operationArgumentList = wrapOperationArgumentList;
            string name = operationArgument.NameGui;
        }

        /// <summary>
        /// Gets or sets argument name.
        /// </summary>
        public string NameGui
        {
            set
            {
                // The entity is written first, then the same value is recorded under "NameGui" so
                // the getter can return it while the entity flags the name as invalid.
                operationArgument.NameGui = value;
                columnValues["NameGui"] = value;
            }

            get
            {
                var argumentColumValue = string.Empty;

                IDataErrorInfo dataErrorInfo = operationArgument as IDataErrorInfo;
                
                // A non-empty error string for "NameGui" selects the recorded value; a null or
                // empty one, or an argument without IDataErrorInfo, falls back to the argument's
                // own name.
                if ((dataErrorInfo != null) && !String.IsNullOrEmpty(dataErrorInfo["NameGui"]))
                {
                    argumentColumValue = columnValues["NameGui"] as String;
                }
                else
                {
                    argumentColumValue = operationArgument.NameGui;
                }
                
                return argumentColumValue;
            }
        }

        /// <summary>
        /// Gets or sets Index.
        /// </summary>
        public int Number
        {
            get
            {
                // IndexOf is zero-based, so the first entry shows 1, and a wrapper missing from
                // the list gets -1 + 1 = 0.
                number = operationArgumentList.IndexOf(this) + 1;
                return number;
            }
            set
            {
                number = value;
            }
        }

        /// <summary>
        /// WrapOperationArguments Direction.
        /// </summary>
        public string Direction
        {
            get
            {
                return operationArgument.ArgumentModeGui.ToString();
            }
            set
            {
                // Only the exact enum names IN, INOUT and OUT are matched; any other string,
                // including null, leaves the argument's mode unchanged.
                if (value == ArgumentModeEnum.IN.ToString())
                {
                    operationArgument.ArgumentModeGui = ArgumentModeEnum.IN;
                }
                else if (value == ArgumentModeEnum.INOUT.ToString())
                {
                    operationArgument.ArgumentModeGui = ArgumentModeEnum.INOUT;
                }
                else if (value == ArgumentModeEnum.OUT.ToString())
                {
                    operationArgument.ArgumentModeGui = ArgumentModeEnum.OUT;
                }

            }
        }

        /// <summary>
        /// Gets argument datatype.
        /// </summary>
        public string DataType
        {
            get
            {
                // An argument without a data type shows an empty cell instead of dereferencing
                // null.
                if (operationArgument.DataType != null)
                    return operationArgument.DataType.NameGui;
                else
                    return string.Empty;
            }
        }

       /// <summary>
       /// Gets or sets Description.
       /// </summary>
        public String DescriptionGui
        {
            get
            {
                return operationArgument.DescriptionGui;
            }
            set
            {
                operationArgument.DescriptionGui = value;
            }
        }
    }
}
