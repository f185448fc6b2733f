/*
 * Maps RTE ports onto TL view connectors, so that ports sharing one RteConnector are added to the
 * same connector object. RegisterRtePort first gives a port with no connectors a fresh
 * RteConnector. It then handles mode ports and all other ports separately, looking up or creating
 * the connector in the environment's dictionaries keyed by RteConnector. Newly created connectors
 * go through addNewConnector, which numbers them per kind and records them in the environment.
 * Failures are reported through MessageService and returned as false; an unknown connector kind
 * throws instead.
 */
using System;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Exceptions;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.TransformerUtils;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
  internal static class ConnectionServer
  {
    public static bool RegisterRtePort(RteViewToTlViewEnvironment env, RtePort port)
    {
      bool result = true;

      // A port without connectors gets its own RteConnector. A provided sender-receiver port joins
      // it as output and every other direction as input.
      if (port.Connectors == null || port.Connectors.Count == 0)
      {
        RteConnector rteConnector = new RteConnector();

        if (port.Direction == RtePortDirection.SenderReceiver_ProvidedPort)
        {
          rteConnector.AddOutput(port);
        }
        else
        {
          rteConnector.AddInput(port);
        }
      }

      if (port is RteModePort)
      {
        RteModePort modePort = (RteModePort)port;
        RteModeDeclarationGroup modeGroup = (RteModeDeclarationGroup)port.Element;

        // A mode port must sit on at most one connector, because only Connectors[0] is used below.
        if (port.Connectors.Count > 1)
        {
          string plInfo = MessageService.EncodeParameterLinkInfo(port.SystemDeskEntity);
          MessageService.Submit(new InternalErrorInvalidPortConnectionErrMessage(port.Name, plInfo));
          result = MessageService.SuccessFalse;
          return result;
        }

        RteConnector rteConnector = port.Connectors[0];

        if (modeGroup == null)
        {
          string plInfo = MessageService.EncodeParameterLinkInfo(port.SystemDeskEntity);
          MessageService.Submit(new FoundInvalidModeDeclarationGroupErrMessage(modePort.Name, plInfo));
          result = MessageService.SuccessFalse;
          return result;
        }

        ModeConnector modeConnector;
        // All mode ports on the same RteConnector share one ModeConnector, named after the mode
        // group of whichever port arrives first.
        if (!env.modeConnector.TryGetValue(rteConnector, out modeConnector))
        {
          modeConnector = new ModeConnector(modeGroup.Name);
          env.modeConnector.Add(rteConnector, modeConnector);
          // addNewConnector assigns the Id again from NumberOfModeConnectors, so that value is the
          // one the connector keeps.
          modeConnector.Id = env.modeConnector.Count.ToString();
          addNewConnector(rteConnector, modeConnector);
        }

        if (modeConnector == null)
        {
          MessageService.Submit(new InternalErrorErrMessage());
          result = MessageService.SuccessFalse;
          return result;
        }
        // The &= operator does not short-circuit, so the port is always added even when result is
        // already false.
        result &= modeConnector.AddPort(port);
      }
      else
      {
        // Provide com and provide sender-receiver ports may fan out to several connectors. Any
        // other non-mode port must have at most one.
        if (!(port is RteProvideComPort) && !(port is RteProvideSenderReceiverPort) && port.Connectors.Count > 1)
        {
          string plInfo = MessageService.EncodeParameterLinkInfo(port.SystemDeskEntity);
          MessageService.Submit(new InternalErrorInvalidPortConnectionErrMessage(port.Name, plInfo));
          result = MessageService.SuccessFalse;
          return result;
        }

        foreach (RteConnector rteConnector in port.Connectors)
        {
          Connector connector;
          if (!env.connectorPair.TryGetValue(rteConnector, out connector))
          {
            // A missing element is reported, but processing continues. With no event or data
            // element, the sender-receiver branch leaves the connector null, which ends in the
            // failure below.
            if (port.Element == null)
            {
              string plInfo = MessageService.EncodeParameterLinkInfo(port.SystemDeskEntity);
              MessageService.Submit(new InvalidPortElementErrMessage(port.Name, plInfo));
            }

            if (port is RteIrvPort)
            {
              connector = new IrvConnector();
              addNewConnector(rteConnector, connector);
            }
            else if (port is RteClientServerPort)
            {
              connector = new OperationConnector();
              addNewConnector(rteConnector, connector);
            }
            else if (port is RteCalprmPort)
            {
              // Post-increment: the connector gets the variable count before this port's variable
              // is added to it.
              int n = env.NumberOfCalprmVariables++;

              connector = new CalprmConnector(n);
              addNewConnector(rteConnector, connector);
            }
            else if (port is RteSenderReceiverPort || port is RteComPort)
            {
              if (port.Element is RteEventElement)
              {
                string portIdName = TransformerUtilities.GetDicKeyPortIdName(port);

                // An event port whose id name already has a receive code builder reuses that
                // builder's connector. That connector is not passed to addNewConnector here, so it
                // is not recorded under this RteConnector.
                if (env.RteReceiveCodeBuilders.ContainsKey(portIdName))
                {
                  connector = env.RteReceiveCodeBuilders[portIdName].GetConnector();
                }
                else
                {
                  connector = new EventConnector();
                  addNewConnector(rteConnector, connector);
                }
              }
              else if (port.Element is RteDataElement)
              {
                connector = new DataConnector();
                addNewConnector(rteConnector, connector);
              }
              else
              {
                MessageService.Submit(new InternalErrorErrMessage());
              }
            }
          }
          // Null here means the port type or element matched no branch above.
          if (connector == null)
          {
            MessageService.Submit(new InternalErrorErrMessage());
            result = MessageService.SuccessFalse;
            return result;
          }
          result &= connector.AddPort(port);

          // Test point registration runs even if AddPort failed, because &= evaluates both sides.
          result &= RteTestPointServer.RegisterPort(connector, port);
        }
      }

      return result;
    }

    /// <summary>
    /// Gives a new connector its per-kind Id and records it in the environment's lookup and list.
    /// </summary>
    private static void addNewConnector(RteConnector rteConnector, Connector newConnector)
    {
      RteViewToTlViewEnvironment env = newConnector.Environment;
      // add connector dictionaries
      if (newConnector is DataConnector)
      {
        // Pre-increment, so the first connector of each kind gets Id "1", the second "2", and so
        // on.
        newConnector.Id = (++env.NumberOfDataConnectors).ToString();
      }
      else if (newConnector is EventConnector)
      {
        newConnector.Id = (++env.NumberOfEventConnectors).ToString();
      }
      else if (newConnector is IrvConnector)
      {
        newConnector.Id = (++env.NumberOfIrvConnectors).ToString();
      }
      else if (newConnector is OperationConnector)
      {
        newConnector.Id = (++env.NumberOfOperationConnectors).ToString();
      }
      else if (newConnector is ModeConnector)
      {
        newConnector.Id = (++env.NumberOfModeConnectors).ToString();
      }
      else if (newConnector is CalprmConnector)
      {
        newConnector.Id = (++env.NumberOfCalprmConnectors).ToString();
      }
      else
      {
        // An unrecognised connector kind cannot be numbered, so it aborts with an internal
        // exception.
        throw new TlViewInternalException();
      }

      // The RteConnector link is stored only when one is given. The connector still goes into
      // env.connectors either way.
      if (rteConnector != null && newConnector != null)
        env.connectorPair.Add(rteConnector, newConnector);
      env.connectors.Add(newConnector);
    }
  }
}
