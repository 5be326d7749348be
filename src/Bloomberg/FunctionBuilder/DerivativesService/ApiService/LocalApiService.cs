/*
 * Fetches FX market info for one or two ISO codes over an API session and turns the reply into a
 * MarketInfoResponse. BeginGetMarketInfo runs GetMarketInfo on a task, and EndGetMarketInfo waits
 * for that task and unwraps its exceptions. The synchronous path opens a session through
 * RunInSession and sends one request. EventLoop then reads events until the final response or
 * session termination, folding every partial and final message into one response object.
 * GetContributors builds the contributor lists for the spot contributors and for each forward
 * market.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bloomberg.FunctionBuilder.Common;
using Bloomberg.FunctionBuilder.DerivativesService.ApiService.Common;
using Bloomberg.FunctionBuilder.DerivativesService.ApiService.Enumerations;
using Bloomberg.FunctionBuilder.DerivativesService.Enumerations;
using Bloomberg.FunctionBuilder.DerivativesService.FXAP.Schema;
using Bloomberg.FunctionBuilder.DerivativesService.Interfaces;
using Bloomberglp.Blpapi;

namespace Bloomberg.FunctionBuilder.DerivativesService.ApiService
{
    public class LocalApiService : LocalBaseApiService, ILocalFwdService
    {
        // Constructor

        public LocalApiService(LocalApiServiceConfig cfg) : base(cfg)
        {
        }

        public IAsyncResult BeginGetMarketInfo(string iso1, string iso2 = null, object callerState = null)
        {
            // The caller state becomes the task's AsyncState, which EndGetMarketInfo hands back;
            // the returned Task itself serves as the IAsyncResult.
            return Task<MarketInfoResponse>.Factory.StartNew((_) => GetMarketInfo(iso1, iso2), callerState);
        }

        public MarketInfoResponse EndGetMarketInfo(IAsyncResult iar, out object callerState)
        {
            try
            {
                // The cast expects the IAsyncResult from BeginGetMarketInfo; any other object
                // throws InvalidCastException, which the catch below does not handle.
                var task = (Task<MarketInfoResponse>)iar;
                // Waits at most 2 seconds; a late reply throws ApiServiceException, and the task
                // keeps running in the background.
                if (task.Wait(2000))
                {
                    callerState = task.AsyncState;
                    return task.Result;
                }
                callerState = null;
                throw new ApiServiceException("The market info request timed out.");
            }
            catch (AggregateException ae)
            {
                // Task.Wait and Result wrap failures in AggregateException; rethrowing the first
                // inner one lets callers catch the ApiServiceException from RunInSession directly.
                var ex = ae.InnerExceptions.Any() ? ae.InnerExceptions.First() : null;
                if (ex != null) throw ex;
                throw;
            }
        }

        public MarketInfoResponse GetMarketInfo(string iso1, string iso2 = null)
        {
            return GetMarketInfoPrivate(iso1, iso2);
        }
        #region BGN Message handling
        /// <summary>
        /// Messages carrying this element are skipped by ProcessResponseEvent, so an error reply
        /// yields an empty response rather than an exception.
        /// </summary>
        private static readonly Name ResponseError = new Name("responseError");

        private MarketInfoResponse GetMarketInfoPrivate(string iso1, string iso2 = null)
        {
            MarketInfoResponse rv = null;

            // rv is assigned inside the callback; if the session fails to start or open,
            // RunInSession throws and this method throws instead of returning.
            RunInSession(session =>
            {
                var service = session.GetService(ServiceName);

                var request = service.CreateRequest(RequestName);
                var cid = new CorrelationID();

                request.GetElement("iso1").SetValue(iso1);

                // iso2 is optional; a null, empty or blank value leaves the element unset, so the
                // request covers iso1 alone.
                if (!string.IsNullOrWhiteSpace(iso2))
                {
                    request.GetElement("iso2").SetValue(iso2);
                }

                session.SendRequest(request, cid);

                // EventLoop reads from the same session, so the session stays open until the reply
                // has been read; RunInSession stops it afterwards.
                rv = EventLoop(session);
            });

            return rv;
        }

        private MarketInfoResponse EventLoop(Session session)
        {
            // The marketInfoResponse message contains information for both currencies
            // and metals, so that information needs to be combined.
            var rv = new MarketInfoResponse();
            var done = false;
            while (!done)
            {
                // NextEvent blocks until an event arrives; the loop has no timeout of its own and
                // ends only on a RESPONSE event or a SessionTerminated status message.
                var eventObj = session.NextEvent();

                if (eventObj.Type == Event.EventType.PARTIAL_RESPONSE)
                {
                    ProcessResponseEvent(eventObj, rv);
                }
                else if (eventObj.Type == Event.EventType.RESPONSE)
                {
                    ProcessResponseEvent(eventObj, rv);
                    done = true;
                }
                else
                {
                    // Events of any other type are read and dropped, except for a
                    // SessionTerminated message, which ends the loop.
                    foreach (var msg in eventObj)
                    {
                        if (eventObj.Type == Event.EventType.SESSION_STATUS)
                        {
                            if (msg.MessageType.ToString().Equals("SessionTerminated"))
                            {
                                done = true;
                            }
                        }
                    }
                }
            }
            return rv;
        }

        private void ProcessResponseEvent(Event eventObj, MarketInfoResponse rv)
        {
            // Each message appends to rv, so contributors from partial and final events
            // accumulate: two spot contributors in a partial event plus three in the final one
            // give five.
            foreach (var msg in eventObj)
            {
                if (!msg.HasElement(ResponseError))
                {
                    // Handle spot contributors

                    var spotContributors = msg.GetElement("spotContributors");
                    var spotContributorsList = GetContributors(spotContributors);
                    // The setter's ToArray materializes the Concat, so each message's additions
                    // are copied into rv straight away.
                    rv.SpotContributors = rv.SpotContributors.Concat(spotContributorsList);

                    // Handle forward markets

                    var forwardMarkets = msg.GetElement("forwardMarkets");
                    int nForwardMarkets = forwardMarkets.NumValues;

                    var forwardMarketsList = new List<ForwardMarket>();
                    for (var i = 0; i < nForwardMarkets; i++)
                    {
                        var forwardMarket = forwardMarkets.GetValueAsElement(i);
                        // Market types are matched case-insensitively after trimming, so " ndf"
                        // becomes NDF; an unrecognized type drops that forward market and its
                        // contributors.
                        if (Enum.TryParse(forwardMarket.GetElementAsString("marketType").Trim(), true,
                            out MarketTypeEnum marketType))
                        {
                            var forwardMarketContributors = forwardMarket.GetElement("contributors");
                            var forwardMarketContributorsList = GetContributors(forwardMarketContributors);
                            forwardMarketsList.Add(new ForwardMarket
                            {
                                FxMarketType = marketType,
                                Contributors = forwardMarketContributorsList
                            });
                        }
                    }

                    rv.ForwardMarkets = rv.ForwardMarkets.Concat(forwardMarketsList);
                }
            }
        }

        private IEnumerable<Contributor> GetContributors(Element contributors)
        {
            // An element with zero values gives an empty list, and every string field is trimmed.
            var n = contributors.NumValues;
            var list = new List<Contributor>(n);

            // Gather the contributors
            for (var j = 0; j < n; j++)
            {
                var contributor = contributors.GetValueAsElement(j);

                list.Add(new Contributor
                {
                    SwiftCode = contributor.GetElementAsString("swiftCode").Trim(),
                    ContributorName = contributor.GetElementAsString("contributorName").Trim(),
                    Category = contributor.GetElementAsString("category").Trim()
                });
            }

            return list.AsEnumerable();
        }
        #endregion
    }
}
