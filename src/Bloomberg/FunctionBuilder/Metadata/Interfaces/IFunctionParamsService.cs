using System.Collections.Generic;
using System.Threading.Tasks;
using Bloomberg.FunctionBuilder.ParamsService;

namespace Bloomberg.FunctionBuilder.Metadata.Interfaces
{
    /// <summary>
    /// Supplies the parameter schema of a function.
    /// </summary>
    public interface IFunctionParamsService
    {
        Task<IEnumerable<FunctionParameter>> PromiseGetFunctionParameters(string functionId, string preceedingParameterValue = null);
    }
}
