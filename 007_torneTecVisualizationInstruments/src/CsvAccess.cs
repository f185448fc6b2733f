/*
 * Reads and writes a two-dimensional table of doubles as comma-separated text. Load parses each
 * line into a double array and stores all rows in a value store sized columns × rows. It then
 * wraps that store in a container under the function values key. Save looks up the same key, reads
 * the flat array back and writes one line per row. Both directions use the same DoubleFormat code
 * and the same "inf" and "-nan(ind)" tokens, so text written by Save parses in Load.
 */
namespace torneTec.Visualization.Instruments.TableEditor
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using torneTec.ValueStoreKernelLib3;
    using torneTec.Visualization.Instruments.TableEditor.Properties;

  /// <summary>
  /// Supports file access operations to CSV files.
  /// </summary>
  public class CsvAccess : ITableEditorFileAccess
  {
    private const char CsvSeparator = ',';

    private const string Infinity = "inf";

    private const string NaN = "-nan(ind)";

    private const string FunctionValuesKey = "FNC_VALUES";

    /// <summary>
    /// Format code passed to Configure, Fill8ByteArray and Put8ByteArray; Load and Save share it so
    /// that the 8-byte arrays they exchange match.
    /// </summary>
    private const int DoubleFormat = 5;

    /// <summary>
    /// The CSV files extension.
    /// </summary>
    public const string Extension = "csv";

    /// <inheritdoc />
    public string FileExtension => Extension;

    /// <inheritdoc />
    public string Description => Resources.FILEACCESS_CSVFILES;

    /// <inheritdoc />
    public IValueStore Load(string filePath)
    {
      IValueStore values = null;
      bool valid = true;
      List<double[]> lines = new();

      using (StreamReader reader = new(filePath))
      {
        string currentLine = reader.ReadLine();
        // The first line fixes the column count: "1,2,3" has two separators, which gives 3
        // columns.
        int numberOfColumns = DetermineNumberOfColumns(currentLine);

        // Reading stops at end of file, at the first empty line, or at the first line whose column
        // count differs from the first line; rows read before that are kept.
        while (valid && !string.IsNullOrEmpty(currentLine) && numberOfColumns == DetermineNumberOfColumns(currentLine))
        {
          List<double> allValues = new();

          // One unparsable field ends the loop, and Load then returns null instead of a store.
          valid = ParseValues(allValues, currentLine);

          if (valid)
          {
            lines.Add(allValues.ToArray());
          }

          // Checking EndOfStream turns end of file into an empty string, which the loop condition
          // treats as the end.
          currentLine = reader.EndOfStream ? string.Empty : reader.ReadLine();
        }

        if (valid)
        {
          values = new ValueStoreClass();

          int rows = lines.Count;
          // The item holds rows × columns values, e.g. 3 rows of 4 columns gives 12.
          values.Configure(DoubleFormat, rows * numberOfColumns, 1);
          // X is the column count and Y the row count; Save reads XDimension as columns and
          // YDimension as rows in the same sense.
          values.SetDimensions(numberOfColumns, rows, 0);

          IValueStore3 container = new ValueStoreClass();
          ((IValueStores)container.ValueStores).Add(FunctionValuesKey, values);

          // Copied after sizing, because the copy length is taken from NumberOfBaseValuesInItem.
          CopyValuesToValueStore(lines, values);
          // The container (holding the values under the function values key) is what Save and the import read.
          values = container;
        }
      }

      return values;
    }

    /// <inheritdoc />
    public bool Save(string filePath, IValueStore valueStore)
    {
      bool succeeded = false;
      // Null when the store has no function values child; Save then writes nothing and returns
      // false.
      IValueStore functionValues = GetFunctionValues(valueStore);

      if (functionValues != null)
      {
        int rows = functionValues.YDimension;
        int columns = functionValues.XDimension;

        int numberOfValues = functionValues.NumberOfBaseValuesInItem;

        // Writes only when the item holds exactly rows × columns values; otherwise no file is
        // created and false is returned.
        if (numberOfValues == rows * columns)
        {
          double[] values = new double[numberOfValues];

          ((IValueStoreFastRedefinition)functionValues).Fill8ByteArray(numberOfValues, values, DoubleFormat, 0);

          using (StreamWriter writer = new(filePath))
          {
            for (int row = 0; row < rows; row++)
            {
              string line = string.Empty;

              for (int column = 0; column < columns; column++)
              {
                // Row-major index: with 3 columns, row 1, column 2 is values[5].
                double value = values[(row * columns) + column];

                // IsInfinity is true for both signs, so either infinity becomes the same token.
                if (double.IsInfinity(value))
                {
                  line += Infinity;
                }
                else if (double.IsNaN(value))
                {
                  line += NaN;
                }
                else
                {
                  // g17 keeps enough digits to round-trip, and the invariant culture uses a dot
                  // decimal separator, which does not collide with the comma separator.
                  line += value.ToString("g17", CultureInfo.InvariantCulture);
                }

                if (column < columns - 1)
                {
                  // separate only if not last column
                  line += CsvSeparator;
                }
              }

              if (row < rows - 1)
              {
                // end the line only if not last row
                writer.WriteLine(line);
              }
              else
              {
                writer.Write(line);
              }
            }

            succeeded = true;
          }
        }
      }

      return succeeded;
    }

    private static int DetermineNumberOfColumns(string line)
    {
      // Counts separators instead of splitting, e.g. "a,,b" has 3 columns; the empty middle field
      // then fails to parse.
      return line.Count(c => c == CsvSeparator) + 1;
    }

    private static bool ParseValues(List<double> values, string line)
    {
      bool valid = true;
      string[] columns = line.Split(CsvSeparator);

      foreach (string column in columns)
      {
        switch (column)
        {
          case Infinity:
            values.Add(double.PositiveInfinity);
            break;
          case NaN:
            values.Add(double.NaN);
            break;
          default:
            // Only the number path trims; the tokens above are matched exactly as written in the
            // field.
            if (double.TryParse(column.Trim(), NumberStyles.Any, new CultureInfo(string.Empty), out double value))
            {
              values.Add(value);
            }
            else
            {
              // Parsing continues after a failure, but the result stays false.
              valid = false;
            }

            break;
        }
      }

      return valid;
    }

    private static void CopyValuesToValueStore(List<double[]> lines, IValueStore valueStore)
    {
      // Flattens rows in file order, giving the row-major layout that Save indexes.
      List<double> allValues = new();
      foreach (double[] line in lines)
      {
        foreach (double value in line)
        {
          allValues.Add(value);
        }
      }

      ((IValueStoreFastRedefinition)valueStore).Put8ByteArray(valueStore.NumberOfBaseValuesInItem, allValues.ToArray(), DoubleFormat);
    }

    private static IValueStore GetFunctionValues(IValueStore parentValueStore)
    {
      IValueStore functionValues = null;

      // Null is returned when the children are not an IValueStores or when the key entry is not an
      // IValueStore.
      if (parentValueStore.ValueStores is IValueStores children)
      {
        functionValues = children[FunctionValuesKey] as IValueStore;
      }

      return functionValues;
    }
  }
}
