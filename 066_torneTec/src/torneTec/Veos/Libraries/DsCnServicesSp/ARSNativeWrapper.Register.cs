/*
 * Enters clients into the native HIM table and records, per registered client, a map from
 * application id to the restriction key that the native call returns. RegisterClient must come
 * first, because RestrictAccess throws for any client that has no entry in accessRestrictionKeys.
 * Each native call gets its own error list pool, which is taken from the thread pool handle and
 * destroyed straight after the call, before the result is looked at.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using torneTec.Veos.Common.Libraries.WcfTypes;
using static DsCnNative;

namespace torneTec.Veos.Libraries.DsCnServicesSp
{
    /// <summary>
    /// Registering half of the wrapper: enters clients into the native HIM table and restricts
    /// applications for them, keeping the key of each restriction for the unrestrict calls.
    /// </summary>
    public partial class ARSNativeWrapper
    {
        /// <summary>
        /// Returns true only when dsCnHIMHostRegister returns 0. A client is registered only after
        /// such a success, and registering it again throws.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public static bool RegisterClient(IClientInfo clientInfo)
        {
            // The dictionary entry is the only sign of registration, so a duplicate is refused
            // before any native call is made.
            if (accessRestrictionKeys.ContainsKey(clientInfo))
                throw new DsCnServicesSPException("Client already registered");

            RenbeLixErrorListPool* pool = dsErrCreateErrorListPool(dsErrGetThreadPoolHandle(0, 32u),
                0, 3, 20, 5, 300);
            int returnValue = dsCnHIMHostRegister(dsCnHIMSGetTable(pool), pool, ToCArray(clientInfo.HostId),
                ToCArray(clientInfo.NetworkId), clientInfo.ProcessId, clientInfo.ThreadId,
                ToCString(clientInfo.HostName ?? string.Empty), ToCString(clientInfo.ProcessName ?? string.Empty),
                ToCString(clientInfo.WinUserAccountName ?? string.Empty));
            dsErrDestroyErrorListPool(dsErrGetThreadPoolHandle(0, 32u), pool);

            // Only on success does the client get an empty applicationId-to-key map. After a
            // failed registration the client can be tried again.
            if (returnValue == 0)
                accessRestrictionKeys[clientInfo] = new Dictionary<uint, uint>();

            return (returnValue == 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public static bool RestrictAccess(IClientInfo clientInfo, uint applicationId, AccessLevel accessLevel)
        {
            // The client needs an entry from a successful RegisterClient before any of its
            // applications can be restricted.
            if (!accessRestrictionKeys.ContainsKey(clientInfo))
                throw new DsCnServicesSPException("Failed to find client");

            RenbeLixErrorListPool* pool = dsErrCreateErrorListPool(dsErrGetThreadPoolHandle(0, 32u),
                0, 3, 20, 5, 300);
            // The native call writes this through the pointer, and it is read only when that call
            // returned 0.
            uint accessRestrictionKeyId;
            int returnValue = dsCnHIMHostAddApplRestriction(dsCnHIMSGetRestrictions(pool), pool, applicationId,
                ConvertAccessLevel(accessLevel), &accessRestrictionKeyId);
            dsErrDestroyErrorListPool(dsErrGetThreadPoolHandle(0, 32u), pool);

            // Restricting the same application again replaces the key stored for it before.
            if (returnValue == 0)
                accessRestrictionKeys[clientInfo][applicationId] = accessRestrictionKeyId;

            return (returnValue == 0);
        }
    }
}
