// Stand-in for platform management's platform object manager: the platforms known (registered
// ones kept apart), the selected one, renaming and removing, writing the recent hardware.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace FeatureManagerStandIn
{
    public partial class PlatformObjectManager : IPlatformObjectManager2, IPlatformObjectManager
    {
        /// <summary>
        /// Platforms are kept by name, with case ignored, and a separate set marks the registered
        /// ones. Renaming moves the entry to the new key and carries the selected name along, and
        /// destroying drops the platform from both collections. Only registered platforms are
        /// written by Serialize or returned as registered. A null or unknown name gives null, and a
        /// typeId below zero matches every platform.
        /// </summary>
        private readonly Dictionary<string, IPlatformObject> platforms = new Dictionary<string, IPlatformObject>(StringComparer.OrdinalIgnoreCase);
        private readonly HashSet<IPlatformObject> registered = new HashSet<IPlatformObject>();

        public string SelectedPlatformName { get; set; }

        public IDictionary SupportedPlatforms { get; } = new Hashtable();

        public IPlatformRegisterInfoServer PlatformRegisterInfoServer { get; set; }

        /// <summary>Adds a platform (registered: it stays in recent hardware).</summary>
        public void Add(IPlatformObject platform, bool isRegistered)
        {
            platforms[platform.PoName] = platform;
            if (isRegistered)
            {
                registered.Add(platform);
            }
        }

        /// <summary>The names the platforms are known under.</summary>
        public IEnumerable<string> Names => platforms.Keys;

        public IPlatformObject GetPlatformObject(string name) =>
            name != null && platforms.TryGetValue(name, out var platform) ? platform : null;

        public object GetPlatformObjects() => new Dictionary<string, IPlatformObject>(platforms);

        public IPlatformObject GetSelectedPlatformObject() => GetPlatformObject(SelectedPlatformName);

        public IDictionary GetPlatformObjectsByType(int typeId, long subTypeId) =>
            platforms.Where(p => (int)p.Value.ProvidedPlatformType == typeId || typeId < 0).ToDictionary(p => p.Key, p => p.Value);

        public void SearchPlatforms(bool all)
        {
        }

        /// <summary>Writes the recent hardware, one section per registered platform with its name and type, into the stream.</summary>
        public void Serialize(object stream)
        {
            if (stream is torneTec.Common.Serialization.IDSSerialize writer)
            {
                foreach (var platform in registered)
                {
                    writer.NewSection("Platform");
                    writer.WriteData("Name", platform.PoName);
                    writer.WriteData("Type", platform.ProvidedPlatformType.ToString());
                    writer.CloseSection();
                }
            }
        }

        public IEnumerable<IPlatformObject> GetPlatformObjects(PlatformObjectType type, Func<IPlatformObject, bool> predicate) =>
            (type == PlatformObjectType.Class ? Seekers : type == PlatformObjectType.FeatureProvider ? Enumerable.Empty<IPlatformObject>() : platforms.Values)
            .Where(p => type != PlatformObjectType.RegisteredPlatform || registered.Contains(p)).Where(predicate).ToList();

        public IEnumerable<IPlatformObject> GetRegisteredPlatforms(Func<IPlatformObject, bool> predicate) =>
            registered.Where(predicate).ToList();

        public IPlatformObject FindPlatform(PlatformObjectType type, Func<IPlatformObject, bool> predicate) =>
            GetPlatformObjects(type, predicate).FirstOrDefault();

        /// <summary>The name itself when no platform has it, else the name with the first free number.</summary>
        public string FindUniqueName(string name, int platformType)
        {
            string unique = name;
            for (int i = 2; platforms.ContainsKey(unique); i++)
            {
                unique = name + "_" + i;
            }

            return unique;
        }

        /// <summary>The platform is known under the new name from now on.</summary>
        public void RenamePlatform(IPlatformObject platform, string newName)
        {
            string oldName = platforms.FirstOrDefault(p => p.Value == platform).Key;
            if (oldName == null)
            {
                return;
            }

            platforms.Remove(oldName);
            platforms[newName] = platform;
            if (string.Equals(SelectedPlatformName, oldName, StringComparison.OrdinalIgnoreCase))
            {
                SelectedPlatformName = newName;
            }
        }

        public bool DestroyPlatform(string platformName)
        {
            if (!platforms.TryGetValue(platformName, out var platform))
            {
                return false;
            }

            platforms.Remove(platformName);
            registered.Remove(platform);
            return true;
        }
    }
}
