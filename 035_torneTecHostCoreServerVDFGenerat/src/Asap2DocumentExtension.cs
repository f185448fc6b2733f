/*
 * Binds the A2L template read from a stream to one document and hands the filled template to the
 * ASAP2 writer. Scalar placeholders receive strings taken from the ASAP2 and platform
 * configuration. List placeholders receive callbacks, so the writer's WriteEvents, WriteContent,
 * WriteGroups, WriteRecordLayouts and WriteCompuMethods produce their text at the position where
 * the template names them. The template is built once in the constructor, and Write reassigns
 * every placeholder before writing.
 */
using System.Globalization;
using System.IO;
using System.Linq;

namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// The ASAP2 model of a document: the A2L template with its placeholders bound to the document's
  /// ASAP2 and platform configuration and to the writer's sections.
  /// </summary>
  internal sealed class Asap2DocumentExtension
  {
    private readonly VDFDocument document;
    private readonly TextTemplate template;

    internal Asap2DocumentExtension(VDFDocument document, StreamReader asap2Template)
    {
      this.document = document;
      template = new TextTemplate(asap2Template);
    }

    /// <summary>
    /// Fills the template and writes it through <paramref name="writer"/>.
    /// </summary>
    internal void Write(VDFAsap2Writer writer)
    {
      // Both casts assume the concrete configuration types; any other implementation throws
      // InvalidCastException before anything is written.
      var asap2Config = (IAsap2Config)document.Asap2Config;
      var platformConfig = (PlatformConfig)document.PlatformConfig;

      template.AssignPlaceholder("projectName", asap2Config.ProjectName);
      template.AssignPlaceholder("moduleName", asap2Config.ModuleName);
      template.AssignPlaceholder("comment", asap2Config.Comment);
      template.AssignPlaceholder("byteOrder", platformConfig.ByteOrder.ToString());
      // Numbers are formatted with the invariant culture, so the A2L never receives
      // locale-specific digits. byteOrder, by contrast, is written as the enum member's name.
      template.AssignPlaceholder("alignmentByte", platformConfig.ByteAlignment.ToString(CultureInfo.InvariantCulture));
      template.AssignPlaceholder("alignmentWord", platformConfig.WordAlignment.ToString(CultureInfo.InvariantCulture));
      template.AssignPlaceholder("alignmentLong", platformConfig.DoubleWordAlignment.ToString(CultureInfo.InvariantCulture));
      template.AssignPlaceholder("alignmentFloat32", platformConfig.Float32Alignment.ToString(CultureInfo.InvariantCulture));
      template.AssignPlaceholder("alignmentFloat64", platformConfig.Float64Alignment.ToString(CultureInfo.InvariantCulture));
      template.AssignPlaceholder("ipAddress", platformConfig.IpAddress);
      template.AssignPlaceholder("xcpPort", platformConfig.XcpServicePort);
      // The count is taken from the same ServiceInfos sequence that WriteEvents walks, so it
      // always matches the number of EVENT blocks written.
      template.AssignPlaceholder("eventCount", document.ServiceInfos.Count().ToString(CultureInfo.InvariantCulture));
      template.AssignPlaceholder("events", w => w.WriteEvents(document.ServiceInfos));
      template.AssignPlaceholder("content", w => w.WriteContent(document.Categories));
      template.AssignPlaceholder("groups", w => w.WriteGroups(document.Categories));
      template.AssignPlaceholder("recordLayouts", w => w.WriteRecordLayouts(document.Categories));
      template.AssignPlaceholder("compuMethods", w => w.WriteCompuMethods(document.EnumTypeDefs));

      template.Write(writer);
    }
  }
}
