/*
 * Serializes a TrcDocument to text on a stream. Every typedef is written as its own block followed
 * by a blank line, then the root's items are written recursively. Groups become named brace blocks
 * that hold their children, and variables become brace blocks of key lines. Write sends all output
 * through one UTF-8 StreamWriter and flushes only at the end. The writer is never disposed, so the
 * stream stays open and belongs to the caller.
 */
using System.IO;
using System.Text;
using torneTec.Common.VariableFramework.TrcParser.Document;

namespace torneTec.Common.VariableFramework.TrcParser
{
    /// <summary>
    /// Writes a <see cref="TrcDocument"/> in the text form that <see cref="TrcReader"/> reads: typedefs
    /// first, with the struct sizes and field offsets, then the groups and variables with their addresses.
    /// </summary>
    internal class TrcWriter
    {
        public TrcWriter(Stream stream)
        {
            // UTF8Encoding(false) keeps a byte-order mark out of the output, so the stream starts
            // directly with the first typedef's text.
            this.writer = new StreamWriter(stream, new UTF8Encoding(false));
        }

        public void Write(TrcDocument document)
        {
            // Typedefs come before any variable, in the enumeration order of the Typedefs
            // dictionary's values, and each block is followed by one empty line.
            foreach (TrcTypedef typedef in document.Typedefs.Values)
            {
                WriteTypedef(typedef);
                this.writer.WriteLine();
            }

            foreach (object item in document.Root.Items)
            {
                // Top-level items get an empty indent, and WriteItem adds two spaces per nesting
                // level.
                WriteItem(item, string.Empty);
            }

            // The StreamWriter buffers and is never disposed, so without this Flush the tail of
            // the text could stay unwritten.
            this.writer.Flush();
        }

        private void WriteTypedef(TrcTypedef typedef)
        {
            // A typedef of any kind not matched by a case below writes nothing, and Write still
            // adds its blank line.
            switch (typedef)
            {
                case TrcStructTypedef structTypedef:
                    // The typedef name comes from the object's ToString. For example, a struct
                    // that prints as Point with size 8 gives 'typedef struct Point size 8'.
                    this.writer.WriteLine($"typedef struct {structTypedef} size {structTypedef.SizeInBytes}");
                    this.writer.WriteLine("{");
                    foreach (TrcStructField field in structTypedef.Fields.Values)
                    {
                        // Each field gets its own line indented by two spaces, and a pointer field
                        // gets * right after its type, e.g. 'x int* offset 4'.
                        this.writer.WriteLine($"  {field.Name} {field.Type}{(field.IsPointer ? "*" : string.Empty)} offset {field.Offset}");
                    }

                    this.writer.WriteLine("}");
                    break;
                case TrcEnumTypedef enumTypedef:
                    this.writer.WriteLine($"typedef enum {enumTypedef} {enumTypedef.BaseType}");
                    this.writer.WriteLine("{");
                    foreach (var value in enumTypedef.Values)
                    {
                        // Enum members are written as 'name = value' in the enumeration order of
                        // Values.
                        this.writer.WriteLine($"  {value.Key} = {value.Value}");
                    }

                    this.writer.WriteLine("}");
                    break;
                case TrcStringTypedef stringTypedef:
                    this.writer.WriteLine($"typedef string {stringTypedef} {stringTypedef.SizeInBytes}");
                    break;
                case TrcArrayTypedef arrayTypedef:
                    this.writer.WriteLine($"typedef array {arrayTypedef} {arrayTypedef.Declaration}");
                    break;
            }
        }

        /// <summary>
        /// item must be a TrcGroup or a TrcVariable; anything else throws InvalidCastException at
        /// the cast below.
        /// </summary>
        private void WriteItem(object item, string indent)
        {
            if (item is TrcGroup group)
            {
                this.writer.WriteLine($"{indent}group \"{group.Name}\"");
                // A doubled brace in an interpolated string gives one literal brace.
                this.writer.WriteLine($"{indent}{{");
                foreach (object child in group.Items)
                {
                    // Recursion nests groups to any depth, each level indented two spaces deeper
                    // than its parent.
                    WriteItem(child, indent + "  ");
                }

                this.writer.WriteLine($"{indent}}}");
                return;
            }

            var variable = (TrcVariable)item;
            this.writer.WriteLine($"{indent}{variable.Name}");
            this.writer.WriteLine($"{indent}{{");
            this.writer.WriteLine($"{indent}  type: {variable.Type}{(variable.IsPointer ? "*" : string.Empty)}");
            this.writer.WriteLine($"{indent}  internal: \"{variable.InternalName}\"");
            // X8 prints the address as at least eight uppercase hex digits with leading zeros, so
            // 4096 becomes 0x00001000.
            this.writer.WriteLine($"{indent}  addr: 0x{variable.Address:X8}");
            // Any further key/value pairs follow the fixed type, internal and addr lines, written
            // unquoted in enumeration order.
            foreach (var key in variable.OtherKeys)
            {
                this.writer.WriteLine($"{indent}  {key.Key}: {key.Value}");
            }

            this.writer.WriteLine($"{indent}}}");
        }

        private readonly StreamWriter writer;
    }
}
