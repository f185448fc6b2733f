using System;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.MasterSetup.Core.Serialization
{
    /// <summary>
    /// Writes and reads the master setup entities (install session data, bootstrapper input) as
    /// data-contract XML files.
    /// </summary>
    public static class DsEntitySerialization
    {
        /// <summary>
        /// Serializes <paramref name="entity"/> as a <typeparamref name="T"/> data contract into
        /// <paramref name="file"/>; false (logged) when writing fails.
        /// </summary>
        public static bool SerializeEntity<T>(string file, object entity)
        {
            try
            {
                var settings = new XmlWriterSettings { Indent = true };
                using (XmlWriter writer = XmlWriter.Create(file, settings))
                {
                    new DataContractSerializer(typeof(T)).WriteObject(writer, entity);
                }
                return true;
            }
            catch (Exception e)
            {
                Logger.Instance.LogErrorMessage("Could not serialize <{0}> to <{1}>: {2}", typeof(T).Name, file, e.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads a <typeparamref name="T"/> data contract from <paramref name="file"/>.
        /// </summary>
        public static T DeSerializeEntity<T>(string file)
        {
            using (XmlReader reader = XmlReader.Create(file))
            {
                return (T)new DataContractSerializer(typeof(T)).ReadObject(reader);
            }
        }
    }
}
