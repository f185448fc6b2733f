using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.CodeModel;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.CodeModel.Core;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.CodeModel.Core.Builder;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.CodeModel.Core.CodeElements;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.CodeModel.Core;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.CodeModel.Core.ElementFactories;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Editors;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.CodeModel.Pattern;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Descriptions;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.CodeModel.Core.Memory;
using NamedObjectBase = torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server.NamedObjectBase;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Helper
{
}
