using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;
using System.Windows.Forms;

namespace torneTec.SetupGen.MasterSetup.Helper.Extensions
{
    /// <summary>
    /// Class <see cref="DialogTypeExtensions"/> provides helper functionality for the UI.
    /// </summary>
    public static class DialogTypeExtensions
    {
        /// <summary>
        /// Works around the tooltip text length limitation in case of 
        /// <see cref="NotifyIcon"/>.
        /// </summary>
        /// <param name="this">The target <see cref="NotifyIcon"/></param>
        /// <param name="text">The long tooltip text.</param>
        public static void SetLongText(this NotifyIcon @this, string text)
        {
            // Any failure, including a null text or a missing private member, ends in the catch
            // block, which clears the tooltip instead of throwing.
            try
            {
                // Truncate string if needed to avoid exception
                // Reason: WinForms text length is limited to 128
                if (text.Length > 127)
                {
                    text = text.Substring(0, 124);
                    text += "...";
                }

                // Private members are looked up by name. An absent field skips its step, while a
                // missing UpdateIcon makes Invoke throw into the catch block.
                Type t = typeof(NotifyIcon);
                BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Instance;
                FieldInfo textRef = t.GetField("text", hidden);

                if (textRef != null)
                {
                    textRef.SetValue(@this, text);
                }

                FieldInfo addedRef = t.GetField("added", hidden);
                if (addedRef != null)
                {
                    bool added = (bool)addedRef.GetValue(@this);
                    // Only an icon that is already shown is refreshed so that it displays the new
                    // text.
                    if (added)
                    {
                        t.GetMethod("UpdateIcon", hidden).Invoke(@this, new object[] { true });
                    }
                }
            }
            catch (Exception ex)
            {
                torneTec.SetupGen.Logging.Logger.Instance.LogWarningMessage("Could not update NotifyIcon tooltip text. Reason: " + ex.Message);
                @this.Text = null;
            }
        }

        /// <summary>
        /// Tries to find a parent of a given <paramref name="this"/>
        /// <see cref="DependencyObject"/>.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="this"><see cref="DependencyObject"/> to find parents for.</param>
        /// <returns></returns>
        public static T TryFindParent<T>(this DependencyObject @this)
            where T : DependencyObject
        {
            // The search starts at the parent, so @this is never returned even if it is a T. The
            // result is null when no ancestor is a T.
            DependencyObject parentObject = GetParentObject(@this);

            if (parentObject == null)
            {
                return null;
            }

            T parent = parentObject as T;
            if (parent != null)
            {
                return parent;
            }

            return TryFindParent<T>(parentObject);
        }

        /// <summary>
        /// Gets the parent object of a <paramref name="this"/> <see cref="DependencyObject"/>.
        /// </summary>
        /// <param name="this"><see cref="DependencyObject"/> to find parent for.</param>
        /// <returns><see cref="DependencyObject"/> if found, else null.</returns>
        public static DependencyObject GetParentObject(this DependencyObject @this)
        {
            if (@this == null)
            {
                return null;
            }

            // ContentElement is not a Visual, so VisualTreeHelper.GetParent would throw for it.
            // Content elements therefore return here and never reach the last line.
            ContentElement ce = @this as ContentElement;
            if (ce != null)
            {
                DependencyObject parent = ContentOperations.GetParent(ce);
                if (parent != null)
                {
                    return parent;
                }

                FrameworkContentElement fce = ce as FrameworkContentElement;
                return fce?.Parent;
            }

            // The logical parent is preferred, and the visual parent is the fallback, for example
            // for elements created by a template.
            FrameworkElement fe = @this as FrameworkElement;
            if (fe != null)
            {
                DependencyObject parent = fe.Parent;
                if (parent != null)
                {
                    return parent;
                }
            }

            return System.Windows.Media.VisualTreeHelper.GetParent(@this);
        }

        /// <summary>
        /// Gets the first child of <paramref name="this"/> <see cref="DependencyObject"/>.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="this"><see cref="DependencyObject"/> to inspect.</param>
        /// <returns>First child of <paramref name="this"/> <see cref="DependencyObject"/>.</returns>
        public static T GetChild<T>(this DependencyObject @this)
            where T : DependencyObject
        {
            if (@this == null)
            {
                return null;
            }

            // The search is depth-first and pre-order: each child is tested before its
            // descendants, so the first T in visual-tree order wins.
            for (int i = 0; i < System.Windows.Media.VisualTreeHelper.GetChildrenCount(@this); i++)
            {
                var child = System.Windows.Media.VisualTreeHelper.GetChild(@this, i);

                var result = (child as T) ?? GetChild<T>(child);

                if (result != null)
                {
                    return result;
                }
            }
            return null;
        }

        /// <summary>
        /// Gets all child of <paramref name="this"/> <see cref="DependencyObject"/>.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="this"><see cref="DependencyObject"/> to inspect.</param>
        /// <returns>Childs of <paramref name="this"/> <see cref="DependencyObject"/>.</returns>
        public static List<T> GetAllChilds<T>(this DependencyObject @this)
            where T : DependencyObject
        {
            // Collects every T in the visual tree below @this in depth-first order, with parents
            // before their descendants. @this itself is not included.
            var logicalCollection = new List<T>();

            GetLogicalChildCollection(@this, ref logicalCollection);
            return logicalCollection;
        }
        private static void GetLogicalChildCollection<T>(DependencyObject @this, ref List<T> logicalCollection)
            where T : DependencyObject
        {
            for (int i = 0; i < System.Windows.Media.VisualTreeHelper.GetChildrenCount(@this); i++)
            {
                var child = System.Windows.Media.VisualTreeHelper.GetChild(@this, i);
                if (child != null)
                {
                    if (child is T)
                    {
                        logicalCollection.Add((child as T));
                    }
                    GetLogicalChildCollection(child, ref logicalCollection);
                }
            }
        }

        /// <summary>
        /// Find the first child with the specified name.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="parent">Parent <see cref="DependencyObject"/> to inspect.</param>
        /// <param name="childName">Child name to find.</param>
        /// <returns><see cref="DependencyObject"/> if found, else null.</returns>
        public static T FindChild<T>(this DependencyObject parent, string childName) where T : DependencyObject
        {
            if (parent == null) return null;

            T foundChild = null;

            int childrenCount = System.Windows.Media.VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < childrenCount; i++)
            {
                var child = System.Windows.Media.VisualTreeHelper.GetChild(parent, i);
                // A child that is not a T is searched recursively. A T whose name does not match
                // is passed over without searching its descendants.
                if (!(child is T))
                {
                    foundChild = FindChild<T>(child, childName);
                    if (foundChild != null)
                    {
                        break; // Break out of the loop to return the found child.
                    }
                }
                else if (!string.IsNullOrEmpty(childName))
                {
                    // Names are compared only for FrameworkElement children, and the comparison is
                    // case-sensitive.
                    var frameworkElement = child as FrameworkElement;

                    if (frameworkElement != null && frameworkElement.Name == childName)
                    {
                        foundChild = child as T;
                        break; // Break out of the loop to return the found child.
                    }
                }
                else
                {
                    // With a null or empty childName, the first T found is returned.
                    foundChild = child as T;
                    break; // Break out of the loop to return the found child.
                }
            }
            return foundChild;
        }

        /// <summary>
        /// Opens a folder dialog.
        /// </summary>
        /// <param name="this"></param>
        /// <param name="path"></param>
        /// <returns>true if OK was pressed, else false.</returns>
        public static bool OpenFolderDialog(this DirectoryInfo @this, out string path, bool showNewFolderBtn = false)
        {
            var dlg = new FolderBrowserDialog();
            dlg.ShowNewFolderButton = showNewFolderBtn;
            dlg.Description = torneTec.SetupGen.MasterSetup.Helper.Properties.Resources.OpenFolderDialog_Select_path;

            // A missing or non-existent folder leaves the dialog at its default start location.
            if (@this != null && @this.Exists)
            {
                dlg.SelectedPath = @this.FullName;
            }
            var result = dlg.ShowDialog();
            if (DialogResult.OK == result)
            {
                path = dlg.SelectedPath;

                return true;
            }
            // Cancel yields false with an empty path, never null.
            path = string.Empty;
            return false;
        }

        /// <summary>
        /// Opens a file dialog.
        /// </summary>
        /// <param name="this"><see cref="FileInfo"/> object to start with.</param>
        /// <param name="filter">File extension filter. i.e. *.csv|*.ini <br/>
        /// please refer https://docs.microsoft.com/en-us/dotnet/api/microsoft.win32.filedialog.filter?view=netcore-3.1 for more info.
        /// </param>
        /// <returns><see cref="FileInfo"/> object or null if Cancel was pressed.</returns>
        public static FileInfo OpenFileDialog(this FileInfo @this, string filter)
        {
            var dlg = new OpenFileDialog();
            dlg.Multiselect = false;
            // Filter takes description|pattern pairs, and a malformed string throws when assigned.
            dlg.Filter = filter;
            dlg.Title = torneTec.SetupGen.MasterSetup.Helper.Properties.Resources.Select_a_file;

            // The start folder is used only when the file itself exists.
            if (@this != null && @this.Exists && @this.Directory != null)
            {
                dlg.InitialDirectory = @this.Directory.FullName;
            }
            var result = dlg.ShowDialog();
            if (DialogResult.OK == result)
            {
                return new FileInfo(dlg.FileName);
            }
            return null;
        }
        /// <summary>
        /// Opens a file dialog with the ability to select multiple files.
        /// </summary>
        /// <param name="this"><see cref="FileInfo"/> object to start with.</param>
        /// <param name="filter">File extension filter. i.e. *.csv|*.ini <br/>
        /// please refer https://docs.microsoft.com/en-us/dotnet/api/microsoft.win32.filedialog.filter?view=netcore-3.1 for more info.
        /// </param>
        /// <returns>An array of <see cref="FileInfo"/> objects or null if Cancel was pressed.</returns>
        public static string[] OpenFileDialogMultiselect(this FileInfo @this, string filter)
        {
            var dlg = new OpenFileDialog();
            dlg.Multiselect = true;
            dlg.Filter = filter;
            dlg.Title = torneTec.SetupGen.MasterSetup.Helper.Properties.Resources.Select_a_file;

            if (@this != null && @this.Exists && @this.Directory != null)
            {
                dlg.InitialDirectory = @this.Directory.FullName;
            }
            var result = dlg.ShowDialog();
            if (DialogResult.OK == result)
            {
                // Full paths of the selected files.
                return dlg.FileNames;
            }
            return null;
        }
        /// <summary>
        /// Opens a save file dialog.
        /// </summary>
        /// <param name="this"><see cref="FileInfo"/> object to start with.</param>
        /// <param name="filter">File extension filter. i.e. *.csv|*.ini <br/>
        /// please refer https://docs.microsoft.com/en-us/dotnet/api/microsoft.win32.filedialog.filter?view=netcore-3.1 for more info.
        /// </param>
        /// <returns><see cref="FileInfo"/> object or null if Cancel was pressed.</returns>
        public static FileInfo OpenSaveFileDialog(this FileInfo @this, string filter)
        {
            var dlg = new SaveFileDialog();
            dlg.Filter = filter;
            dlg.Title = torneTec.SetupGen.MasterSetup.Helper.Properties.Resources.Save_a_file;
            if (@this != null)
            {
                // Unlike the open dialogs, only the folder must exist here. The file name is
                // filled in even for a file that does not exist yet.
                if (@this.Directory != null && @this.Directory.Exists)
                {
                    dlg.InitialDirectory = @this.Directory.FullName;
                }
                dlg.FileName = @this.Name;
            }
            var result = dlg.ShowDialog();
            if (DialogResult.OK == result)
            {
                return new FileInfo(dlg.FileName);
            }
            return null;
        }

        /// <summary>
        /// Adds a distinct item to a list.
        /// </summary>
        /// <param name="this"></param>
        /// <param name="item"></param>
        public static void AddUnique<T>(this List<T> @this, T item)
        {
            // Equality uses the type's default Equals, and each call scans the whole list.
            if (!@this.Contains(item))
            {
                @this.Add(item);
            }
        }

        public static void AddUniqueByKey<T, V>(this List<KeyValuePair<T, V>> @this, KeyValuePair<T, V> item)
        {
            // An entry with the same key is replaced in place, keeping its position; otherwise the
            // item is appended. Keys already in the list must not be null, because Equals is
            // called on them.
            for (int i = 0; i < @this.Count; i++)
            {
                if (@this[i].Key.Equals(item.Key))
                {
                    @this[i] = item;
                    return;
                }
            }

            @this.Add(item);
        }

        /// <summary>
        /// Removes the last added item from the list.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="this"></param>
        public static void RemoveLast<T>(this List<T> @this)
        {
            // An empty list gives index -1, which makes RemoveAt throw
            // ArgumentOutOfRangeException.
            var lastItemId = @this.Count() - 1;
            @this.RemoveAt(lastItemId);
        }

        /// <summary>
        /// Markup the search term in the <paramref name="this"/>.
        /// </summary>
        /// <param name="this"></param>
        /// <param name="searchTerm"></param>
        /// <param name="index"></param>
        /// <param name="selected"></param>
        /// <returns></returns>
        public static string[] HighlightSearchTerm(this string[] @this, string searchTerm, int index, bool selected)
        {
            // Joining lets a single regex pass number the matches across all entries, so index
            // counts through the whole array. The split restores the entries as long as none
            // contains the separator. For example, with ["ab","cab"], term "ab" and index 2, the
            // match in "cab" is underlined.
            string str = String.Join("#####", @this);
            str = HighlightSearchTerm(str, searchTerm, index, selected);
            return str.Split(new string[] { "#####" }, StringSplitOptions.None);
        }
        public static bool TryHighlightSearchTerm(this string[] @this, string searchTerm)
        {
            string str = String.Join("#####", @this);
            return TryHighlightSearchTerm(str, searchTerm);
        }

        /// <summary>
        /// Markup the search term in the <paramref name="this"/>.
        /// </summary>
        /// <param name="this"></param>
        /// <param name="searchTerm"></param>
        /// <param name="index"></param>
        /// <param name="selected"></param>
        /// <returns></returns>
        public static string HighlightSearchTerm(this string @this, string searchTerm, int index, bool selected)
        {
            string coloredStr = @this;
            try
            {
                System.Windows.Media.SolidColorBrush brush = System.Windows.Application.Current.Resources["HighlightSearchTermBrush"]
                    as SolidColorBrush;
                if (brush != null)
                {
                    // The backslash is escaped first so that the backslashes added by the later
                    // replacements are not doubled again.
                    searchTerm = searchTerm.Replace("\\", "\\\\").Replace("*", "\\*").Replace(".", "\\.");
                    searchTerm = searchTerm.Replace("+", "\\+").Replace("(", "\\(").Replace(")", "\\)");
                    searchTerm = searchTerm.Replace("?", "\\?").Replace("|", "\\|");
                    searchTerm = searchTerm.Replace("^", "\\^").Replace("$", "\\$");


                    // Create regex based on the content
                    Regex rgx = new Regex(searchTerm ?? "", RegexOptions.IgnoreCase);

                    // Highlight the content
                    coloredStr = rgx.Replace(coloredStr,
                        m =>
                        {
                            // index is 1-based: when selected, the index-th match is underlined,
                            // so index 3 underlines the third match. An index of 0 or less
                            // underlines none.
                            index--; // decrementing the index each time we go through the loop
                            if (index == 0 && selected)
                            {
                                // brush.Color is formatted as #AARRGGBB inside the [color=] tag.
                                return string.Format("[b][color={0}][u]{1}[/u][/color][/b]", brush.Color, m.Value);
                            }
                            else
                            {
                                return string.Format("[b][color={0}]{1}[/color][/b]", brush.Color, m.Value);
                            }
                        });
                }
                // Without the HighlightSearchTermBrush resource, the text is returned unchanged.
                return coloredStr;
            }
            catch (Exception)
            {
                // A null search term, a missing Application.Current or a pattern that does not
                // compile returns the input unchanged.
                return @this;
            }
        }
        public static bool TryHighlightSearchTerm(this string @this, string searchTerm)
        {
            try
            {
                // '#' and brackets would collide with the ##### separator and the [tag] markup, so
                // such terms are refused.
                if (searchTerm.Contains('#') || searchTerm.Contains('[') || searchTerm.Contains(']'))
                {
                    return false;
                }
                System.Windows.Media.SolidColorBrush brush = System.Windows.Application.Current.Resources["HighlightSearchTermBrush"]
                    as SolidColorBrush;
                if (brush != null)
                {
                    searchTerm = searchTerm.Replace("\\", "\\\\").Replace("*", "\\*").Replace(".", "\\.");
                    searchTerm = searchTerm.Replace("+", "\\+").Replace("(", "\\(").Replace(")", "\\)");
                    searchTerm = searchTerm.Replace("?", "\\?").Replace("|", "\\|");
                    searchTerm = searchTerm.Replace("^", "\\^").Replace("$", "\\$");


                    // Create regex based on the content
                    Regex rgx = new Regex(searchTerm ?? "", RegexOptions.IgnoreCase);

                    // true only when the brush resource exists and the escaped pattern compiles.
                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
