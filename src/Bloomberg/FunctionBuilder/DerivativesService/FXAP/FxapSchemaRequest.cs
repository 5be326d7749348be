/*
 * Fetches the parameter schema of an FXAP function. The injected params service is pointed at the
 * fxap service URI, and a SchemaRequest naming the function is sent. The overrideSchema element of
 * each reply message is collected into a list, which is returned once the request task completes.
 */
using System;
using System.Threading.Tasks;
using Bloomberg.FunctionBuilder.Metadata.Interfaces;
using System.Collections.Generic;
using Unity;
using System.Linq;
using Bloomberg.FunctionBuilder.ParamsService;
using Bloomberglp.Blpapi;

namespace Bloomberg.FunctionBuilder.DerivativesService.FXAP
{
    public class FxapSchemaRequest : IFunctionParamsService
    {
        private IBaseParamsService _paramsService = null;
        [Dependency] public IBaseParamsService BaseParamsService
        {
            set
            {
                _paramsService = value;
                // The URI is set only when the dependency is injected, so
                // PromiseGetFunctionParameters relies on injection having happened first; before
                // it, _paramsService is null.
                _paramsService.ServiceUri = "//blp/fxap";
            }
        }

        #region Implementation of IFunctionParamsService

        public Task<IEnumerable<FunctionParameter>> PromiseGetFunctionParameters(string functionId, string preceedingParameterValue = null)
        {
            Predicate<Element> filter = null;
            // Each call collects into its own list.
            var functionParameters = new List<FunctionParameter>();

            // Runs per response message and appends that message's parameters to this call's list,
            // with the filter left null.
            ResponseMessageHandler parser = msg =>
            {
                var functionElement = msg.AsElement.GetElement("overrideSchema");
                ParamsService.BaseParamsService.CollectParameters(functionParameters, functionElement, filter, "");
            };

            return _paramsService
                .PromiseFunctionParameters(
                    "SchemaRequest",
                    functionId,
                    req => req.GetElement("functionName").SetValue(functionId),
                    parser)
                // A failed or cancelled request rethrows its exception instead of returning a
                // partial list.
                .ContinueWith(t =>
                {
                    t.GetAwaiter().GetResult();
                    return functionParameters.AsEnumerable();
                });
        }
        #endregion
    }
}
