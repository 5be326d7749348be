using System.Collections.Generic;
using Bloomberg.FunctionBuilder.Metadata.Elements.Interfaces;

namespace Bloomberg.FunctionBuilder.Metadata.Data.Interfaces
{
    /// <summary>
    /// The current state of a function's parameters, handed in by the host.
    /// </summary>
    public interface IFunctionData
    {
        /// <summary>
        /// The parameter whose values are being asked for.
        /// </summary>
        IParameterMetadata CurrentParameter { get; }

        IDictionary<IParameterMetadata, IParameterData> Parameters { get; }
    }

    public interface IParameterData
    {
        IEnumerable<IParameterValue> Values { get; }
    }

    public interface IParameterValue
    {
        string StringValue { get; }
    }
}
