using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Components.ValidationManager;
using torneTec.SystemDesk.Components.ValidationManager.Internal;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.CommunicationSystems;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.HardwareSystems;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using ByteOrderEnum = torneTec.SystemDesk.Entities.Communication.ByteOrderEnum;
using Configuration = torneTec.SystemDesk.Entities.Simulations.Configuration;
using torneTec.SystemDesk.ValidationRules;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using Xunit;

namespace torneTec.Tests.P055
{
    public class ValidationRulesTests
    {
        private static ValidationRuleArrayWidthZero ArrayWidthRule()
        {
            return new ValidationRuleArrayWidthZero("R0027", typeof(DataTypeValue), ValidationOptions.None, ValidationRuleSeverity.Error);
        }

        private static DataTypeValue Buffer(int? arrayWidth)
        {
            var dataType = new DataTypeValue("Buffer", BaseTypeEnum.uint8, (ValueElement)null);
            dataType.ArrayWidth = arrayWidth;
            return dataType;
        }

        private static ValidateProcedure Procedure(EntityBase root, string configuration, params string[] ruleIds)
        {
            GC.KeepAlive(typeof(ValidationRuleArrayWidthZero));
            var component = new ValidationManagerComponent();
            component.ConnectProvided();
            component.ConnectRequired();
            var part = (ValidationManagerPart)component.PpValidationManager.GetService(typeof(ValidationManagerPart));
            var limit = new StringCollection();
            limit.AddRange(ruleIds);
            var procedure = new ValidateProcedure(part, root, false, null, limit, configuration, false, null,
                true, false, false, true, ValidateProcedure.ValidateProcedureType.UnitTest);
            procedure.ForceRulesReload = true;
            return procedure;
        }

        // J1: data types
        [Fact]
        public void ArrayWidthZero_WidthZero_GivesOneError()
        {
            ValidationRuleResult result = ArrayWidthRule().Execute((BaseElement)Buffer(0));

            Assert.Single(result.Messages);
            Assert.Equal(1, result.ErrorMessageCountRecursive);
        }

        [Fact]
        public void ArrayWidthZero_NoWidth_GivesNone()
        {
            Assert.Empty(ArrayWidthRule().Execute((BaseElement)Buffer(null)).Messages);
        }

        [Fact]
        public void ArrayWidthZero_OtherElement_IsInternalError()
        {
            Assert.Throws<ValidationRulesInternalErrorException>(() => ArrayWidthRule().Execute((BaseElement)new ModuleConfiguration()));
        }

        // J1 through the validation manager, which loads the rule library
        [Fact]
        public void Validate_FractionalLimitOfIntegerType_GivesOneWarning()
        {
            var procedure = Procedure(new DataType("Speed", BaseTypeEnum.sint16, new Limit(0.5), new Limit(100)), null, "R0154");

            Assert.True(procedure.Do());
            Assert.Equal(1, procedure.RulesWarningCount);
            Assert.Equal(1, procedure.RulesNormalExecutedCount);
        }

        [Fact]
        public void Validate_IntegralLimits_GiveNoWarning()
        {
            var procedure = Procedure(new DataType("Speed", BaseTypeEnum.sint16, new Limit(0), new Limit(100)), null, "R0154");

            Assert.True(procedure.Do());
            Assert.Equal(0, procedure.RulesWarningCount);
        }

        // J2: communication
        [Fact]
        public void ClusterSignal_BeyondFrameEnd_IsReported()
        {
            var frame = new FramePart { FrameLength = 8 };
            var inside = new ClusterSignal(frame) { StartPosition = 56, SignalLength = 8 };
            var beyond = new ClusterSignal(frame) { StartPosition = 60, SignalLength = 8 };
            var rule = new ValidationRuleClusterSignal("R0142", typeof(ClusterSignal));

            Assert.Empty(rule.Execute(inside).Messages);
            Assert.Single(rule.Execute(beyond).Messages);
        }

        // J2: a 16-bit field at bit 0 fills a two-byte PDU or frame in Intel order; in Motorola order it runs on into the byte before bit 0
        [Fact]
        public void IPduMappingsOverlap_SixteenBitsAtZero_FitOnlyInLittleEndian()
        {
            var pdu = new MultiplexedIPduValue("SpeedPdu", new CommunicationFolderValue("Communication", (CommunicationFolderValue)null))
                { Length = 16, SelectorFieldStartPosition = 0, SelectorFieldLength = 16 };
            var rule = new ValidationRuleIPduISignalToIPduMappingsMustNotOverlap("R0500", typeof(MultiplexedIPduValue), ValidationOptions.None, ValidationRuleSeverity.Error);

            pdu.SelectorFieldByteOrder = ByteOrderEnum.LittleEndian;
            Assert.Empty(rule.Execute((BaseElement)pdu).Messages);
            pdu.SelectorFieldByteOrder = ByteOrderEnum.BigEndian;
            Assert.Single(rule.Execute((BaseElement)pdu).Messages);

            var frame = new FrameValue("SpeedFrame", (CommunicationFolderValue)pdu.Owner) { FrameLength = 2 };
            frame.AddNewPduToFrameMapping(pdu).PackingByteOrder = ByteOrderEnum.LittleEndian;
            Assert.Empty(new ValidationRuleFrameIPduToFrameMappingMustNotOverlap("R0501", typeof(FrameValue), ValidationOptions.None, ValidationRuleSeverity.Error)
                .Execute((BaseElement)frame).Messages);
        }

        // J3: ECU configuration
        [Fact]
        public void NvMConfiguration_WithoutDefinitionFile_Warns()
        {
            var rule = new ValidationRuleNvMConfiguration("R0200", typeof(ModuleConfiguration), ValidationOptions.None, ValidationRuleSeverity.Error);

            ValidationRuleResult result = rule.Execute((BaseElement)new ModuleConfiguration());

            Assert.Single(result.Messages);
            Assert.Equal(1, result.WarningMessageCountRecursive);
        }

        [Fact]
        public void NvMConfiguration_MissingDefinitionFile_IsReported()
        {
            var rule = new ValidationRuleNvMConfiguration("R0200", typeof(ModuleConfiguration), ValidationOptions.None, ValidationRuleSeverity.Error);
            var nvm = new ModuleConfiguration
            {
                DefinitionFilename = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".arxml"),
                DefinitionReference = new Pathname("/torneTec_Sim/NvM"),
            };

            ValidationRuleResult result = rule.Execute((BaseElement)nvm);

            Assert.Single(result.Messages);
            Assert.Equal(1, result.ErrorMessageCountRecursive);
        }

        // J3: the OS rule checks the wrapper the generator makes for its module interface
        [Fact]
        public void OSConfiguration_AlarmAutostartWithoutAppMode_IsReported()
        {
            string definitionFile = Path.GetTempFileName();
            var os = new ModuleConfiguration { DefinitionFilename = definitionFile, DefinitionReference = new Pathname("/torneTec_Sim/Os") };
            var started = new EcuConfigurationContainer { Name = "WakeAlarm", DefinitionReference = new Pathname("/torneTec_Sim/Os/OsAlarm") };
            started.SubContainers.Add(new EcuConfigurationContainer { Name = "OsAlarmAutostart", DefinitionReference = new Pathname("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart") });
            os.Container.Add(started);
            os.Container.Add(new EcuConfigurationContainer { Name = "CycleAlarm", DefinitionReference = new Pathname("/torneTec_Sim/Os/OsAlarm") });
            var rule = new ValidationRuleOSConfiguration("R0201", typeof(ModuleConfiguration), ValidationOptions.None, ValidationRuleSeverity.Error);

            ValidationRuleResult result = rule.Execute((BaseElement)os);
            File.Delete(definitionFile);

            Assert.Single(result.Messages);
            Assert.Equal(1, result.ErrorMessageCountRecursive);
        }

        // J4: components and ports (a sender joined to a receiver of the same interface is a correct connection)
        [Fact]
        public void CompositionConnectionsValidity_CorrectAssemblyConnection_GivesNone()
        {
            LibraryFolder library = new Project { Name = "Demo" }.ProjectLibrary;
            var speed = new SenderReceiverInterfaceType("SpeedInterface", library);
            var sensor = new AtomicSoftwareComponentType("SpeedSensor", library);
            AssemblyPortPart speedOut = sensor.AssemblyPorts.AddNewAssemblyPort();
            speedOut.AssemblyEntityType.Sender.AddInstance(speed);
            var controller = new AtomicSoftwareComponentType("SpeedController", library);
            AssemblyPortPart speedIn = controller.AssemblyPorts.AddNewAssemblyPort();
            speedIn.AssemblyEntityType.Receiver.AddInstance(speed);
            var vehicle = new CompositionType("Vehicle", library);
            vehicle.AssemblyConnections.AddNewAssemblyConnection(speedOut, vehicle.AtomicSoftwareComponents.AddInstance(sensor),
                speedIn, vehicle.AtomicSoftwareComponents.AddInstance(controller));
            var value = (CompositionValue)new SoftwareSystem("VehicleSystem", new Folder(), vehicle).TopLevelComponentValue;
            AssemblyConnectionValue.ConnectPorts(value, value.AtomicSoftwareComponentValues.First(c => c.Name == "SpeedSensor").PortValues.First(),
                value.AtomicSoftwareComponentValues.First(c => c.Name == "SpeedController").PortValues.First());

            Assert.Single(vehicle.AssemblyConnections);
            Assert.Empty(new ValidationRuleCheckCompositionTypeConnectionsValidity("R0108", typeof(CompositionType)).Execute(vehicle).Messages);
            Assert.Empty(new ValidationRuleCheckCompositionValueConnectionsValidity("R0500", typeof(CompositionValue), ValidationOptions.None, ValidationRuleSeverity.Error)
                .Execute((BaseElement)value).Messages);
        }

        // J4: two compatible connections; an element added to the second receiver's interface then breaks only that one
        [Fact]
        public void CompositionTypeConnectionsValidity_BadConnection_ListsOnlyItsOwnReason()
        {
            LibraryFolder library = new Project { Name = "Demo" }.ProjectLibrary;
            var sensor = new AtomicSoftwareComponentType("Sensor", library);
            var controller = new AtomicSoftwareComponentType("Controller", library);
            var ports = new AssemblyPortPart[4];
            SenderReceiverInterfaceType wheelSpeed = null;
            for (int i = 0; i < 4; i += 2)
            {
                var output = new SenderReceiverInterfaceType("Out" + i, library);
                wheelSpeed = new SenderReceiverInterfaceType("In" + i, library);
                output.DataElements.AddNewDataElement().TrySetName("Speed");
                wheelSpeed.DataElements.AddNewDataElement().TrySetName("Speed");
                (ports[i] = sensor.AssemblyPorts.AddNewAssemblyPort()).AssemblyEntityType.Sender.AddInstance(output);
                (ports[i + 1] = controller.AssemblyPorts.AddNewAssemblyPort()).AssemblyEntityType.Receiver.AddInstance(wheelSpeed);
            }
            var vehicle = new CompositionType("Vehicle", library);
            SoftwareComponentPart sensorPart = vehicle.AtomicSoftwareComponents.AddInstance(sensor);
            SoftwareComponentPart controllerPart = vehicle.AtomicSoftwareComponents.AddInstance(controller);
            vehicle.AssemblyConnections.AddNewAssemblyConnection(ports[0], sensorPart, ports[1], controllerPart);
            vehicle.AssemblyConnections.AddNewAssemblyConnection(ports[2], sensorPart, ports[3], controllerPart);
            wheelSpeed.DataElements.AddNewDataElement().TrySetName("Torque");

            ValidationRuleResult result = new ValidationRuleCheckCompositionTypeConnectionsValidity("R0108", typeof(CompositionType)).Execute(vehicle);

            Assert.Single(Assert.Single(result.Messages).ChildMessages);
        }

        // J4: simulation systems (a break time not before the stop time)
        [Fact]
        public void ConfigurationBreakLessStopTime_BreakAtStop_IsReported()
        {
            var configuration = Configuration.CreateNew(null);
            configuration.StopTime = 10;
            configuration.BreakAtTime = 10;
            var rule = new ValidationRuleConfigurationBreakLessStopTime("R0300", typeof(Configuration), ValidationOptions.None, ValidationRuleSeverity.Error);

            Assert.Single(rule.Execute(configuration).Messages);
        }

        // J4: topology (an ECU needs a platform whose target configuration exists)
        [Fact]
        public void EcuPlatformExists_EcuWithoutPlatform_IsReported()
        {
            var rule = new ValidationRuleEcuPlatformExists("R0113", typeof(Ecu));

            ValidationRuleResult result = rule.Execute(new Ecu());

            Assert.Single(result.Messages);
        }
    }
}
