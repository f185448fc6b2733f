/*
 * Builds an in-memory tree of a measurement: the file, its platforms, their master axes (rasters)
 * and the signals on those axes. Each collection is owned by its parent and holds a back reference
 * to it. Constructors below the file are internal, so children are made only through GetPlatform,
 * GetMasterAxis and CreateScalarSignal; the first two return an existing entry with the exact same
 * name and create one otherwise. Sample data sits in FetchResult objects that master axes and
 * signals create lazily in EnsureFetchResult, with the record size taken from the base type
 * through TypeInfos. CheckDataConsistency compares a raster's sample count with its signals, Sort
 * orders the whole tree by name, and FirstLoadingCompleted flags the file as loaded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using torneTec.Common.VariableFramework.VariableDescriptionModel;
using torneTec.ControlDesk.MeasureDataManagement.MeasurementFileServices.PropertyClasses;
using torneTec.SignalStream;

namespace torneTec.ControlDesk.MeasureDataManagement.MeasurementFileServices
{
    /// <summary>
    /// A measurement: its platforms, their master axes (rasters) and the signals measured on them.
    /// </summary>
    public class MeasurementFile
    {
        public MeasurementFile(string name)
        {
            Name = name;
            // The collection is given the file it belongs to; Platforms is get-only, so it is
            // never replaced.
            Platforms = new PlatformCollection(this);
        }

        public string Name { get; }

        public string FilePath { get; set; }

        public PlatformCollection Platforms { get; }

        public MeasurementProperties MeasurementProperties { get; } = new MeasurementProperties();

        /// <summary>True once the file was loaded completely the first time.</summary>
        public bool IsLoaded { get; private set; }

        /// <summary>Orders platforms, their master axes and signals by name.</summary>
        public void Sort()
        {
            Platforms.Sort();
        }

        public void FirstLoadingCompleted()
        {
            // This class only ever sets it to true; nothing here resets it.
            IsLoaded = true;
        }
    }

    public class PlatformCollection : IEnumerable<Platform>
    {
        /// <summary>
        /// Not readonly, because Sort replaces the list with a sorted copy.
        /// </summary>
        private List<Platform> platforms = new List<Platform>();

        internal PlatformCollection(MeasurementFile file)
        {
            File = file;
        }

        internal MeasurementFile File { get; }

        /// <summary>The platform of that name, created when missing.</summary>
        public Platform GetPlatform(string name)
        {
            // Matches with == on strings, so the lookup is exact and case-sensitive: "ECU" and
            // "Ecu" become two platforms.
            Platform platform = platforms.FirstOrDefault(p => p.Name == name);
            if (platform == null)
            {
                platform = new Platform(name);
                platforms.Add(platform);
            }
            return platform;
        }

        internal void Sort()
        {
            // Ordinal order compares character codes, so "Zeta" sorts before "alpha". OrderBy is
            // stable, so equal names keep their insertion order.
            platforms = platforms.OrderBy(p => p.Name, StringComparer.Ordinal).ToList();
            // Then recurses: each platform's master axes are sorted, and through them their
            // signals.
            foreach (Platform platform in platforms)
            {
                platform.MasterAxes.Sort();
            }
        }

        public IEnumerator<Platform> GetEnumerator() => platforms.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Platform
    {
        internal Platform(string name)
        {
            Name = name;
            MasterAxes = new MasterAxisCollection(this);
        }

        public string Name { get; }

        public MasterAxisCollection MasterAxes { get; }
    }

    public class MasterAxisCollection : IEnumerable<MasterAxis>
    {
        private readonly Platform platform;
        private List<MasterAxis> masterAxes = new List<MasterAxis>();

        internal MasterAxisCollection(Platform platform)
        {
            this.platform = platform;
        }

        /// <summary>
        /// The master axis (raster) of that name, created when missing with the given timestamp type.
        /// </summary>
        public MasterAxis GetMasterAxis(string name, BaseType dataType, IScaling scaling, bool zeroTimestamp, string unit, ulong? numberOfAvailableSamples)
        {
            // When an axis of this name exists it is returned unchanged, and the data type,
            // scaling, timestamp flag, unit and sample count passed in are ignored.
            MasterAxis masterAxis = masterAxes.FirstOrDefault(m => m.Name == name);
            if (masterAxis == null)
            {
                // A null sample count is allowed; CheckDataConsistency overwrites it with the
                // counted records.
                masterAxis = new MasterAxis(platform, name, dataType, scaling, zeroTimestamp, unit) { NumberOfAvailableSamples = numberOfAvailableSamples };
                masterAxes.Add(masterAxis);
            }
            return masterAxis;
        }

        internal void Sort()
        {
            masterAxes = masterAxes.OrderBy(m => m.Name, StringComparer.Ordinal).ToList();
            foreach (MasterAxis masterAxis in masterAxes)
            {
                masterAxis.Signals.Sort();
            }
        }

        public IEnumerator<MasterAxis> GetEnumerator() => masterAxes.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// A raster: the timestamps of its samples, and the signals sampled on it.
    /// </summary>
    public class MasterAxis
    {
        internal MasterAxis(Platform platform, string name, BaseType dataType, IScaling scaling, bool zeroTimestamp, string unit)
        {
            Platform = platform;
            Name = name;
            DataType = dataType;
            Scaling = scaling;
            ZeroTimestamp = zeroTimestamp;
            Unit = unit;
            Signals = new SignalCollection(this);
        }

        public Platform Platform { get; }
        public string Name { get; }
        public BaseType DataType { get; }
        public IScaling Scaling { get; }
        public bool ZeroTimestamp { get; }
        public string Unit { get; }
        public SignalCollection Signals { get; }
        public ulong? NumberOfAvailableSamples { get; set; }
        public FetchResult FetchResult { get; private set; }

        /// <summary>First and last timestamp, set from the data.</summary>
        public double StartTimestamp { get; set; }
        public double StopTimestamp { get; set; }

        public FetchResult EnsureFetchResult()
        {
            // Created on the first call and kept afterwards. The record size is the byte size of
            // DataType, for example 8 for a Double timestamp axis, and an unsupported DataType
            // makes GetNumericTypeInfo throw here.
            return FetchResult ?? (FetchResult = new FetchResult(new RecordInfos((ulong)TypeInfos.GetNumericTypeInfo(DataType).SizeInBytes, DataType)));
        }

        /// <summary>
        /// Every signal must hold as many samples as the master axis has timestamps.
        /// </summary>
        public void CheckDataConsistency()
        {
            // A raster without a fetch result counts as 0 samples, and so does a signal without
            // one, so an empty raster whose signals have no data passes.
            ulong samples = FetchResult?.RecordCount ?? 0;
            foreach (Signal signal in Signals)
            {
                // Stops at the first signal that differs: a raster with 100 records and a signal
                // with 98 throws ArgumentException naming both counts.
                if ((signal.FetchResult?.RecordCount ?? 0) != samples)
                {
                    throw new ArgumentException($"Signal '{signal.Name}' has {(signal.FetchResult?.RecordCount ?? 0)} samples, raster '{Name}' has {samples}.");
                }
            }
            // Reached only when all counts agree, and it then replaces any value given to
            // GetMasterAxis.
            NumberOfAvailableSamples = samples;
        }
    }

    public class SignalCollection : IEnumerable<Signal>
    {
        private readonly MasterAxis masterAxis;
        /// <summary>
        /// Replaced by Sort, so it is not readonly.
        /// </summary>
        private List<Signal> signals = new List<Signal>();

        internal SignalCollection(MasterAxis masterAxis)
        {
            this.masterAxis = masterAxis;
        }

        /// <summary>Creates a signal with a new scalar variable.</summary>
        public ScalarSignal CreateScalarSignal(string name, string displayName, IEnumerable<string> variablePath, IScaling scaling, BaseType dataType, string displayIdentifier, bool isOwner)
        {
            // The display name is displayIdentifier when that is non-empty, otherwise displayName;
            // dataType becomes the variable's TypeInfo.
            var variable = new ScalarVariable(name, string.IsNullOrEmpty(displayIdentifier) ? displayName : displayIdentifier, new TypeInfo(dataType), scaling);
            // A null variablePath counts as empty and the name is appended, so ["Model", "Sub"]
            // with "speed" gives ["Model", "Sub", "speed"]. No check for an existing name is made,
            // so repeated calls add repeated signals.
            var signal = new ScalarSignal(masterAxis, variable, (variablePath ?? Enumerable.Empty<string>()).Append(name).ToList(), isOwner);
            signals.Add(signal);
            return signal;
        }

        /// <summary>Creates a signal on this raster for a variable already measured on another one.</summary>
        public ScalarSignal CreateScalarSignal(IScalarVariable variable, bool isOwner)
        {
            // Searches every raster of the same platform, this one included, for a signal holding
            // this exact variable instance and reuses its path. First throws
            // InvalidOperationException when there is none, so the variable must already be
            // measured on that platform.
            Signal existing = masterAxis.Platform.MasterAxes.SelectMany(m => m.Signals).First(s => s.Variable == variable);
            var signal = new ScalarSignal(masterAxis, variable, existing.VariablePath, isOwner);
            signals.Add(signal);
            return signal;
        }

        internal void Sort()
        {
            signals = signals.OrderBy(s => s.Name, StringComparer.Ordinal).ToList();
        }

        public IEnumerator<Signal> GetEnumerator() => signals.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The samples of one variable on one master axis.</summary>
    public abstract class Signal
    {
        protected Signal(MasterAxis masterAxis, IVariable variable, IReadOnlyList<string> variablePath, BaseType dataType)
        {
            MasterAxis = masterAxis;
            Variable = variable;
            VariablePath = variablePath;
            DataType = dataType;
        }

        public MasterAxis MasterAxis { get; }
        public IVariable Variable { get; }
        /// <summary>
        /// Taken from the variable, so a signal has no name of its own and Sort orders signals by
        /// variable name.
        /// </summary>
        public string Name => Variable.Name;
        /// <summary>Group path of the variable, ending with its name.</summary>
        public IReadOnlyList<string> VariablePath { get; }
        public BaseType DataType { get; }
        public FetchResult FetchResult { get; private set; }

        /// <summary>
        /// Each subclass supplies the byte size of one sample record, which EnsureFetchResult
        /// passes on.
        /// </summary>
        protected abstract ulong RecordSizeInBytes { get; }

        public FetchResult EnsureFetchResult()
        {
            // Built on the first call; later calls return the same object.
            return FetchResult ?? (FetchResult = new FetchResult(new RecordInfos(RecordSizeInBytes, DataType)));
        }
    }

    public class ScalarSignal : Signal
    {
        /// <summary>
        /// The base receives the data type from the variable's TypeInfo, so a scalar signal's
        /// DataType always matches its variable.
        /// </summary>
        internal ScalarSignal(MasterAxis masterAxis, IScalarVariable variable, IReadOnlyList<string> variablePath, bool isOwner)
            : base(masterAxis, variable, variablePath, variable.TypeInfo.BaseType)
        {
            IsOwner = isOwner;
        }

        /// <summary>False when the variable belongs to a signal on another raster.</summary>
        public bool IsOwner { get; }

        public IScalarVariable ScalarVariable => (IScalarVariable)Variable;

        /// <summary>
        /// One element per record, so UInt16 gives 2 bytes.
        /// </summary>
        protected override ulong RecordSizeInBytes => (ulong)TypeInfos.GetNumericTypeInfo(DataType).SizeInBytes;
    }

    public class ArraySignal : Signal
    {
        internal ArraySignal(MasterAxis masterAxis, ArrayVariable variable, IReadOnlyList<string> variablePath, BaseType dataType)
            : base(masterAxis, variable, variablePath, dataType)
        {
        }

        public ArrayVariable ArrayVariable => (ArrayVariable)Variable;

        /// <summary>
        /// Element size times element count: a Float array of 12 elements gives 4 × 12 = 48 bytes
        /// per record.
        /// </summary>
        protected override ulong RecordSizeInBytes => (ulong)(TypeInfos.GetNumericTypeInfo(DataType).SizeInBytes * ArrayVariable.Elements.Count);
    }
}
