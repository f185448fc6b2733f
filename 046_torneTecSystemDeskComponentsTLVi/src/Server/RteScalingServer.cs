/*
 * Converts RTE scalings found on ports, data elements and data types into data-dictionary
 * scalings, and keeps the results in static collections. Boot must run first because it creates
 * those collections. The RegisterScaling overloads walk ports, operation arguments and composite
 * elements down to leaf elements. CreateScaling gathers each leaf's RTE scalings by dotted path
 * name and converts them one at a time. When one leaf yields several DD scalings, they are
 * combined into a mixed scaling. The per-kind factory (linear, symbolic, rational, table) caches
 * every converted RTE scaling so later requests reuse it, and symbolic scalings also add
 * enumeration constants and are checked for constant names shared between scalings.
 */
using System;
using System.Collections.Generic;

using torneTec.SystemDesk.Components.RteView.RteViewEntities;

using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.Exceptions;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
  /// <summary>
  /// 
  /// </summary>
  internal static class RteScalingServer
  {
    #region Variables
    /// <summary>
    /// 
    /// </summary>
    private static Dictionary<string, RteSymbolicScaling> symbolicScalingCheckList;
    /// <summary>
    /// 
    /// </summary>
    private static Dictionary<RteScaling, DDScalingID> scalingDictionary;
    /// <summary>
    /// 
    /// </summary>
    private static Dictionary<string, DDScalingID> mixedScalingDictionary;
    /// <summary>
    /// 
    /// </summary>
    private static RteLinearScaling defaultScaling;
    /// <summary>
    /// 
    /// </summary>
    private static List<RteScaling> scalingIDs;
    #endregion

    #region Properties
    /// <summary>
    /// 
    /// </summary>
    private static RteViewToTlViewEnvironment env
    {
      // Read on each access, so every DD scaling created here goes into whatever data dictionary
      // the global environment holds at that moment.
      get { return RteViewToTlViewEnvironment.GlobalEnvironment; }
    }
    #endregion

    #region Methods

    #region RTE-Manager

    /// <summary>
    /// Called by Initializer and has to be called before Hook() of the particular subserver.
    /// Initializes the RTE subserver and its variables.
    /// </summary>
    /// <returns>true, if action finished without errors. false otherwise.</returns>
    public static bool Boot()
    {
      // Boot cannot fail here: ret is never changed before it is returned.
      bool ret = true;

      // Cache keyed by the RTE scaling itself, so a scaling that compares equal to an earlier one
      // reuses that scaling's DD entry instead of creating a new one.
      scalingDictionary = new Dictionary<RteScaling, DDScalingID>();
      mixedScalingDictionary = new Dictionary<string, DDScalingID>();
      // The default scaling is the identity: factor 1, offset 0, with an empty name. It is
      // pre-registered so that elements without any scaling map straight to this entry, the
      // dictionary's void scaling (RegisterScaling takes a scaling without a handle as failed).
      defaultScaling = new RteLinearScaling("", 1, 0);
      // With this entry present from the start, scalingDictionary.Count begins at 1, so the first
      // scaling created later is named with suffix 1 (for example RTE/LinearScalings/Scaling1).
      scalingDictionary.Add(defaultScaling, DDScaleServer.CreateVoidScaling(env.DD));
      // Keyed by enumeration constant name; it records the first symbolic scaling that used each
      // name, across all conversions until Shutdown.
      symbolicScalingCheckList = new Dictionary<string, RteSymbolicScaling>();
      // List position is the scaling's ID, so IDs depend on the order in which scalings are first
      // requested.
      scalingIDs = new List<RteScaling>();

      return ret;
    }

    /// <summary>
    /// 
    /// </summary>
    /// <returns></returns>
    public static bool Shutdown()
    {
      bool ret = true;

      // After these assignments, members that read the collections fail with
      // NullReferenceException until Boot runs again.
      scalingDictionary = null;
      defaultScaling = null;
      symbolicScalingCheckList = null;
      scalingIDs = null;

      return ret;
    }

    /// <summary>
    /// Produces a unique string ID of the specified scaling.
    /// The IDs are unique per server instance and scaling category (RteDataElement, RteCalParameter)
    /// </summary>
    public static string GetUniqueScalingId(RteScaling scaling)
    {
      // Example: first call with scaling A adds it and returns "0"; a call with B returns "1"; a
      // later call with A (or anything equal to A) returns "0" again.
      if (!scalingIDs.Contains(scaling))
      {
        scalingIDs.Add(scaling);
      }
      // IndexOf matches by equality, so equal scalings share one ID.
      return scalingIDs.IndexOf(scaling).ToString();
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="dataElementBase"></param>
    /// <returns></returns>
    /// <remarks>Complexity of function depends on number of scalings</remarks>
    public static bool RegisterScaling(RteDataElementBase dataElementBase)
    {
      bool ret = true;

      // Composite elements hold no scaling of their own here; the result is true only if every
      // child registers successfully.
      if ( RteDataTypeServer.HasComplexType( dataElementBase ) )
      {
        // Go through all child data elements and check them for mismatching scalings
        foreach( RteDataElementBase childElem in dataElementBase.Components )
          ret &= RegisterScaling( childElem );
      }
      else
      {
        // Checks any kind of scalings within RTE
        DDScalingID scaling = CreateScaling( dataElementBase );
        // A null result or a zero DdHandle counts as failure; the default identity scaling maps to
        // the void scaling through the cache entry made in Boot.
        if ( ( null == scaling ) || ( 0 == scaling.DdHandle ) )
          ret = MessageService.SuccessFalse;
      }

      return ret;
    }

    /// <summary>
    /// Creates a TL scaling representing the given RTE scaling for the given TL data type.
    /// </summary>
    /// <param name="rteScaling">RTE scaling used for searching the DD entity</param>
    /// <param name="dataType">Corresponding TL data type</param>
    /// <returns>true, if a TL scaling was created. false otherwise.</returns>
    public static bool RegisterScaling(RteScaling rteScaling, RteDataType dataType)
    {
      DDScalingID scaling = CreateScaling( rteScaling, dataType ); // this single function is sufficient, but complexity depends on number of symbol table entries
      // True also on a cache hit, since a previously created scaling is returned as non-null.
      return ( null != scaling );
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="port"></param>
    /// <returns></returns>
    /// <remarks>Complexity of function depends on number of scalings</remarks>
    public static bool RegisterScaling( RtePort port )
    {
      bool ret = true;

      // Data, event and calibration elements register as one element tree; operations register
      // each argument; mode declaration groups need no scaling.
      if ( port.Element is RteDataElement || port.Element is RteEventElement || port.Element is RteCalParameter )
      {
        RteDataElementBase dataElementBase = port.Element;
        ret &= RegisterScaling( dataElementBase );
      }
      else if ( port.Element is RteOperation )
      {
        RteOperation operation = (RteOperation)port.Element;
        foreach ( RteArgument argument in operation.Arguments )
        {
          ret &= RegisterScaling( argument );
        }
      }
      else if ( port.Element is RteModeDeclarationGroup )
      {
      }
      else
      {
        // Any other element kind, including a null Element (every `is` test is false), is treated
        // as an internal error.
        throw new TlViewInternalException();
      }

      return ret;
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="ports"></param>
    /// <returns></returns>
    public static DDScalingID CreateSignalScaling(RtePort[] ports)
    {
      DSDataDictionary dd = env.DD;
      List<DDScalingID> tlScalings = new List<DDScalingID>();
      Dictionary<RtePort, Dictionary<string, DDScalingID>> dataElementScalingsMap = new Dictionary<RtePort, Dictionary<string, DDScalingID>>();

      RtePort master = null;
      RteDataElementBase masterElement = null;

      foreach (RtePort port in ports)
      {
        RteDataElementBase portElement = port.Element as RteDataElementBase;

        // The first port seeds the master, so it is compared with itself and reports no name
        // mismatch.
        if (null == master)
        {
          master = port;
          masterElement = portElement;
        }
        // Each port's element name is compared with the current master's; a mismatch only submits
        // an error message and the loop goes on.
        if (!masterElement.Name.Equals(portElement.Name))
        {
          String masterLinkNode = MessageService.EncodeParameterLinkInfo(masterElement.SystemDeskEntity);
          String slaveLinkNode = MessageService.EncodeParameterLinkInfo(portElement.SystemDeskEntity);
          InvalidElementConnectionErrMessage msg = new InvalidElementConnectionErrMessage(masterElement.Name, masterLinkNode,
                                                                                         portElement.Name, slaveLinkNode);
          MessageService.Submit(msg);
        }

        // A provide port replaces a require-port master. This choice governs the name checks in
        // this loop only, because the selection below picks the master again.
        if (master.Direction == RtePortDirection.Require && port.Direction == RtePortDirection.Provide)
        {
          // use port as master
          master = port;
          masterElement = portElement;
        }

        if (null != portElement)
        {
          // Each port is converted once; the out map holds one DD scaling per path name in the
          // element tree.
          if (!dataElementScalingsMap.ContainsKey(port))
          {
            Dictionary<string, DDScalingID> scalingMap;
            CreateScaling(portElement, out scalingMap);
            dataElementScalingsMap.Add(port, scalingMap);
          }
        }
      }

      // find element with most children
      Dictionary<string, DDScalingID> masterElementScalings = null;
      // The port whose map has the most path entries becomes the master; on a tie, the port met
      // first during enumeration is kept, because the test is strictly greater.
      foreach (KeyValuePair<RtePort, Dictionary<string, DDScalingID>> pair in dataElementScalingsMap)
      {
        RtePort port = pair.Key;
        Dictionary<string, DDScalingID> scalings = pair.Value;
        if (masterElementScalings == null || scalings.Count > masterElementScalings.Count)
        {
          masterElement = port.Element as RteDataElementBase;
          masterElementScalings = scalings;
          master = port;
        }
      }
      // and use child elements from this bigest element as references sice they are rated as the most accurate ones
      foreach (KeyValuePair<RtePort, Dictionary<string, DDScalingID>> pair in dataElementScalingsMap)
      {
        RtePort port = pair.Key;
        // The master's own map is not compared with itself.
        if (port == master) continue;

        RteDataElementBase element = port.Element as RteDataElementBase;
        Dictionary<string, DDScalingID> scalings = pair.Value;

        // Only path names present in both maps are compared; entries found in just one map are
        // ignored.
        foreach (string name in masterElementScalings.Keys)
        {
          if (scalings.ContainsKey(name))
          {
            DDScalingID masterScaling = masterElementScalings[name];
            DDScalingID slaveScaling = scalings[name];
            if (!(masterScaling.IsCompatible(slaveScaling)))
            {
              String masterLinkNode = MessageService.EncodeParameterLinkInfo(masterElement.SystemDeskEntity);
              String slaveLinkNode = MessageService.EncodeParameterLinkInfo(element.SystemDeskEntity);
              MessageService.Submit(new FoundIncompatibleDataElementScalingsErrMessage(name, masterLinkNode, name, slaveLinkNode));
            }
          }
        }
      }

      // Returns the master's entry for its root path (the element name). Example: for a struct
      // element Pos with children x and y, the map holds Pos, Pos.x and Pos.y, and Pos maps to the
      // void scaling through the default scaling.
      return masterElementScalings[masterElement.Name];
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="dataElement"></param>
    /// <returns></returns>
    public static List<RteScaling> GetRteScalings(RteDataElementBase dataElement)
    {
      // Precedence: the element's own scalings, else its data type's, else the identity default;
      // duplicates are dropped. A null element yields an empty list.
      List<RteScaling> ret = new List<RteScaling>();
      if (null != dataElement)
      {
        if (null != dataElement.Scalings && 0 < dataElement.Scalings.Count)
        {
          foreach (RteScaling scaling in dataElement.Scalings)
          {
            if (!ret.Contains(scaling))
            {
              ret.Add(scaling);
            }
          }
        }
        else if (null != dataElement.DataType
          && null != dataElement.DataType.Scalings
          && 0 < dataElement.DataType.Scalings.Count)
        {
          foreach (RteScaling dataTypeScaling in dataElement.DataType.Scalings)
          {
            if (!ret.Contains(dataTypeScaling))
            {
              ret.Add(dataTypeScaling);
            }
          }
        }
        else
        {
          ret.Add(defaultScaling);
        }
      }
      return ret;
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="dataElement"></param>
    /// <param name="rteDataElementScalings"></param>
    public static void GetRteScalings(RteDataElementBase dataElement, string pathName, ref Dictionary<NamedObject<RteDataElementBase>, IList<RteScaling>> rteDataElementScalings)
    {
     
      
      // Unlike the single-list overload, a leaf's data-type scalings here take precedence over the
      // element's own scalings.
      if (null != dataElement)
      {
        // Only the root call passes an empty path, so the root entry is keyed by the element's own
        // name.
        if (string.IsNullOrEmpty(pathName))
        {
          pathName = dataElement.Name;
        }
        if (null != dataElement.Components && 0 < dataElement.Components.Count)
        {
          NamedObject<RteDataElementBase> portDataElement = new NamedObject<RteDataElementBase>(pathName, dataElement);
          // A composite node is recorded with just the identity default, which the cache maps to
          // the void scaling.
          rteDataElementScalings.Add(portDataElement, new List<RteScaling> { defaultScaling });
          // Children are keyed by dotted paths; example: child x of root Pos gets "Pos.x", and its
          // child a gets "Pos.x.a".
          foreach (RteDataElementBase child in dataElement.Components)
            GetRteScalings(child, pathName + "." + child.Name, ref rteDataElementScalings);
        }
        else
        {
          List<RteScaling> scalings = new List<RteScaling>();
          // A leaf with no data-type or element scalings gets the identity default, so every leaf
          // list has at least one entry.
          if (null != dataElement.DataType.Scalings
            && 0 < dataElement.DataType.Scalings.Count)
          {
            foreach (RteScaling scaling in dataElement.DataType.Scalings)
            {
              if (!scalings.Contains(scaling))
              {
                scalings.Add(scaling);
              }
            }
          }
          else if (null != dataElement.Scalings
            && 0 < dataElement.Scalings.Count)
          {
            foreach (RteScaling scaling in dataElement.Scalings)
            {
              if (!scalings.Contains(scaling))
              {
                scalings.Add(scaling);
              }
            }
          }
          else
          {
            scalings.Add(defaultScaling);
          }
          NamedObject<RteDataElementBase> portDataElement = new NamedObject<RteDataElementBase>(pathName, dataElement);
          rteDataElementScalings.Add(portDataElement, scalings);
        }
      }
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="dataElement"></param>
    /// <returns></returns>
    public static DDScalingID CreateScaling(RteDataElementBase dataElement)
    {
      Dictionary<string, DDScalingID> ddDateElementScalings;
      // Convenience form that returns only the root scaling and discards the per-path map.
      return CreateScaling( dataElement, out ddDateElementScalings );
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="dataElement"></param>
    /// <param name="ddDateElementScalings"></param>
    /// <returns></returns>
    public static DDScalingID CreateScaling( RteDataElementBase dataElement, out Dictionary<string, DDScalingID> ddDateElementScalings )
    {
      DDScalingID scaling = null;

      // The out map is created before the null check, so callers receive an empty map rather than
      // null for a null element.
      ddDateElementScalings = new Dictionary<string, DDScalingID>();
      if (null != dataElement)
      {
        Dictionary<NamedObject<RteDataElementBase>, IList<RteScaling>> components =
          new Dictionary<NamedObject<RteDataElementBase>, IList<RteScaling>>();
        // Flattens the element tree into one entry per path, each with its RTE scalings.
        GetRteScalings(dataElement, string.Empty, ref components);

        foreach (KeyValuePair<NamedObject<RteDataElementBase>, IList<RteScaling>> pair in components)
        {
          NamedObject<RteDataElementBase> name = pair.Key;
          IList<RteScaling> rteScalings = pair.Value;

          if (null != rteScalings && 0 < rteScalings.Count)
          {
            List<DDScalingID> tlScalings = new List<DDScalingID>(rteScalings.Count);
            foreach (RteScaling rteScaling in rteScalings)
            {
              // Each RTE scaling is converted against the data type of the element at that path,
              // not the root's type.
              scaling = CreateScaling(rteScaling, name.Object.DataType);
              if (null != scaling)
              {
                tlScalings.Add(scaling);
              }
            }
            // Several DD scalings for one path are merged into one mixed scaling; a single one is
            // used directly.
            if (1 < tlScalings.Count)
            {
              scaling = createMixedScaling(tlScalings);
              ddDateElementScalings.Add(name.Name, scaling);
            }
            else
            {
              scaling = tlScalings[ 0 ];
              ddDateElementScalings.Add(name.Name, scaling);
            }
          }
        }
      }
      // The void scaling is the result for a null element; otherwise the entry under the element's
      // own name (its root path) replaces it.
      scaling = DDScaleServer.CreateVoidScaling(env.DD);
      if (null != dataElement && ddDateElementScalings.ContainsKey(dataElement.Name))
        scaling = ddDateElementScalings[dataElement.Name];
      return scaling;
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="ddScalings"></param>
    /// <returns></returns>
    private static DDScalingID createMixedScaling(IList<DDScalingID> ddScalings)
    {
      // The key lists the component handles in order. Example: handles 12 and 15 give ";12;15",
      // while 15 and 12 give ";15;12" and so get a separate mixed scaling.
      String ddName = string.Empty;
      foreach (DDScalingID scaling in ddScalings)
      {
        ddName += ";" + scaling.DdHandle;
      }


      // Reuses an existing mixed scaling for the same handle sequence, so each distinct sequence
      // is created in the data dictionary once.
      if (!mixedScalingDictionary.ContainsKey(ddName))
      {
        // The suffix is the number of mixed scalings made so far, so the first is
        // RTE/MixedScalings/Scaling0.
        DDScalingID mixedScaling = DDScaleServer.CreateMixedScaling(
          env.DD,
          new DDPathName("RTE/MixedScalings/Scaling" + mixedScalingDictionary.Count),
          ddScalings);
        // The mixed scaling reports the first component's RTE scaling as its source.
        mixedScaling.SourceScaling = ddScalings[0].SourceScaling;
        mixedScalingDictionary.Add(ddName, mixedScaling);
      }
      return mixedScalingDictionary[ddName];

    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="scaling"></param>
    /// <param name="dataElement"></param>
    /// <returns></returns>
    public static DDScalingID CreateScaling(RteScaling scaling, RteDataElementBase dataElement)
    {
      // Delegates using the element's data type.
      return CreateScaling( scaling, dataElement.DataType );
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="rteScaling"></param>
    /// <param name="dataType"></param>
    /// <returns></returns>
    public static DDScalingID CreateScaling(RteScaling rteScaling, RteDataType dataType)
    {
      DDScalingID scaling = null;
      // A cache hit returns before any validation. Because this is a dictionary lookup, rteScaling
      // must not be null.
      if (scalingDictionary.ContainsKey(rteScaling))
      {
        return scalingDictionary[rteScaling];
      }

      RteLinearScaling linearScaling = rteScaling as RteLinearScaling;

      if( null != dataType && null != rteScaling && null != dataType.BaseType )
      {
        // Character base types (Char8, Unicode16) accept only an identity linear scaling: lsb 1
        // and offset 0.
        if( ( dataType.BaseType.TypeKind == RteBaseTypeEnum.Char8 )
          || ( dataType.BaseType.TypeKind == RteBaseTypeEnum.Unicode16 ) )
        {
          if ( ( null == linearScaling ) 
            || ( ! ( 1 == linearScaling.Lsb && 0 == linearScaling.Offset ) ) )
          {
            string linkNode = MessageService.EncodeParameterLinkInfo( dataType.SystemDeskEntity );
            MessageService.Submit( new InvalidDataTypeScalingErrMessage( dataType.Name, linkNode ) );
            // The message is submitted before throwing, so the caller's handler only has to stop
            // processing.
            throw new TlViewException();
          }
        }
      }

      if ( null != linearScaling )
      {
        // The path suffix is the current cache size, which is shared by all kinds. Numbers within
        // one folder can therefore skip values, for example Scaling1 and Scaling3.
        scaling = DDScaleServer.CreateScaling( env.DD,
          new DDPathName( "RTE/LinearScalings/Scaling" + scalingDictionary.Count ),
          linearScaling.Lsb,
          linearScaling.Offset,
          null != linearScaling.Unit ? linearScaling.Unit.Name : null,
          rteScaling.DisplayFormat
        );
      }
      else
      {
        // scaling is not a linear scaling: try instanciate as abstract rte scaling from the given class id
        if ( rteScaling is RteSymbolicScaling )
        {
          string dataTypeName = dataType.Name;
          RteSymbolicScaling symbolicScaling = (RteSymbolicScaling)rteScaling;
          // Key order and value order come from the same dictionary, so names[i] belongs with
          // ranges[i].
          List<string> names = new List<string>(symbolicScaling.SymbolicTable.Keys);
          List<RteRange> ranges = new List<RteRange>(symbolicScaling.SymbolicTable.Values);

          // A symbolic scaling with an empty table is rejected with an error message and an
          // exception, and nothing is cached.
          if( names.Count == 0 || ranges.Count == 0 || names.Count != ranges.Count )
          {
            string linkNode = MessageService.EncodeParameterLinkInfo( symbolicScaling.SystemDeskEntity );
            MessageService.Submit( new FoundInvalidScalingErrMessage( symbolicScaling.Name, linkNode ) );
            throw new TlViewException();
          }

          scaling = DDScaleServer.CreateTabVerbScaling( env.DD,
            new DDPathName( "RTE/SymbolicScalings/Scaling" + scalingDictionary.Count ),
            "0", //do not specifiy any placeholder string because the actual labels are amongst the symbol table
            names.ToArray(), ranges.ToArray(),
            null != symbolicScaling.Unit ? symbolicScaling.Unit.Name : null,
            symbolicScaling.DisplayFormat
          );

          foreach( KeyValuePair<string, RteRange> p in symbolicScaling.SymbolicTable )
          {
            #region detect ambigious enumeration constants

            //there should not exist two objects with the same short name, but different long names
            //but we can not guarantee this

            string key = p.Key;
            RteRange range = p.Value;
            // Checks constant names across all symbolic scalings converted since Boot, not just
            // within this table.
            if( symbolicScalingCheckList.ContainsKey( key ) )
            {

              String linkNode = MessageService.EncodeParameterLinkInfo( symbolicScaling.SystemDeskEntity );
              String linkNodeMapped = MessageService.EncodeParameterLinkInfo( symbolicScalingCheckList[key].SystemDeskEntity );
              String linkObject = MessageService.GetLinkObjectName( linkNode );
              String linkObjectMapped = MessageService.GetLinkObjectName( linkNodeMapped );
              // A null A2lName is replaced by "" on both ranges, and those range objects are
              // changed in place, so that null and empty A2L names compare equal.
              if ( null == range.A2lName )
                range.A2lName = "";
              if ( null == symbolicScalingCheckList[key].SymbolicTable[key].A2lName )
                symbolicScalingCheckList[key].SymbolicTable[key].A2lName = "";
              // The same name with an equal range is only a warning; a differing range gives two
              // error messages, but the constant is still added below.
              if ( range.Equals( symbolicScalingCheckList[key].SymbolicTable[key] ) )
              {
                MessageService.Submit( new EnumerationNameAmbiguityWarnMessage( key, linkObject, linkNode, linkObjectMapped, linkNodeMapped ) );
              }
              else
              {
                MessageService.Submit( new EnumerationNameAmbiguityErrMessage( key, linkObject, linkNode, linkObjectMapped, linkNodeMapped ) );
                MessageService.Submit( new CreationOfScalingForDataTypeFailedErrMessage( linkObject, linkNode ) );
                // further try to register the scaling
              }
            }
            else
            {
              // Only the first scaling to use a name is recorded; later users are compared against
              // it.
              symbolicScalingCheckList.Add( p.Key, symbolicScaling );
            }
            #endregion


            RteLimit lowerLimit = range.LowerLimit;
            RteLimit upperLimit = range.UpperLimit;
            // Unless both limit types are Unbounded and both values are equal, an
            // unsupported-range error message is submitted; the constant is still added with its
            // lower limit value.
            if( lowerLimit.LimitType != RteLimitType.Unbounded
                  || upperLimit.LimitType != RteLimitType.Unbounded
                  || lowerLimit.LimitValue != upperLimit.LimitValue )
            {
              string linkNode = MessageService.EncodeParameterLinkInfo( rteScaling.SystemDeskEntity );
              MessageService.Submit( new UnsupportedScalingRangeErrMessage( rteScaling.Name, linkNode ) );
              TlViewException ex = new TlViewException();
            }

            // the used enum type of the constant is from the scaling reference, which may be different from the one of the data type
            RteDataType enumDataType = dataType;
            // If the data type is an array whose element type carries this symbolic scaling, the
            // constant is attached to that element type.
            if ( null != dataType.ArrayDataType && dataType.ArrayDataType.Scalings.Contains( symbolicScaling ) )
              enumDataType = dataType.ArrayDataType;

            // add enumeration constant to enumeration
            RteVariableServer.DemandSymbolicScalingEnumValue( symbolicScaling, enumDataType, p.Key, lowerLimit.LimitValue );

          }

        }
        else if ( rteScaling is RteRationalScaling )
        {
          // Rational scalings need both directions: pc for internal-to-physical and dc for
          // physical-to-internal.
          RteDataType dt = dataType;
          string dataTypeName = dt.Name;

          RteRationalScaling rs = rteScaling as RteRationalScaling;

          double[] pc;
          double[] dc;


          pc = null;
          dc = null;
          // Direct internal-to-physical coefficients are preferred when they exist.
          if ( null != rs.InternalToPhysical )
          {
            pc = rs.InternalToPhysical.Coefficents;
          }
          else if ( null != rs.PhysicalToInternal )
          {
            // inverted convertion must be used
            Coefficiens A = new Coefficiens( rs.PhysicalToInternal.Coefficents, ConversionType.PhyToInternal );
            // Without internal-to-physical coefficients, pc is derived by transforming the
            // physical-to-internal coefficients.
            Coefficiens B = Coefficiens.Transform( A );
            pc = B.ToArray();
          }
          // dc is null when no physical-to-internal conversion exists; with neither direction,
          // both arrays are passed as null.
          if ( null != rs.PhysicalToInternal )
          {
            dc = rs.PhysicalToInternal.Coefficents;
          }

          scaling = DDScaleServer.CreateRationalScaling( env.DD,
            new DDPathName( "RTE/RationalScalings/Scaling" + scalingDictionary.Count ),
            rs.DefaultValue,
            pc,
            dc,
            null != rs.Unit ? rs.Unit.Name : null,
            rs.DisplayFormat
          );
        }
        else if ( rteScaling is RteTableScaling )
        {
          string dataTypeName = dataType.Name;

          RteTableScaling rs = rteScaling as RteTableScaling;

          // Both conversion tables are read directly, so a table scaling needs both directions.
          bool intpol_in = rs.InternalToPhysical.UseInterpolation;
          double[,] ixp = new double[rs.InternalToPhysical.ConversionTable.Count, 2];
          bool intpol_out = rs.PhysicalToInternal.UseInterpolation;
          double[,] oxp = new double[rs.PhysicalToInternal.ConversionTable.Count, 2];

          // Each table row becomes one array row: column 0 holds the key and column 1 the value,
          // in the dictionary's enumeration order.
          int i = 0;
          foreach ( KeyValuePair<double,double> pair in rs.InternalToPhysical.ConversionTable )
          {
            ixp[i, 0] = pair.Key;
            ixp[i, 1] = pair.Value;
            ++i;
          }
          i = 0;
          foreach ( KeyValuePair<double, double> pair in rs.PhysicalToInternal.ConversionTable )
          {
            oxp[i, 0] = pair.Key;
            oxp[i, 1] = pair.Value;
            ++i;
          }

          scaling = DDScaleServer.CreateTableScaling( env.DD,
            new DDPathName( "RTE/TableScalings/Scaling" + scalingDictionary.Count ),
            intpol_in,
            rs.DefaultValue,
            ixp,
            intpol_out,
            oxp,
            null != rs.Unit ? rs.Unit.Name : null,
            rs.DisplayFormat
          );

        }
        else
        {
          // Any other scaling kind reports an error with no name and an empty link, then aborts.
          string linkNode = "";
          MessageService.Submit( new FoundInvalidElementScalingErrMessage( null, linkNode ) );
          throw new TlViewException();
        }
      }
      // Each branch that gets here has assigned scaling. The result is cached under the RTE
      // scaling so later calls skip both creation and validation.
      scaling.SourceScaling = rteScaling;
      scalingDictionary.Add( rteScaling, scaling );

      return scaling;
    }

    #region not implemented functions

    public static double? GetMin(RtePort port)
    {
      // Forwards a single port as a one-element array.
      return GetMin(new RtePort[] { port });
    }

    public static double? GetMin(RtePort[] ports)
    {
      // Returns null for any ports, as does each GetMin and GetMax overload here.
      return null;
    }

    public static double? GetMax(RtePort port)
    {
      // Forwards a single port as a one-element array.
      return GetMax(new RtePort[] { port });
    }

    public static double? GetMax(RtePort[] ports)
    {
      // Returns null for any ports.
      return null;
    }

    public static double? GetMin(RteDataElementBase dataElement)
    {
      // Returns null for any element.
      return null;
    }

    public static double? GetMax(RteDataElementBase dataElement)
    {
      // Returns null for any element.
      return null;
    }

    #endregion

    #endregion

    #endregion
  }
}
