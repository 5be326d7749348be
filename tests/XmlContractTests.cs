/*
 * Round-trips the generated XML contract types through XmlSerializer and checks that a choice
 * member keeps both its object and, where one type serves two elements, the enum that names the
 * element.
 */
using System.IO;
using System.Xml.Serialization;
using irdctk3;
using otcxsvc;
using Xunit;

namespace FunctionBuilder.Tests
{
    public class XmlContractTests
    {
        /// <summary>
        /// Serializes to a string and deserializes a new object from it, so the checks read only
        /// what survived the XML.
        /// </summary>
        private static T RoundTrip<T>(T value)
        {
            var serializer = new XmlSerializer(typeof(T));
            var writer = new StringWriter();
            serializer.Serialize(writer, value);
            return (T)serializer.Deserialize(new StringReader(writer.ToString()));
        }

        [Fact]
        public void IrdctkRequestKeepsItsChoiceAndValues()
        {
            // The request's Item is a choice; the round trip must give back the same concrete type
            // with both arrays.
            var request = RoundTrip(new Request
            {
                Item = new GetCurveNameListType { curveName = new[] { "S23", "S42" }, curvePrivilege = new[] { CurvePrivilegeEnum.USER } }
            });
            var item = Assert.IsType<GetCurveNameListType>(request.Item);
            Assert.Equal(new[] { "S23", "S42" }, item.curveName);
            Assert.Equal(new[] { CurvePrivilegeEnum.USER }, item.curvePrivilege);
        }

        [Fact]
        public void OtcxResponseKeepsItsChoiceAndValues()
        {
            // getDealDataResponse and structureResponse share one type: only the choice tells them apart.
            var response = RoundTrip(new Response
            {
                ItemElementName = ItemChoiceType.getDealDataResponse,
                Item = new StructureResponse { dealHandle = "H1", dealType = "FXFL" }
            });
            // Without ItemElementName surviving, the response would come back as the other element
            // of the shared type.
            Assert.Equal(ItemChoiceType.getDealDataResponse, response.ItemElementName);
            var item = Assert.IsType<StructureResponse>(response.Item);
            Assert.Equal("H1", item.dealHandle);
            Assert.Equal("FXFL", item.dealType);
        }
    }
}
