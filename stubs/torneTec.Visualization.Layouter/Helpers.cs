// Stand-in for the helpers of the layout host's instrument framework (torneTec.Visualization): the
// service registry, message handler access, color and path conversions, the embedded image store,
// feature switches and the like, as the instruments call them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using torneTec.Common.MessageHandler;

namespace torneTec.Visualization
{
    /// <summary>The host's service registry: services are registered and found by type.</summary>
    public sealed partial class ServiceProvider
    {
        private readonly Dictionary<Type, object> m_Services = new Dictionary<Type, object>();

        public static ServiceProvider Instance { get; } = new ServiceProvider();

        public void AddService<T>(T service) where T : class => m_Services[typeof(T)] = service;

        public T GetService<T>() where T : class => m_Services.TryGetValue(typeof(T), out object service) ? (T)service : null;
    }

    /// <summary>The message handler of the visualization module.</summary>
    public static partial class MessageHandlerAccess
    {
        public static HostMessageHandler Instance { get; } = new HostMessageHandler(MessageHandlerFactory.CreateMessageHandler(10, 1, "Visualization"));
    }

    /// <summary>
    /// The host's access to the message handler, as the instruments call it: message containers are
    /// handed around as plain objects.
    /// </summary>
    public sealed class HostMessageHandler
    {
        public HostMessageHandler(IMessageHandler handler)
        {
            Handler = handler;
        }

        public IMessageHandler Handler { get; }

        public object SubmitMessage(BaseMessage message, object parent = null) => Handler.SubmitMessage(message, parent as IMessage);

        public DialogResultCode DisplayMessages(object mainMessage, object detailMessages, string caption) => Handler.DisplayMessages(mainMessage as IMessage, detailMessages as IMessage, caption);
    }

    /// <summary>Feature switches of the host.</summary>
    public static partial class VisualizationFeatures
    {
        /// <summary><c>true</c> when the full feature set (not a reduced viewer) runs.</summary>
        public static bool Full { get; set; } = true;
    }

    /// <summary>Windows message numbers.</summary>
    public static partial class NativeConstants
    {
        public const int WM_KEYDOWN = 0x0100;
    }

    /// <summary>Converts colors to and from the OLE (0x00BBGGRR) form automation uses.</summary>
    public static partial class ConversionHelper
    {
        public static Color ConvertOBGRToColor(int obgr) => Color.FromArgb(obgr & 0xFF, (obgr >> 8) & 0xFF, (obgr >> 16) & 0xFF);

        public static int ConvertColorToOBGR(Color color) => color.R | (color.G << 8) | (color.B << 16);
    }

    /// <summary>Converts color lists to and from the object arrays automation uses (OLE colors).</summary>
    public static partial class ColorConversion
    {
        /// <summary>The colour stops (colour, position) as automation pairs { OBGR colour, position }.</summary>
        public static object[] FromAdditionalColorsToObjectArray(Tuple<Color, float>[] colors)
        {
            if (colors == null) return null;
            var result = new object[colors.Length];
            for (int i = 0; i < colors.Length; i++) result[i] = new object[] { ConversionHelper.ConvertColorToOBGR(colors[i].Item1), colors[i].Item2 };
            return result;
        }

        public static Tuple<Color, float>[] FromObjectArrayToAdditionalColors(object[] values)
        {
            if (values == null) return null;
            var result = new Tuple<Color, float>[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                var pair = (object[])values[i];
                result[i] = Tuple.Create(ConversionHelper.ConvertOBGRToColor(Convert.ToInt32(pair[0])), Convert.ToSingle(pair[1]));
            }
            return result;
        }
    }


    /// <summary>Text search of the layout search (plain or regular expression).</summary>
    public static partial class SearchHelper
    {
        public static bool Search(string text, string pattern, bool withRegularExpressions, bool ignoreCase)
        {
            if (text == null || pattern == null) return false;
            if (withRegularExpressions)
            {
                return Regex.IsMatch(text, pattern, ignoreCase ? RegexOptions.IgnoreCase : RegexOptions.None);
            }
            return text.IndexOf(pattern, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal) >= 0;
        }
    }

    /// <summary>Merges the items of context menus.</summary>
    public static partial class ContextMenuStripMerger
    {
        public static ContextMenuStrip Merge(ContextMenuStrip first, ContextMenuStrip second, bool separate)
        {
            if (second == null) return first;
            if (first == null) return second;
            if (separate && first.Items.Count > 0 && second.Items.Count > 0) first.Items.Add(new ToolStripSeparator());
            while (second.Items.Count > 0) first.Items.Add(second.Items[0]);
            return first;
        }

        public static void MergeDropDownItems(ToolStripDropDownItem target, ContextMenuStrip source, bool separate)
        {
            if (source == null) return;
            if (separate && target.DropDownItems.Count > 0 && source.Items.Count > 0) target.DropDownItems.Add(new ToolStripSeparator());
            while (source.Items.Count > 0) target.DropDownItems.Add(source.Items[0]);
        }
    }

    /// <summary>Paths of files that belong to an instrument, stored relative to the layout's working root.</summary>
    public static partial class PathConversionHelper
    {
        public static string GetPathForSaving(string workingRoot, string path)
        {
            if (string.IsNullOrEmpty(workingRoot) || string.IsNullOrEmpty(path)) return path;
            string root = Path.GetFullPath(workingRoot).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(path);
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase) ? full.Substring(root.Length) : path;
        }
    }

    /// <summary>Temporary and permanent copies of files in the user's temp folder.</summary>
    public static partial class FileHelper
    {
        public static TempFile GetTempFile() => new TempFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png"));

        /// <summary>Copies a temporary file to a permanent file of the given name beside the layout (here: the temp folder).</summary>
        public static string GetPermanentFile(string tempPath, string name, IInstrumentRelatedFileManager client)
        {
            string directory = client?.Directory ?? Path.GetTempPath();
            string path = Path.Combine(directory, name ?? Path.GetFileName(tempPath));
            File.Copy(tempPath, path, true);
            return path;
        }
    }

    /// <summary>A temporary file, deleted on Dispose.</summary>
    public sealed class TempFile : IDisposable
    {
        public TempFile(string path)
        {
            Path = path;
        }

        public string Path { get; }

        public void WriteImage(System.Drawing.Image image) => image?.Save(Path, System.Drawing.Imaging.ImageFormat.Png);

        public void Dispose()
        {
            if (File.Exists(Path))
            {
                File.Delete(Path);
            }
        }
    }

    /// <summary>The drag and drop formats of the host.</summary>
    public static partial class torneTecDragDropFormat
    {
        public const string torneTecVariableInfo = "torneTecVariableInfo";
    }

    /// <summary>Positions of labels and tabs.</summary>
    public enum PositionConstants
    {
        Left,
        Top,
        Right,
        Bottom,
    }

    /// <summary>Reads a value of a known type from serialization data.</summary>
    public static partial class SerializationInfoExtensions
    {
        public static T GetValue<T>(this SerializationInfo info, string name) => (T)info.GetValue(name, typeof(T));
    }

    /// <summary>Locks automation calls against reentrance from the tool automation.</summary>
    public static partial class ReentrancyLock
    {
        private static readonly object s_Lock = new object();

        public static IDisposable GetToolautomationLock()
        {
            System.Threading.Monitor.Enter(s_Lock);
            return new Releaser();
        }

        private sealed class Releaser : IDisposable
        {
            public void Dispose() => System.Threading.Monitor.Exit(s_Lock);
        }
    }

    /// <summary>Runs automation functions in order on the UI thread.</summary>
    public sealed partial class SequentialFunctionCaller
    {
        public static SequentialFunctionCaller Instance { get; } = new SequentialFunctionCaller();

        public FunctionExecuter FuncExecuter { get; } = new FunctionExecuter();

        public sealed class FunctionExecuter
        {
            public T CallActionNowOrStoreForLater<T>(Func<T> func) => func();

            public T ExecuteAndWaitUntilCallHaveBeenProcessed<T>(Func<T> func) => func();
        }
    }
}

namespace torneTec.Visualization
{
    /// <summary>Formatting and conversion extensions of the host's instrument framework.</summary>
    public static partial class VisualizationExtensions
    {
        /// <summary>A value as text: doubles in round-trip form ("R"), in the given culture (invariant by default).</summary>
        public static string ToStringOverride(this object value, System.Globalization.CultureInfo culture = null)
        {
            culture = culture ?? System.Globalization.CultureInfo.InvariantCulture;
            if (value is double d) return d.ToString("R", culture);
            if (value is float f) return f.ToString("R", culture);
            return Convert.ToString(value, culture);
        }

        public static string ToStringOverride(this double value, System.Globalization.CultureInfo culture = null) => ToStringOverride((object)value, culture);

        /// <summary>A string cut to at most <paramref name="maxLength"/> characters.</summary>
        public static string Limit(this string text, int maxLength) => text == null || text.Length <= maxLength ? text : text.Substring(0, maxLength);

        /// <summary>A drawing rectangle as a UI Automation rectangle.</summary>
        public static System.Windows.Rect ToRect(this Rectangle rectangle) => new System.Windows.Rect(rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
    }
}


namespace torneTec.Visualization.ResourceStore
{
    /// <summary>The layout's store of embedded images, keyed by a hash of their content.</summary>
    public static partial class ResourceStore
    {
        private static readonly Dictionary<string, Image> s_Images = new Dictionary<string, Image>();

        public static string AddImage(Image image)
        {
            if (image == null) return null;
            using (var stream = new MemoryStream())
            {
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                string hash = Convert.ToBase64String(System.Security.Cryptography.SHA1.Create().ComputeHash(stream.ToArray()));
                s_Images[hash] = image;
                return hash;
            }
        }

        public static string AddImage(string path) => File.Exists(path) ? AddImage(Image.FromFile(path)) : null;

        public static Image GetImage(string hash) => hash != null && s_Images.TryGetValue(hash, out Image image) ? image : null;

        public static bool ContainsImage(string hash) => hash != null && s_Images.ContainsKey(hash);

        public static void RemoveImage(string hash)
        {
            if (hash != null) s_Images.Remove(hash);
        }
    }
}