// Part of the modelling tool's GUI foundation that the ECU configuration component (part 005) calls: building
// context menus.
using System.Windows;
using System.Windows.Controls;

namespace torneTec.SystemDesk.GuiFoundation.Helper
{
    /// <summary>Adds entries and separators to menus.</summary>
    public static class MenuHelper
    {
        /// <summary>Adds an entry (a sub menu when it gets items) and returns it.</summary>
        public static MenuItem AddMenuItem(ItemCollection items, string header)
        {
            var item = new MenuItem { Header = header };
            items.Add(item);
            return item;
        }

        /// <summary>Adds an entry with its icon.</summary>
        public static MenuItem AddMenuItem(ItemCollection items, string header, Image icon)
        {
            MenuItem item = AddMenuItem(items, header);
            item.Icon = icon;
            return item;
        }

        /// <summary>Adds an entry that runs the handler when clicked, with its icon and the key gesture it shows.</summary>
        public static MenuItem AddMenuItem(ItemCollection items, string header, RoutedEventHandler click, Image imageSource = null, string shortcut = null)
        {
            MenuItem item = AddMenuItem(items, header, imageSource);
            if (click != null)
            {
                item.Click += click;
            }
            if (shortcut != null)
            {
                item.InputGestureText = shortcut;
            }
            return item;
        }

        public static Separator AddSeparator(ItemCollection items)
        {
            var separator = new Separator();
            items.Add(separator);
            return separator;
        }

        public static Separator InsertSeparator(ItemCollection items, int index)
        {
            var separator = new Separator();
            items.Insert(index, separator);
            return separator;
        }
    }
}
