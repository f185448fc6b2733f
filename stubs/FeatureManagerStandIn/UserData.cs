// Stand-in for the desktop application's user data manager: creates the user data objects the
// providers register (by the GUID of their class) and writes and reads all of them through one
// section stream file (the user's settings).
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.Common.UserData;
using torneTec.DSSerializeLib3;

namespace FeatureManagerStandIn
{
    public class UserDataManager : IDSUserDataManager
    {
        /// <summary>The user data objects registered, in order.</summary>
        public List<IDSUserDataInternal> UserData { get; } = new List<IDSUserDataInternal>();

        /// <summary>Creates an object of the class with that GUID (from the loaded assemblies) at the levels given; null when no class has it.</summary>
        public object RegisterUserData(int levels, string userDataObject)
        {
            var guid = new Guid(userDataObject);
            var type = AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(Types)
                .FirstOrDefault(t => Is(t, guid));
            if (type == null)
            {
                return null;
            }

            var created = (IDSUserDataInternal)Activator.CreateInstance(type);
            created.Level = (UserSettingsLevel)Math.Min(levels, (int)UserSettingsLevel.Global);
            UserData.Add(created);
            return created;
        }

        /// <summary>Whether the type is a user data class with that GUID (a type that cannot be loaded is none).</summary>
        private static bool Is(Type type, Guid guid)
        {
            try
            {
                return type.IsClass && !type.IsAbstract && type.GUID == guid && typeof(IDSUserDataInternal).IsAssignableFrom(type);
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static Type[] Types(System.Reflection.Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (System.Reflection.ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null).ToArray();
            }
            catch (Exception)
            {
                return new Type[0];
            }
        }

        /// <summary>The user's settings are saved: every user data object writes itself into the file.</summary>
        public void Save(string path)
        {
            var stream = new XMLSerializeClass();
            stream.OpenStream(StreamMode.CreateFileWrite, path);
            UserData.ForEach(u => u.Serialize(stream));
            stream.CloseStream();
        }

        /// <summary>The user's settings are loaded: every user data object reads itself from the file.</summary>
        public void Load(string path)
        {
            var stream = new XMLSerializeClass();
            stream.OpenStream(StreamMode.OpenFileRead, path);
            UserData.ForEach(u => u.Deserialize(stream));
            stream.CloseStream();
        }
    }
}
