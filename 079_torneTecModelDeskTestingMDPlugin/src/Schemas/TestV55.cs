/*
 * Maps a version 5.5 test file for XmlSerializer. Test holds logical test cases, each logical case
 * holds concrete test cases, and each concrete case holds entries that pair one validation
 * function with its result. XmlElement attributes bind abstract bases to concrete element names,
 * so the element name decides which subclass gets created. Every level has catch-all arrays for
 * whatever it does not declare.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

// Classes of the test-file schema, version 5.5: test cases, their validation functions and results.
// Attributes and elements that these classes don't model are kept (Other...) and written back.
namespace www.tornetec.com.XMLSchema.ModelDesk.Testing.v55
{
    [XmlRoot("Test", Namespace = Test.Namespace)]
    [XmlType(Namespace = Test.Namespace)]
    public class Test
    {
        /// <summary>
        /// Every type uses this namespace, so a file in the v54 namespace does not match the root
        /// and the serializer rejects it.
        /// </summary>
        public const string Namespace = "http://www.tornetec.com/XMLSchema/ModelDesk/Testing.v55";

        [XmlAttribute]
        public string Version { get; set; }

        /// <summary>
        /// XmlArray wraps the items in a LogicalTestCases element, and each item is named
        /// LogicalTestCase.
        /// </summary>
        [XmlArray]
        [XmlArrayItem("LogicalTestCase")]
        public List<LogicalTestCase> LogicalTestCases { get; set; }

        /// <summary>
        /// XmlAnyAttribute collects every attribute of Test that has no matching property.
        /// </summary>
        [XmlAnyAttribute]
        public XmlAttribute[] OtherAttributes { get; set; }

        /// <summary>
        /// XmlAnyElement collects every child element of Test that has no matching property.
        /// </summary>
        [XmlAnyElement]
        public XmlElement[] OtherElements { get; set; }
    }

    [XmlType(Namespace = Test.Namespace)]
    public class LogicalTestCase
    {
        [XmlAttribute]
        public string Name { get; set; }

        [XmlArray]
        [XmlArrayItem("ConcreteTestCase")]
        public List<ConcreteTestCase> ConcreteTestCases { get; set; }

        [XmlAnyAttribute]
        public XmlAttribute[] OtherAttributes { get; set; }

        [XmlAnyElement]
        public XmlElement[] OtherElements { get; set; }
    }

    [XmlType(Namespace = Test.Namespace)]
    public class ConcreteTestCase
    {
        [XmlAttribute]
        public string Name { get; set; }

        /// <summary>
        /// Stored in the file as a ConcreteFunctions element that wraps ValidationFunctionConcrete
        /// items.
        /// </summary>
        [XmlArray]
        [XmlArrayItem("ValidationFunctionConcrete")]
        public List<ValidationFunctionConcrete> ConcreteFunctions { get; set; }

        [XmlAnyAttribute]
        public XmlAttribute[] OtherAttributes { get; set; }

        [XmlAnyElement]
        public XmlElement[] OtherElements { get; set; }
    }

    [XmlType(Namespace = Test.Namespace)]
    public class ValidationFunctionConcrete
    {
        /// <summary>
        /// Only an EvaluationFunction element fills this property, because the abstract base has no
        /// element of its own. Any other function element ends up in OtherElements.
        /// </summary>
        [XmlElement("EvaluationFunction", typeof(EvaluationFunction))]
        public ValidationFunction ValidationFunction { get; set; }

        /// <summary>
        /// Without an XmlElement attribute, this maps to an element named Result.
        /// </summary>
        public ValidationFunctionResult Result { get; set; }

        [XmlAnyAttribute]
        public XmlAttribute[] OtherAttributes { get; set; }

        [XmlAnyElement]
        public XmlElement[] OtherElements { get; set; }
    }

    [XmlType(Namespace = Test.Namespace)]
    public abstract class ValidationFunction
    {
        [XmlAnyAttribute]
        public XmlAttribute[] OtherAttributes { get; set; }

        [XmlAnyElement]
        public XmlElement[] OtherElements { get; set; }
    }

    [XmlType(Namespace = Test.Namespace)]
    public class EvaluationFunction : ValidationFunction
    {
        /// <summary>
        /// Written as the enum member's name, e.g. Function="Value"; any other text makes
        /// deserialization fail.
        /// </summary>
        [XmlAttribute]
        public EvaluationFunctions Function { get; set; }
    }

    public enum EvaluationFunctions
    {
        Activation,
        Deactivation,
        Value
    }

    [XmlType(Namespace = Test.Namespace)]
    public class ValidationFunctionResult
    {
        /// <summary>
        /// Each of the three element names maps to one subclass. The element name, not the
        /// ResultContentType attribute, picks the subclass that gets created.
        /// </summary>
        [XmlElement("ImageTextContent", typeof(ResultImageTextContent))]
        [XmlElement("ImageContent", typeof(ResultImageContent))]
        [XmlElement("TextContent", typeof(ResultTextContent))]
        public ResultContent ResultContent { get; set; }

        [XmlAnyAttribute]
        public XmlAttribute[] OtherAttributes { get; set; }

        [XmlAnyElement]
        public XmlElement[] OtherElements { get; set; }
    }

    public enum ResultContentType
    {
        Image,
        Text,
        ImageText
    }

    [XmlType(Namespace = Test.Namespace)]
    public abstract class ResultContent
    {
        /// <summary>
        /// Written as Image, Text or ImageText, as an attribute separate from the element name that
        /// chose the subclass.
        /// </summary>
        [XmlAttribute]
        public ResultContentType ResultContentType { get; set; }

        [XmlAnyAttribute]
        public XmlAttribute[] OtherAttributes { get; set; }

        [XmlAnyElement]
        public XmlElement[] OtherElements { get; set; }
    }

    [XmlType(Namespace = Test.Namespace)]
    public class ResultImageContent : ResultContent
    {
        [XmlAttribute]
        public string ImagePath { get; set; }
    }

    [XmlType(Namespace = Test.Namespace)]
    public class ResultTextContent : ResultContent
    {
        [XmlAttribute]
        public string Text { get; set; }
    }

    [XmlType(Namespace = Test.Namespace)]
    public class ResultImageTextContent : ResultContent
    {
        /// <summary>
        /// An image-and-text result nests an Image element and a Text element, each a full content
        /// element with its own ResultContentType attribute.
        /// </summary>
        public ResultImageContent Image { get; set; }

        public ResultTextContent Text { get; set; }
    }
}
