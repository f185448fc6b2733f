using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Variables
{
    // The class info of Variable (its persistent value fields), built once per class as for the other enhanced entity
    // classes (operation arguments and inter-runnable variables derive from it); a new data element reads it when it
    // takes its wrapped variable as its child.
    public partial class Variable
    {
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<System.Type, DomainClassInfo> classInfos =
            new System.Collections.Concurrent.ConcurrentDictionary<System.Type, DomainClassInfo>();

        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();
            info.AddPrimitiveScalarFieldInfo<System.Guid>("dataTypeId", item => ((Variable)item).dataTypeId, (item, value) => ((Variable)item).dataTypeId = value);
            info.AddPrimitiveScalarFieldInfo<System.Guid>("scalingId", item => ((Variable)item).scalingId, (item, value) => ((Variable)item).scalingId = value);
            info.AddPrimitiveScalarFieldInfo<int?>("arrayWidth", item => ((Variable)item).arrayWidth, (item, value) => ((Variable)item).arrayWidth = value);
            info.AddPrimitiveScalarFieldInfo<Limit?>("maxValue", item => ((Variable)item).maxValue, (item, value) => ((Variable)item).maxValue = value);
            info.AddPrimitiveScalarFieldInfo<Limit?>("minValue", item => ((Variable)item).minValue, (item, value) => ((Variable)item).minValue = value);
            info.AddPrimitiveScalarFieldInfo<string>("unitAsString", item => ((Variable)item).unitAsString, (item, value) => ((Variable)item).unitAsString = value);
            return info;
        }

        protected override DomainClassInfo GetDomainClassInfo()
        {
            return classInfos.GetOrAdd(GetType(), type => CreateDomainClassInfo());
        }
    }
}
