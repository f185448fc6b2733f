/*
 * XmlSerializer types for a version 5.4 test file: a root Test with a Version attribute and a list
 * of LogicalTestCase elements that carry only a Name. Undeclared attributes and elements are
 * skipped on reading, so a round trip through these classes drops them.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

// Classes of the test-file schema, version 5.4: the parts the converter reads.
namespace www.tornetec.com.XMLSchema.ModelDesk.Testing.v54
{
    [XmlRoot("Test", Namespace = Test.Namespace)]
    [XmlType(Namespace = Test.Namespace)]
    public class Test
    {
        public const string Namespace = "http://www.tornetec.com/XMLSchema/ModelDesk/Testing.v54";

        [XmlAttribute]
        public string Version { get; set; }

        [XmlArray]
        [XmlArrayItem("LogicalTestCase")]
        public List<LogicalTestCase> LogicalTestCases { get; set; }
    }

    [XmlType(Namespace = Test.Namespace)]
    public class LogicalTestCase
    {
        [XmlAttribute]
        public string Name { get; set; }
    }
}
