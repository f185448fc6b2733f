/*
 * Defines where a calibration parameter is stored, and an interface through which a variable
 * builder obtains variable classes for typedefs and initial values for data elements.
 */
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Helper;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables
{
    /// <summary>
    /// Five storage choices: per instance or shared, each with an NVRAM variant, plus a calibration
    /// component.
    /// </summary>
    public enum CalParameterType
    {
        PER_INSTANCE,
        PER_INSTANCE_NVRAM,
        SHARED,
        SHARED_NVRAM,
        CAL_COMPONENT
    }
    
    public interface IRteVariableBuilderInterface
    {
        /// <summary>
        /// Three separate requests distinguish plain, struct and struct-component variable classes
        /// for the same typedef.
        /// </summary>
        DDVariableClassID DemandVariableClass(DDTypedefID typedef);
        DDVariableClassID DemandStructVariableClass(DDTypedefID typedef);
        DDVariableClassID DemandStructComponentVariableClass(DDTypedefID typedef);
        /// <summary>
        /// Returns the initial values as a double array, so one element can yield several values;
        /// both the root element and the element itself are passed in.
        /// </summary>
        double[] GetInitValues(RteDataElementBase rootElement, RteDataElementBase element, RteDataType dataType);
      
    }
}
