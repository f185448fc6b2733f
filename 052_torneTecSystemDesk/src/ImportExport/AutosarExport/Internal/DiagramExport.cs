/*
 * Exports the graphical diagrams of software components and compositions into separate ".diagram"
 * files through a pluggable IExport, and records each file name in the ADMIN-DATA of the matching
 * AUTOSAR XML node. Nothing happens unless ExportDiagrams is true and DiagramExporter has been
 * set, both through the properties before an export call. For each diagram, a file name is built
 * from entity names plus the diagram id and placed in the directory of the main export file. The
 * exporter is then configured and run, and the relative name is written as an SDG entry.
 */
using System;
using System.IO;
using System.Xml;
using torneTec.SystemDesk.Entities.Diagrams;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.ImportExportBasics;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.Projects;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
    internal class DiagramExport
    {
        /// <summary>
        /// One exporter is reused for every diagram. Its FileName and EntityToExport are
        /// overwritten for each diagram, so diagram exports have to run one after another.
        /// </summary>
        private IExport diagramExporter;
        private AutosarExportPlugin parent;
        private bool exportDiagrams;

        internal DiagramExport(AutosarExportPlugin parent)
        {
            this.parent = parent;
        }

        internal IExport DiagramExporter
        {
            get { return this.diagramExporter; }
            set { this.diagramExporter = value; }
        }

        internal bool ExportDiagrams
        {
            get { return this.exportDiagrams; }
            set { this.exportDiagrams = value; }
        }

        internal void ExportDiagram(SoftwareComponentType component, XmlElement node)
        {
            // Components without a component type diagram leave the node unchanged.
            if (!this.exportDiagrams || this.diagramExporter == null ||
                component.ComponentTypeDiagram == null)
                return;
            string diagramName = ExportComponentDiagram(component.ComponentTypeDiagram);            
            AppendDiagramNameAttribute(node, diagramName, "torneTec:componentDiagramFileName");            
        }

        private void AppendDiagramNameAttribute(XmlElement node, string fileName, string attributeName)
        {
            // ADMIN-DATA and SDGS are reused if they exist, but each call adds a new SDG. A
            // composition with three diagrams therefore gets three SDG entries under one SDGS.
            XmlElement adminDataNode = Common.CreateOrGetElement(node, "ADMIN-DATA");
            adminDataNode = Common.CreateOrGetElement(adminDataNode, "SDGS");
            XmlElement sdgNode = Common.CreateXmlElement(adminDataNode, "SDG", String.Empty);
            Common.CreateAttribute(sdgNode, "GID", attributeName);
            Common.CreateXmlElement(sdgNode, "SD", fileName);
        }

        internal void ExportCompositionDiagrams(CompositionType component, System.Xml.XmlElement node)
        {
            if (!this.exportDiagrams || this.diagramExporter == null)
                return;
            foreach (GraphicalCompositionTypeDiagram diagram in component.CompositionDiagrams)
            {
                string diagramName = ExportCompositionDiagram(diagram);
                AppendDiagramNameAttribute(node, diagramName, "torneTec:compositionDiagramFileName");
            }
        }

        private string ExportCompositionDiagram(GraphicalDiagram diagram)
        {
            string path = CreateUniqueCompositionDiagramFileName(diagram);
            // The file is written to the directory of the main export file, but only the relative
            // name is returned and stored in the XML. The diagram files are therefore found
            // relative to that main file.
            this.diagramExporter.FileName = Path.Combine(Path.GetDirectoryName(parent.FileName), path);
            this.diagramExporter.EntityToExport = diagram;
            StartExport();
            return path;
        }

        private void StartExport()
        {
            // An exception from the diagram exporter is caught and dropped, so the caller still
            // records the file name. In that case EntityToExport and ProjectRoot are not reset to
            // null.
            try
            {
                this.diagramExporter.ProjectRoot = this.parent.ProjectRoot;
                this.diagramExporter.DoExportNonInteractive(null);
                this.diagramExporter.EntityToExport = null;
                this.diagramExporter.ProjectRoot = null;
            }
            catch (Exception)
            {
            }
        }

        internal static string CreateUniqueCompositionDiagramFileName(GraphicalDiagram diagram)
        {
            // The owning composition's name prefix keeps diagrams of different compositions apart; the
            // trailing underscore separates the id appended next.
            string path = ((INamedEntity)diagram.Owner).Name + "." + diagram.Name + "_";
            // Masking runs before the id is appended, so it covers both the owner name and the
            // diagram name.
            path = MaskInvalidFileCharacters(path);
            path = AddExtensionMakeFileNameUnique(path, diagram.Id);
            return path;
        }

        private string ExportComponentDiagram(GraphicalComponentTypeDiagram diagram)
        {
            string path = CreateUniqueComponentDiagramFileName(diagram);
            this.diagramExporter.FileName = Path.Combine(Path.GetDirectoryName(parent.FileName), path);
            this.diagramExporter.EntityToExport = diagram as BaseElement;
            StartExport();
            return path;
        }

        internal static string CreateUniqueComponentDiagramFileName(GraphicalComponentTypeDiagram diagram)
        {
            // There is no separator between the name and the suffix: a diagram named "Ctrl" yields
            // "CtrlDiagram_" followed by the id and the extension.
            string path = diagram.Name + "Diagram_";
            path = MaskInvalidFileCharacters(path);
            path = AddExtensionMakeFileNameUnique(path, diagram.Id);
            return path;
        }

        private static string AddExtensionMakeFileNameUnique(string path, Guid id)
        {
            // Guid.ToString() gives 36 characters with four hyphens, and removing them leaves 32
            // hex digits. "Comp.Main_" thus becomes "Comp.Main_" plus 32 hex digits plus
            // ".diagram".
            string temp = path + id.ToString().Replace("-", "");
            return temp + ".diagram";
        }

        private static string MaskInvalidFileCharacters(string path)
        {
            // A slash becomes a dot and each of the other listed characters becomes an underscore,
            // so "A/B:C" turns into "A.B_C".
            path = path.Replace('/', '.');
            path = path.Replace('%', '_');
            path = path.Replace('\\', '_');
            path = path.Replace(':', '_');
            path = path.Replace('*', '_');
            path = path.Replace('?', '_');
            path = path.Replace('<', '_');
            path = path.Replace('>', '_');
            path = path.Replace('|', '_');
            return path;
        }


        /// <summary>
        /// This runs the same per-diagram loop as ExportCompositionDiagrams, but takes the diagram
        /// list directly instead of reading it from a CompositionType.
        /// </summary>
        internal void ExportDiagram(IEntityList<GraphicalCompositionDiagram> iEntityList, System.Xml.XmlElement compositionNode)
        {
            if (!this.exportDiagrams || this.diagramExporter == null)
            {
                return;
            }

            foreach (GraphicalCompositionDiagram diagram in iEntityList)
            {
                string diagramName = ExportCompositionDiagram(diagram);
                AppendDiagramNameAttribute(compositionNode, diagramName, "torneTec:compositionDiagramFileName");
            }
        }
    }
}
