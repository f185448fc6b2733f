/*
 * Presents an ApplicationError as a grid row of string and number properties, and passes edits on
 * to the wrapped error. Name and error code follow the same pattern. The setter writes the entity
 * and records the value in columnValues. While the error reports a validation message for that
 * property through IDataErrorInfo, the getter returns the recorded value. Error kind and temporal
 * behaviour are shown as text and parsed back into their enums when set.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// WrapApplicationError.
    /// </summary>
    internal class WrapApplicationErrors : EntityBaseWrapper
    {
        /// <summary>
        /// Wrapped error that every property reads and writes.
        /// </summary>
        ApplicationError applicationError;
        
        /// <summary>
        /// WrapApplicationErrors conctructor.
        /// </summary>
        /// <param name="entity"></param>
        public WrapApplicationErrors(ApplicationError entity)
            : base(entity)
        {
            applicationError = entity;

            string name = applicationError.NameGui;
        }

        /// <summary>
        /// Gets or sets Error Name.
        /// </summary>
        public string NameGui
        {
            set
            {
                applicationError.NameGui = value;
                // The value is recorded after the entity is updated so the getter can return it
                // while the entity flags the name as invalid.
                columnValues["NameGui"] = value;
            }

            get
            {  
                var appErrorColumValue = string.Empty;
                
                IDataErrorInfo dataErrorInfo = applicationError as IDataErrorInfo;
                
                // A non-empty error string for "NameGui" selects the recorded value; otherwise, or
                // when the error lacks IDataErrorInfo, the entity's own name is returned.
                if ((dataErrorInfo != null) && !String.IsNullOrEmpty(dataErrorInfo["NameGui"]))
                {
                    appErrorColumValue = columnValues["NameGui"] as String;
                }
                else
                {
                    appErrorColumValue = applicationError.NameGui;
                }
                
                return appErrorColumValue;
            }
        }

        /// <summary>
        /// Gets or sets error Code.
        /// </summary>
        public Int32 ErrorCodeGui
        {
            set
            {
                applicationError.ErrorCodeGui = value;
                columnValues["ErrorCodeGui"] = value;
            }

            get
            {
                int errorCode = 0;
                
                IDataErrorInfo dataErrorInfo = applicationError as IDataErrorInfo;
                
                if ((dataErrorInfo != null) && !String.IsNullOrEmpty(dataErrorInfo["ErrorCodeGui"]))
                {
                    // Unboxes the int the setter stored under "ErrorCodeGui"; this branch is taken
                    // only while the entity reports an error message for that property.
                    errorCode = (int)columnValues["ErrorCodeGui"];
                }
                else
                {
                    errorCode = applicationError.ErrorCodeGui;
                }

                return errorCode;
            }
        }

        /// <summary>
        /// Gets or sets error kind.
        /// </summary>
        public String ErrorKind
        {
            get
            {
                String kind = applicationError.ErrorKind.ToString();
                Regex regEx = new Regex("(Error)");
                // The capturing group keeps "Error" as its own element, and element 0 is the text
                // before it: "HardwareError" splits into "Hardware", "Error" and "", and shows as
                // "Hardware".
                string[] kindArr = regEx.Split(applicationError.ErrorKind.ToString());
                kind = kindArr[0]; 
                return kind;
            }
            set
            {
                // Compares with the resource strings for hardware and software errors; any other
                // value leaves ErrorKind unchanged.
                if (value == EntitiesSoftwareSystemsPresentationResources.HardwareError)
                {
                    applicationError.ErrorKind = ErrorType.HardwareError;
                }
                else if (value == EntitiesSoftwareSystemsPresentationResources.SoftwareError)
                {
                    applicationError.ErrorKind = ErrorType.SoftwareError;
                }                
            }
        }

        /// <summary>
        /// Gets or sets temporal behaviour.
        /// </summary>
        public String TemporalBehaviour
        {
            get
            {
                return applicationError.TemporalBehaviour.ToString();
            }

            set 
            { 
                // Only the exact name "Sporadic" selects Sporadic; every other string, including
                // null or empty, sets Permanent.
                if(value == TemporarErrorType.Sporadic.ToString())
                {
                    applicationError.TemporalBehaviour = TemporarErrorType.Sporadic;
                }
                else
                {
                    applicationError.TemporalBehaviour =TemporarErrorType.Permanent;
                }
            }
        }

        /// <summary>
        /// Gets or sets description.
        /// </summary>
        public string DescriptionGui
        {
            get
            {
                return applicationError.DescriptionGui;
            }
            set
            {
                applicationError.DescriptionGui = value;
            }
        }
    }
}
