/*
 * A command-line driver that takes the first argument as a command, resolves a matching service
 * from a Unity container and prints what it returns. Each lookup calls End straight after Begin,
 * so every command runs synchronously, and the rows are printed as header, key and description.
 * The pick-list lookups describe the function's state with a FunctionData that holds the currency
 * pair and the id of the parameter being asked for. Two commands instead read an XML file into a
 * generated type and write it back to standard output. The exit code is 0 on success, 1 on an
 * ApiServiceException and 2 when no command matches.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Bloomberg.FunctionBuilder.Common.Tuples;
using Bloomberg.FunctionBuilder.DerivativesService;
using Bloomberg.FunctionBuilder.DerivativesService.ApiService;
using Bloomberg.FunctionBuilder.DerivativesService.ApiService.Common;
using Bloomberg.FunctionBuilder.DerivativesService.FXAP;
using Bloomberg.FunctionBuilder.DerivativesService.Interfaces;
using Bloomberg.FunctionBuilder.Metadata.Data.Interfaces;
using Bloomberg.FunctionBuilder.Metadata.Elements.Interfaces;
using Bloomberg.FunctionBuilder.Metadata.Interfaces;
using Bloomberg.FunctionBuilder.ParamsService;
using Unity;

namespace Example
{
    /// <summary>
    /// Does the host's part for every job: builds the container, hands in the function data and
    /// calls each service's Begin/End pair.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Printed to standard error whenever no case matches, including a known command with the
        /// wrong number of arguments, because its when guard then fails.
        /// </summary>
        private const string Usage = @"usage: Example.exe COMMAND
  services | dealtypes TOOL | params DEALTYPE
  sources PAIR PARAMID... | markettypes PAIR | fxtk-sources PAIR PARAMID... | fxtk-markettypes PAIR
  schema FUNCTIONID... | irdctk FILE | otcx FILE";

        public static IUnityContainer CreateContainer()
        {
            // Unity returns the one registered LocalApiService instance on every resolve, while
            // each RegisterType mapping builds a new object per resolve; unregistered concrete
            // classes resolved below are built by Unity from their constructors.
            return new UnityContainer()
                .RegisterInstance<ILocalFwdService>(new LocalApiService(new LocalApiServiceConfig("//blp/fxap", "FxMarketInfoRequest")))
                .RegisterType<IBaseParamsService, BaseParamsService>()
                .RegisterType<IDtkDealTypesAsyncService, DtkDealTypesAsyncService>()
                .RegisterType<IDtkParamsAsyncService, DtkParamsAsyncService>()
                .RegisterType<IFunctionParamsService, FxapSchemaRequest>();
        }

        public static int Main(string[] args)
        {
            var container = CreateContainer();
            // With no arguments, FirstOrDefault gives null and rest is empty, so control falls
            // through to the usage text.
            var rest = args.Skip(1).ToArray();
            try
            {
                switch (args.FirstOrDefault())
                {
                    case "services":
                        var services = container.Resolve<DtkServicesAsyncService>();
                        Print(services.EndGetValuesOfSet(services.BeginGetValuesOfSet()));
                        return 0;
                    case "dealtypes" when rest.Length == 1:
                        var dealTypes = container.Resolve<IDtkDealTypesAsyncService>();
                        Print(dealTypes.EndGetValuesOfSet(dealTypes.BeginGetValuesOfSet(rest[0])));
                        return 0;
                    case "params" when rest.Length == 1:
                        var parameters = container.Resolve<IDtkParamsAsyncService>();
                        Print(parameters.EndGetValuesOfSet(parameters.BeginGetValuesOfSet(rest[0])));
                        return 0;
                    case "sources" when rest.Length > 1:
                        // For example, "sources EURUSD A B" takes EURUSD as the pair and runs two
                        // lookups, one for A and one for B, on the same service instance.
                        return Lookup(container.Resolve<FxapSourceMarketInfoRequest>(), rest[0], rest.Skip(1));
                    case "markettypes" when rest.Length == 1:
                        // A single null id makes Lookup run exactly once, with the current
                        // parameter id left null.
                        return Lookup(container.Resolve<FxapMarketTypeMarketInfoRequest>(), rest[0], new string[] { null });
                    case "fxtk-sources" when rest.Length > 1:
                        return Lookup(container.Resolve<FxTkSourceLookupAsyncService>(), rest[0], rest.Skip(1));
                    case "fxtk-markettypes" when rest.Length == 1:
                        return Lookup(container.Resolve<FxTkMarketTypeLookupAsyncService>(), rest[0], new string[] { null });
                    case "schema" when rest.Length > 0:
                        foreach (var functionId in rest)
                        {
                            Console.WriteLine($"{functionId}:");
                            // A new IFunctionParamsService is resolved for each function id.
                            // GetResult blocks and rethrows the task's own exception rather than
                            // an AggregateException, so an ApiServiceException reaches the catch
                            // below.
                            foreach (var parameter in container.Resolve<IFunctionParamsService>().PromiseGetFunctionParameters(functionId).GetAwaiter().GetResult())
                            {
                                Console.WriteLine($"  {parameter.Id,-24} {parameter.Description}");
                            }
                        }
                        return 0;
                    case "irdctk" when rest.Length == 1:
                        return RoundTrip<irdctk3.Request>(rest[0]);
                    case "otcx" when rest.Length == 1:
                        return RoundTrip<otcxsvc.Response>(rest[0]);
                }
            }
            catch (ApiServiceException e)
            {
                // Only ApiServiceException is turned into exit code 1; any other exception leaves
                // Main unhandled.
                Console.Error.WriteLine($"{e.ApiServiceExceptionReason}: {e.Message}");
                return 1;
            }
            // Reached only when no case returned.
            Console.Error.WriteLine(Usage);
            return 2;
        }

        /// <summary>
        /// One lookup for each parameter id; the second and later ones come from the cache.
        /// </summary>
        private static int Lookup(IStandardSetProviderAsyncService service, string currencyPair, IEnumerable<string> parameterIds)
        {
            // One service instance is shared by every id, so state kept inside it between calls
            // can serve the later lookups.
            foreach (var parameterId in parameterIds)
            {
                var asyncResult = service.BeginGetValuesOfSet(new FunctionData(currencyPair, parameterId));
                var values = service.EndGetValuesOfSet(asyncResult);
                // A null id prints as "MarketType". The source label is "cache" when the result
                // completed synchronously; GenericAsyncResult, for one, always reports true.
                Console.WriteLine($"{parameterId ?? "MarketType"} ({(asyncResult.CompletedSynchronously ? "cache" : "server")}):");
                Print(values);
            }
            return 0;
        }

        private static void Print(IEnumerable<KeyDescriptionTuple> values)
        {
            foreach (var value in values)
            {
                // Each column is left-aligned and padded to its width; a null Header prints as
                // blank padding.
                Console.WriteLine($"  {value.Header,-14} {value.Key,-10} {value.Description}");
            }
        }

        private static int RoundTrip<T>(string file)
        {
            var serializer = new XmlSerializer(typeof(T));
            using (var reader = File.OpenRead(file))
            {
                // The whole file is deserialized before anything is written. A file that does not
                // match T makes XmlSerializer throw InvalidOperationException, which Main does not
                // catch.
                serializer.Serialize(Console.Out, serializer.Deserialize(reader));
            }
            // Ends the echoed XML with a line break.
            Console.WriteLine();
            return 0;
        }
    }

    /// <summary>
    /// The function's state as the host hands it in: a CurrencyPair parameter with one value, and
    /// the id of the parameter being edited.
    /// </summary>
    public class FunctionData : IFunctionData
    {
        /// <summary>
        /// ParameterMetadata does not override Equals, so the dictionary key is matched by
        /// reference. A lookup with another instance carrying Id "CurrencyPair" misses the entry,
        /// and only a search of the keys by Id finds it.
        /// </summary>
        public FunctionData(string currencyPair, string currentParameterId)
        {
            CurrentParameter = new ParameterMetadata { Id = currentParameterId };
            Parameters = new Dictionary<IParameterMetadata, IParameterData>
            {
                { new ParameterMetadata { Id = "CurrencyPair" }, new ParameterData { Values = new[] { new ParameterValue { StringValue = currencyPair } } } }
            };
        }

        public IParameterMetadata CurrentParameter { get; }

        public IDictionary<IParameterMetadata, IParameterData> Parameters { get; }
    }

    public class ParameterMetadata : IParameterMetadata
    {
        public string Id { get; set; }
    }

    public class ParameterData : IParameterData
    {
        public IEnumerable<IParameterValue> Values { get; set; }
    }

    public class ParameterValue : IParameterValue
    {
        public string StringValue { get; set; }
    }
}
