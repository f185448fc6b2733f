/*
 * Translates messages both ways between the ECU configuration services' IMessage and the tool's
 * RawMessage. ToRawMessage copies the fields and parameters into a new RawMessage.
 * ToSubstituteMessage does not copy anything: it wraps the RawMessage in an adapter that reads
 * through to it on every access. In both directions, any severity other than Information or
 * Warning becomes Error, and the dialog format collapses to either None or a single button-style
 * value. BuildActionManifestUserExtensions chooses the plug-in context from the type of the
 * element's module configuration collection.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Core;
using Cmn = torneTec.CmnEcuConfigBaseServices.Messages;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager
{
    /// <summary>Messages of the ECU configuration services as the tool's messages and back.</summary>
    internal static class MessageConversions
    {
        /// <summary>The service message as a message of the tool (severity, numbers, parameters).</summary>
        public static RawMessage ToRawMessage(this Cmn.IMessage message)
        {
            // Any dialog format other than None becomes ButtonOk, and the other direction turns it
            // into MessageBox, so only None survives a round trip unchanged.
            var raw = new RawMessage(ToSeverity(message.Severity))
            {
                DialogFormat = message.DialogFormat == Cmn.DialogFormat.None ? DialogFormat.None : DialogFormat.ButtonOk,
                ModuleName = message.ModuleName,
                MainModuleNumber = message.MainModuleNumber,
                SubModuleNumber = message.SubModuleNumber,
                MessageCode = message.MessageCode,
            };
            // Parameters are added in their original order, each with its value and link info.
            foreach (var parameter in message.Parameters)
            {
                raw.AddParameter(parameter.Value, parameter.LinkInfo);
            }
            return raw;
        }

        /// <summary>The tool's message as a service message, to be collected with the messages of a migration.</summary>
        public static Cmn.IMessage ToSubstituteMessage(this RawMessage message)
        {
            // The result wraps the message instead of copying it, so later changes to the
            // RawMessage show through the returned IMessage.
            return new SubstituteMessage(message);
        }

        /// <summary>The message's text as it stands.</summary>
        public static string GetMessageText(this RawMessage message)
        {
            return MessageForwarder.GetMessageText(message);
        }

        /// <summary>Deconstructs a dictionary entry into key and value.</summary>
        public static void Deconstruct<TKey, TValue>(this KeyValuePair<TKey, TValue> pair, out TKey key, out TValue value)
        {
            key = pair.Key;
            value = pair.Value;
        }

        /// <summary>
        /// The default branch maps every other value, including any unknown one, to Error.
        /// </summary>
        private static Severity ToSeverity(Cmn.Severity severity)
        {
            switch (severity)
            {
                case Cmn.Severity.Information:
                    return Severity.Information;
                case Cmn.Severity.Warning:
                    return Severity.Warning;
                default:
                    return Severity.Error;
            }
        }

        private sealed class SubstituteMessage : Cmn.IMessage
        {
            private readonly RawMessage message;

            public SubstituteMessage(RawMessage message)
            {
                this.message = message;
            }

            public string ModuleName => message.ModuleName;

            public int MainModuleNumber => message.MainModuleNumber;

            public int SubModuleNumber => message.SubModuleNumber;

            public int MessageCode => message.MessageCode;

            /// <summary>
            /// This is the reverse of ToSeverity: Information and Warning map to themselves, and
            /// everything else maps to Error.
            /// </summary>
            public Cmn.Severity Severity => message.Severity == Core.Severity.Information ? Cmn.Severity.Information : message.Severity == Core.Severity.Warning ? Cmn.Severity.Warning : Cmn.Severity.Error;

            /// <summary>
            /// Any format other than None is reported as MessageBox.
            /// </summary>
            public Cmn.DialogFormat DialogFormat => message.DialogFormat == Core.DialogFormat.None ? Cmn.DialogFormat.None : Cmn.DialogFormat.MessageBox;

            public IEnumerable<Cmn.IParameterListItem> Parameters
            {
                get
                {
                    // New Parameter objects are created lazily on each enumeration, mirroring the
                    // RawMessage's parameters at that moment.
                    foreach (var parameter in message.Parameters)
                    {
                        yield return new Parameter(parameter.Value, parameter.LinkInfo);
                    }
                }
            }

            public override string ToString() => message.ToString();
        }

        /// <summary>
        /// This is an immutable value and link-info pair used to expose RawMessage parameters as
        /// service parameter items.
        /// </summary>
        private sealed class Parameter : Cmn.IParameterListItem
        {
            public Parameter(object value, string linkInfo)
            {
                Value = value;
                LinkInfo = linkInfo;
            }

            public object Value { get; }

            public string LinkInfo { get; }
        }
    }

    /// <summary>Where a module configuration's build action manifests are asked for.</summary>
    internal static class BuildActionManifestUserExtensions
    {
        /// <summary>The plug-in context of the element: the HSBT for elements of a V-ECU, else the module configuration editor.</summary>
        public static torneTec.SystemDesk.BSWPluginBase.PluginInterface.PluginContext GetPluginContext(this torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBuildActionManifestUser element)
        {
            // When the element is not a module configuration, the as cast gives null, the ?. call
            // gives null, and the is test fails, so the result is Editor.
            var configurationValues = element as torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.IEcucModuleConfigurationValues;
            return configurationValues?.GetModuleConfigurationCollection() is torneTec.SystemDesk.DomainModel.VEcu.IVEcu
                ? torneTec.SystemDesk.BSWPluginBase.PluginInterface.PluginContext.Hsbt
                : torneTec.SystemDesk.BSWPluginBase.PluginInterface.PluginContext.Editor;
        }
    }
}
