/*
 * Lists the three DTK service codes with their descriptions, ignoring any key, through the same
 * Begin/End delegate pattern used for deal types. BeginGetValuesOfSet runs GetResults on a worker
 * with a ResultAsyncStateInfo that doubles as the async state. GetResults stores the static list
 * there, and EndGetValuesOfSet waits up to WaitForResultsTimeoutInMs, ends the call and returns
 * Results or an empty sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using Bloomberg.FunctionBuilder.Common.Interfaces;
using Bloomberg.FunctionBuilder.Common.Tuples;

namespace Bloomberg.FunctionBuilder.DerivativesService
{
    public class DtkServicesAsyncService : DtkServiceBase, IAsyncService<string, IEnumerable<KeyDescriptionTuple>>
    {
        /// <summary>
        /// Each key here also keys DtkDealTypes, so a code picked from this list has a deal-type
        /// entry.
        /// </summary>
        private static readonly KeyDescriptionTuple[] DtkServices =
        {
            new KeyDescriptionTuple
            {Key = "DLIB", Description = "Derivatives Library"},
            new KeyDescriptionTuple
            {Key = "MARS", Description = "Multi Asset Risk Management"},
            new KeyDescriptionTuple
            {Key = "SWPM", Description = "Swap Manager"}
        };

        /// <summary>
        /// The key is ignored, so callers may omit it; the result is the same for any value,
        /// including null.
        /// </summary>
        public IAsyncResult BeginGetValuesOfSet(string key = default(string))
        {
            return ReadValuesOfSetForDtkServicesAsync();
        }

        public IEnumerable<KeyDescriptionTuple> EndGetValuesOfSet(IAsyncResult asyncResult)
        {
            return GetServiceCallResults(asyncResult);
        }

        private IAsyncResult ReadValuesOfSetForDtkServicesAsync()
        {
            Action<ResultAsyncStateInfo<IEnumerable<KeyDescriptionTuple>>> serviceCallDelegate =
                GetResults;
            var resultInfo = new ResultAsyncStateInfo<IEnumerable<KeyDescriptionTuple>>();
            // Passing resultInfo as the async state is what lets GetServiceCallResults find the
            // results; the empty callback leaves completion to End.
            resultInfo.AsyncResult = serviceCallDelegate.BeginInvoke(resultInfo, o => { }, resultInfo);

            return resultInfo.AsyncResult;
        }

        private void GetResults(ResultAsyncStateInfo<IEnumerable<KeyDescriptionTuple>> asyncStateInfo)
        {
            // Nothing here can throw, so End's empty fallback comes from a wait that times out
            // before this assignment or from an IAsyncResult not made by BeginGetValuesOfSet.
            asyncStateInfo.Results = DtkServices.AsEnumerable();
        }

        private IEnumerable<KeyDescriptionTuple> GetServiceCallResults(IAsyncResult result)
        {
            try
            {
                if (result.AsyncState is ResultAsyncStateInfo<IEnumerable<KeyDescriptionTuple>> state)
                {
                    if (state.AsyncResult.AsyncWaitHandle.WaitOne(WaitForResultsTimeoutInMs))
                    {
                        // A finished call is ended, which rethrows a worker exception into the catch
                        // below, and its wait handle is closed.
                        using (state.AsyncResult.AsyncWaitHandle)
                        {
                            ((Action<ResultAsyncStateInfo<IEnumerable<KeyDescriptionTuple>>>)((AsyncResult)state.AsyncResult).AsyncDelegate).EndInvoke(state.AsyncResult);
                        }
                    }
                    if (state.Results != null)
                    {
                        return state.Results;
                    }
                }
            }
            catch (Exception e)
            {
                Logger.GetLogger(this).ErrorException("GetServiceCallResults Exception", e);
            }

            return new KeyDescriptionTuple[0].AsEnumerable();
        }
    }
}
