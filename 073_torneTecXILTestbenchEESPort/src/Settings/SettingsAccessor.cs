namespace torneTec.XIL.Testbench.EESPort.Settings;

using System;
using System.IO;
using System.Xml.Serialization;

/// <summary>
/// Gives the EESPort settings: read from EESPortSettings.xml beside the application when it is
/// there, otherwise the defaults.
/// </summary>
public class SettingsAccessor
{
    /// <summary>Name of the settings file.</summary>
    public const string FileName = "EESPortSettings.xml";

    private SettingsAccessor()
    {
        var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName);
        if (File.Exists(path))
        {
            using var stream = File.OpenRead(path);
            this.Settings = (EESPortSettings)new XmlSerializer(typeof(EESPortSettings)).Deserialize(stream);
        }
        else
        {
            this.Settings = new EESPortSettings();
        }
    }

    /// <summary>Gets the instance.</summary>
    public static SettingsAccessor Instance { get; } = new SettingsAccessor();

    /// <summary>Gets the settings.</summary>
    public EESPortSettings Settings { get; }
}
