/*
 * Drives the local API service directly against the fixture's server, a port with no listener and
 * a hand-run listener that plays the server. One test checks that the partial responses to a
 * market-info request merge into one response; the others check that failures surface as an
 * ApiServiceException with a reason when the result is collected, and that a failed request closes
 * its connection.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Bloomberg.FunctionBuilder.DerivativesService.ApiService;
using Bloomberg.FunctionBuilder.DerivativesService.ApiService.Common;
using Bloomberg.FunctionBuilder.DerivativesService.ApiService.Enumerations;
using Bloomberg.FunctionBuilder.DerivativesService.FXAP.Schema;
using Xunit;

namespace FunctionBuilder.Tests
{
    [Collection("Server")]
    public class LocalApiServiceTests
    {
        /// <summary>
        /// Every service built here sends FxMarketInfoRequest; only the service name changes, so
        /// "//blp/none" can be tested as a service the server lacks.
        /// </summary>
        private static LocalApiService Service(string serviceName = "//blp/fxap") =>
            new LocalApiService(new LocalApiServiceConfig(serviceName, "FxMarketInfoRequest"));

        [Fact]
        public void MarketInfoMergesPartialResponses()
        {
            // The server answers EURUSD with partial responses before the final one; the
            // contributors of all of them must appear in one response, in the server's order.
            var response = Service().GetMarketInfo("EURUSD");
            Assert.Equal(new[] { "CMPN", "CMPL", "BNKB", "BNKA", "FIXN", "REGT", "BNKC" }, response.SpotContributors.Select(c => c.SwiftCode));
            Assert.Equal(new[] { MarketTypeEnum.Onshore, MarketTypeEnum.Offshore }, response.ForwardMarkets.Select(m => m.FxMarketType).ToArray());
            // The last forward market, the Offshore one, carries its own contributor list.
            Assert.Equal(new[] { "BNKD", "BNKA", "REGS" }, response.ForwardMarkets.Last().Contributors.Select(c => c.SwiftCode));
        }

        [Fact]
        public void FailuresToStartASessionOrOpenAServiceCarryTheirReasons()
        {
            var noServer = Service();
            // With nothing listening, Begin still returns, and the start failure is raised by End
            // with its reason.
            noServer.Port = ServerFixture.FreePort();
            var exception = Assert.Throws<ApiServiceException>(() => noServer.EndGetMarketInfo(noServer.BeginGetMarketInfo("EURUSD"), out _));
            Assert.Equal(ApiServiceExceptionReasonEnum.StartSessionFailed, exception.ApiServiceExceptionReason);

            // The server answers an unknown service with serviceOpenFailure, which must map to
            // OpenServiceFailed.
            exception = Assert.Throws<ApiServiceException>(() => Service("//blp/none").GetMarketInfo("EURUSD"));
            Assert.Equal(ApiServiceExceptionReasonEnum.OpenServiceFailed, exception.ApiServiceExceptionReason);
        }

        [Fact]
        public void AFailedRequestStopsItsSessionAndALateReplyIsAnError()
        {
            // Port 0 lets the system pick a free port; the test then plays the server on it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var service = Service();
            service.Port = ((IPEndPoint)listener.LocalEndpoint).Port;

            var request = service.BeginGetMarketInfo("EURUSD");
            using (var client = listener.AcceptTcpClient())
            {
                // The timeout bounds the final read if the service never closes its side.
                client.ReceiveTimeout = 3000;
                var reader = new BinaryReader(client.GetStream());
                // Consumes the openService frame the service sends first.
                reader.ReadString();
                // BinaryWriter.Write(string) uses the same length-prefixed framing as the stub's
                // wire format, so this reads as a refused service.
                new BinaryWriter(client.GetStream()).Write("<serviceOpenFailure />");
                Assert.Throws<ApiServiceException>(() => service.EndGetMarketInfo(request, out _));
                // After the failure the service must have closed the connection, so the next read
                // hits the end of the stream.
                Assert.Throws<EndOfStreamException>(() => reader.ReadString());
            }

            // A second request opens a fresh connection; the test sends nothing on it, and End
            // must still fail rather than return a result.
            request = service.BeginGetMarketInfo("EURUSD");
            using (listener.AcceptTcpClient())
            {
                Assert.Throws<ApiServiceException>(() => service.EndGetMarketInfo(request, out _));
            }
            listener.Stop();
        }
    }
}
