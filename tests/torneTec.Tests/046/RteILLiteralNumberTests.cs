/*
 * Checks how a numeric literal node writes its value. The helper serializes a literal of the given
 * base type into a fresh XML document and reads the value attribute of the returned element's
 * first child.
 */
using System.Xml;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using Xunit;

namespace torneTec.Tests.P046
{
    public class RteILLiteralNumberTests
    {
        private static string literal(RteBaseTypeEnum type, double value)
        {
            var xmlDoc = new XmlDocument();
            XmlElement element = new RteILLiteralNumber(type, null, value).ToXml(xmlDoc, xmlDoc);
            return ((XmlElement)element.FirstChild).GetAttribute("value");
        }

        [Fact]
        public void ExponentLiteralsGetNoDot()
        {
            // Exponent forms get no dot, while whole numbers without an exponent end in a dot, and
            // FLOAT32 adds an F suffix. So 1e20 gives 1E+20F, and 3 gives 3.F.
            Assert.Equal("1E+20F", literal(RteBaseTypeEnum.FLOAT32, 1e20));
            Assert.Equal("1E+20", literal(RteBaseTypeEnum.FLOAT64, 1e20));
            Assert.Equal("3.F", literal(RteBaseTypeEnum.FLOAT32, 3));
            Assert.Equal("2.", literal(RteBaseTypeEnum.FLOAT64, 2));
        }
    }
}
