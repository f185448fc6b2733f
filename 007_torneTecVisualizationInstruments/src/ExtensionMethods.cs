using System;
using torneTec.Common.Automation.Enums;
using torneTec.Visualization.ComponentOne_Wrapper;

namespace torneTec.Visualization.Instruments.TableEditor
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Provides a set of static extension methods for the nbclasses
    /// </summary>
    internal static class ExtensionMethods
    {
        /// <summary>
        /// Resumes Painting for the control after suspending painting
        /// </summary>
        /// <param name="control">The control</param>
        public static void ResumeDrawing(this Control control)
        {
            // Re-enabling redraw does not repaint what changed while it was off, so Refresh forces
            // a full repaint. Each call must follow a SuspendDrawing on the same control.
            Win32.SendMessage(control.Handle, 11 /* WM_SETREDRAW */, true, 0);
            control.Refresh();
        }

        /// <summary>
        /// Suspends Painting for the control
        /// </summary>
        /// <param name="control">The control</param>
        public static void SuspendDrawing(this Control control)
        {
            // Reading Handle creates the window handle if the control has none yet.
            Win32.SendMessage(control.Handle, 11 /* WM_SETREDRAW */, false, 0);
        }

        /// <summary>
        /// Determines if the array is monoton
        /// </summary>
        /// <param name="array">The array</param>
        /// <returns><b>true</b> if array is monoton, otherwise <b>false</b></returns>
        internal static bool IsMonoton(this double[] array)
        {
            // A null array counts as monotonic, as do empty and single-element arrays.
            if (array == null)
            {
                return true;
            }

            for (int i = 1; i < array.Length; i++)
            {
                // The check is strictly increasing. Equal neighbours fail as well as descending
                // ones: {1, 2, 2} and {3, 2, 1} both return false.
                if (array[i - 1] >= array[i])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Converts a <b>double[,]</b> into a<b>double[]</b> using column-major order (see LabelingArray).
        /// </summary>
        /// <param name="array">Array to convert.</param>
        /// <returns>Returns a converted <b>double[,]</b> as a <b>double[]</b> using column-major order.</returns>
        internal static double[] To1DArray(this double[,] array)
        {
            if (array == null)
            {
                return null;
            }

            // Element [i, j] lands at rows * j + i. In a 2 x 3 array, [1, 2] goes to index 2 * 2 +
            // 1 = 5.
            double[] result = new double[array.GetLength(0) * array.GetLength(1)];
            for (int i = 0; i < array.GetLength(0); i++)
            {
                for (int j = 0; j < array.GetLength(1); j++)
                {
                    // Columns first
                    int index = (array.GetLength(0) * j) + i;
                    result[index] = array[i, j];
                }
            }

            return result;
        }

        /// <summary>
        /// Converts a <b>double[]</b> into a<b>double[,]</b> using column-major order (see LabelingArray).
        /// </summary>
        /// <param name="array">Array to convert.</param>
        /// <param name="xdimension">Xdimension.</param>
        /// <param name="ydimension">Ydimension.</param>
        /// <returns>Returns a converted <b>double[]</b> as a <b>double[,]</b> using column-major order.</returns>
        internal static double[,] To2DArray(this double[] array, int xdimension, int ydimension)
        {
            // treat z-values like columns in x/y-column
            if (ydimension == 0)
            {
                // Setting ydimension to 1 turns a plain series of xdimension values into a single
                // column.
                ydimension = 1;
            }

            // A length that does not equal xdimension * ydimension returns null instead of
            // throwing. For example, 3 x 2 needs exactly 6 values.
            if (array != null && array.Length == xdimension * ydimension)
            {
                double[,] result = new double[xdimension, ydimension];
                for (int i = 0; i < xdimension; i++)
                {
                    for (int j = 0; j < ydimension; j++)
                    {
                        // This is the inverse of To1DArray, so converting 1D to 2D and back
                        // restores the original order.
                        result[i, j] = array[(xdimension * j) + i]; // Columns first
                    }
                }

                return result;
            }

            return null;
        }

        /// <summary>
        /// Converts a array to an equal double array.
        /// </summary>
        /// <param name="array">Array to convert.</param>
        /// <returns>Returns a equal double array.</returns>
        internal static double[] ToDoubleArray(this object[] array)
        {
            double[] result = new double[array.Length];
            for (int i = 0; i < array.Length; i++)
            {
                // A null element becomes 0. A value that cannot be converted throws, and no
                // partial result is returned.
                result[i] = Convert.ToDouble(array[i]);
            }

            return result;
        }

        /// <summary>
        /// Transponse a array.
        /// </summary>
        /// <param name="array">Array not transponse.</param>
        /// <returns>Return a transponse array.</returns>
        internal static double?[,] Transponse(this double?[,] array)
        {
            if (array != null)
            {
                // The dimensions are swapped, so a 2 x 3 array becomes 3 x 2. Null entries are
                // copied as they are.
                double?[,] result = new double?[array.GetLength(1), array.GetLength(0)];
                for (int i = 0; i < result.GetLength(0); i++)
                {
                    for (int j = 0; j < result.GetLength(1); j++)
                    {
                        result[i, j] = array[j, i];
                    }
                }

                return result;
            }

            return null;
        }

        /// <summary>
        /// Writes the specified value to the indexposition of an array.
        /// </summary>
        /// <param name="array">The array.</param>
        /// <param name="index">The index.</param>
        /// <param name="writeMode">The writemode.</param>
        /// <param name="value">The value.</param>
        /// <returns>
        /// The array.
        /// </returns>
        internal static double[] WriteValue(this double[] array, int index, double value, WriteMode writeMode = WriteMode.Assign)
        {
            if (array == null)
            {
                return null;
            }
            else if (index < 0 || index >= array.Length)
            {
                // An out-of-range index is ignored silently. The same array instance is returned,
                // so calls can be chained.
                return array;
            }

            // A write mode not listed here leaves the value unchanged. Dividing by zero gives
            // infinity or NaN rather than an exception.
            switch (writeMode)
            {
                case WriteMode.Assign:
                    array[index] = value;
                    break;
                case WriteMode.Add:
                    array[index] += value;
                    break;
                case WriteMode.Subtract:
                    array[index] -= value;
                    break;
                case WriteMode.Mulitply:
                    array[index] *= value;
                    break;
                case WriteMode.Divide:
                    array[index] /= value;
                    break;
            }

            return array;
        }

        /// <summary>
        /// Writes the specified value to the 2D indexPosition of an array.
        /// </summary>
        /// <param name="array">The array.</param>
        /// <param name="x">Xposition.</param>
        /// <param name="y">Yposition.</param>
        /// <param name="writeMode">The writemode.</param>
        /// <param name="value">The value.</param>
        /// <returns>
        /// The 2D array.
        /// </returns>
        internal static double[,] WriteValue(this double[,] array, int x, int y, double value, WriteMode writeMode = WriteMode.Assign)
        {
            if (array == null)
            {
                return null;
            }
            else if (x < 0 || x >= array.GetLength(0) || y < 0 || y >= array.GetLength(1))
            {
                // Either coordinate out of range leaves the array unchanged. The bounds are
                // checked per dimension, not on a flattened index.
                return array;
            }

            switch (writeMode)
            {
                case WriteMode.Assign:
                    array[x, y] = value;
                    break;
                case WriteMode.Add:
                    array[x, y] += value;
                    break;
                case WriteMode.Subtract:
                    array[x, y] -= value;
                    break;
                case WriteMode.Mulitply:
                    array[x, y] *= value;
                    break;
                case WriteMode.Divide:
                    array[x, y] /= value;
                    break;
            }

            return array;
        }
    }
}
