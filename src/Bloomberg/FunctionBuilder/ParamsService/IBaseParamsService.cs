using System;
using System.Threading.Tasks;
using Bloomberglp.Blpapi;

namespace Bloomberg.FunctionBuilder.ParamsService
{
    /// <summary>
    /// Handles one message of a response.
    /// </summary>
    public delegate void ResponseMessageHandler(Message message);

    /// <summary>
    /// Sends one request to the service at ServiceUri and hands each message of its responses on.
    /// </summary>
    public interface IBaseParamsService
    {
        string ServiceUri { get; set; }

        Task PromiseFunctionParameters(string requestName, string functionId, Action<Request> prepare, ResponseMessageHandler handler);
    }
}
