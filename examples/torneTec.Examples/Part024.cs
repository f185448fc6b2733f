using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using torneTec.Common.Automation;
using torneTec.Common.Utilities;
using torneTec.Interaction.Types;
using torneTec.Visualization.SpinButton;

namespace torneTec.Examples
{
    /// <summary>
    /// Does a caller's part for 024:
    /// `024 parse TEXT...` converts each text with StringToNumberConverter;
    /// `024 automation` opens nested automation scopes and prints IsAutomated at each step;
    /// `024 spin START OP...` drives an IntegerSpinButton (20x40 at 0,0) as its parent window would:
    /// OP is up, down, UP, DOWN (with Ctrl: big step), key:Up|Down|PageUp|PageDown, or drag:DY,DY,...
    /// (pixels moved up from the press point, 4 pixels a step).
    /// The version tree (WPF) is not started here: WPF does not run under Mono.
    /// </summary>
    public static class Part024
    {
        private class ParentWindow : IParentWindow
        {
            public void Invalidate(Rectangle area)
            {
            }
        }

        public static int Run(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: 024 parse TEXT... | automation | spin START OP...");
                return 1;
            }
            switch (args[0])
            {
                case "parse":
                    foreach (var text in args.Skip(1))
                    {
                        try
                        {
                            object value = StringToNumberConverter.Convert(text);
                            Console.WriteLine($"{text} -> {value} ({value.GetType().Name})");
                        }
                        catch (FormatException ex)
                        {
                            Console.WriteLine($"{text} -> {ex.GetType().Name}");
                        }
                    }
                    return 0;
                case "automation":
                    Console.WriteLine("start: " + AutomationFlag.IsAutomated);
                    using (new AutomationFlag(true))
                    {
                        Console.WriteLine("outer scope: " + AutomationFlag.IsAutomated);
                        using (new AutomationFlag(true))
                        {
                            Console.WriteLine("inner scope: " + AutomationFlag.IsAutomated);
                        }
                        Console.WriteLine("inner closed: " + AutomationFlag.IsAutomated);
                    }
                    Console.WriteLine("outer closed: " + AutomationFlag.IsAutomated);
                    return 0;
                case "spin":
                    return Spin(args);
                default:
                    Console.Error.WriteLine("unknown job " + args[0]);
                    return 1;
            }
        }

        private static int Spin(string[] args)
        {
            var button = CreateSpinButton(int.Parse(args[1]));
            button.ValueChanged += (sender, value) => Console.WriteLine("ValueChanged " + value);
            foreach (var op in args.Skip(2))
            {
                Console.WriteLine("> " + op);
                if (op.StartsWith("key:"))
                {
                    Key(button, op.Substring(4));
                }
                else if (op.StartsWith("drag:"))
                {
                    Drag(button, op.Substring(5).Split(',').Select(int.Parse).ToArray());
                }
                else
                {
                    Click(button, op.Equals("up", StringComparison.OrdinalIgnoreCase), char.IsUpper(op[0]));
                }
            }
            Console.WriteLine("Value " + button.Value);
            return 0;
        }

        private static readonly Point UpPoint = new Point(10, 5);
        private static readonly Point DownPoint = new Point(10, 35);

        /// <summary>
        /// A spin button 20x40 at 0,0 on a parent window.
        /// </summary>
        public static IntegerSpinButton CreateSpinButton(int value)
        {
            return new IntegerSpinButton(new Rectangle(0, 0, 20, 40), new ParentWindow()) { Value = value };
        }

        /// <summary>
        /// The parent window hands a click on the up or down button (with Ctrl for a big step).
        /// </summary>
        public static void Click(IntegerSpinButton button, bool up, bool ctrl)
        {
            var where = up ? UpPoint : DownPoint;
            button.OnMouseDown(where, ctrl ? Keys.Control : Keys.None);
            button.OnMouseUp(where);
        }

        /// <summary>
        /// The parent window hands a key (a name of <see cref="Keys"/>); returns whether it was handled.
        /// </summary>
        public static bool Key(IntegerSpinButton button, string key)
        {
            return button.OnKeyDown((Keys)Enum.Parse(typeof(Keys), key));
        }

        /// <summary>
        /// The parent window hands a drag from the up button: moves to each distance above the press
        /// point, then releases.
        /// </summary>
        public static void Drag(IntegerSpinButton button, params int[] pixelsUp)
        {
            button.OnMouseDown(UpPoint, Keys.None);
            foreach (var dy in pixelsUp)
            {
                button.OnMouseMove(new Point(UpPoint.X, UpPoint.Y - dy));
            }
            button.OnMouseUp(UpPoint);
        }
    }
}
