// Part of the modelling tool's core services that the ECU configuration component (part 005) calls.

using System;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Core.MessageHelper
{
    /// <summary>Why a module definition could not be assigned automatically.</summary>
    public enum FailureReason
    {
        MissingDefinitionRef,
        NoMatchingDefinitionFound,
        MoreThanOneDefinitionFound,
        ErrorWhileAssigningToMce,
    }

    /// <summary>A message after it was submitted: it can become the context of the messages that follow.</summary>
    public class SubmittedMessageAdapter
    {
    }
}
