// Stand-in for the native COM converter manager server (coclass VDConverterManagerClass), which Mono
// cannot create. It converts TRC files (through the TRC parser) into variable descriptions and back,
// and raises the progress events through a managed connection point.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using torneTec.Common.BasicVarDesc;
using torneTec.Common.DataTypes;
using torneTec.Common.VariableFramework.TrcParser;
using torneTec.Common.VariableFramework.TrcParser.Document;

namespace torneTec.Common.VDConverterManager
{
    public class VDConverterManagerClass : IVDImportConverter, IVDInsertConverter, IVDConverterResourceSwitch, IConnectionPointContainer
    {
        private readonly ProgressConnectionPoint connectionPoint = new ProgressConnectionPoint();

        public string Language { get; set; } = "en";

        /// <summary>The converters this server holds.</summary>
        public IVDConverterInformations ConverterInformations { get; } = new ConverterInformationList(new[]
        {
            new ConverterInformation("TRC import", ".trc", CMParserTypeConstants.cmptcImport),
            new ConverterInformation("TRC export", ".trc", CMParserTypeConstants.cmptcExport),
            new ConverterInformation("TRC insert", ".trc", CMParserTypeConstants.cmptcInsert),
        });

        /// <summary>
        /// Options for the converter of the given kind that handles the file's extension.
        /// </summary>
        public IVDImportExportOptions GetConverterOptions(string fileName, CMParserTypeConstants parserType, string converterName)
        {
            FindConverter(fileName, parserType);
            return new ImportExportOptions();
        }

        public VariableDescriptions Import(VariableDescriptions VariableDescriptions, string FileName, IVDImportExportOptions Options, object SelectedVariableDescriptionIdentifier)
        {
            FindConverter(FileName, CMParserTypeConstants.cmptcImport);
            TrcDocumentLoadResult result = new TrcSerializer().Load(FileName, new TrcDocumentLoadOptions());
            if (!result.ParseSucceeded)
            {
                throw new InvalidDataException(string.Join(Environment.NewLine, result.Messages.Select(m => m.ToString())));
            }
            string name = SelectedVariableDescriptionIdentifier as string ?? Path.GetFileNameWithoutExtension(FileName);
            VariableDescription vd = VariableDescriptions.Add(name);
            List<TrcVariable> trcVariables = result.Document.GetAllVariables().ToList();
            for (int i = 0; i < trcVariables.Count; i++)
            {
                vd.Variables.Add(new VariableClass(vd, trcVariables[i].InternalName));
                connectionPoint.RaiseProgress(vd, (uint)((i + 1) * 100 / trcVariables.Count), trcVariables[i].InternalName);
            }
            return new ImportedDescriptions { vd };
        }

        public void Insert(VariableDescription VariableDescription, string FileName, IVDImportExportOptions Options)
        {
            FindConverter(FileName, CMParserTypeConstants.cmptcInsert);
            Write(VariableDescription, FileName);
        }

        public void Export(IVDVariableDescription variableDescription, string fileName, IVDImportExportOptions options)
        {
            FindConverter(fileName, CMParserTypeConstants.cmptcExport);
            Write(variableDescription, fileName);
        }

        private void Write(IVDVariableDescription variableDescription, string fileName)
        {
            TrcDocument document = new TrcDocument();
            TrcGroup group = document.AddGroup(variableDescription.Information.Name);
            foreach (IVDVariable variable in variableDescription.Variables)
            {
                group.AddVariable(variable.Name, TrcBuiltInType.Parse("flt(64,IEEE)"));
            }
            using (FileStream stream = File.Create(fileName))
            {
                document.Save(stream);
            }
            connectionPoint.RaiseProgress(variableDescription, 100, fileName);
        }

        private void FindConverter(string fileName, CMParserTypeConstants parserType)
        {
            string extension = Path.GetExtension(fileName);
            foreach (VDConverterInformation info in ConverterInformations)
            {
                if (info.ParserType == parserType && string.Equals(info.FileExtensions, extension, StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }
            }
            throw new System.Runtime.InteropServices.COMException("No converter for '" + fileName + "'.", (int)DSVDConverterManagerInterfaceErrorConstants.DSVDCMEC_E_NOTFOUND);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = riid == typeof(_IVDImportExportEvents).GUID ? connectionPoint : null;
        }

        private sealed class ProgressConnectionPoint : IConnectionPoint
        {
            private readonly Dictionary<int, _IVDImportExportEvents> sinks = new Dictionary<int, _IVDImportExportEvents>();
            private int nextCookie = 1;

            public void RaiseProgress(IVDVariableDescription vd, uint value, string description)
            {
                foreach (_IVDImportExportEvents sink in sinks.Values.ToList())
                {
                    sink.OnProgress(vd as VariableDescription, value, description);
                }
            }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = nextCookie++;
                sinks.Add(pdwCookie, (_IVDImportExportEvents)pUnkSink);
            }

            public void Unadvise(int dwCookie) => sinks.Remove(dwCookie);

            public void GetConnectionInterface(out Guid pIID) => pIID = typeof(_IVDImportExportEvents).GUID;

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotSupportedException();

            public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();
        }

        /// <summary>
        /// The descriptions one import made; they stay held by the collection imported into.
        /// </summary>
        private sealed class ImportedDescriptions : List<VariableDescription>, VariableDescriptions
        {
            public VariableDescription Item(object index) => this[Convert.ToInt32(index)];
            public VariableDescription Add(string name) => throw new NotSupportedException();
            void IVDVariableDescriptions.Remove(VariableDescription variableDescription) => Remove(variableDescription);
        }

        private sealed class ImportExportOptions : IVDImportExportOptions
        {
            public uint InfoOptions { get; set; }
            public uint ErrorOptions { get; set; }
            public uint GlobalOptions { get; set; }
            public string FormatVersion => "1.0";
            public string AutorenameFormat { get; set; } = "%s_%d";
            public string BlockGroupPath { get; set; } = "";
            public ILongs VariableTypes { get; } = new Longs();
        }

        private sealed class Longs : ILongs
        {
            private readonly List<int> values = new List<int>();
            public int Count => values.Count;
            public int Item(int index) => values[index];
            public void Add(int value) => values.Add(value);
            public void Clear() => values.Clear();
            public IEnumerator GetEnumerator() => values.GetEnumerator();
        }

        private sealed class ConverterInformation : VDConverterInformation
        {
            public ConverterInformation(string name, string extensions, CMParserTypeConstants parserType)
            {
                Name = name;
                FileExtensions = extensions;
                ParserType = parserType;
            }

            public string Name { get; }
            public string FileExtensions { get; }
            public CMParserTypeConstants ParserType { get; }
        }

        private sealed class ConverterInformationList : VDConverterInformations
        {
            private readonly List<VDConverterInformation> items;

            public ConverterInformationList(IEnumerable<VDConverterInformation> items)
            {
                this.items = items.ToList();
            }

            public IEnumerator GetEnumerator() => items.GetEnumerator();

            public VDConverterInformation Item(object Index) =>
                Index is string name ? items.First(i => i.Name == name) : items[Convert.ToInt32(Index)];

            public VDConverterInformations Filter(Filters Filters)
            {
                IEnumerable<VDConverterInformation> kept = items;
                foreach (Filter filter in Filters)
                {
                    kept = kept.Where(i => Equals(Convert.ToString(typeof(VDConverterInformation).GetProperty(filter.Name)?.GetValue(i)), Convert.ToString(filter.Value)));
                }
                if (!kept.Any())
                {
                    throw new System.Runtime.InteropServices.COMException("No converter passes the filter.", (int)DSVDConverterManagerInterfaceErrorConstants.DSVDCMEC_E_NOFILTER);
                }
                return new ConverterInformationList(kept);
            }
        }
    }
}
