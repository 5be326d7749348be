/*
 * Checks the function-parameter schema: parameters of nested groups get ids prefixed with the
 * group name, each function gets a list of its own, and a request that cannot reach a server
 * raises an ApiServiceException instead of returning an empty schema.
 */
using System.Linq;
using System.Threading.Tasks;
using Bloomberg.FunctionBuilder.DerivativesService.ApiService.Common;
using Bloomberg.FunctionBuilder.DerivativesService.ApiService.Enumerations;
using Bloomberg.FunctionBuilder.DerivativesService.FXAP;
using Bloomberg.FunctionBuilder.Metadata.Interfaces;
using Bloomberg.FunctionBuilder.ParamsService;
using Example;
using Unity;
using Xunit;

namespace FunctionBuilder.Tests
{
    [Collection("Server")]
    public class SchemaTests
    {
        [Fact]
        public async Task NestedGroupsGivePrefixedIdsAndEachFunctionItsOwnList()
        {
            var schema = Program.CreateContainer().Resolve<IFunctionParamsService>();
            var parameters = (await schema.PromiseGetFunctionParameters("FXFWD")).ToList();
            // Settlement's Date and Convention come out as Settlement.Date and
            // Settlement.Convention, between the top-level parameters around them.
            Assert.Equal(new[] { "CurrencyPair", "Settlement.Date", "Settlement.Convention", "Notional" }, parameters.Select(p => p.Id));
            // Index 2 is Settlement.Convention.
            Assert.Equal("Date convention", parameters[2].Description);
            // FXSPOT asked after FXFWD must hold only its own parameter, so lists are not shared
            // between functions.
            Assert.Equal(new[] { "CurrencyPair" }, (await schema.PromiseGetFunctionParameters("FXSPOT")).Select(p => p.Id));
        }

        [Fact]
        public async Task AFailedRequestIsAnErrorAndNotAnEmptySchema()
        {
            // Built by hand on a port with no listener, so session start fails.
            var schema = new FxapSchemaRequest { BaseParamsService = new BaseParamsService { Port = ServerFixture.FreePort() } };
            var exception = await Assert.ThrowsAsync<ApiServiceException>(() => schema.PromiseGetFunctionParameters("FXFWD"));
            Assert.Equal(ApiServiceExceptionReasonEnum.StartSessionFailed, exception.ApiServiceExceptionReason);
        }
    }
}
