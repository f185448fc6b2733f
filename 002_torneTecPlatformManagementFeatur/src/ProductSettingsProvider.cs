using System;
using torneTec.Common.Configuration;
using torneTec.Common.ServiceProviderInterfaces;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.FeatureProvider.Properties;
using torneTec.PlatformManagement.Foundation;

namespace torneTec.PlatformManagement.FeatureProvider
{
    /// <summary>
    /// Implementation of the IProductSettingsProvider with an COM increment for managing product settings for the bin folder and
    /// to access saved settings (e.g. ConfigID saved in ConfigSettings.xml after each deployment).
    /// </summary>
    public sealed class ProductSettingsProvider : FeatureProviderBase, IProductSettingsProviderInternal
    {
        #region Overrides

        /// <summary>
        /// Initializes the FeatureProvider implementation.
        /// </summary>
        /// <param name="featureManager">A reference to a FeatureManager implementation.</param>
        /// <param name="configuration">A reference to component configuration node (from IXPolicy feature).</param>
        public override bool Create(object featureManager, object configuration)
        {
            return base.Create(featureManager, configuration);
        }

        /// <summary>
        /// Verifies the configuration settings inside the FeatureManager specific XPolicy file.
        /// </summary>
        public override long VerifyConfiguration()
        {
            return base.VerifyConfiguration();
        }

        /// <summary>
        /// Releases used objects
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// The sub module number of this component. <br></br> 
        /// </summary>
        protected override int SubModuleNumber
        {
            get
            {
                // Throws FormatException at runtime if the resource string is not a plain integer.
                return int.Parse(Resources.IDS_SUBMODULENUMBER);
            }
        }

        #endregion

        /// <summary>
        /// Returns null when no service provider is available or it does not offer IReadSettings;
        /// callers must treat null as "settings unavailable".
        /// </summary>
        private IReadSettings GetReadSettings()
        {
            IReadSettings readSettings = null;
            ISpServiceProvider sPSrvProv = ServiceProviderHelper.ServiceProvider;
            if (sPSrvProv != null)
            {
                readSettings = sPSrvProv.GetService(typeof(IReadSettings).GUID) as IReadSettings;
            }
            return readSettings;
        }

        /// <summary>
        /// Same lookup as GetReadSettings for the write side; null means nothing will be written.
        /// </summary>
        private IWriteSettings GetWriteSettings()
        {
            IWriteSettings writeSettings = null;
            ISpServiceProvider sPSrvProv = ServiceProviderHelper.ServiceProvider;
            if (sPSrvProv != null)
            {
                writeSettings = sPSrvProv.GetService(typeof(IWriteSettings).GUID) as IWriteSettings;
            }
            return writeSettings;
        }

        /// <summary>
        /// Reads the setting for the given <paramref name="section"/> , <paramref name="name"/> with the specific
        /// <paramref name="type"/>. If the setting is not present or undefined the value for <paramref name="valueDefault"/>
        /// is returned.
        /// </summary>
        /// <param name="section">Name of the section.</param>
        /// <param name="name">Name of the setting.</param>
        /// <param name="valueDefault">The default value if setting is undefined.</param>
        /// <param name="type">Type of the setting (<see cref="string"/> , <see cref="int"/> ,
        /// <see cref="long"/> , <see cref="uint"/> , <see cref="ulong"/> , <see cref="float"/> or <see cref="double"/>).</param>
        /// <returns>The setting for the given <paramref name="section"/> , <paramref name="name"/> or the default value.</returns>
        public object ReadSetting(string section, string name, object valueDefault, System.Type type)
        {
            // The default is returned unchanged when no read service exists or when the type is
            // not one of the seven handled ones, so an unsupported type never throws here.
            object valueResult = valueDefault;
            IReadSettings readSettings = GetReadSettings();
            if (readSettings != null)
            {
                // Type is compared exactly, so a derived or nullable type falls through to the
                // default. The cast on each branch throws InvalidCastException if valueDefault is
                // not boxed as exactly that type, e.g. an int default with type long.
                if (type == typeof(string))
                {
                    valueResult = readSettings.ReadString(section, name, (string)valueDefault);
                }
                else if (type == typeof(Int32))
                {
                    valueResult = readSettings.ReadInt32(section, name, (Int32)valueDefault);
                }
                else if (type == typeof(Int64))
                {
                    valueResult = readSettings.ReadInt64(section, name, (Int64)valueDefault);
                }
                else if (type == typeof(UInt32))
                {
                    valueResult = readSettings.ReadUInt32(section, name, (UInt32)valueDefault);
                }
                else if (type == typeof(UInt64))
                {
                    valueResult = readSettings.ReadUInt64(section, name, (UInt64)valueDefault);
                }
                else if (type == typeof(float))
                {
                    valueResult = readSettings.ReadFloat32(section, name, (float)valueDefault);
                }
                else if (type == typeof(double))
                {
                    valueResult = readSettings.ReadFloat64(section, name, (double)valueDefault);
                }
            }

            return valueResult;
        }

        /// <summary>
        /// Writes a setting for the given <paramref name="section"/> , <paramref name="name"/> with given
        /// <paramref name="value"/>. If the specific <paramref name="section"/> and / or
        /// <paramref name="name"/> does not exist that section and / or setting is newly created.
        /// Supported types are <see cref="string"/> , <see cref="int"/> , <see cref="long"/> , <see cref="uint"/> ,
        /// <see cref="ulong"/> , <see cref="float"/> and <see cref="double"/>.
        /// </summary>
        /// <param name="section">Name of the section.</param>
        /// <param name="name">Name of the setting.</param>
        /// <param name="value">The setting value.</param>
        public void WriteSetting(string section, string name, object value)
        {
            // Values of any other type (for example bool, decimal or null) are silently ignored,
            // and nothing is written when the write service is missing.
            IWriteSettings writeSettings = GetWriteSettings();
            if (writeSettings != null)
            {
                //string
                if (value is string)
                {
                    // The runtime type of the boxed value picks the writer, so a literal like 5
                    // goes through WriteInt32 and 5L through WriteInt64.
                    writeSettings.WriteString(section, name, (string)value);
                }
                else if (value is Int32)
                {
                    writeSettings.WriteInt32(section, name, (Int32)value);
                }
                else if (value is Int64)
                {
                    writeSettings.WriteInt64(section, name, (Int64)value);
                }
                else if (value is UInt32)
                {
                    writeSettings.WriteUInt32(section, name, (UInt32)value);
                }
                else if (value is UInt64)
                {
                    writeSettings.WriteUInt64(section, name, (UInt64)value);
                }
                else if (value is float)
                {
                    writeSettings.WriteFloat32(section, name, (float)value);
                }
                else if (value is double)
                {
                    writeSettings.WriteFloat64(section, name, (double)value);
                }
            }
        }
    }
}
