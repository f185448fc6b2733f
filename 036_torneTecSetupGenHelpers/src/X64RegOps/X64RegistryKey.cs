using System;
using System.Collections.Generic;

using Microsoft.Win32;

namespace torneTec.SetupGen.Helpers.X64RegOps
{
    /// <summary>
    /// Predefined registry roots as handle values of the Win32 registry API.
    /// </summary>
    public static class RegistryInterop
    {
        public static readonly UIntPtr HKEY_CLASSES_ROOT = new UIntPtr(0x80000000u);
        public static readonly UIntPtr HKEY_CURRENT_USER = new UIntPtr(0x80000001u);
        public static readonly UIntPtr HKEY_LOCAL_MACHINE = new UIntPtr(0x80000002u);
        public static readonly UIntPtr HKEY_USERS = new UIntPtr(0x80000003u);

        internal const int ErrorSuccess = 0;
        internal const int ErrorFileNotFound = 2;
        internal const int ErrorInvalidHandle = 6;
    }

    /// <summary>
    /// A key of the 64-bit registry view by handle, whatever the bitness of the process: a predefined
    /// root or a handle that Open returned. Results are Win32 error codes (0 = success).
    /// </summary>
    public sealed class X64RegistryKey : IDisposable
    {
        private static readonly Dictionary<ulong, RegistryKey> openKeys = new Dictionary<ulong, RegistryKey>();
        private static ulong nextHandle = 0x1000;

        private readonly UIntPtr handle;
        private RegistryKey key;

        public X64RegistryKey(UIntPtr handle)
        {
            this.handle = handle;
            key = Resolve(handle);
        }

        /// <summary>
        /// Opens subKey for reading and writing; handle is the new key's handle, for a new
        /// X64RegistryKey.
        /// </summary>
        public int Open(string subKey, out UIntPtr handle)
        {
            handle = UIntPtr.Zero;
            if (key == null)
            {
                return RegistryInterop.ErrorInvalidHandle;
            }
            RegistryKey sub = key.OpenSubKey(subKey, true);
            if (sub == null)
            {
                return RegistryInterop.ErrorFileNotFound;
            }
            lock (openKeys)
            {
                ulong value = nextHandle++;
                openKeys[value] = sub;
                handle = new UIntPtr(value);
            }
            return RegistryInterop.ErrorSuccess;
        }

        /// <summary>
        /// Stops mirroring this key between the 32-bit and the 64-bit view. The key is opened in the
        /// 64-bit view only, so there is nothing mirrored to stop.
        /// </summary>
        public int DisableReflection()
        {
            return key == null ? RegistryInterop.ErrorInvalidHandle : RegistryInterop.ErrorSuccess;
        }

        /// <summary>
        /// Deletes the subkey subKey with everything below it.
        /// </summary>
        public int RegDeleteKeyEx(string subKey)
        {
            if (key == null)
            {
                return RegistryInterop.ErrorInvalidHandle;
            }
            using (RegistryKey sub = key.OpenSubKey(subKey))
            {
                if (sub == null)
                {
                    return RegistryInterop.ErrorFileNotFound;
                }
            }
            key.DeleteSubKeyTree(subKey);
            return RegistryInterop.ErrorSuccess;
        }

        public void Close()
        {
            if (key == null)
            {
                return;
            }
            lock (openKeys)
            {
                if (openKeys.Remove(handle.ToUInt64()))
                {
                    key.Dispose();
                }
            }
            key = null;
        }

        public void Dispose()
        {
            Close();
        }

        private static RegistryKey Resolve(UIntPtr handle)
        {
            ulong value = handle.ToUInt64();
            if (value == RegistryInterop.HKEY_CLASSES_ROOT.ToUInt64()) return RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Registry64);
            if (value == RegistryInterop.HKEY_CURRENT_USER.ToUInt64()) return RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64);
            if (value == RegistryInterop.HKEY_LOCAL_MACHINE.ToUInt64()) return RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
            if (value == RegistryInterop.HKEY_USERS.ToUInt64()) return RegistryKey.OpenBaseKey(RegistryHive.Users, RegistryView.Registry64);
            lock (openKeys)
            {
                RegistryKey key;
                return openKeys.TryGetValue(value, out key) ? key : null;
            }
        }
    }
}
