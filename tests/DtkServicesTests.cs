/*
 * Resolves three deal-toolkit lookup services from the application's container and checks the keys
 * each returns through its Begin/End pair: the list of tools, the deal types of one tool and the
 * parameters of one deal type. An unknown tool or deal type must give an empty set, not an
 * exception.
 */
using System.Linq;
using Bloomberg.FunctionBuilder.DerivativesService;
using Bloomberg.FunctionBuilder.DerivativesService.Interfaces;
using Example;
using Unity;
using Xunit;

namespace FunctionBuilder.Tests
{
    public class DtkServicesTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so every test builds and
        /// resolves from its own container.
        /// </summary>
        private readonly IUnityContainer _container = Program.CreateContainer();

        [Fact]
        public void ToolListHoldsTheThreeTools()
        {
            var service = _container.Resolve<DtkServicesAsyncService>();
            // The keys must come back in exactly this order, not merely as this set.
            Assert.Equal(new[] { "DLIB", "MARS", "SWPM" }, service.EndGetValuesOfSet(service.BeginGetValuesOfSet()).Select(t => t.Key));
        }

        [Fact]
        public void DealTypesOfAToolAndOfAnUnknownTool()
        {
            var service = _container.Resolve<IDtkDealTypesAsyncService>();
            Assert.Equal(new[] { "FXFL", "FXFX", "FLFL", "OV" }, service.EndGetValuesOfSet(service.BeginGetValuesOfSet("SWPM")).Select(t => t.Key));
            Assert.Empty(service.EndGetValuesOfSet(service.BeginGetValuesOfSet("NOPE")));
        }

        [Fact]
        public void ParametersOfADealTypeAndOfAnUnknownType()
        {
            var service = _container.Resolve<IDtkParamsAsyncService>();
            // The list is materialized once so the first entry and the search below read the same
            // result.
            var parameters = service.EndGetValuesOfSet(service.BeginGetValuesOfSet("PORT")).ToList();
            Assert.Equal("AccruedInterest", parameters[0].Key);
            Assert.Equal("Accrued intereste of each security in deal currency", parameters[0].Description);
            Assert.Contains(parameters, t => t.Key == "DV01");
            // An unknown deal type must give an empty set here too.
            Assert.Empty(service.EndGetValuesOfSet(service.BeginGetValuesOfSet("NOPE")));
        }
    }
}
