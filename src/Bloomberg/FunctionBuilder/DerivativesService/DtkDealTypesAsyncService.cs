/*
 * Answers a DTK service code with its fixed list of deal types through a Begin/End pair.
 * BeginGetValuesOfSet runs GetResults on a worker through delegate BeginInvoke, handing it a
 * ResultAsyncStateInfo that is also the call's async state. GetResults writes the looked-up list
 * into that shared object. EndGetValuesOfSet recovers the object from AsyncState, waits up to
 * WaitForResultsTimeoutInMs, ends the call and returns Results. Every failure path in End yields
 * an empty sequence rather than null or an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using Bloomberg.FunctionBuilder.Common.Interfaces;
using Bloomberg.FunctionBuilder.Common.Tuples;
using Bloomberg.FunctionBuilder.DerivativesService.Interfaces;

namespace Bloomberg.FunctionBuilder.DerivativesService
{
    public class DtkDealTypesAsyncService : DtkServiceBase, IAsyncService<string, IEnumerable<KeyDescriptionTuple>>, IDtkDealTypesAsyncService
    {
        /// <summary>
        /// Keyed by the same three codes that DtkServicesAsyncService lists; lookup uses the
        /// default case-sensitive comparer, so "swpm" finds nothing and gives an empty set.
        /// </summary>
        public static Dictionary<string, KeyDescriptionTuple[]> DtkDealTypes =
            new Dictionary<string, KeyDescriptionTuple[]>
            {
                {
                    "DLIB",
                    new[]
                    {
                        new KeyDescriptionTuple {Key = "BLAN", Description = "BLAN Script"},
                        new KeyDescriptionTuple {Key = "CUSIP", Description = "Existing deal ID"}
                    }
				},
				{
					"MARS",
					new[]
					{
						new KeyDescriptionTuple {Key = "PORT", Description = string.Empty}
					}
				},
                {
                    "SWPM",
                    new[]
                    {
                        new KeyDescriptionTuple {Key = "FXFL", Description = string.Empty},
                        new KeyDescriptionTuple {Key = "FXFX", Description = string.Empty},
                        new KeyDescriptionTuple {Key = "FLFL", Description = string.Empty},
                        new KeyDescriptionTuple {Key = "OV", Description = string.Empty}
                    }
                }
            };

        /// <summary>
        /// A null key makes TryGetValue throw on the worker; EndInvoke rethrows it, the catch logs
        /// it and the caller gets an empty set.
        /// </summary>
        public IAsyncResult BeginGetValuesOfSet(string dtkServiceKey)
        {
            return ReadValuesOfSetForDtkServicesAsync(dtkServiceKey);
        }

        public IEnumerable<KeyDescriptionTuple> EndGetValuesOfSet(IAsyncResult asyncResult)
        {
            return GetServiceCallResults(asyncResult);
        }

        private IAsyncResult ReadValuesOfSetForDtkServicesAsync(string dtkServiceKey)
        {
            Action<string, ResultAsyncStateInfo<IEnumerable<KeyDescriptionTuple>>> serviceCallDelegate =
                GetResults;

            var resultInfo = new ResultAsyncStateInfo<IEnumerable<KeyDescriptionTuple>>();
            // The same object is both the argument and the async state, so End can reach the
            // worker's output; the callback does nothing, so completion is seen only by calling
            // End.
            resultInfo.AsyncResult = serviceCallDelegate.BeginInvoke(dtkServiceKey, resultInfo, o => { }, resultInfo);

            return resultInfo.AsyncResult;
        }

        private void GetResults(string dtkServiceKey,
            ResultAsyncStateInfo<IEnumerable<KeyDescriptionTuple>> asyncStateInfo)
        {
            if (DtkDealTypes.TryGetValue(dtkServiceKey, out var kdt))
            {
                asyncStateInfo.Results = kdt;
            }
            else
            {
                // An unknown key gives an empty array, not null, so End returns it as a real
                // result.
                asyncStateInfo.Results = new KeyDescriptionTuple[0];
            }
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
                            ((Action<string, ResultAsyncStateInfo<IEnumerable<KeyDescriptionTuple>>>)((AsyncResult)state.AsyncResult).AsyncDelegate).EndInvoke(state.AsyncResult);
                        }
                    }
                    // Checked even after a timed-out wait: Results is returned if the worker has
                    // already written it, and the empty fallback is used if it is still null.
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

            // Reached when the state is of another type, Results is still null, or an exception
            // was logged.
            return new KeyDescriptionTuple[0].AsEnumerable();
        }
    }
}
