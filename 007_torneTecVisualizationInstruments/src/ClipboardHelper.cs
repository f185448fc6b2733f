/*
 * Reads numbers from clipboard text into nullable double arrays and supplies the culture used to
 * parse and print them. Each reader splits the text on CR and LF into non-empty lines. It then
 * parses each token in one of three ways: a "0x" prefix as hexadecimal, a "0b" prefix as binary,
 * and anything else as a double under the culture from GetCultureInfo. That culture is the current
 * UI culture with its decimal and group separators replaced by the system-default locale values
 * read through GetLocaleInfo. A token that fails to parse, or an empty token, yields null instead
 * of an exception.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace torneTec.Visualization.Instruments.TableEditor
{
    internal static class ClipboardHelper
    {
        /// <summary>
        /// Passed as the lctype to GetLocaleInfo when GetCultureInfo fills NumberDecimalSeparator;
        /// the next constant fills NumberGroupSeparator.
        /// </summary>
        private const uint Localesdecimal = 14u;
        private const uint Localesthousand = 15u;
        /// <summary>
        /// Used as the locale argument in GetInfo, so both separators come from the system default
        /// locale, not from the thread's culture.
        /// </summary>
        private const uint Localesystemdefault = 1024u;
        /// <summary>
        /// Win32 import: it fills lplcdata with at most cchdata characters and returns the count
        /// written including the terminating null, or 0 on failure.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetLocaleInfo")]
        internal static extern int GetLocaleInfo(uint locale, uint lctype, [System.Runtime.InteropServices.Out] System.Text.StringBuilder lplcdata, int cchdata);

        internal static System.Globalization.CultureInfo GetCultureInfo()
        {
            // CultureInfo.Clone returns a writable copy, so the separators can be overwritten
            // without touching the current UI culture, which may be read-only.
            CultureInfo _culture = CultureInfo.CurrentUICulture.Clone() as CultureInfo;

            if (_culture != null)
            {
                _culture.NumberFormat.NumberDecimalSeparator = ClipboardHelper.GetInfo(ClipboardHelper.Localesdecimal);
                _culture.NumberFormat.NumberGroupSeparator = ClipboardHelper.GetInfo(ClipboardHelper.Localesthousand);
                return _culture;
            }
            // Reached only when the clone is not a CultureInfo; the unmodified current culture is
            // used then.
            return CultureInfo.CurrentCulture;
        }

        /// <summary>
        /// Parses only the first non-empty line, as one row split on tabs and spaces; later lines
        /// are ignored. Example: "1\t\t0x1F 0b101" gives the tokens 1, empty, 0x1F and 0b101, and
        /// the result [1, null, 31, 5]. Returns null when the clipboard holds no text or no
        /// non-empty line.
        /// </summary>
        internal static double?[] To1DDoubleArray()
        {
            if (Clipboard.ContainsText())
            {
                IDataObject dt = Clipboard.GetDataObject();

                if (dt != null)
                {
                    char[] newline = new char[] { '\r', '\n' };
                    char[] separator = new char[] { '\t', ' ' };
                    string clipboardstring = (string)dt.GetData(DataFormats.Text);

                    if (clipboardstring != null)
                    {
                        // RemoveEmptyEntries drops the empty piece between CR and LF, so a CRLF
                        // ending counts as one break and blank lines vanish.
                        string[] clipboardlines = clipboardstring.Split(newline, StringSplitOptions.RemoveEmptyEntries);

                        if (clipboardlines.Length > 0)
                        {
                            // Without RemoveEmptyEntries, doubled separators keep an empty token,
                            // and its slot stays null, which keeps column positions.
                            string[] clipboardsplit = clipboardlines[0].Split(separator);
                            CultureInfo culture = ClipboardHelper.GetCultureInfo();

                            double?[] clipboardvalues = new double?[clipboardsplit.Length];

                            for (int i = 0; i < clipboardsplit.Length; i++)
                            {
                                if (clipboardsplit[i] != string.Empty)
                                {
                                    try
                                    {
                                        if (clipboardsplit[i].StartsWith("0x"))
                                        {
                                            // The digits after the prefix parse as an int: eight
                                            // digits with the top bit set give a negative value
                                            // (0xFFFFFFFF gives -1), and more digits overflow, so
                                            // the slot becomes null.
                                            clipboardvalues[i] = (int.Parse(clipboardsplit[i].Substring(2, clipboardsplit[i].Length - 2), System.Globalization.NumberStyles.HexNumber));
                                        }
                                        else if (clipboardsplit[i].StartsWith("0b"))
                                        {
                                            clipboardvalues[i] = (Convert.ToInt32(clipboardsplit[i].Substring(2, clipboardsplit[i].Length - 2), 2));
                                        }
                                        else
                                        {
                                            // NumberStyles.Any admits signs, exponents, currency
                                            // symbols and group separators; for example, "1.234,5"
                                            // parses as 1234.5 when the system decimal separator
                                            // is a comma and the group separator is a dot.
                                            clipboardvalues[i] = double.Parse(clipboardsplit[i], System.Globalization.NumberStyles.Any, culture);
                                        }

                                    }
                                    catch (Exception)
                                    {
                                        clipboardvalues[i] = null;
                                    }
                                }
                            }
                            return clipboardvalues;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Column variant: each non-empty line is one value and is not split on tabs or spaces, so
        /// the whole line must parse as a single number. It has no check for zero lines, so text
        /// made only of line breaks returns an empty array rather than null.
        /// </summary>
        internal static double?[] To1DDoubleArray2()
        {
            if (Clipboard.ContainsText())
            {
                IDataObject dt = Clipboard.GetDataObject();

                if (dt != null)
                {
                    char[] newline = new char[] { '\r', '\n' };
                    string clipboardstring = (string)dt.GetData(DataFormats.Text);

                    if (clipboardstring != null)
                    {
                        string[] clipboardlines = clipboardstring.Split(newline, StringSplitOptions.RemoveEmptyEntries);
                        CultureInfo culture = ClipboardHelper.GetCultureInfo();

                        double?[] clipboardvalues = new double?[clipboardlines.Length];

                        for (int i = 0; i < clipboardlines.Length; i++)
                        {
                            if (clipboardlines[i] != string.Empty)
                            {
                                try
                                {
                                    if (clipboardlines[i].StartsWith("0x"))
                                    {
                                        clipboardvalues[i] = (int.Parse(clipboardlines[i].Substring(2, clipboardlines[i].Length - 2), System.Globalization.NumberStyles.HexNumber));
                                    }
                                    else if(clipboardlines[i].StartsWith("0b"))
                                    {
                                        clipboardvalues[i] = (Convert.ToInt32(clipboardlines[i].Substring(2, clipboardlines[i].Length -2), 2));
                                    }
                                    else
                                    {
                                        clipboardvalues[i] = double.Parse(clipboardlines[i], System.Globalization.NumberStyles.Any,culture);
                                    }
                                    
                                }
                                catch (Exception)
                                {
                                    clipboardvalues[i] = null;
                                }
                            }
                            
                        }
                        return clipboardvalues;
                    }
                }
            }

            return null;
        }
        /// <summary>
        /// Builds a grid with one row per non-empty line and as many columns as the longest line
        /// has tokens. Example: "1\t2\r\n3" gives [[1, 2], [3, null]]. Returns null when there is
        /// no text or no non-empty line.
        /// </summary>
        internal static double?[,] To2DDoubleArray()
        {

            if (System.Windows.Forms.Clipboard.ContainsText())
            {
                IDataObject clipboard = System.Windows.Forms.Clipboard.GetDataObject();

                if (clipboard != null)
                {
                    char[] newline = new char[] { '\r', '\n' };
                    char[] separator = new char[] { '\t', ' ' };
                    string clipboardstring = (string)clipboard.GetData(DataFormats.Text);

                    if (clipboardstring != null)
                    {
                        string[] clipboardlines = clipboardstring.Split(newline, StringSplitOptions.RemoveEmptyEntries);

                        if (clipboardlines.Length > 0)
                        {
                            // This first pass only sizes the grid; a trailing separator counts, so
                            // "1\t2\t" spans three columns with the last one empty.
                            int maxclipboardcolumns = clipboardlines[0].Split(separator).Length;

                            for (int i = 1; i < clipboardlines.Length; i++)
                            {
                                int columncount = clipboardlines[i].Split(separator).Length;
                                if (columncount > maxclipboardcolumns)
                                {
                                    maxclipboardcolumns = columncount;
                                }
                            }

                            // Cells past the end of a shorter line stay null here.
                            string[,] stringclipboardvalues = new string[clipboardlines.Length, maxclipboardcolumns];

                            for (int r = 0; r < clipboardlines.Length; r++)
                            {
                                string[] line = clipboardlines[r].Split(separator);

                                for (int c = 0; c < line.Length; c++)
                                {
                                    stringclipboardvalues[r, c] = line[c];
                                }
                            }

                            double?[,] clipboardvalues = new double?[stringclipboardvalues.GetLength(0), stringclipboardvalues.GetLength(1)];
                            CultureInfo culture = ClipboardHelper.GetCultureInfo();

                            for (int r = 0; r < stringclipboardvalues.GetLength(0); r++)
                            {
                                for (int c = 0; c < stringclipboardvalues.GetLength(1); c++)
                                {
                                    // A null cell passes this test; StartsWith then throws, and
                                    // the catch leaves the value null, the same as an empty token.
                                    if (stringclipboardvalues[r, c] != string.Empty)
                                    {
                                        try
                                        {
                                            if (stringclipboardvalues[r,c].StartsWith("0x"))
                                            {
                                                clipboardvalues[r, c] = (double)(int.Parse(stringclipboardvalues[r, c].Substring(2, stringclipboardvalues[r,c].Length - 2), System.Globalization.NumberStyles.HexNumber, culture));
                                            }
                                            else if (stringclipboardvalues[r,c].StartsWith("0b"))
                                            {
                                                clipboardvalues[r, c] =(double)(Convert.ToInt32(stringclipboardvalues[r, c].Substring(2, stringclipboardvalues[r, c].Length - 2), 2));
                                            }
                                            else
                                            {
                                                clipboardvalues[r, c] = double.Parse(stringclipboardvalues[r, c], System.Globalization.NumberStyles.Any, culture);
                                            }
                                            
                                        }
                                        catch (Exception)
                                        {
                                            clipboardvalues[r, c] = null;
                                        }
                                    }
                                    
                                }
                            }

                            return clipboardvalues;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the locale string for the given lctype from the system default locale, or an
        /// empty string when GetLocaleInfo returns 0. The count includes the terminating null,
        /// hence the -1: a return of 2 for "," yields a one-character string.
        /// </summary>
        private static string GetInfo(uint info)
        {
            StringBuilder sb = new StringBuilder(256);

            int iRetVal = ClipboardHelper.GetLocaleInfo(ClipboardHelper.Localesystemdefault, info, sb, sb.Capacity);

            if (iRetVal > 0)
            {
                return sb.ToString().Substring(0, iRetVal - 1);
            }

            return string.Empty;
        }
    }
}
