using System;
using System.IO;
using System.Linq;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.Projects.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using Xunit;
using Forwarder = torneTec.SystemDesk.Core.MessageForwarder;

namespace torneTec.Tests.P048
{
    [Collection("MessageHandler console")]
    public class MessageTests
    {
        private static IMessage Submit(BaseMessage message)
        {
            TextWriter previous = Console.Out;
            Console.SetOut(new StringWriter());
            try
            {
                return Forwarder.Submit(message);
            }
            finally
            {
                Console.SetOut(previous);
            }
        }

        [Fact]
        public void CheckMessageCarriesModuleCodeAndParameters()
        {
            IMessage submitted = Submit(new NameIsReservedMessage("Port"));

            Assert.Equal("Projects", submitted.Data.ModuleName);
            Assert.Equal(101, submitted.Data.MessageCode.UniqueMessageId.MainModuleNumber);
            Assert.Equal(320, submitted.Data.MessageCode.UniqueMessageId.SubModuleNumber);
            Assert.Equal(1002, submitted.Data.MessageCode.Code);
            Assert.Equal(Severity.Error, submitted.Data.Severity);
            Assert.Equal("Port", submitted.Data.Parameters.Single().Value);
            Assert.Equal(DialogResultCode.OK, submitted.DefaultButton);
        }

        [Fact]
        public void LinkParameterKeepsItsLinkInformation()
        {
            IMessage submitted = Submit(new CantSynchronizeToLibraryMessage("Port", Forwarder.EncodeParameterLinkInfo("entity", "Port")));

            IParameterListItem parameter = submitted.Data.Parameters.Single();
            Assert.Equal("Port", parameter.Value);
            Assert.Equal("<entity>Port</entity>", parameter.LinkInfo);
        }

        [Fact]
        public void MessageWithoutDialogIsOnlyLogged()
        {
            IMessage submitted = Submit(new SystemSignalRefCannotBeNullMessage());

            Assert.Equal(DialogFormat.None, submitted.Data.DialogFormat);
            Assert.Equal(DialogResultCode.None, submitted.DefaultButton);
        }

        [Fact]
        public void CalibrationInterfaceCountMismatchIsReportedAsAnError()
        {
            IMessage submitted = Submit(new UnableToConnectPortsWithDifferentNumberOfCalibrationInterfacesMessage());

            Assert.Equal(1154, submitted.Data.MessageCode.Code);
            Assert.Equal(Severity.Error, submitted.Data.Severity);
        }
    }
}
