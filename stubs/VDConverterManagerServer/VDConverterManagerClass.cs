// Stand-in for the native COM converter manager server (coclass VDConverterManagerClass), which Mono
// cannot create. It converts TRC files (through the TRC parser) into variable descriptions and back,
// keeping each variable's type, address, name, unit and group path, and raises the progress events
// through a managed connection point. Its messages come in the language of the resource switch.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using torneTec.Common.BasicVarDesc;
using torneTec.Common.DataTypes;
using torneTec.Common.Serialization;
using torneTec.Common.VariableFramework.TrcParser;
using torneTec.Common.VariableFramework.TrcParser.Document;

namespace torneTec.Common.VDConverterManager
{
    public class VDConverterManagerClass : IVDImportConverter, IVDInsertConverter, IVDConverterResourceSwitch, IConnectionPointContainer
    {
        private readonly ProgressConnectionPoint connectionPoint = new ProgressConnectionPoint();

        /// <summary>The built-in types of the TRC format and the base types they stand for.</summary>
        private static readonly Dictionary<string, BaseType> BaseTypes = new Dictionary<string, BaseType>
        {
            { "int(8)", BaseType.t_sint8 }, { "uint(8)", BaseType.t_usint8 }, { "int(16)", BaseType.t_sint16 },
            { "uint(16)", BaseType.t_usint16 }, { "int(32)", BaseType.t_sint32 }, { "uint(32)", BaseType.t_uint32 },
            { "int(64)", BaseType.t_sint64 }, { "uint(64)", BaseType.t_uint64 }, { "flt(32,IEEE)", BaseType.t_float32 },
            { "flt(64,IEEE)", BaseType.t_float64 },
        };

        /// <summary>The server's messages by language: no converter for a file, no converter passes a filter.</summary>
        private static readonly Dictionary<string, string[]> MessageTexts = new Dictionary<string, string[]>
        {
            { "en", new[] { "No converter for '{0}'.", "No converter passes the filter." } },
            { "de", new[] { "Kein Konverter für '{0}'.", "Kein Konverter erfüllt den Filter." } },
        };

        public VDConverterManagerClass()
        {
            ConverterInformations = new ConverterInformationList(new[]
            {
                new ConverterInformation("TRC import", ".trc", CMParserTypeConstants.cmptcImport),
                new ConverterInformation("TRC export", ".trc", CMParserTypeConstants.cmptcExport),
                new ConverterInformation("TRC insert", ".trc", CMParserTypeConstants.cmptcInsert),
            }, this);
        }

        /// <summary>The language of the messages ("en", "de"; others get English).</summary>
        public string Language { get; set; } = "en";

        private string Message(int index, params object[] args) =>
            string.Format((MessageTexts.TryGetValue(Language ?? "", out string[] texts) ? texts : MessageTexts["en"])[index], args);

        /// <summary>The converters this server holds.</summary>
        public IVDConverterInformations ConverterInformations { get; }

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
            var trcVariables = new List<KeyValuePair<TrcVariable, string[]>>();
            CollectVariables(result.Document.Root, new string[0], trcVariables);
            for (int i = 0; i < trcVariables.Count; i++)
            {
                TrcVariable trc = trcVariables[i].Key;
                string typeName = trc.Type.ToString();
                var variable = new ImportedVariable(vd, trc.InternalName)
                {
                    Groups = trcVariables[i].Value,
                    TrcType = trc.Type,
                    IsPointer = trc.IsPointer,
                    Declarations = result.Document.Typedefs.Values.ToList(),
                    Typedef = new TypedefClass(typeName, BaseTypes.TryGetValue(typeName, out BaseType baseType) ? baseType : BaseType.t_invalid, trc.Type.SizeInBytes),
                    DisplayInfo = new DisplayInfoClass { DisplayIdentifier = trc.Name, Unit = Key(trc, "unit") },
                    AddressInfo = new AddressInfoClass { SymbolName = trc.InternalName, AddressSafe = unchecked((int)trc.Address) },
                };
                vd.Variables.Add(variable);
                connectionPoint.RaiseProgress(vd, (uint)((i + 1) * 100 / trcVariables.Count), trc.InternalName);
            }
            return new ImportedDescriptions { vd };
        }

        /// <summary>The variables of the group and its groups, in file order, with the names of the groups holding each.</summary>
        private static void CollectVariables(TrcGroup group, string[] path, List<KeyValuePair<TrcVariable, string[]>> variables)
        {
            foreach (object item in group.Items)
            {
                if (item is TrcGroup child)
                {
                    CollectVariables(child, path.Concat(new[] { child.Name }).ToArray(), variables);
                }
                else
                {
                    variables.Add(new KeyValuePair<TrcVariable, string[]>((TrcVariable)item, path));
                }
            }
        }

        private static string Key(TrcVariable variable, string key) =>
            variable.OtherKeys.Where(k => k.Key == key).Select(k => k.Value.Trim('"')).FirstOrDefault();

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
            var groups = new Dictionary<string, TrcGroup>();
            foreach (IVDVariable variable in variableDescription.Variables)
            {
                var imported = variable as ImportedVariable;
                foreach (TrcTypedef typedef in imported?.Declarations ?? Enumerable.Empty<TrcTypedef>())
                {
                    if (!document.Typedefs.ContainsKey(typedef.Name))
                    {
                        document.AddTypedef(typedef);
                    }
                }

                // variables of no TRC file go to one group named after the description
                TrcGroup group = document.Root;
                string path = "";
                foreach (string name in imported?.Groups ?? new[] { variableDescription.Information.Name })
                {
                    path += "/" + name;
                    if (!groups.TryGetValue(path, out TrcGroup child))
                    {
                        groups.Add(path, child = group.AddGroup(name));
                    }
                    group = child;
                }

                string typeName = BaseTypes.FirstOrDefault(t => variable.Typedef != null && t.Value == variable.Typedef.BaseType).Key ?? "flt(64,IEEE)";
                TrcVariable trc = group.AddVariable(variable.DisplayInfo?.DisplayIdentifier ?? variable.Name, imported?.TrcType ?? TrcBuiltInType.Parse(typeName));
                trc.IsPointer = imported?.IsPointer ?? false;
                trc.InternalName = variable.Name;
                trc.Address = (uint)(variable.AddressInfo?.Symbol?.Address ?? variable.AddressInfo?.AddressSafe ?? 0);
                if (variable.DisplayInfo?.UnitSafe is string unit)
                {
                    trc.AddKey("unit", "\"" + unit + "\"");
                }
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
            throw new System.Runtime.InteropServices.COMException(Message(0, fileName), (int)DSVDConverterManagerInterfaceErrorConstants.DSVDCMEC_E_NOTFOUND);
        }

        /// <summary>
        /// Throws NotSupportedException here, where a COM connection point container is expected to
        /// return an enumerator over its connection points, so a caller that enumerates them,
        /// instead of asking for one by IID, fails on this stub.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            // An IID other than the progress-event interface gives null here with no error, where
            // COM's FindConnectionPoint fails with CONNECT_E_NOCONNECTION, which interop surfaces
            // as a COMException.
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
                // A sink that does not implement the event interface throws InvalidCastException
                // from this cast, where COM's Advise fails with CONNECT_E_CANNOTCONNECT. Cookies
                // start at 1 and are never reused within one connection point.
                sinks.Add(pdwCookie, (_IVDImportExportEvents)pUnkSink);
            }

            /// <summary>
            /// An unknown cookie is ignored here, since Dictionary.Remove just returns false, where
            /// COM's Unadvise reports CONNECT_E_NOCONNECTION.
            /// </summary>
            public void Unadvise(int dwCookie) => sinks.Remove(dwCookie);

            public void GetConnectionInterface(out Guid pIID) => pIID = typeof(_IVDImportExportEvents).GUID;

            /// <summary>
            /// Throws NotSupportedException here, where a COM connection point hands back the
            /// container it belongs to.
            /// </summary>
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

        /// <summary>A variable read from a TRC file, with what the file says of it beyond the variable's own members.</summary>
        private sealed class ImportedVariable : VariableClass
        {
            public ImportedVariable(IVDVariableDescription variableDescription, string name)
                : base(variableDescription, name)
            {
            }

            public string[] Groups { get; set; }
            public TrcType TrcType { get; set; }
            public bool IsPointer { get; set; }
            public IList<TrcTypedef> Declarations { get; set; }
        }

        private sealed class ImportExportOptions : IVDImportExportOptions, IVDImportExportOptionsInternal
        {
            public uint InfoOptions { get; set; }
            public uint ErrorOptions { get; set; }
            public uint GlobalOptions { get; set; }
            public string FormatVersion => "1.0";
            public string AutorenameFormat { get; set; } = "%s_%d";
            public string BlockGroupPath { get; set; } = "";
            public ILongs VariableTypes { get; } = new Longs();

            public void SerializeOptions(IDSSerialize serialize)
            {
                serialize.WriteData(nameof(InfoOptions), InfoOptions);
                serialize.WriteData(nameof(ErrorOptions), ErrorOptions);
                serialize.WriteData(nameof(GlobalOptions), GlobalOptions);
                serialize.WriteData(nameof(AutorenameFormat), AutorenameFormat);
                serialize.WriteData(nameof(BlockGroupPath), BlockGroupPath);
                serialize.WriteData(nameof(VariableTypes), string.Join(",", VariableTypes.Cast<int>()));
            }

            /// <summary>Reads the values SerializeOptions wrote; a value not in the stream keeps its current one.</summary>
            public void DeserializeOptions(IDSSerialize serialize)
            {
                InfoOptions = Convert.ToUInt32(Read(serialize, nameof(InfoOptions)) ?? InfoOptions);
                ErrorOptions = Convert.ToUInt32(Read(serialize, nameof(ErrorOptions)) ?? ErrorOptions);
                GlobalOptions = Convert.ToUInt32(Read(serialize, nameof(GlobalOptions)) ?? GlobalOptions);
                AutorenameFormat = (string)Read(serialize, nameof(AutorenameFormat)) ?? AutorenameFormat;
                BlockGroupPath = (string)Read(serialize, nameof(BlockGroupPath)) ?? BlockGroupPath;
                if (Read(serialize, nameof(VariableTypes)) is string types)
                {
                    VariableTypes.Clear();
                    foreach (string type in types.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        VariableTypes.Add(int.Parse(type));
                    }
                }
            }

            private static object Read(IDSSerialize serialize, string name)
            {
                serialize.ReadData(ref name, out object value);
                return value;
            }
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
            private readonly VDConverterManagerClass server;

            public ConverterInformationList(IEnumerable<VDConverterInformation> items, VDConverterManagerClass server)
            {
                this.items = items.ToList();
                this.server = server;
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
                    throw new System.Runtime.InteropServices.COMException(server.Message(1), (int)DSVDConverterManagerInterfaceErrorConstants.DSVDCMEC_E_NOFILTER);
                }
                return new ConverterInformationList(kept, server);
            }
        }
    }
}
