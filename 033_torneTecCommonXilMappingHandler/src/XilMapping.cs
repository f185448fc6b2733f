/*
 * Wraps one serializable Mapping object graph and exposes it through runtime types from the
 * interfaces namespace. Each Add method creates the graph and whichever container lists it needs
 * on first use, then copies the runtime object's fields into a new storage element. Each list
 * property walks every container and copies the elements back into fresh runtime objects, so
 * callers always receive copies and editing them never reaches the stored graph. Most additions
 * land in the first container of their kind, while testbench labels are bucketed by port ID and
 * framework label groups can be merged by ID. Load swaps in a whole new graph, Save and Validate
 * pass through to it, and ReplacePortIds renames a port everywhere it is recorded.
 */
namespace torneTec.Common.XilMappingHandler
{
    using torneTec.Common.XilMappingHandlerInterfaces;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    /// <summary>
    /// Instances of this class represent a Mapping instance on storage. It can be used to create a new one or to load a saved one.
    /// </summary>
    public class XilMapping : IXilMapping
    {
        /// <summary>
        /// Member to store the internal Mapping instance.
        /// </summary>
        private Mapping mapping;

        /// <summary>
        /// Gets or sets the internally handled Mapping instance.
        /// </summary>
        internal Mapping Mapping
        {
            get { return this.mapping; }
            set { this.mapping = value; }
        }

        /// <summary>
        /// Gets the validation messages as string.
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                // With no graph there is nothing to report, so string.Empty is returned instead of
                // dereferencing the null field. Once a graph exists, the text is whatever the
                // Mapping instance currently holds.
                if (this.mapping == null)
                {
                    return string.Empty;
                }
                return this.mapping.ErrorMessage;
            }
        }

        /// <summary>
        /// Gets the XilMapping instances version.
        /// </summary>
        public Version Version
        {
            get
            {
                if (this.mapping == null)
                {
                    // The all-zero version stands for "no graph yet". Because System.Version
                    // compares component by component, it sorts below any loaded version that has
                    // at least one non-zero component.
                    return new Version(0, 0, 0, 0);
                }
                return this.mapping.Version;
            }
        }

        /// <summary>
        /// Saves this XilMapping instance to a local file.
        /// </summary>
        /// <param name="fileName">The file to save this Mapping instance to.</param>
        /// <param name="version">The version of the XilMapping instance schema. If null, version 1.0 is used.</param>
        public void Save(string fileName, Version version = null)
        {
            // Null and the empty string are both rejected with ArgumentNullException, so callers
            // cannot tell the two cases apart by exception type.
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentNullException("fileName");
            }
            // With no graph, Save returns without doing anything and without throwing. Saving a
            // fresh instance before any Add or Load call therefore neither creates nor overwrites
            // the file.
            if (mapping != null)
            {
                // The version argument, null included, is forwarded unchanged, so the choice of
                // schema version for a null argument is made inside Mapping.Save.
                this.mapping.Save(fileName, version);
            }
        }

        /// <summary>
        /// Loads a XilMapping instance from a local file.
        /// </summary>
        /// <param name="fileName">The file to load.</param>
        public void Load(string fileName)
        {
            // Same argument rule as Save: null and empty names both raise ArgumentNullException.
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentNullException("fileName");
            }
            // The loaded graph replaces the current one wholesale, so anything added earlier is
            // discarded and later Add calls append to the loaded content. If Mapping.Load throws,
            // the assignment never runs and the previous graph stays in place.
            this.mapping = Mapping.Load(fileName);
        }

        /// <summary>
        /// Loads this Mapping instance from a stream.
        /// </summary>
        /// <param name="fileStream">The stream to load from.</param>
        public void Load(Stream fileStream)
        {
            if (fileStream == null)
            {
                throw new ArgumentNullException("fileStream");
            }
            // The replacement rules match the file overload, and the field is assigned only after
            // Load returns. This method does not close or dispose the stream itself.
            this.mapping = Mapping.Load(fileStream);
        }

        /// <summary>
        /// Adds a unit to the unit list of this mapping instance.
        /// </summary>
        /// <param name="unit">The new unit.</param>
        public void AddUnit(Unit unit)
        {
            // The chain of graph, UnitList, first MappingUnitList and its Unit list is built one
            // level at a time. A graph loaded with any of these levels missing still accepts the
            // unit. Units always go into the first MappingUnitList, even when a loaded graph holds
            // several.
            if (this.mapping == null)
            {
                this.mapping = new Mapping();
            }
            if (this.mapping.UnitList == null)
            {
                this.mapping.UnitList = new List<MappingUnitList>();
            }
            if (!this.mapping.UnitList.Any())
            {
                this.mapping.UnitList.Add(new MappingUnitList());
            }
            // AddPhysicalDimension uses this same first container, so units and physical
            // dimensions added through this class always sit side by side in one MappingUnitList.
            var list = this.mapping.UnitList.First();
            if (list.Unit == null)
            {
                list.Unit = new List<MappingUnitListUnit>();
            }
            // The Specified flags mark a value as present only when it differs from the neutral
            // default. A factor of 2.5 with offset 0 gives FactorSpecified true and
            // OffsetSpecified false. A factor of exactly 1 and an offset of exactly 0 are both
            // marked unspecified, although the values themselves are still copied.
            list.Unit.Add(new MappingUnitListUnit()
            {
                PhysicalDimensionId = unit.PhysicalDimensionId,
                Id = unit.Id,
                Factor = unit.Factor,
                FactorSpecified = (unit.Factor != 1d),
                Offset = unit.Offset,
                OffsetSpecified = (unit.Offset != 0d),
                DisplayName = unit.DisplayName,
                IsAbsolute = unit.IsAbsolute,
                Description = unit.Description
            });
        }

        /// <summary>
        /// Gets a list of all units of this mapping instance.
        /// </summary>
        public IReadOnlyList<Unit> Units
        {
            get
            {
                // A new list is built on every read. It gathers units from every MappingUnitList,
                // not only the first one that AddUnit writes to, in container order and then
                // storage order.
                List<Unit> list = new List<Unit>();
                if (this.mapping != null)
                {
                    if (this.mapping.UnitList != null)
                    {
                        foreach (var unitList in this.mapping.UnitList)
                        {
                            if (unitList.Unit != null)
                            {
                                foreach (var unit in unitList.Unit)
                                {
                                    // The Specified flags are not consulted on the way back;
                                    // Factor and Offset are copied as stored, whether or not they
                                    // were marked as present.
                                    list.Add(new Unit()
                                    {
                                        PhysicalDimensionId = unit.PhysicalDimensionId,
                                        Id = unit.Id,
                                        Factor = unit.Factor,
                                        Offset = unit.Offset,
                                        DisplayName = unit.DisplayName,
                                        IsAbsolute = unit.IsAbsolute,
                                        Description = unit.Description
                                    });
                                }
                            }
                        }
                    }
                }
                // The read-only wrapper covers a list that nothing else references, so the result
                // is a snapshot that later Add calls do not change.
                return list.AsReadOnly();
            }
        }

        /// <summary>
        /// Adds a conversion table to the list of conversion tables of this mapping instance.
        /// </summary>
        /// <param name="conversionTable">The new conversion table.</param>
        public void AddConversionTable(ConversionTable conversionTable)
        {
            // The lazy creation mirrors AddUnit: graph, ConversionTableList, first container and
            // its ConversionTable list, each created only when absent.
            if (this.mapping == null)
            {
                this.mapping = new Mapping();
            }
            if (this.mapping.ConversionTableList == null)
            {
                this.mapping.ConversionTableList = new List<MappingConversionTableList>();
            }
            if (!this.mapping.ConversionTableList.Any())
            {
                this.mapping.ConversionTableList.Add(new MappingConversionTableList());
            }
            var list = this.mapping.ConversionTableList.First();
            if (list.ConversionTable == null)
            {
                list.ConversionTable = new List<MappingConversionTableListConversionTable>();
            }
            // Only Id and Description are set up front. String pairs are attached below only when
            // there are any.
            var newTable = new MappingConversionTableListConversionTable()
            {
                Id = conversionTable.Id,
                Description = conversionTable.Description,
            };
            // A null or empty StringMapping collection leaves newTable.StringMapping unset rather
            // than an empty list. A table with no pairs therefore reads back through
            // ConversionTables with no pairs added.
            if (conversionTable.StringMapping != null)
            {
                if (conversionTable.StringMapping.Any())
                {
                    newTable.StringMapping = new List<StringMappingType>();
                    foreach (var entry in conversionTable.StringMapping)
                    {
                        // Pairs are copied one by one in enumeration order into new
                        // StringMappingType elements, so the stored table shares no objects with
                        // the caller's table.
                        newTable.StringMapping.Add(new StringMappingType()
                        {
                            FrameworkString = entry.FrameworkString,
                            TestbenchString = entry.TestbenchString
                        });
                    }
                }
            }
            // No check is made for an existing Id; adding two tables with the same Id stores both,
            // and ConversionTables returns both.
            list.ConversionTable.Add(newTable);
        }

        /// <summary>
        /// Gets a list of all conversion tables of this mapping instance.
        /// </summary>
        public IReadOnlyList<ConversionTable> ConversionTables
        {
            get
            {
                // The result is rebuilt from every ConversionTableList container on each read.
                List<ConversionTable> list = new List<ConversionTable>();
                if (this.mapping != null)
                {
                    if (this.mapping.ConversionTableList != null)
                    {
                        foreach (var conversionTableList in this.mapping.ConversionTableList)
                        {
                            if (conversionTableList.ConversionTable != null)
                            {
                                foreach (var conversionTable in conversionTableList.ConversionTable)
                                {
                                    var newConversionTable = new ConversionTable()
                                    {
                                        Description = conversionTable.Description,
                                        Id = conversionTable.Id
                                    };
                                    // Stored tables without pairs are skipped here, so their
                                    // runtime copy keeps whatever StringMapping collection the
                                    // ConversionTable constructor provides.
                                    if (conversionTable.StringMapping != null)
                                    {
                                        foreach (var stringMapping in conversionTable.StringMapping)
                                        {
                                            // Each stored element becomes a StringMapping
                                            // constructed with the framework string first and the
                                            // testbench string second, keeping the stored order.
                                            newConversionTable.StringMapping.Add(new StringMapping(stringMapping.FrameworkString, stringMapping.TestbenchString));
                                        }
                                    }
                                    list.Add(newConversionTable);
                                }
                            }
                        }
                    }
                }
                return list.AsReadOnly();
            }
        }

        /// <summary>
        /// Adds a computation table to the list of computation tables of this mapping instance.
        /// </summary>
        /// <param name="computationTable">The new computation table.</param>
        public void AddComputationTable(ComputationTable computationTable)
        {
            // This uses the same lazy chain as the other Add methods. Computation tables always go
            // into the first ComputationTableList container.
            if (this.mapping == null)
            {
                this.mapping = new Mapping();
            }
            if (this.mapping.ComputationTableList == null)
            {
                this.mapping.ComputationTableList = new List<MappingComputationTableList>();
            }
            if (!this.mapping.ComputationTableList.Any())
            {
                this.mapping.ComputationTableList.Add(new MappingComputationTableList());
            }
            var list = this.mapping.ComputationTableList.First();
            if (list.ComputationTable == null)
            {
                list.ComputationTable = new List<MappingComputationTableListComputationTable>();
            }
            // Only the three physical dimension IDs are stored, with no Specified flags, and no
            // check links them to dimensions that actually exist.
            var table = new MappingComputationTableListComputationTable()
            {
                Factor1QuotientPhysicalDimensionId = computationTable.Factor1QuotientPhysicalDimensionId,
                Factor2DivisorPhysicalDimensionId = computationTable.Factor2DivisorPhysicalDimensionId,
                ProductDividendPhysicalDimensionId = computationTable.ProductDividendPhysicalDimensionId
            };
            list.ComputationTable.Add(table);
        }

        /// <summary>
        /// Gets a list of all computation tables of this mapping instance.
        /// </summary>
        public IReadOnlyList<ComputationTable> ComputationTables
        {
            get
            {
                // Every ComputationTableList container is read, and each element becomes a new
                // ComputationTable carrying the same three IDs.
                List<ComputationTable> list = new List<ComputationTable>();
                if (this.mapping != null)
                {
                    if (this.mapping.ComputationTableList != null)
                    {
                        foreach (var computationTableList in this.mapping.ComputationTableList)
                        {
                            if (computationTableList.ComputationTable != null)
                            {
                                foreach (var table in computationTableList.ComputationTable)
                                {
                                    var newComputationTable = new ComputationTable()
                                    {
                                        Factor1QuotientPhysicalDimensionId = table.Factor1QuotientPhysicalDimensionId,
                                        Factor2DivisorPhysicalDimensionId = table.Factor2DivisorPhysicalDimensionId,
                                        ProductDividendPhysicalDimensionId = table.ProductDividendPhysicalDimensionId
                                    };
                                    list.Add(newComputationTable);
                                }
                            }
                        }
                    }
                }
                return list.AsReadOnly();
            }
        }

        /// <summary>
        /// Adds a physical dimension to the list of physical dimensions of this mapping instance.
        /// </summary>
        /// <param name="physicalDimension">The new physical dimension.</param>
        public void AddPhysicalDimension(PhysicalDimension physicalDimension)
        {
            // Physical dimensions live in the unit list container rather than a dedicated one, so
            // this method builds the same UnitList chain as AddUnit and writes to the
            // PhysicalDimension list of the first container.
            if (this.mapping == null)
            {
                this.mapping = new Mapping();
            }
            if (this.mapping.UnitList == null)
            {
                this.mapping.UnitList = new List<MappingUnitList>();
            }
            if (!this.mapping.UnitList.Any())
            {
                this.mapping.UnitList.Add(new MappingUnitList());
            }
            var list = this.mapping.UnitList.First();
            if (list.PhysicalDimension == null)
            {
                list.PhysicalDimension = new List<MappingUnitListPhysicalDimension>();
            }
            // Each of the eight exponents gets a Specified flag that is true only when the
            // exponent is non-zero. A dimension with LengthExp 1 and TimeExp -1 marks just those
            // two as specified and the other six as unspecified. The exponents are still copied
            // regardless of their flags.
            list.PhysicalDimension.Add(new MappingUnitListPhysicalDimension()
            {
                Id = physicalDimension.Id,
                AngleExp = physicalDimension.AngleExp,
                AngleExpSpecified = (physicalDimension.AngleExp != 0),
                LengthExp = physicalDimension.LengthExp,
                LengthExpSpecified = (physicalDimension.LengthExp != 0),
                MassExp = physicalDimension.MassExp,
                MassExpSpecified = (physicalDimension.MassExp != 0),
                TimeExp = physicalDimension.TimeExp,
                TimeExpSpecified = (physicalDimension.TimeExp != 0),
                TemperatureExp = physicalDimension.TemperatureExp,
                TemperatureExpSpecified = (physicalDimension.TemperatureExp != 0),
                CurrentExp = physicalDimension.CurrentExp,
                CurrentExpSpecified = (physicalDimension.CurrentExp != 0),
                MolarAmountExp = physicalDimension.MolarAmountExp,
                MolarAmountExpSpecified = (physicalDimension.MolarAmountExp != 0),
                LuminousIntensityExp = physicalDimension.LuminousIntensityExp,
                LuminousIntensityExpSpecified = (physicalDimension.LuminousIntensityExp != 0)
            });
        }

        /// <summary>
        /// Gets a list of all physical dimensions of this mapping instance.
        /// </summary>
        public IReadOnlyList<PhysicalDimension> PhysicalDimensions
        {
            get
            {
                // Dimensions are collected from every MappingUnitList, in container order and then
                // storage order.
                List<PhysicalDimension> list = new List<PhysicalDimension>();
                if (this.mapping != null)
                {
                    if (this.mapping.UnitList != null)
                    {
                        foreach (var unitList in this.mapping.UnitList)
                        {
                            if (unitList.PhysicalDimension != null)
                            {
                                foreach (var physicalDimension in unitList.PhysicalDimension)
                                {
                                    // All eight exponents are copied as stored and the Specified
                                    // flags are ignored, so an unspecified exponent comes back
                                    // with its stored value.
                                    list.Add(new PhysicalDimension()
                                    {
                                        Id = physicalDimension.Id,
                                        AngleExp = physicalDimension.AngleExp,
                                        LengthExp = physicalDimension.LengthExp,
                                        MassExp = physicalDimension.MassExp,
                                        TimeExp = physicalDimension.TimeExp,
                                        TemperatureExp = physicalDimension.TemperatureExp,
                                        CurrentExp = physicalDimension.CurrentExp,
                                        MolarAmountExp = physicalDimension.MolarAmountExp,
                                        LuminousIntensityExp = physicalDimension.LuminousIntensityExp
                                    });
                                }
                            }
                        }
                    }
                }
                return list.AsReadOnly();
            }
        }

        /// <summary>
        /// Adds a testbench label to the list of testbench labels of this mapping instance.
        /// </summary>
        /// <param name="testbenchLabel">The new testbench label.</param>
        public void AddTestbenchLabel(TestbenchLabel testbenchLabel)
        {
            // Unlike AddUnit and the table Add methods, a null argument is rejected up front
            // rather than failing later on member access.
            if (testbenchLabel == null)
            {
                throw new ArgumentNullException("testbenchLabel");
            }
            if (this.mapping == null)
            {
                this.mapping = new Mapping();
            }
            if (this.mapping.TestbenchLabelList == null)
            {
                this.mapping.TestbenchLabelList = new List<MappingTestbenchLabelList>();
            }
            // Testbench labels are bucketed by port. The first container whose PortId equals the
            // label's PortId is reused; otherwise a new container for that port is appended.
            // Adding labels on ports "A", "B", "A" in turn yields two containers, with "A" holding
            // two labels.
            var list = this.mapping.TestbenchLabelList.Find(x => x.PortId == testbenchLabel.PortId);
            if (list == null)
            {
                list = new MappingTestbenchLabelList
                {
                    PortId = testbenchLabel.PortId
                };
                this.mapping.TestbenchLabelList.Add(list);
            }
            if (list.TestbenchLabel == null)
            {
                list.TestbenchLabel = new List<MappingTestbenchLabelListTestbenchLabel>();
            }
            // The axis lengths follow the same default rule as unit factors: a length of 0 is
            // marked unspecified, and any other value is marked specified.
            var newTestbenchLabel = new MappingTestbenchLabelListTestbenchLabel()
            {
                Id = testbenchLabel.Id,
                UnitId = testbenchLabel.UnitId,
                XAxisUnitId = testbenchLabel.XAxisUnitId,
                XAxisLength = testbenchLabel.XAxisLength,
                XAxisLengthSpecified = (testbenchLabel.XAxisLength != 0L),
                YAxisUnitId = testbenchLabel.YAxisUnitId,
                YAxisLength = testbenchLabel.YAxisLength,
                YAxisLengthSpecified = (testbenchLabel.YAxisLength != 0L),
                Description = testbenchLabel.Description
            };
            // Custom properties become key/value entries only when at least one exists. An empty
            // or null collection leaves CustomProperties unset on the stored label.
            if (testbenchLabel.CustomProperties != null)
            {
                if (testbenchLabel.CustomProperties.Any())
                {
                    newTestbenchLabel.CustomProperties = new CustomPropertiesType()
                    {
                        Entry = new List<KeyValuePairType>()
                    };
                    foreach (var customProperty in testbenchLabel.CustomProperties)
                    {
                        newTestbenchLabel.CustomProperties.Entry.Add(new KeyValuePairType()
                        {
                            key = customProperty.Key,
                            value = customProperty.Value
                        });
                    }
                }
            }
            // The simple, curve and map descriptions all write to the single Item slot, and they
            // are checked in that order. If more than one is set on the input, the last non-null
            // one wins: map over curve, and curve over simple.
            if (testbenchLabel.SimpleType != null)
            {
                // The enum cast works on the underlying number, so the runtime and storage
                // value-type enums must keep matching member values for the type to survive a
                // round trip.
                var newTestBenchSimpleType = new MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType()
                {
                    Type = (TestbenchValueType)testbenchLabel.SimpleType.Type
                };
                if (testbenchLabel.SimpleType.Metadata != null)
                {
                    // For simple types, MinSpecified and MaxSpecified are copied straight from the
                    // source metadata rather than derived from the values.
                    newTestBenchSimpleType.Metadata = new TestbenchMetadata()
                    {
                        IsReadable = testbenchLabel.SimpleType.Metadata.IsReadable,
                        IsWritable = testbenchLabel.SimpleType.Metadata.IsWritable,
                        Min = testbenchLabel.SimpleType.Metadata.Min,
                        MinSpecified = testbenchLabel.SimpleType.Metadata.MinSpecified,
                        Max = testbenchLabel.SimpleType.Metadata.Max,
                        MaxSpecified = testbenchLabel.SimpleType.Metadata.MaxSpecified
                    };
                }
                newTestbenchLabel.Item = newTestBenchSimpleType;
            }
            if (testbenchLabel.CurveType != null)
            {
                // Curve axis types are converted between the vector value-type enums by underlying
                // number, as with the simple type.
                var newTestBenchCurveType = new MappingTestbenchLabelListTestbenchLabelTestbenchCurveType()
                {
                    XAxisType = (TestbenchVectorValueType)testbenchLabel.CurveType.XAxisType,
                    FcnAxisType = (TestbenchVectorValueType)testbenchLabel.CurveType.FcnAxisType
                };
                if (testbenchLabel.CurveType.XAxisMetadata != null)
                {
                    // For curve and map axes, the Specified flags are derived from the values
                    // rather than copied. Min 0 with Max 100 gives MinSpecified false and
                    // MaxSpecified true.
                    newTestBenchCurveType.XAxisMetadata = new TestbenchMetadata()
                    {
                        IsReadable = testbenchLabel.CurveType.XAxisMetadata.IsReadable,
                        IsWritable = testbenchLabel.CurveType.XAxisMetadata.IsWritable,
                        Min = testbenchLabel.CurveType.XAxisMetadata.Min,
                        MinSpecified = (testbenchLabel.CurveType.XAxisMetadata.Min != 0),
                        Max = testbenchLabel.CurveType.XAxisMetadata.Max,
                        MaxSpecified = (testbenchLabel.CurveType.XAxisMetadata.Max != 0)
                    };
                }
                if (testbenchLabel.CurveType.FcnAxisMetadata != null)
                {
                    newTestBenchCurveType.FcnAxisMetadata = new TestbenchMetadata()
                    {
                        IsReadable = testbenchLabel.CurveType.FcnAxisMetadata.IsReadable,
                        IsWritable = testbenchLabel.CurveType.FcnAxisMetadata.IsWritable,
                        Min = testbenchLabel.CurveType.FcnAxisMetadata.Min,
                        MinSpecified = (testbenchLabel.CurveType.FcnAxisMetadata.Min != 0),
                        Max = testbenchLabel.CurveType.FcnAxisMetadata.Max,
                        MaxSpecified = (testbenchLabel.CurveType.FcnAxisMetadata.Max != 0)
                    };
                }
                newTestbenchLabel.Item = newTestBenchCurveType;
            }
            if (testbenchLabel.MapType != null)
            {
                // Map types carry two vector axes plus a function axis whose type is converted
                // through the matrix value-type enum, again by underlying number.
                var newTestBenchMapType = new MappingTestbenchLabelListTestbenchLabelTestbenchMapType()
                {
                    XAxisType = (TestbenchVectorValueType)testbenchLabel.MapType.XAxisType,
                    YAxisType = (TestbenchVectorValueType)testbenchLabel.MapType.YAxisType,
                    FcnAxisType = (TestbenchMatrixValueType)testbenchLabel.MapType.FcnAxisType
                };
                if (testbenchLabel.MapType.XAxisMetadata != null)
                {
                    newTestBenchMapType.XAxisMetadata = new TestbenchMetadata()
                    {
                        IsReadable = testbenchLabel.MapType.XAxisMetadata.IsReadable,
                        IsWritable = testbenchLabel.MapType.XAxisMetadata.IsWritable,
                        Min = testbenchLabel.MapType.XAxisMetadata.Min,
                        MinSpecified = (testbenchLabel.MapType.XAxisMetadata.Min != 0),
                        Max = testbenchLabel.MapType.XAxisMetadata.Max,
                        MaxSpecified = (testbenchLabel.MapType.XAxisMetadata.Max != 0)
                    };
                }
                if (testbenchLabel.MapType.YAxisMetadata != null)
                {
                    newTestBenchMapType.YAxisMetadata = new TestbenchMetadata()
                    {
                        IsReadable = testbenchLabel.MapType.YAxisMetadata.IsReadable,
                        IsWritable = testbenchLabel.MapType.YAxisMetadata.IsWritable,
                        Min = testbenchLabel.MapType.YAxisMetadata.Min,
                        MinSpecified = (testbenchLabel.MapType.YAxisMetadata.Min != 0),
                        Max = testbenchLabel.MapType.YAxisMetadata.Max,
                        MaxSpecified = (testbenchLabel.MapType.YAxisMetadata.Max != 0)
                    };
                }
                if (testbenchLabel.MapType.FcnAxisMetadata != null)
                {
                    newTestBenchMapType.FcnAxisMetadata = new TestbenchMetadata()
                    {
                        IsReadable = testbenchLabel.MapType.FcnAxisMetadata.IsReadable,
                        IsWritable = testbenchLabel.MapType.FcnAxisMetadata.IsWritable,
                        Min = testbenchLabel.MapType.FcnAxisMetadata.Min,
                        MinSpecified = (testbenchLabel.MapType.FcnAxisMetadata.Min != 0),
                        Max = testbenchLabel.MapType.FcnAxisMetadata.Max,
                        MaxSpecified = (testbenchLabel.MapType.FcnAxisMetadata.Max != 0)
                    };
                }
                newTestbenchLabel.Item = newTestBenchMapType;
            }
            // The label is appended to its port's container without checking for an existing label
            // with the same Id.
            list.TestbenchLabel.Add(newTestbenchLabel);
        }

        /// <summary>
        /// Gets a list of all testbench labels of this mapping instance associated to the framework label ID passed.
        /// </summary>
        /// <param name="frameworkLabel">The ID of the framework label to get the associated testbench labels for.</param>
        /// <returns>The list of testbench labels associated to frameworkLabel.</returns>
        public IReadOnlyList<TestbenchLabel> GetTestbenchLabels(string frameworkLabel)
        {
            // The empty string is rejected like null, because an empty framework ID could never
            // match: mapping entries with empty IDs are skipped below.
            if (string.IsNullOrEmpty(frameworkLabel))
            {
                throw new ArgumentNullException("frameworkLabel");
            }
            List<TestbenchLabel> list = new List<TestbenchLabel>();
            if (this.mapping != null)
            {
                if (this.mapping.TestbenchLabelList != null)
                {
                    // The lookup runs in two passes. First it collects the testbench label IDs
                    // linked to frameworkLabel across all mapping tables, then it scans every
                    // stored testbench label for those IDs. Without a mapping table, the result is
                    // empty even when labels exist.
                    if (this.mapping.MappingTable != null)
                    {
                        HashSet<string> testbenchLabelIdsForFrameworkLabel = new HashSet<string>();
                        foreach (var mappingTable in this.mapping.MappingTable)
                        {
                            if (mappingTable.LabelMappingList != null)
                            {
                                foreach (var labelMapping in mappingTable.LabelMappingList)
                                {
                                    // A mapping entry counts only if both references are present,
                                    // both IDs are non-empty and the framework ID matches exactly,
                                    // case-sensitively.
                                    if ((labelMapping.FrameworkLabelReference != null) &&
                                       (labelMapping.TestbenchLabelReference != null) &&
                                       (!string.IsNullOrEmpty(labelMapping.FrameworkLabelReference.LabelId)) &&
                                       (!string.IsNullOrEmpty(labelMapping.TestbenchLabelReference.LabelId)) &&
                                       (labelMapping.FrameworkLabelReference.LabelId == frameworkLabel))
                                    {
                                        // The HashSet removes duplicates, so several mappings to
                                        // the same testbench ID add it only once. The reference's
                                        // PortId plays no part in the match.
                                        testbenchLabelIdsForFrameworkLabel.Add(labelMapping.TestbenchLabelReference.LabelId);
                                    }
                                }
                            }
                        }
                        // Matching is by label Id alone, across all ports. If framework "F" maps
                        // to "T1" twice and to "T2" once, the set is {T1, T2}; should T1 exist on
                        // ports P1 and P2, three labels are returned. Results follow storage
                        // order, not mapping order.
                        foreach (var mappingTestbenchLabelList in this.mapping.TestbenchLabelList)
                        {
                            if (mappingTestbenchLabelList.TestbenchLabel != null)
                            {
                                foreach (var mappingTestbenchLabelListTestbenchLabel in mappingTestbenchLabelList.TestbenchLabel)
                                {
                                    if ((!string.IsNullOrEmpty(mappingTestbenchLabelListTestbenchLabel.Id)) &&
                                        (testbenchLabelIdsForFrameworkLabel.Contains(mappingTestbenchLabelListTestbenchLabel.Id)))
                                    {
                                        // The port comes from the enclosing container, because
                                        // stored labels do not carry their own PortId.
                                        list.Add(this.ToTestbenchLabel(mappingTestbenchLabelListTestbenchLabel, mappingTestbenchLabelList.PortId));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return list.AsReadOnly();
        }

        /// <summary>
        /// Copies the content of a serialized testbench label element to as a instance of the runtime class TestbenchLabel.
        /// </summary>
        /// <param name="testBenchLabelElement">The serialized testbench label element to copy content from.</param>
        /// <param name="portId">The ID of the port the testbench label element belongs to.</param>
        /// <returns>A TestbenchLabel instance according with the content of the serialized testbench label element.</returns>
        private TestbenchLabel ToTestbenchLabel(MappingTestbenchLabelListTestbenchLabel testBenchLabelElement, string portId)
        {
            // Id and port go to the constructor. Axis lengths are copied as stored, and their
            // Specified flags are not consulted.
            var testbenchLabel = new TestbenchLabel(testBenchLabelElement.Id, portId)
            {
                UnitId = testBenchLabelElement.UnitId,
                XAxisUnitId = testBenchLabelElement.XAxisUnitId,
                XAxisLength = testBenchLabelElement.XAxisLength,
                YAxisUnitId = testBenchLabelElement.YAxisUnitId,
                YAxisLength = testBenchLabelElement.YAxisLength,
                Description = testBenchLabelElement.Description
            };
            if (testBenchLabelElement.CustomProperties != null)
            {
                if (testBenchLabelElement.CustomProperties.Entry != null)
                {
                    // Entries are appended in stored order as KeyValuePair values, so duplicate
                    // keys survive the copy unchanged.
                    foreach (KeyValuePairType keyValuePair in testBenchLabelElement.CustomProperties.Entry)
                    {
                        testbenchLabel.CustomProperties.Add(new KeyValuePair<string, string>(keyValuePair.key, keyValuePair.value));
                    }
                }
            }
            if (testBenchLabelElement.Item != null)
            {
                // Item holds a single object, and each branch tests its runtime type to rebuild
                // the matching runtime description, reversing the dispatch in AddTestbenchLabel.
                if (testBenchLabelElement.Item is MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType)
                {
                    MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType testbenchLabelTestbenchSimpleType = (MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType)testBenchLabelElement.Item;
                    // The enum value is cast back by its underlying number, mirroring the forward
                    // cast in AddTestbenchLabel.
                    testbenchLabel.SimpleType = new torneTec.Common.XilMappingHandlerInterfaces.SimpleType()
                    {
                        Type = (torneTec.Common.XilMappingHandlerInterfaces.ValueType)testbenchLabelTestbenchSimpleType.Type
                    };
                    if (testbenchLabelTestbenchSimpleType.Metadata != null)
                    {
                        // Min and Max are copied, but the Specified flags are dropped, so the
                        // runtime metadata cannot tell an unspecified bound from a stored value.
                        testbenchLabel.SimpleType.Metadata = new torneTec.Common.XilMappingHandlerInterfaces.Metadata()
                        {
                            IsReadable = testbenchLabelTestbenchSimpleType.Metadata.IsReadable,
                            IsWritable = testbenchLabelTestbenchSimpleType.Metadata.IsWritable,
                            Min = testbenchLabelTestbenchSimpleType.Metadata.Min,
                            Max = testbenchLabelTestbenchSimpleType.Metadata.Max
                        };
                    }
                }
                if (testBenchLabelElement.Item is MappingTestbenchLabelListTestbenchLabelTestbenchCurveType)
                {
                    MappingTestbenchLabelListTestbenchLabelTestbenchCurveType testbenchLabelTestbenchCurveType = (MappingTestbenchLabelListTestbenchLabelTestbenchCurveType)testBenchLabelElement.Item;
                    // Both curve axis types are converted back by underlying number, matching the
                    // forward conversion.
                    testbenchLabel.CurveType = new CurveType()
                    {
                        XAxisType = (VectorValueType)testbenchLabelTestbenchCurveType.XAxisType,
                        FcnAxisType = (VectorValueType)testbenchLabelTestbenchCurveType.FcnAxisType
                    };
                    if (testbenchLabelTestbenchCurveType.XAxisMetadata != null)
                    {
                        testbenchLabel.CurveType.XAxisMetadata = new Metadata()
                        {
                            IsReadable = testbenchLabelTestbenchCurveType.XAxisMetadata.IsReadable,
                            IsWritable = testbenchLabelTestbenchCurveType.XAxisMetadata.IsWritable,
                            Min = testbenchLabelTestbenchCurveType.XAxisMetadata.Min,
                            Max = testbenchLabelTestbenchCurveType.XAxisMetadata.Max
                        };
                    }
                    if (testbenchLabelTestbenchCurveType.FcnAxisMetadata != null)
                    {
                        testbenchLabel.CurveType.FcnAxisMetadata = new Metadata()
                        {
                            IsReadable = testbenchLabelTestbenchCurveType.FcnAxisMetadata.IsReadable,
                            IsWritable = testbenchLabelTestbenchCurveType.FcnAxisMetadata.IsWritable,
                            Min = testbenchLabelTestbenchCurveType.FcnAxisMetadata.Min,
                            Max = testbenchLabelTestbenchCurveType.FcnAxisMetadata.Max
                        };
                    }
                }
                if (testBenchLabelElement.Item is MappingTestbenchLabelListTestbenchLabelTestbenchMapType)
                {
                    MappingTestbenchLabelListTestbenchLabelTestbenchMapType testbenchLabelTestbenchMapType = (MappingTestbenchLabelListTestbenchLabelTestbenchMapType)testBenchLabelElement.Item;
                    // The function axis comes back through MatrixValueType and the two other axes
                    // through VectorValueType, mirroring the map branch of AddTestbenchLabel.
                    testbenchLabel.MapType = new MapType()
                    {
                        XAxisType = (VectorValueType)testbenchLabelTestbenchMapType.XAxisType,
                        YAxisType = (VectorValueType)testbenchLabelTestbenchMapType.YAxisType,
                        FcnAxisType = (MatrixValueType)testbenchLabelTestbenchMapType.FcnAxisType
                    };
                    if (testbenchLabelTestbenchMapType.XAxisMetadata != null)
                    {
                        testbenchLabel.MapType.XAxisMetadata = new Metadata()
                        {
                            IsReadable = testbenchLabelTestbenchMapType.XAxisMetadata.IsReadable,
                            IsWritable = testbenchLabelTestbenchMapType.XAxisMetadata.IsWritable,
                            Min = testbenchLabelTestbenchMapType.XAxisMetadata.Min,
                            Max = testbenchLabelTestbenchMapType.XAxisMetadata.Max
                        };
                    }
                    if (testbenchLabelTestbenchMapType.YAxisMetadata != null)
                    {
                        testbenchLabel.MapType.YAxisMetadata = new Metadata()
                        {
                            IsReadable = testbenchLabelTestbenchMapType.YAxisMetadata.IsReadable,
                            IsWritable = testbenchLabelTestbenchMapType.YAxisMetadata.IsWritable,
                            Min = testbenchLabelTestbenchMapType.YAxisMetadata.Min,
                            Max = testbenchLabelTestbenchMapType.YAxisMetadata.Max
                        };
                    }
                    if (testbenchLabelTestbenchMapType.FcnAxisMetadata != null)
                    {
                        testbenchLabel.MapType.FcnAxisMetadata = new Metadata()
                        {
                            IsReadable = testbenchLabelTestbenchMapType.FcnAxisMetadata.IsReadable,
                            IsWritable = testbenchLabelTestbenchMapType.FcnAxisMetadata.IsWritable,
                            Min = testbenchLabelTestbenchMapType.FcnAxisMetadata.Min,
                            Max = testbenchLabelTestbenchMapType.FcnAxisMetadata.Max
                        };
                    }
                }
            }
            return testbenchLabel;
        }

        /// <summary>
        /// Gets a list of all testbench labels of this mapping instance.
        /// </summary>
        public IReadOnlyList<TestbenchLabel> TestbenchLabels
        {
            get
            {
                // Unlike GetTestbenchLabels, no mapping filter applies: every label under every
                // port container is returned, with the container's PortId attached.
                List<TestbenchLabel> list = new List<TestbenchLabel>();
                if (this.mapping != null && this.mapping.TestbenchLabelList != null)
                {
                    foreach (var mappingTestbenchLabelList in this.mapping.TestbenchLabelList)
                    {
                        if (mappingTestbenchLabelList.TestbenchLabel != null)
                        {
                            foreach (var mappingTestbenchLabelListTestbenchLabel in mappingTestbenchLabelList.TestbenchLabel)
                            {
                                list.Add(this.ToTestbenchLabel(mappingTestbenchLabelListTestbenchLabel, mappingTestbenchLabelList.PortId));
                            }
                        }
                    }
                }
                return list.AsReadOnly();
            }
        }

        /// <summary>
        /// Adds a framework label to the list of framework labels of this mapping instance.
        /// </summary>
        /// <param name="frameworkLabel">The new framework label.</param>
        public void AddFrameworkLabel(FrameworkLabel frameworkLabel)
        {
            // A null label is rejected. Every framework label goes into the first
            // FrameworkLabelList container, created if absent.
            if (frameworkLabel == null)
            {
                throw new ArgumentNullException("frameworkLabel");
            }
            if (this.mapping == null)
            {
                this.mapping = new Mapping();
            }
            if (this.mapping.FrameworkLabelList == null)
            {
                this.mapping.FrameworkLabelList = new List<MappingFrameworkLabelList>();
            }
            if (!this.mapping.FrameworkLabelList.Any())
            {
                this.mapping.FrameworkLabelList.Add(new MappingFrameworkLabelList());
            }
            var list = this.mapping.FrameworkLabelList.First();
            if (list.FrameworkLabel == null)
            {
                list.FrameworkLabel = new List<MappingFrameworkLabelListFrameworkLabel>();
            }
            // The variable type is cast by underlying number into FrameworkVarType;
            // FrameworkLabels casts it back into VariableType, so both enums must keep matching
            // values.
            var newFrameworkLabel = new MappingFrameworkLabelListFrameworkLabel()
            {
                Id = frameworkLabel.Id,
                UnitId = frameworkLabel.UnitId,
                Type = (FrameworkVarType)frameworkLabel.Type,
                XAxisUnitId = frameworkLabel.XAxisUnitId,
                YAxisUnitId = frameworkLabel.YAxisUnitId,
                Description = frameworkLabel.Description
            };
            // Only the readable and writable flags are stored for framework labels; there are no
            // bounds here, unlike testbench metadata.
            if (frameworkLabel.Metadata != null)
            {
                newFrameworkLabel.Metadata = new FrameworkMetadata()
                {
                    IsReadable = frameworkLabel.Metadata.IsReadable,
                    IsWritable = frameworkLabel.Metadata.IsWritable
                };
            }
            // The rule matches testbench labels: a null or empty collection leaves
            // CustomProperties unset, and otherwise each pair becomes one entry in enumeration
            // order.
            if (frameworkLabel.CustomProperties != null)
            {
                if (frameworkLabel.CustomProperties.Any())
                {
                    newFrameworkLabel.CustomProperties = new CustomPropertiesType()
                    {
                        Entry = new List<KeyValuePairType>()
                    };
                    foreach (var customProperty in frameworkLabel.CustomProperties)
                    {
                        newFrameworkLabel.CustomProperties.Entry.Add(new KeyValuePairType()
                        {
                            key = customProperty.Key,
                            value = customProperty.Value
                        });
                    }
                }
            }
            // No duplicate Id check is made, so adding the same label twice stores two entries.
            list.FrameworkLabel.Add(newFrameworkLabel);
        }

        /// <summary>
        /// Gets a list of all framework labels of this mapping instance.
        /// </summary>
        public IReadOnlyList<FrameworkLabel> FrameworkLabels
        {
            get
            {
                // The list is rebuilt from every FrameworkLabelList container on each read.
                List<FrameworkLabel> list = new List<FrameworkLabel>();
                if (this.mapping != null)
                {
                    if (this.mapping.FrameworkLabelList != null)
                    {
                        foreach (var mappingTestbenchLabelList in this.mapping.FrameworkLabelList)
                        {
                            if (mappingTestbenchLabelList.FrameworkLabel != null)
                            {
                                foreach (var mappingFrameworkLabelListFrameworkLabel in mappingTestbenchLabelList.FrameworkLabel)
                                {
                                    // Id and type go to the constructor; the remaining text fields
                                    // are copied as stored.
                                    var frameworkLabel = new FrameworkLabel(mappingFrameworkLabelListFrameworkLabel.Id, (VariableType)mappingFrameworkLabelListFrameworkLabel.Type)
                                    {
                                        UnitId = mappingFrameworkLabelListFrameworkLabel.UnitId,
                                        XAxisUnitId = mappingFrameworkLabelListFrameworkLabel.XAxisUnitId,
                                        YAxisUnitId = mappingFrameworkLabelListFrameworkLabel.YAxisUnitId,
                                        Description = mappingFrameworkLabelListFrameworkLabel.Description
                                    };
                                    if (mappingFrameworkLabelListFrameworkLabel.Metadata != null)
                                    {
                                        // Stored framework metadata becomes a MetadataBase
                                        // carrying just the two flags.
                                        frameworkLabel.Metadata = new MetadataBase()
                                        {
                                            IsReadable = mappingFrameworkLabelListFrameworkLabel.Metadata.IsReadable,
                                            IsWritable = mappingFrameworkLabelListFrameworkLabel.Metadata.IsWritable
                                        };
                                    }
                                    if (mappingFrameworkLabelListFrameworkLabel.CustomProperties != null)
                                    {
                                        if (mappingFrameworkLabelListFrameworkLabel.CustomProperties.Entry != null)
                                        {
                                            foreach (KeyValuePairType keyValuePair in mappingFrameworkLabelListFrameworkLabel.CustomProperties.Entry)
                                            {
                                                frameworkLabel.CustomProperties.Add(new KeyValuePair<string, string>(keyValuePair.key, keyValuePair.value));
                                            }
                                        }
                                    }
                                    list.Add(frameworkLabel);
                                }
                            }
                        }
                    }
                }
                return list.AsReadOnly();
            }
        }

        /// <summary>
        /// Adds a framework label group to the framework label group list of this mapping instance.
        /// </summary>
        /// <param name="frameworkLabelGroup">The new framework label group.</param>
        public void AddFrameworkLabelGroup(torneTec.Common.XilMappingHandlerInterfaces.GroupType frameworkLabelGroup)
        {
            // Both a null group and a group without an Id are rejected. The second case reports
            // the name "Id" rather than a parameter name.
            if (frameworkLabelGroup == null)
            {
                throw new ArgumentNullException("frameworkLabelGroup");
            }
            if (string.IsNullOrEmpty(frameworkLabelGroup.Id))
            {
                throw new ArgumentNullException("Id");
            }
            GroupType currentGroup = null;
            if (this.mapping == null)
            {
                this.mapping = new Mapping();
            }
            if (this.mapping.GroupList == null)
            {
                this.mapping.GroupList = new List<MappingGroupList>();
            }
            // Only top-level groups in each group list are searched, not nested ones. The first
            // list holding a matching Id wins, and the loop stops there.
            foreach (var groupList in this.mapping.GroupList)
            {
                if (groupList != null)
                {
                    if (groupList.Group != null)
                    {
                        currentGroup = groupList.Group.Find(x => x.Id == frameworkLabelGroup.Id);
                        if (currentGroup != null)
                        {
                            break;
                        }
                    }
                }
            }
            // When no top-level group has this Id, a new one carrying only the Id is created in
            // the first group list, which is itself created when the graph has none.
            if (currentGroup == null)
            {
                MappingGroupList defaultMappingGroupList = null;
                if (!this.mapping.GroupList.Any())
                {
                    defaultMappingGroupList = new MappingGroupList();
                    this.mapping.GroupList.Add(defaultMappingGroupList);
                }
                else
                {
                    defaultMappingGroupList = this.mapping.GroupList.First();
                }
                if (defaultMappingGroupList.Group == null)
                {
                    defaultMappingGroupList.Group = new List<GroupType>();
                }
                currentGroup = new GroupType()
                {
                    Id = frameworkLabelGroup.Id,
                };
                defaultMappingGroupList.Group.Add(currentGroup);
            }
            // Whether the group was found or just created, the passed group's content is handed to
            // CreateGroupHierarchy on that element. Repeating an Id therefore reuses the existing
            // top-level group instead of adding a second one.
            currentGroup.CreateGroupHierarchy(frameworkLabelGroup);
        }

        /// <summary>
        /// Adds a Framework Label group as sub group of a group specified by it's Id the mapping. The framework label group passed will be copied recursively so it should be disposed after this call.
        /// </summary>
        /// <param name="parentGroupId">Id of the parent group where the framework label group will be added.</param>
        /// <param name="frameworkLabelGroup">The framework label group to be added.</param>
        /// <returns>True if the parent group was found, false otherwise.</returns>
        public bool AddFrameworkLabelGroup(string parentGroupId, torneTec.Common.XilMappingHandlerInterfaces.GroupType frameworkLabelGroup)
        {
            // All arguments are checked before anything is touched: a null group, an empty group
            // Id, an empty parent Id, and a parent Id equal to the group's own Id each throw.
            if (frameworkLabelGroup == null)
            {
                throw new ArgumentNullException("frameworkLabelGroup");
            }
            if (string.IsNullOrEmpty(frameworkLabelGroup.Id))
            {
                throw new ArgumentNullException("Id");
            }
            if (string.IsNullOrEmpty(parentGroupId))
            {
                throw new ArgumentNullException("parentGroupId");
            }
            if (parentGroupId == frameworkLabelGroup.Id)
            {
                throw new ArgumentException("parentGroupId must not equal frameworkLabelGroup.Id");
            }
            // Unlike the single-argument overload, this one never creates the graph or a group
            // list. With nothing loaded or added, the search finds nothing and the method returns
            // false.
            GroupType currentGroup = null;
            if (this.mapping != null)
            {
                if (this.mapping.GroupList != null)
                {
                    if (this.mapping.GroupList.Any())
                    {
                        foreach (var groupList in this.mapping.GroupList)
                        {
                            // This early exit is what ends the outer loop once the inner stack
                            // search has found the parent, because the break inside the while loop
                            // leaves only that loop.
                            if (currentGroup != null)
                            {
                                break;
                            }
                            if (groupList != null)
                            {
                                if (groupList.Group != null)
                                {
                                    // This is a depth-first search with an explicit stack,
                                    // reaching nested groups at any depth. Pushing siblings in
                                    // order means the last one is examined first: top-level groups
                                    // [A, B] are pushed A then B, so B and its subgroups are
                                    // searched before A. If several groups share parentGroupId,
                                    // the first one reached in this order is used.
                                    var stackToCheck = new Stack<GroupType>();
                                    foreach (var group in groupList.Group)
                                    {
                                        stackToCheck.Push(group);
                                    }
                                    while (stackToCheck.Count > 0)
                                    {
                                        GroupType currentGroupToCheck = stackToCheck.Pop();
                                        if (currentGroupToCheck != null)
                                        {
                                            if (currentGroupToCheck.Id == parentGroupId)
                                            {
                                                currentGroup = currentGroupToCheck;
                                                break;
                                            }
                                            else
                                            {
                                                if (currentGroupToCheck.Group != null)
                                                {
                                                    foreach (var subGroup in currentGroupToCheck.Group)
                                                    {
                                                        stackToCheck.Push(subGroup);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            if (currentGroup != null)
            {
                if (currentGroup.Group == null)
                {
                    currentGroup.Group = new List<GroupType>();
                }
                // Within the parent, a direct child with the same Id is reused; otherwise a new
                // child carrying only the Id is appended. Either way, CreateGroupHierarchy then
                // receives the passed group.
                var groupToUse = currentGroup.Group.Find(x => x.Id == frameworkLabelGroup.Id);
                if (groupToUse == null)
                {
                    groupToUse = new GroupType
                    {
                        Id = frameworkLabelGroup.Id
                    };
                    currentGroup.Group.Add(groupToUse);
                }
                groupToUse.CreateGroupHierarchy(frameworkLabelGroup);
            }
            // True only when the parent was found. On false, the graph is left exactly as it was.
            return (currentGroup != null);
        }

        /// <summary>
        /// Adds a label mapping to the list of label mappings of this mapping instance.
        /// </summary>
        /// <param name="labelMapping">The new label mapping.</param>
        public void AddLabelMapping(LabelMapping labelMapping)
        {
            // A null mapping is rejected. Label mappings always go into the first mapping table's
            // LabelMappingList, which is created if absent.
            if (labelMapping == null)
            {
                throw new ArgumentNullException("labelMapping");
            }
            if (this.mapping == null)
            {
                this.mapping = new Mapping();
            }
            if (this.mapping.MappingTable == null)
            {
                this.mapping.MappingTable = new List<MappingMappingTable>();
            }
            if (!this.mapping.MappingTable.Any())
            {
                this.mapping.MappingTable.Add(new MappingMappingTable());
            }
            var list = this.mapping.MappingTable.First();
            if (list.LabelMappingList == null)
            {
                list.LabelMappingList = new List<MappingMappingTableLabelMapping>();
            }
            var newLabelMapping = new MappingMappingTableLabelMapping();
            // Each reference is copied only when present, so a mapping may be stored with a
            // framework side only, a testbench side only, or neither.
            if (labelMapping.FrameworkLabelReference != null)
            {
                newLabelMapping.FrameworkLabelReference = new MappingMappingTableLabelMappingFrameworkLabelReference()
                {
                    LabelId = labelMapping.FrameworkLabelReference.LabelId
                };
            }
            if (labelMapping.TestbenchLabelReference != null)
            {
                newLabelMapping.TestbenchLabelReference = new MappingMappingTableLabelMappingTestbenchLabelReference()
                {
                    LabelId = labelMapping.TestbenchLabelReference.LabelId,
                    PortId = labelMapping.TestbenchLabelReference.PortId
                };
                // FromMap, FromCurve and FromSimple all write to the same Item slot and run in
                // that order, so when more than one is set, the last non-null one wins: simple
                // over curve, and curve over map. Inside each block, OneToOne, ElemOfArray and
                // ElemOfMatrix overwrite the inner Item in turn, so ElemOfMatrix wins over the
                // others.
                if (labelMapping.TestbenchLabelReference.FromMap != null)
                {
                    newLabelMapping.TestbenchLabelReference.Item = new MappingMappingTableLabelMappingTestbenchLabelReferenceFromMap()
                    {
                        AxisSpecified = ((int)labelMapping.TestbenchLabelReference.FromMap.Axis != -1),
                        Axis = (MapAxisType)((((int)labelMapping.TestbenchLabelReference.FromMap.Axis) == -1) ? 0 : (int)labelMapping.TestbenchLabelReference.FromMap.Axis)
                    };
                    if (labelMapping.TestbenchLabelReference.FromMap.OneToOne != null)
                    {
                        // OneToOne carries no data, so only an empty marker element is stored to
                        // record the extraction kind.
                        newLabelMapping.TestbenchLabelReference.Item.Item = new ElementExtractionInfoOneToOne();
                    }
                    if (labelMapping.TestbenchLabelReference.FromMap.ElemOfArray != null)
                    {
                        newLabelMapping.TestbenchLabelReference.Item.Item = new ElementExtractionInfoElemOfArray()
                        {
                            XIndex = labelMapping.TestbenchLabelReference.FromMap.ElemOfArray.XIndex
                        };
                    }
                    if (labelMapping.TestbenchLabelReference.FromMap.ElemOfMatrix != null)
                    {
                        newLabelMapping.TestbenchLabelReference.Item.Item = new ElementExtractionInfoElemOfMatrix()
                        {
                            XIndex = labelMapping.TestbenchLabelReference.FromMap.ElemOfMatrix.XIndex,
                            YIndex = labelMapping.TestbenchLabelReference.FromMap.ElemOfMatrix.YIndex
                        };
                    }
                }
                if (labelMapping.TestbenchLabelReference.FromCurve != null)
                {
                    newLabelMapping.TestbenchLabelReference.Item = new MappingMappingTableLabelMappingTestbenchLabelReferenceFromCurve()
                    {
                        AxisSpecified = ((int)labelMapping.TestbenchLabelReference.FromCurve.Axis != -1),
                        Axis = (((int)labelMapping.TestbenchLabelReference.FromCurve.Axis) == -1) ? 0 : (CurveAxisType)labelMapping.TestbenchLabelReference.FromCurve.Axis
                    };
                    if (labelMapping.TestbenchLabelReference.FromCurve.OneToOne != null)
                    {
                        newLabelMapping.TestbenchLabelReference.Item.Item = new ElementExtractionInfoOneToOne();
                    }
                    if (labelMapping.TestbenchLabelReference.FromCurve.ElemOfArray != null)
                    {
                        newLabelMapping.TestbenchLabelReference.Item.Item = new ElementExtractionInfoElemOfArray()
                        {
                            XIndex = labelMapping.TestbenchLabelReference.FromCurve.ElemOfArray.XIndex
                        };
                    }
                    if (labelMapping.TestbenchLabelReference.FromCurve.ElemOfMatrix != null)
                    {
                        newLabelMapping.TestbenchLabelReference.Item.Item = new ElementExtractionInfoElemOfMatrix()
                        {
                            XIndex = labelMapping.TestbenchLabelReference.FromCurve.ElemOfMatrix.XIndex,
                            YIndex = labelMapping.TestbenchLabelReference.FromCurve.ElemOfMatrix.YIndex
                        };
                    }
                }
                if (labelMapping.TestbenchLabelReference.FromSimple != null)
                {
                    // Simple references use the base ElementExtractionInfo itself, which has no
                    // axis. Because the map and curve elements are assigned to the same Item slot,
                    // they must derive from this base type, which is why LabelMappings tests for
                    // them before falling back to the simple case.
                    newLabelMapping.TestbenchLabelReference.Item = new ElementExtractionInfo();
                    if (labelMapping.TestbenchLabelReference.FromSimple.OneToOne != null)
                    {
                        newLabelMapping.TestbenchLabelReference.Item.Item = new ElementExtractionInfoOneToOne();
                    }
                    if (labelMapping.TestbenchLabelReference.FromSimple.ElemOfArray != null)
                    {
                        newLabelMapping.TestbenchLabelReference.Item.Item = new ElementExtractionInfoElemOfArray()
                        {
                            XIndex = labelMapping.TestbenchLabelReference.FromSimple.ElemOfArray.XIndex
                        };
                    }
                    if (labelMapping.TestbenchLabelReference.FromSimple.ElemOfMatrix != null)
                    {
                        newLabelMapping.TestbenchLabelReference.Item.Item = new ElementExtractionInfoElemOfMatrix()
                        {
                            XIndex = labelMapping.TestbenchLabelReference.FromSimple.ElemOfMatrix.XIndex,
                            YIndex = labelMapping.TestbenchLabelReference.FromSimple.ElemOfMatrix.YIndex
                        };
                    }
                }
            }
            // The conversion reference stores only the conversion ID; no check is made that a
            // conversion table with that ID exists.
            if (labelMapping.ConversionReference != null)
            {
                newLabelMapping.ConversionReference = new MappingMappingTableLabelMappingConversionReference()
                {
                    ConversionId = labelMapping.ConversionReference.ConversionId
                };
            }
            list.LabelMappingList.Add(newLabelMapping);
        }

        /// <summary>
        /// Gets a list of all label mappings of this mapping instance.
        /// </summary>
        public IReadOnlyList<LabelMapping> LabelMappings
        {
            get
            {
                // Every mapping table is read, not just the first one that AddLabelMapping writes
                // to. Each stored entry becomes a new LabelMapping whose references are rebuilt
                // from their IDs.
                List<LabelMapping> list = new List<LabelMapping>();
                if (this.mapping != null)
                {
                    if (this.mapping.MappingTable != null)
                    {
                        foreach (var mappingTable in this.mapping.MappingTable)
                        {
                            if (mappingTable.LabelMappingList != null)
                            {
                                foreach (var mappingMappingTableLabelMapping in mappingTable.LabelMappingList)
                                {
                                    LabelMapping labelMapping = new LabelMapping();
                                    if (mappingMappingTableLabelMapping.FrameworkLabelReference != null)
                                    {
                                        labelMapping.FrameworkLabelReference = new FrameworkLabelReference(mappingMappingTableLabelMapping.FrameworkLabelReference.LabelId);
                                    }
                                    if (mappingMappingTableLabelMapping.TestbenchLabelReference != null)
                                    {
                                        labelMapping.TestbenchLabelReference = new TestbenchLabelReference(mappingMappingTableLabelMapping.TestbenchLabelReference.LabelId, mappingMappingTableLabelMapping.TestbenchLabelReference.PortId);
                                        if (mappingMappingTableLabelMapping.TestbenchLabelReference.Item != null)
                                        {
                                            // The curve and map types are tested before the
                                            // catch-all branch below, because as subclasses of the
                                            // base extraction type they would otherwise be read
                                            // back as simple references.
                                            if (mappingMappingTableLabelMapping.TestbenchLabelReference.Item is MappingMappingTableLabelMappingTestbenchLabelReferenceFromCurve)
                                            {
                                                MappingMappingTableLabelMappingTestbenchLabelReferenceFromCurve testbenchLabelReferenceFromCurve = (MappingMappingTableLabelMappingTestbenchLabelReferenceFromCurve)mappingMappingTableLabelMapping.TestbenchLabelReference.Item;
                                                labelMapping.TestbenchLabelReference.FromCurve = new ReferenceFromCurve()
                                                {
                                                    Axis = (torneTec.Common.XilMappingHandlerInterfaces.CurveAxisType)(testbenchLabelReferenceFromCurve.AxisSpecified ? (int)testbenchLabelReferenceFromCurve.Axis : -1)
                                                };
                                                // Each extraction kind is tested separately against
                                                // the single inner Item, so only the kind actually
                                                // stored is set on the runtime reference.
                                                if (testbenchLabelReferenceFromCurve.Item is ElementExtractionInfoElemOfArray)
                                                {
                                                    labelMapping.TestbenchLabelReference.FromCurve.ElemOfArray = new ElemOfArray()
                                                    {
                                                        XIndex = ((ElementExtractionInfoElemOfArray)(testbenchLabelReferenceFromCurve.Item)).XIndex
                                                    };
                                                }
                                                if (testbenchLabelReferenceFromCurve.Item is ElementExtractionInfoElemOfMatrix)
                                                {
                                                    labelMapping.TestbenchLabelReference.FromCurve.ElemOfMatrix = new ElemOfMatrix()
                                                    {
                                                        XIndex = ((ElementExtractionInfoElemOfMatrix)testbenchLabelReferenceFromCurve.Item).XIndex,
                                                        YIndex = ((ElementExtractionInfoElemOfMatrix)testbenchLabelReferenceFromCurve.Item).YIndex
                                                    };
                                                }
                                                if (testbenchLabelReferenceFromCurve.Item is ElementExtractionInfoOneToOne)
                                                {
                                                    labelMapping.TestbenchLabelReference.FromCurve.OneToOne = new OneToOne();
                                                }
                                            }
                                            else if (mappingMappingTableLabelMapping.TestbenchLabelReference.Item is MappingMappingTableLabelMappingTestbenchLabelReferenceFromMap)
                                            {
                                                MappingMappingTableLabelMappingTestbenchLabelReferenceFromMap testbenchLabelReferenceFromMap = (MappingMappingTableLabelMappingTestbenchLabelReferenceFromMap)mappingMappingTableLabelMapping.TestbenchLabelReference.Item;
                                                labelMapping.TestbenchLabelReference.FromMap = new ReferenceFromMap()
                                                {
                                                    Axis = (torneTec.Common.XilMappingHandlerInterfaces.MapAxisType)(testbenchLabelReferenceFromMap.AxisSpecified ? (int)testbenchLabelReferenceFromMap.Axis : -1)
                                                };
                                                if (testbenchLabelReferenceFromMap.Item is ElementExtractionInfoElemOfArray)
                                                {
                                                    labelMapping.TestbenchLabelReference.FromMap.ElemOfArray = new ElemOfArray()
                                                    {
                                                        XIndex = ((ElementExtractionInfoElemOfArray)testbenchLabelReferenceFromMap.Item).XIndex
                                                    };
                                                }
                                                if (testbenchLabelReferenceFromMap.Item is ElementExtractionInfoElemOfMatrix)
                                                {
                                                    labelMapping.TestbenchLabelReference.FromMap.ElemOfMatrix = new ElemOfMatrix()
                                                    {
                                                        XIndex = ((ElementExtractionInfoElemOfMatrix)testbenchLabelReferenceFromMap.Item).XIndex,
                                                        YIndex = ((ElementExtractionInfoElemOfMatrix)testbenchLabelReferenceFromMap.Item).YIndex
                                                    };
                                                }
                                                if (testbenchLabelReferenceFromMap.Item is ElementExtractionInfoOneToOne)
                                                {
                                                    labelMapping.TestbenchLabelReference.FromMap.OneToOne = new OneToOne();
                                                }
                                            }
                                            else if (mappingMappingTableLabelMapping.TestbenchLabelReference.Item != null)
                                            {
                                                ElementExtractionInfo elementExtractionInfo = mappingMappingTableLabelMapping.TestbenchLabelReference.Item;
                                                labelMapping.TestbenchLabelReference.FromSimple = new torneTec.Common.XilMappingHandlerInterfaces.ElementExtractionInfo();
                                                if (elementExtractionInfo.Item is ElementExtractionInfoElemOfArray)
                                                {
                                                    labelMapping.TestbenchLabelReference.FromSimple.ElemOfArray = new ElemOfArray()
                                                    {
                                                        XIndex = ((ElementExtractionInfoElemOfArray)elementExtractionInfo.Item).XIndex
                                                    };
                                                }
                                                if (elementExtractionInfo.Item is ElementExtractionInfoElemOfMatrix)
                                                {
                                                    labelMapping.TestbenchLabelReference.FromSimple.ElemOfMatrix = new ElemOfMatrix()
                                                    {
                                                        XIndex = ((ElementExtractionInfoElemOfMatrix)(elementExtractionInfo.Item)).XIndex,
                                                        YIndex = ((ElementExtractionInfoElemOfMatrix)(elementExtractionInfo.Item)).YIndex
                                                    };
                                                }
                                                if (elementExtractionInfo.Item is ElementExtractionInfoOneToOne)
                                                {
                                                    labelMapping.TestbenchLabelReference.FromSimple.OneToOne = new OneToOne();
                                                }
                                            }
                                        }
                                    }
                                    if (mappingMappingTableLabelMapping.ConversionReference != null)
                                    {
                                        // The conversion ID is copied as stored; a null ID passes
                                        // through unchanged.
                                        labelMapping.ConversionReference = new ConversionReference(mappingMappingTableLabelMapping.ConversionReference.ConversionId);
                                    }
                                    list.Add(labelMapping);
                                }
                            }
                        }
                    }
                }
                return list.AsReadOnly();
            }
        }

        /// <summary>
        /// Adds a raster mapping to the list of raster mappings of this mapping instance.
        /// </summary>
        /// <param name="rasterMapping">The new raster mapping.</param>
        public void AddRasterMapping(RasterMapping rasterMapping)
        {
            if (this.mapping == null)
            {
                this.mapping = new Mapping();
            }
            if (this.mapping.MappingTable == null)
            {
                this.mapping.MappingTable = new List<MappingMappingTable>();
            }
            if (!this.mapping.MappingTable.Any())
            {
                this.mapping.MappingTable.Add(new MappingMappingTable());
            }
            // Raster mappings share the first mapping table with label mappings and string mapping
            // groups.
            var list = this.mapping.MappingTable.First();
            if (list.RasterMappingList == null)
            {
                list.RasterMappingList = new List<MappingMappingTableRasterMapping>();
            }
            // The three strings are copied as given, with no duplicate or emptiness checks.
            list.RasterMappingList.Add(new MappingMappingTableRasterMapping()
            {
                FrameworkRasterName = rasterMapping.FrameworkRasterName,
                PortId = rasterMapping.PortId,
                TestbenchRasterName = rasterMapping.TestbenchRasterName
            });
        }

        /// <summary>
        /// Gets a list of all raster mappings of this mapping instance.
        /// </summary>
        public IReadOnlyList<RasterMapping> RasterMappings
        {
            get
            {
                List<RasterMapping> list = new List<RasterMapping>();
                if (this.mapping != null)
                {
                    if (this.mapping.MappingTable != null)
                    {
                        foreach (var mappingTable in this.mapping.MappingTable)
                        {
                            if (mappingTable.RasterMappingList != null)
                            {
                                foreach (var mappingMappingTableRasterMapping in mappingTable.RasterMappingList)
                                {
                                    // The constructor takes the port first, then the framework
                                    // raster name, then the testbench raster name, which differs
                                    // from the order of the stored fields.
                                    list.Add(new RasterMapping(mappingMappingTableRasterMapping.PortId, mappingMappingTableRasterMapping.FrameworkRasterName, mappingMappingTableRasterMapping.TestbenchRasterName));
                                }
                            }
                        }
                    }
                }
                // The fresh List is returned directly rather than wrapped. It holds copies, so
                // changes made by a caller do not reach the stored graph.
                return list;
            }
        }

        /// <summary>
        /// Adds a string mapping group to the list of string mapping groups of this mapping instance.
        /// </summary>
        /// <param name="stringMappingGroup">The new string mapping group.</param>
        public void AddStringMappingGroup(StringMappingGroup stringMappingGroup)
        {
            // A null group is rejected. The group always goes into the first mapping table's
            // StringMappingList, which is created if absent.
            if (stringMappingGroup == null)
            {
                throw new ArgumentNullException("stringMappingGroup");
            }
            if (this.mapping == null)
            {
                this.mapping = new Mapping();
            }
            if (this.mapping.MappingTable == null)
            {
                this.mapping.MappingTable = new List<MappingMappingTable>();
            }
            if (!this.mapping.MappingTable.Any())
            {
                this.mapping.MappingTable.Add(new MappingMappingTable());
            }
            var list = this.mapping.MappingTable.First();
            if (list.StringMappingList == null)
            {
                list.StringMappingList = new List<MappingMappingTableStringMappingGroup>();
            }
            var newStringMappingGroup = new MappingMappingTableStringMappingGroup()
            {
                PortId = stringMappingGroup.PortId
            };
            // A group with no pairs is stored without a StringMapping list. Otherwise each pair is
            // copied in enumeration order into a new element.
            if (stringMappingGroup.StringMapping.Any())
            {
                newStringMappingGroup.StringMapping = new List<StringMappingType>();
                foreach (var stringMapping in stringMappingGroup.StringMapping)
                {
                    newStringMappingGroup.StringMapping.Add(new StringMappingType()
                    {
                        TestbenchString = stringMapping.TestbenchString,
                        FrameworkString = stringMapping.FrameworkString
                    });
                }
            }
            // No check is made for an existing group on the same port, so two groups for one
            // PortId can coexist.
            list.StringMappingList.Add(newStringMappingGroup);
        }


        /// <summary>
        /// Gets a list of all string mapping groups of this mapping instance.
        /// </summary>
        public IReadOnlyList<StringMappingGroup> StringMappingGroups
        {
            get
            {
                List<StringMappingGroup> list = new List<StringMappingGroup>();
                if (this.mapping != null)
                {
                    if (this.mapping.MappingTable != null)
                    {
                        foreach (var mappingTable in this.mapping.MappingTable)
                        {
                            if (mappingTable.StringMappingList != null)
                            {
                                foreach (var mappingMappingTableStringMappingGroup in mappingTable.StringMappingList)
                                {
                                    // The group is constructed with its PortId, and the stored
                                    // pairs are appended with the framework string first and the
                                    // testbench string second.
                                    var stringMappingGroup = new StringMappingGroup(mappingMappingTableStringMappingGroup.PortId);
                                    if (mappingMappingTableStringMappingGroup.StringMapping != null)
                                    {
                                        foreach (var stringMappingType in mappingMappingTableStringMappingGroup.StringMapping)
                                        {
                                            stringMappingGroup.StringMapping.Add(new StringMapping(stringMappingType.FrameworkString, stringMappingType.TestbenchString));
                                        }
                                    }
                                    list.Add(stringMappingGroup);
                                }
                            }
                        }
                    }
                }
                return list;
            }
        }

        /// <summary>
        /// Adds a group to the group list of this mapping instance.
        /// </summary>
        /// <param name="group">The new group.</param>
        public void AddGroup(torneTec.Common.XilMappingHandlerInterfaces.GroupType group)
        {
            // A null group is rejected. AddGroup always appends a new top-level group to the first
            // group list and does no Id lookup, unlike AddFrameworkLabelGroup, so adding the same
            // Id twice stores two groups.
            if (group == null)
            {
                throw new ArgumentNullException("group");
            }
            if (this.mapping == null)
            {
                this.mapping = new Mapping();
            }
            if (this.mapping.GroupList == null)
            {
                this.mapping.GroupList = new List<MappingGroupList>();
            }
            if (!this.mapping.GroupList.Any())
            {
                this.mapping.GroupList.Add(new MappingGroupList());
            }
            var list = this.mapping.GroupList.First();
            if (list.Group == null)
            {
                list.Group = new List<GroupType>();
            }
            var newGroup = new GroupType()
            {
                Id = group.Id
            };
            // The label IDs are copied into a new list, so later changes to the caller's group do
            // not alter the stored one. An empty list leaves FrameworkLabelId unset.
            if (group.FrameworkLabelId.Any())
            {
                newGroup.FrameworkLabelId = new List<string>(group.FrameworkLabelId);
            }
            // SetGroups copies the whole subtree recursively before the new group is attached to
            // the list.
            this.SetGroups(newGroup, group.Group);
            list.Group.Add(newGroup);
        }

        /// <summary>
        /// Gets a list of all groups of this mapping instance.
        /// </summary>
        public IReadOnlyList<torneTec.Common.XilMappingHandlerInterfaces.GroupType> Groups
        {
            get
            {
                // Top-level groups are gathered from every group list, and each one's subtree is
                // rebuilt through GetGroups.
                List<torneTec.Common.XilMappingHandlerInterfaces.GroupType> list = new List<torneTec.Common.XilMappingHandlerInterfaces.GroupType>();
                if (this.mapping != null)
                {
                    if (this.mapping.GroupList != null)
                    {
                        foreach (var mappingGroupList in this.mapping.GroupList)
                        {
                            if (mappingGroupList.Group != null)
                            {
                                foreach (var mappingGroup in mappingGroupList.Group)
                                {
                                    var newGroup = new torneTec.Common.XilMappingHandlerInterfaces.GroupType()
                                    {
                                        Id = mappingGroup.Id
                                    };
                                    if (mappingGroup.FrameworkLabelId != null)
                                    {
                                        // AddRange copies the ID strings into the runtime group's
                                        // own list instead of sharing the stored list.
                                        newGroup.FrameworkLabelId.AddRange(mappingGroup.FrameworkLabelId);
                                    }
                                    this.GetGroups(newGroup, mappingGroup.Group);
                                    list.Add(newGroup);
                                }
                            }
                        }
                    }
                }
                return list;
            }
        }

        /// <summary>
        /// Copies the content of a serialized group hierarchy to an parent group.
        /// </summary>
        /// <param name="parentGroup">The parent group where the group hierarchy will be copied into.</param>
        /// <param name="groups">The serialized groups to be copied as a hierarchy to the parent group passed.</param>
        private void GetGroups(torneTec.Common.XilMappingHandlerInterfaces.GroupType parentGroup, List<GroupType> groups)
        {
            // A null child list marks a leaf, which ends the recursion. For A→B→C, the calls
            // descend A, B, C and stop at C's null list, so the recursion depth equals the
            // hierarchy depth.
            if (groups != null)
            {
                foreach (var subGroup in groups)
                {
                    var groupToAdd = new torneTec.Common.XilMappingHandlerInterfaces.GroupType()
                    {
                        Id = subGroup.Id
                    };
                    if (subGroup.FrameworkLabelId != null)
                    {
                        groupToAdd.FrameworkLabelId.AddRange(subGroup.FrameworkLabelId);
                    }
                    // The child is attached before its own children are copied; since it is added
                    // by reference, the order does not change the result.
                    parentGroup.Group.Add(groupToAdd);
                    this.GetGroups(groupToAdd, subGroup.Group);
                }
            }
        }

        /// <summary>
        /// Copies the content of a serialized group hierarchy to a GroupType instance.
        /// </summary>
        /// <param name="parentGroup">The parent group where the group hierarchy will be copied into.</param>
        /// <param name="groups">The group hierarchy to be copied as a hierarchy to the parent group passed.</param>
        private void SetGroups(GroupType parentGroup, List<torneTec.Common.XilMappingHandlerInterfaces.GroupType> groups)
        {
            // The child list is created only when there are subgroups, so leaves keep a null Group
            // list, which is the state GetGroups treats as a leaf.
            if (groups.Any())
            {
                parentGroup.Group = new List<GroupType>();
                foreach (var subGroup in groups)
                {
                    GroupType newSubGroup = new GroupType()
                    {
                        Id = subGroup.Id
                    };
                    if (subGroup.FrameworkLabelId.Any())
                    {
                        // As in AddGroup, the IDs are copied into a new list only when there is at
                        // least one, otherwise leaving FrameworkLabelId unset.
                        newSubGroup.FrameworkLabelId = new List<string>(subGroup.FrameworkLabelId);
                    }
                    parentGroup.Group.Add(newSubGroup);
                    this.SetGroups(newSubGroup, subGroup.Group);
                }
            }
        }

        /// <summary>
        /// Asserts if this mapping instance is valid.
        /// </summary>
        /// <returns>True if the mapping is valid, false otherwise. Call ErrorMessage to get the validation messages as string.</returns>
        public bool Validate()
        {
            // Without a graph there is nothing to check, so the mapping counts as valid,
            // consistent with ErrorMessage returning string.Empty in that state.
            if (this.mapping != null)
            {
                return this.mapping.Validate();
            }
            return true;
        }

        /// <summary>
        /// Replaces a port id in all testbench labels, testbench label references and raster mapping assignments by another one. This may happen e.g. if a port id was changed in the testbench so the associated mapping info must also be changed.
        /// </summary>
        /// <param name="oldPortId">The old port id to be replaced.</param>
        /// <param name="newPortId">The new port id.</param>
        /// <returns>The count of port id occurrences that were replaced.</returns>
        public int ReplacePortIds(string oldPortId, string newPortId)
        {
            // Both IDs must be non-empty. The comparisons below are exact and case-sensitive.
            if (string.IsNullOrEmpty(oldPortId))
            {
                throw new ArgumentNullException("oldPortId");
            }
            if (string.IsNullOrEmpty(newPortId))
            {
                throw new ArgumentNullException("newPortId");
            }
            // The count is of renamed containers and entries, not of labels: a port container
            // holding five labels adds 1.
            int count = 0;
            if (this.mapping != null)
            {
                if (this.mapping.TestbenchLabelList != null)
                {
                    foreach (var testbenchLabelList in this.mapping.TestbenchLabelList)
                    {
                        // Every container on the old port is renamed, so after this loop several
                        // containers may share newPortId.
                        if (testbenchLabelList.PortId == oldPortId)
                        {
                            testbenchLabelList.PortId = newPortId;
                            count++;
                        }
                    }
                    // Containers that now share a PortId are merged into the first one: the later
                    // container's labels are appended to it and the later container is removed.
                    // index2 advances only when nothing was removed, because RemoveAt shifts the
                    // next container into the same slot. Renaming "A" to an existing "B" turns [B
                    // with 2 labels, A with 3] into [B with 5]. Duplicates that were already
                    // present for other ports are merged in the same pass.
                    for (int index1 = 0; index1 < this.mapping.TestbenchLabelList.Count; index1++)
                    {
                        int index2 = index1 + 1;
                        while (index2 < this.mapping.TestbenchLabelList.Count)
                        {
                            if (this.mapping.TestbenchLabelList[index1].PortId == this.mapping.TestbenchLabelList[index2].PortId)
                            {
                                this.mapping.TestbenchLabelList[index1].TestbenchLabel.AddRange(this.mapping.TestbenchLabelList[index2].TestbenchLabel);
                                this.mapping.TestbenchLabelList.RemoveAt(index2);
                            }
                            else
                            {
                                index2++;
                            }
                        }
                    }
                }
                // Port IDs are also rewritten in every mapping table: testbench label references,
                // raster mappings and string mapping groups each add 1 per renamed entry.
                if (this.mapping.MappingTable != null)
                {
                    foreach (var mappingTable in this.mapping.MappingTable)
                    {
                        if (mappingTable.LabelMappingList != null)
                        {
                            foreach (var labelMapping in mappingTable.LabelMappingList)
                            {
                                if (labelMapping.TestbenchLabelReference != null)
                                {
                                    if (labelMapping.TestbenchLabelReference.PortId == oldPortId)
                                    {
                                        labelMapping.TestbenchLabelReference.PortId = newPortId;
                                        count++;
                                    }
                                }
                            }
                        }
                        if (mappingTable.RasterMappingList != null)
                        {
                            foreach (var rasterMapping in mappingTable.RasterMappingList)
                            {
                                if (rasterMapping.PortId == oldPortId)
                                {
                                    rasterMapping.PortId = newPortId;
                                    count++;
                                }
                            }
                        }
                        if (mappingTable.StringMappingList != null)
                        {
                            foreach (var stringMappingGroup in mappingTable.StringMappingList)
                            {
                                if (stringMappingGroup.PortId == oldPortId)
                                {
                                    stringMappingGroup.PortId = newPortId;
                                    count++;
                                }
                            }
                        }
                    }
                }
            }
            // A count of 0 means the old port ID was not found anywhere, including the case where
            // there is no graph.
            return count;
        }
    }
}
