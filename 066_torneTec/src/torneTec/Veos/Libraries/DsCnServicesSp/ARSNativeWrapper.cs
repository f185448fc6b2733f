/*
 * Wraps native calls that unregister clients, delete access restrictions and list connected
 * clients, and turns native host and application records into ClientInfo objects. A static
 * dictionary maps each client to its restriction key ids, keyed by application id. The unregister
 * and unrestrict methods require the client to be in that dictionary and throw otherwise. Each
 * public method creates an error-list pool, passes it to the native calls and destroys it before
 * returning. Private helpers copy managed arrays and strings into native memory and map access
 * levels between native numbers and AccessLevel.
 */
using System;
using System.Collections.Generic;
using torneTec.Veos.Common.Libraries.VeosTypes;
using System.Runtime.InteropServices;
using torneTec.Veos.Common.Libraries.WcfTypes;

using static DsCnNative;

namespace torneTec.Veos.Libraries.DsCnServicesSp
{
    public partial class ARSNativeWrapper
    {
        //This dictionary is needed because we need this to unregister the clients 
        //as well as to remove restrctions.
        private static IDictionary<IClientInfo, IDictionary<uint, uint>> accessRestrictionKeys = new Dictionary<IClientInfo, IDictionary<uint, uint>>();

        #region Client

        /// <summary>
        /// Returns true only when the native unregister returns 0. It throws
        /// DsCnServicesSPException for a client that has no dictionary entry.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public static bool UnregisterClient(IClientInfo clientInfo)
        {
            if (!accessRestrictionKeys.ContainsKey(clientInfo))
                throw new DsCnServicesSPException("Failed to find client");

            // The pool is created fresh for this call and destroyed right after the native call.
            RenbeLixErrorListPool* pool = dsErrCreateErrorListPool(dsErrGetThreadPoolHandle(0, 32u),
                0, 3, 20, 5, 300);
            int returnValue = dsCnHIMHostUnregister(dsCnHIMSGetTable(pool), pool, ToCArray(clientInfo.HostId),
                ToCArray(clientInfo.NetworkId), clientInfo.ProcessId, clientInfo.ThreadId, 8, 16);
            dsErrDestroyErrorListPool(dsErrGetThreadPoolHandle(0, 32u), pool);

            // The entry is removed even when the native call failed, so a second call for the same
            // client throws.
            accessRestrictionKeys.Remove(clientInfo);

            return (returnValue == 0);
        }

        #endregion

        #region RestrictedSimulatorInteraction

        /// <summary>
        /// Deletes the single restriction recorded for applicationId. It returns false when no key
        /// is recorded for that id, and otherwise returns true only if the native delete returns 0.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public static bool UnrestrictAccess(IClientInfo clientInfo, uint applicationId)
        {
            if (!accessRestrictionKeys.ContainsKey(clientInfo))
                throw new DsCnServicesSPException("Failed to find client");

            RenbeLixErrorListPool* pool = dsErrCreateErrorListPool(dsErrGetThreadPoolHandle(0, 32u),
                0, 3, 20, 5, 300);
            // The -1 default makes an unknown applicationId produce false without any native call.
            int returnValue = -1;
            if (accessRestrictionKeys[clientInfo].ContainsKey(applicationId))
            {
                uint accessRestrictionKeyId = accessRestrictionKeys[clientInfo][applicationId];
                returnValue = dsCnHIMHostDeleteApplRestriction(dsCnHIMSGetRestrictions(pool), pool, accessRestrictionKeyId);

                // The key is dropped whatever the native result was.
                accessRestrictionKeys[clientInfo].Remove(applicationId);
            }

            dsErrDestroyErrorListPool(dsErrGetThreadPoolHandle(0, 32u), pool);

            return (returnValue == 0);
        }

        /// <summary>
        /// Deletes every restriction recorded for the client, ignores each native result and
        /// returns true. The dictionary entries are not removed here.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public static bool UnrestrictAccess(IClientInfo clientInfo)
        {
            if (!accessRestrictionKeys.ContainsKey(clientInfo))
                throw new DsCnServicesSPException("Failed to find client");

            RenbeLixErrorListPool* pool = dsErrCreateErrorListPool(dsErrGetThreadPoolHandle(0, 32u),
                0, 3, 20, 5, 300);

            // Nothing is removed inside the loop, so enumerating Keys while reading values by key
            // does not invalidate the enumerator.
            foreach (uint applicationId in accessRestrictionKeys[clientInfo].Keys)
            {
                uint accessRestrictionKeyId = accessRestrictionKeys[clientInfo][applicationId];
                dsCnHIMHostDeleteApplRestriction(dsCnHIMSGetRestrictions(pool), pool, accessRestrictionKeyId);
            }

            dsErrDestroyErrorListPool(dsErrGetThreadPoolHandle(0, 32u), pool);

            return true;
        }
        #endregion

        /// <summary>
        /// Walks the native host list and, for each host, its application list, and adds one
        /// ClientInfo per application. A host with no applications adds nothing, and an empty host
        /// table yields an empty list. ThreadId is not filled in.
        /// </summary>
        public unsafe static IList<IClientInfo> GetAllClients()
        {
            RenbeLixErrorListPool* pool = dsErrCreateErrorListPool(dsErrGetThreadPoolHandle(0, 32u),
                0, 3, 20, 5, 300);

            IList<IClientInfo> clientInfos = new List<IClientInfo>();
            RenbeLixCnHIMHost* pHimHost = dsCnHIMSGetHostList(dsCnHIMSGetTable(pool));
            if (pHimHost != null)
            {
                // The do-while is entered only after the null check, so the first node is always
                // non-null.
                do
                {
                    RenbeLixCnHIMHostAppl* pHostAppl = dsCnHIMHostGetApplList(pHimHost);
                    if (pHostAppl != null)
                    {
                        do
                        {
                            ClientInfo clientInfo = new ClientInfo();

                            // The 8 bytes hold two 32-bit host id words. They are copied into
                            // HostId[0] and HostId[1], then the buffer is freed.
                            uint* hostIdTemp = (uint*)malloc(8);
                            dsCnHIMHostGetHostId(pHimHost, hostIdTemp);
                            clientInfo.HostId[0] = (uint)(*((Int32*)hostIdTemp + 0));
                            clientInfo.HostId[1] = (uint)(*((Int32*)hostIdTemp + 1));
                            free(hostIdTemp);

                            // new string(sbyte*) reads a null-terminated ANSI string from native
                            // memory.
                            clientInfo.HostName = new string(dsCnHIMHostGetHostName(pHimHost));
                            clientInfo.ProcessName = new string(dsCnHIMHostApplGetAppName(pHostAppl));
                            clientInfo.WinUserAccountName = new string(dsCnHIMHostGetWinUserAcctName(pHimHost));

                            // The 16 bytes hold four 32-bit network id words.
                            uint* networkIdTemp = (uint*)malloc(16);
                            dsCnHIMHostGetNetworkId(pHimHost, networkIdTemp);
                            clientInfo.NetworkId[0] = (uint)(*((Int32*)(networkIdTemp) + 0));
                            clientInfo.NetworkId[1] = (uint)(*((Int32*)(networkIdTemp) + 1));
                            clientInfo.NetworkId[2] = (uint)(*((Int32*)(networkIdTemp) + 2));
                            clientInfo.NetworkId[3] = (uint)(*((Int32*)(networkIdTemp) + 3));
                            free(networkIdTemp);

                            clientInfo.ProcessId = dsCnHIMHostApplGetProcessId(pHostAppl);

                            clientInfos.Add(clientInfo);

                            pHostAppl = dsCnHIMHostApplGetNext(pHostAppl);
                        }
                        while (pHostAppl != null);
                    }

                    pHimHost = dsCnHIMHostGetNext(pHimHost);
                }
                while (pHimHost != null);
            }

            dsErrDestroyErrorListPool(dsErrGetThreadPoolHandle(0, 32u), pool);

            return clientInfos;
        }

        /// <summary>
        /// Uses the thread's existing error-list pool instead of creating one. It returns a null
        /// pointer when either the host id or the process id is not found.
        /// </summary>
        unsafe private static RenbeLixCnHIMHostAppl* GetHostAppl(IClientInfo clientInfo)
        {
            RenbeLixErrorListPool* pool = dsErrGetErrorListPool(dsErrGetThreadPoolHandle(0, 32u));
            RenbeLixCnHIMHost* pHost;
            RenbeLixCnHIMHostAppl* pHostAppl = (RenbeLixCnHIMHostAppl*)0;

            pHost = dsCnHIMSGetHost(dsCnHIMSGetTable(pool), ToCArray(clientInfo.HostId));

            if (pHost != null)
                pHostAppl = dsCnHIMHostGetAppl(pHost, clientInfo.ProcessId);

            return pHostAppl;
        }

        /// <summary>
        /// Builds one ClientInfo from a host and application pair by the same copying steps as the
        /// loop body in GetAllClients.
        /// </summary>
        unsafe private static IClientInfo ConvertClientInfo(RenbeLixCnHIMHost* pHost, RenbeLixCnHIMHostAppl* pHostAppl)
        {
            ClientInfo clientInfo = new ClientInfo();

            uint* hostIdTemp = (uint*)malloc(8);
            dsCnHIMHostGetHostId(pHost, hostIdTemp);
            clientInfo.HostId[0] = (uint)(*((Int32*)hostIdTemp + 0));
            clientInfo.HostId[1] = (uint)(*((Int32*)hostIdTemp + 1));
            free(hostIdTemp);

            clientInfo.HostName = new string(dsCnHIMHostGetHostName(pHost));
            clientInfo.ProcessName = new string(dsCnHIMHostApplGetAppName(pHostAppl));
            clientInfo.WinUserAccountName = new string(dsCnHIMHostGetWinUserAcctName(pHost));

            uint* networkIdTemp = (uint*)malloc(16);
            dsCnHIMHostGetNetworkId(pHost, networkIdTemp);
            clientInfo.NetworkId[0] = (uint)(*((Int32*)(networkIdTemp) + 0));
            clientInfo.NetworkId[1] = (uint)(*((Int32*)(networkIdTemp) + 1));
            clientInfo.NetworkId[2] = (uint)(*((Int32*)(networkIdTemp) + 2));
            clientInfo.NetworkId[3] = (uint)(*((Int32*)(networkIdTemp) + 3));
            free(networkIdTemp);

            clientInfo.ProcessId = dsCnHIMHostApplGetProcessId(pHostAppl);

            return clientInfo;
        }

        /// <summary>
        /// Reads the network id from 32-bit words 2 to 5 of the struct and the process id from word
        /// 6. For example, NetworkId[3] comes from word 2+3=5, which is byte offset 20. HostId is
        /// not set.
        /// </summary>
        unsafe private static IClientInfo ConvertClientInfo(DsCnHIMSAccessRestInfo* pAccessRestInfo)
        {
            ClientInfo clientInfo = new ClientInfo();

            clientInfo.HostName = new string(pAccessRestInfo->hostName);
            clientInfo.ProcessName = new string(pAccessRestInfo->applName);
            clientInfo.WinUserAccountName = new string(pAccessRestInfo->hostUserAccName);
            clientInfo.NetworkId[0] = (uint)(*((Int32*)pAccessRestInfo + 2 + 0));
            clientInfo.NetworkId[1] = (uint)(*((Int32*)pAccessRestInfo + 2 + 1));
            clientInfo.NetworkId[2] = (uint)(*((Int32*)pAccessRestInfo + 2 + 2));
            clientInfo.NetworkId[3] = (uint)(*((Int32*)pAccessRestInfo + 2 + 3));
            clientInfo.ProcessId = (uint)(*((Int32*)pAccessRestInfo + 2 + 4));

            return clientInfo;
        }

        /// <summary>
        /// 131074 maps to Read, and 65539 and 196610 map to Full. The three listed values and any
        /// unlisted value give NoAccess; for example, 42 gives NoAccess.
        /// </summary>
        private static AccessLevel ConvertAccessLevel(uint accessLevel)
        {
            switch (accessLevel)
            {
                case 65536:
                case 65537:
                case 65538:
                    return AccessLevel.NoAccess;
                case 131074:
                    return AccessLevel.Read;
                case 65539:
                case 196610:
                    return AccessLevel.Full;
            }

            return AccessLevel.NoAccess;
        }

        /// <summary>
        /// The output is a different code set from the one the uint overload reads. Read gives 5,
        /// while 5 passed to the other overload gives NoAccess.
        /// </summary>
        private static uint ConvertAccessLevel(AccessLevel accessLevel)
        {
            switch (accessLevel)
            {
                case AccessLevel.NoAccess:
                    return 0;
                case AccessLevel.Read:
                    return 5;
                case AccessLevel.Full:
                    return 6;

            }
            return 0;
        }

        /// <summary>
        /// StringToHGlobalAnsi allocates unmanaged memory, and the caller owns it and must release
        /// it with Marshal.FreeHGlobal.
        /// </summary>
        unsafe private static sbyte* ToCString(string theCliString)
        {
            IntPtr constCharPointer = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(theCliString);
            return (sbyte*)constCharPointer.ToPointer();
        }

        /// <summary>
        /// Returns a malloc'd copy that the caller owns and must free. The size is count*4 bytes,
        /// so 2 elements take 8 bytes and 4 elements take 16.
        /// </summary>
        unsafe private static uint* ToCArray(uint[] theCliArray)
        {
            uint elementCount = (uint)theCliArray.Length;

            uint byteSize;
            // uint.MaxValue>>2 is 1073741823. For a larger count, the shift by 2 would overflow,
            // so the size saturates at uint.MaxValue.
            if (elementCount <= (uint.MaxValue >> 2))
            {
                byteSize = (elementCount << 2);
            }
            else byteSize = uint.MaxValue;

            uint* theCArray = (uint*)malloc(byteSize);

            for (int index = 0; index < theCliArray.Length; index++)
                theCArray[index] = unchecked((uint)theCliArray[index]);

            return theCArray;
        }

        /// <summary>
        /// The caller must ensure theCArray holds at least count elements, because exactly count
        /// elements are read.
        /// </summary>
        unsafe private static uint[] ToCliArray(uint* theCArray, uint count)
        {
            uint[] theCliArray = new uint[count];

            for (int index = 0; index < theCliArray.Length; index++)
                theCliArray[index] = unchecked((uint)theCArray[index]);

            return theCliArray;
        }
    }
}
