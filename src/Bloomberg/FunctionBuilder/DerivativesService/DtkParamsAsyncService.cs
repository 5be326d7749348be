/*
 * Serves fixed lists of parameter keys, most with descriptions, for a deal-type key such as
 * "BLAN", "PORT" or "FXFL", through a begin/end asynchronous pair. Three static arrays hold the
 * lists, and a static dictionary maps each deal-type key to one of them, so several keys share one
 * array instance. BeginGetValuesOfSet queues a delegate that looks the key up on a thread-pool
 * thread and writes the matching array into a per-call state object carried by the returned
 * IAsyncResult. EndGetValuesOfSet waits up to a timeout, ends the call and reads the array back
 * from that state object. Unknown keys, timeouts and failures all come back as an empty list, not
 * as an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using Bloomberg.FunctionBuilder.Common;
using Bloomberg.FunctionBuilder.Common.Interfaces;
using Bloomberg.FunctionBuilder.Common.Tuples;
using Bloomberg.FunctionBuilder.DerivativesService.Interfaces;

namespace Bloomberg.FunctionBuilder.DerivativesService
{
    /// <summary>
    /// Holds no instance state of its own: every lookup reads the static tables below, and each
    /// call gets its own state object, so several lookups can run at once on one instance without
    /// sharing results. The wait limit WaitForResultsTimeoutInMs is not declared in this class.
    /// </summary>
    public class DtkParamsAsyncService : DtkServiceBase, IAsyncService<string, IEnumerable<KeyDescriptionTuple>>, IDtkParamsAsyncService
    {
        /// <summary>
        /// Parameter keys and descriptions that DtkDealTypes hands out for the "BLAN" and "CUSIP"
        /// deal types. The field is public, static and writable. DtkDealTypes captured the array
        /// reference when the type was initialized, so assigning a new array to this field later
        /// does not change what lookups return. Changing an element of the existing array does show
        /// up in every later lookup for both keys.
        /// </summary>
        public static KeyDescriptionTuple[] DlibParamKdts =
        {
            new KeyDescriptionTuple()
            {
                // Entries are kept in alphabetical order by key, and nothing in this class sorts
                // them. Callers receive them in the order written here, so a new key goes in its
                // alphabetical place to keep that order.
                Key = "AsOfDate",
                Description = "As of date when contract is looked at and to be valuated"
            },
            new KeyDescriptionTuple()
            {
                Key = "Broker",
                Description = "Broker"
            },
            new KeyDescriptionTuple()
            {
                Key = "Cashflows",
                Description = "Simulated cashflow events with amounts"
            },
            new KeyDescriptionTuple()
            {
                Key = "CcyGreeks",
                Description = "Greeks on currencies"
            },
            new KeyDescriptionTuple()
            {
                Key = "Counterparty",
                Description = "Counterparty"
            },
            new KeyDescriptionTuple()
            {
                Key = "DecisionProbabilities",
                Description = "Simulated decision probabilities from the Longstaff/Schwartz model"
            },
            new KeyDescriptionTuple()
            {
                Key = "Description",
                Description = "Description"
            },
            new KeyDescriptionTuple()
            {
                Key = "FundingSpread",
                Description = "The flat spread in bps added to the curve, used only for discounting the projected cashflows."
            },
            new KeyDescriptionTuple()
            {
                Key = "Greeks",
                Description = "Greeks on underlyings"
            },
            new KeyDescriptionTuple()
            {
                Key = "LifeCycleBarriers",
                Description = "Continuously observed barrier features of the deal.  (Note: during             pricing, the barrier is simulated using discrete monitoring.)"
            },
            new KeyDescriptionTuple()
            {
                Key = "LifeCycleCashFlows",
                Description = "The past and future cash flow formulas/values for events that have occurred or can be expected to occur."
            },
            new KeyDescriptionTuple()
            {
                Key = "LifeCycleCorporateActions",
                Description = "Corporate actions (splits, ticker name changes, et. al.) that impact this deal."
            },
            new KeyDescriptionTuple()
            {
                Key = "LifeCycleFixings",
                Description = "Fixing involves looking up the reference value on the agreed date, recording, then computing a payment based on the price."
            },
            new KeyDescriptionTuple()
            {
                Key = "MarketDate",
                Description = "Date from which applicable Market Data is pulled for this deal. Default: today."
            },
            new KeyDescriptionTuple()
            {
                Key = "MarketValue",
                Description = "The present value of the deal in the specified currency amount."
            },
            new KeyDescriptionTuple()
            {
                Key = "MarketValueStdDeviation",
                Description = "The standard deviation of market value from the Monte Carlo pricer, measuring pricing convergence. Low standard deviation indicates good pricing convergence."
            },
            new KeyDescriptionTuple()
            {
                Key = "Model",
                Description = "Model used for valuation"
            },
            new KeyDescriptionTuple()
            {
                Key = "NetAccruedInterest",
                Description = "The amount of interest accumulated, but not paid, between the issue date/most recent payment and the settlement date."
            },
            new KeyDescriptionTuple()
            {
                Key = "Notes",
                Description = "Notes"
            },
            new KeyDescriptionTuple()
            {
                Key = "Notifications",
                Description = "Deal-specific notifications from MC simulation"
            },
            new KeyDescriptionTuple()
            {
                Key = "OTCTicker",
                Description = "OTC Ticker"
            },
            new KeyDescriptionTuple()
            {
                Key = "OverrideExistingDeal",
                Description = "Override existing deal, default is false"
            },
            new KeyDescriptionTuple()
            {
                Key = "Paths",
                Description = "Number of paths"
            },
            new KeyDescriptionTuple()
            {
                Key = "ScenarioId",
                Description = "Scenario identifier pointing to the shifts defined in SHOC<GO> which will be applied to the market before valuating the deal."
            },
            new KeyDescriptionTuple()
            {
                Key = "Script",
                Description = "BLAN Script"
            },
            new KeyDescriptionTuple()
            {
                Key = "Theta",
                Description = "The Theta value for the deal."
            },
            new KeyDescriptionTuple()
            {
                Key = "UnderlyingForwards",
                Description = "The projected forward prices for the underlyings"
            },
            new KeyDescriptionTuple()
            {
                Key = "UserFirmSharing",
                Description = "User/Firm Sharing"
            },
            new KeyDescriptionTuple()
            {
                Key = "ValuationDate",
                Description = "Date to which the resulting valuation pertains. Default: today."
            }
        };

        /// <summary>
        /// Parameters for portfolio ("PORT") deals. Some keys, such as "Counterparty" and "Theta",
        /// also appear in DlibParamKdts with a different description, so a key's description
        /// depends on which list it came from.
        /// </summary>
        public static KeyDescriptionTuple[] MarsParamKdts =
        {
            new KeyDescriptionTuple()
            {
                // As in the other lists, keys run alphabetically without regard to case, which is
                // why "DividendRisk" comes before "DV01". Spellings differ between lists; for
                // example, this list has "Cashflow" where DlibParamKdts has "Cashflows". A caller
                // has to use the exact key of the list it received.
                Key = "AccruedInterest",
                Description = "Accrued intereste of each security in deal currency"
            },
            new KeyDescriptionTuple()
            {
                Key = "AssetClass",
                Description = "Asset classes of each security in the portfolio"
            },
            new KeyDescriptionTuple()
            {
                Key = "AssetType",
                Description = "Description of security type to classify the underlying or derivative position"
            },
            new KeyDescriptionTuple()
            {
                Key = "Barrier1",
                Description = "If the trade has two continuous or european barriers, the lower barrier level"
            },
            new KeyDescriptionTuple()
            {
                Key = "Barrier2",
                Description = "If the trade has two continuous or european barriers, the upper barrier level"
            },
            new KeyDescriptionTuple()
            {
                Key = "Cashflow",
                Description = "cashflows of the portfolio"
            },
            new KeyDescriptionTuple()
            {
                Key = "CashflowEndDate",
                Description = "cashflow end date"
            },
            new KeyDescriptionTuple()
            {
                Key = "CashflowStartDate",
                Description = "cashflow start date"
            },
            new KeyDescriptionTuple()
            {
                Key = "Convexity",
                Description = "Second derivatives of Price to Yield."
            },
            new KeyDescriptionTuple()
            {
                Key = "Counterparty",
                Description = "Counterparties of each security in the portfolio"
            },
            new KeyDescriptionTuple()
            {
                Key = "CouponDuration",
                Description = "Duration calculated from 10bps up/down shifts in current coupons."
            },
            new KeyDescriptionTuple()
            {
                Key = "CreditDV01",
                Description = "Sensitivity of a credit product to changes in the CDS curve. It applies to CDS instruments."
            },
            new KeyDescriptionTuple()
            {
                Key = "CreditMoneyGamma1bp",
                Description = "Total sensitivity of a security delta to 100 basis point movements of the underlying CDS curve."
            },
            new KeyDescriptionTuple()
            {
                Key = "Currency",
                Description = "The currency of the portfolio"
            },
            new KeyDescriptionTuple()
            {
                Key = "CustomID",
                Description = "Custom IDs of each security in the portfolio"
            },
            new KeyDescriptionTuple()
            {
                Key = "DealCcy",
                Description = "Deal currencies of each security in the portfolio"
            },
            new KeyDescriptionTuple()
            {
                Key = "Delta",
                Description = "Change in market value due to movement in the underlying instrument."
            },
            new KeyDescriptionTuple()
            {
                Key = "DeltaCcy1",
                Description = "Delta of the position, expressed in the first currency of the currency pair. It applies exclusively to currency deals."
            },
            new KeyDescriptionTuple()
            {
                Key = "DeltaCcy2",
                Description = "Delta of the position, expressed in the second currency of the currency pair. It applies exclusively to currency deals."
            },
            new KeyDescriptionTuple()
            {
                Key = "DeltaSensitivity",
                Description = "Change of market value in deal currency to unit change of underlying price."
            },
            new KeyDescriptionTuple()
            {
                Key = "DepoCcy1",
                Description = "The deposit rate for the left hand (first) currency of the currency pair (SECURITY) from Spot to the Settlement date for the trade."
            },
            new KeyDescriptionTuple()
            {
                Key = "DepoCcy2",
                Description = "The deposit rate for the right hand (second) currency of the currency pair (SECURITY) used for valuation from Spot to the Settlement date for the trade."
            },
            new KeyDescriptionTuple()
            {
                Key = "DividendRisk",
                Description = "Sensitivity of option price to change in 1% up in dividend yield."
            },
            new KeyDescriptionTuple()
            {
                Key = "DV01",
                Description = "Total sensitivity of a security to 1 basis point shift of the underlying interest rate curve; expressed in the denomination currency of the security."
            },
            new KeyDescriptionTuple()
            {
                Key = "Feature",
                Description = "The feature can be Cashflow etc"
            },
            new KeyDescriptionTuple()
            {
                Key = "Gamma",
                Description = "Sensitivity of a security's Position Delta to movements of the underlying price."
            },
            new KeyDescriptionTuple()
            {
                Key = "GammaCcy1",
                Description = "Gamma of the position, expressed in the first currency of the currency pair. It applies exclusively to currency deals."
            },
            new KeyDescriptionTuple()
            {
                Key = "GammaCcy2",
                Description = "Gamma of the position, expressed in the second currency of the currency pair. It applies exclusively to currency deals."
            },
            new KeyDescriptionTuple()
            {
                Key = "IL01",
                Description = "Price change for a 1bp change to the inflation curve."
            },
            new KeyDescriptionTuple()
            {
                Key = "ILVegaYOY",
                Description = "Price change for a 1bp change to the inflation curve's volatility."
            },
            new KeyDescriptionTuple()
            {
                Key = "ILVegaZC",
                Description = "Inflation vega zero coupon."
            },
            new KeyDescriptionTuple()
            {
                Key = "ImplVol",
                Description = "Implied volatility calculated on market price expressed in percentage."
            },
            new KeyDescriptionTuple()
            {
                Key = "IRMoneyGamma1bp",
                Description = "Total sensitivity of a security to delta to 1bp movements of the underlying interest rate curve."
            },
            new KeyDescriptionTuple()
            {
                Key = "MaturityDate",
                Description = "Maturity date of each security in the portfolio"
            },
            new KeyDescriptionTuple()
            {
                Key = "MktPx",
                Description = "Market prices of each security in portfolio currency"
            },
            new KeyDescriptionTuple()
            {
                Key = "MktVal",
                Description = "Market values of each security in deal currency"
            },
            new KeyDescriptionTuple()
            {
                Key = "MktValPortCcy",
                Description = "Market values of each security in portfolio currency"
            },
            new KeyDescriptionTuple()
            {
                Key = "ModifiedDuration",
                Description = "The percentage price change of a security for a given change in yield."
            },
            new KeyDescriptionTuple()
            {
                Key = "PortDate",
                Description = "Portfolio date"
            },
            new KeyDescriptionTuple()
            {
                Key = "PortName",
                Description = "Portfolio name"
            },
            new KeyDescriptionTuple()
            {
                Key = "Position",
                Description = "Positions of each security in the portfolio"
            },
            new KeyDescriptionTuple()
            {
                Key = "PrepayDuration",
                Description = "Duration calculated from 10% up/down of the Bloomberg-defined Prepayment rate."
            },
            new KeyDescriptionTuple()
            {
                Key = "Rho",
                Description = "Sensitivity of Market Value for a given absolute interest rate change of 1%."
            },
            new KeyDescriptionTuple()
            {
                Key = "RhoCcy1",
                Description = "Rho of the position, expressed in the first currency of the currency pair. It applies exclusively to currency deals."
            },
            new KeyDescriptionTuple()
            {
                Key = "RhoCcy2",
                Description = "Rho of the position, expressed in the second currency of the currency pair. It applies exclusively to currency deals."
            },
            new KeyDescriptionTuple()
            {
                Key = "Security",
                Description = "A list of Bloomberg security IDs in the portfolio"
            },
            new KeyDescriptionTuple()
            {
                Key = "Source",
                Description = "Portfolio source, e.g. MARS, BVAL etc."
            },
            new KeyDescriptionTuple()
            {
                Key = "SpreadDuration",
                Description = "Calculated from 100bps up/down shifts in OAS holding treasury curve constant."
            },
            new KeyDescriptionTuple()
            {
                Key = "Strike",
                Description = "The price at which an option can be exercised"
            },
            new KeyDescriptionTuple()
            {
                Key = "Theta",
                Description = "The change in Market Value for a one day change in the time to expiry."
            },
            new KeyDescriptionTuple()
            {
                Key = "Underlying",
                Description = "Ticker of Underlying Security"
            },
            new KeyDescriptionTuple()
            {
                Key = "UndPx",
                Description = "Underlying Price"
            },
            new KeyDescriptionTuple()
            {
                Key = "Vanna",
                Description = "Sensitivity of a security's total vega to 1% movements of the underlying price. Applies to Equity, Currency and Commodity derivatives."
            },
            new KeyDescriptionTuple()
            {
                Key = "VannaCcy1",
                Description = "Vanna of the position, expressed in the first currency of the currency pair. It applies exclusively to currency deals."
            },
            new KeyDescriptionTuple()
            {
                Key = "VannaCcy2",
                Description = "Vanna of the position, expressed in the second currency of the currency pair. It applies exclusively to currency deals."
            },
            new KeyDescriptionTuple()
            {
                Key = "Vega",
                Description = "Sensitivity of Market Value for an absolute change in Volatility of 1%."
            },
            new KeyDescriptionTuple()
            {
                Key = "Volga",
                Description = "Sensitivity of a security's total vega to 1% absolute changes in Volatility."
            },
            new KeyDescriptionTuple()
            {
                Key = "VolgaCcy1",
                Description = "Volga of the position, expressed in the first currency of the currency pair. It applies exclusively to currency deals."
            },
            new KeyDescriptionTuple()
            {
                Key = "VolgaCcy2",
                Description = "Volga of the position, expressed in the second currency of the currency pair. It applies exclusively to currency deals."
            }
        };

        /// <summary>
        /// Parameter keys for the "FXFL", "FXFX", "FLFL" and "OV" deal types, all four of which
        /// share this one array. No entry sets a Description, so each description stays at whatever
        /// default KeyDescriptionTuple gives it. Code that shows descriptions has to cope with
        /// these entries as well as with the described ones in the other two lists.
        /// </summary>
        public static KeyDescriptionTuple[] SwpmParamKdts =
        {
            new KeyDescriptionTuple()
            {
                // Keys such as "Leg[1].Notional" are plain strings; nothing here parses the
                // bracketed index. The two legs do not carry the same keys. Only Leg[1] has
                // CalcBasis, CustomPayment and FixedCoupon. Only Leg[2] has DaysBeforeAccrual,
                // FixingCalendar, FloatingIndex, IndexTenor, IsArrears, IsAsianCoupon, Leverage,
                // ResetFrequency and Spread. Adding a key to one leg therefore does not add it to
                // the other.
                Key = "AccruedInterest"

            },
            new KeyDescriptionTuple()
            {
                Key = "ApplyAmortToOtherLeg"

            },
            new KeyDescriptionTuple()
            {
                Key = "Cashflows"

            },
            new KeyDescriptionTuple()
            {
                Key = "DealFeesAmount"

            },
            new KeyDescriptionTuple()
            {
                Key = "DealFeesDate"

            },
            new KeyDescriptionTuple()
            {
                Key = "DealFeesPayoffSide"

            },
            new KeyDescriptionTuple()
            {
                Key = "Dv01"

            },
            new KeyDescriptionTuple()
            {
                Key = "EffectiveDate"

            },
            new KeyDescriptionTuple()
            {
                Key = "Gamma1bp"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[1].AccrualDaysDoBusinessAdj"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[1].AccruedInterest"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[1].BusDayAdjustment"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[1].CalcBasis"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[1].CalcCalendar"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[1].Cashflows"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[1].Currency"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[1].CustomPayment"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[1].CustomSchedule"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[1].DayCount"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[1].Dv01"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[1].EffectiveDate"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[1].FirstPaymentDate"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[1].FixedCoupon"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[1].IsImm"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[1].IsZeroCpn"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[1].LegSubtype"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[1].MaturityDate"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[1].NextLastPaymentDate"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[1].Notional"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[1].PayFrequency"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[1].PayoffSide"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[1].Premium"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[1].Pv"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[1].RollDateConvention"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[1].ShouldUpdatePrincipalExchange"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].AccrualDaysDoBusinessAdj"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].AccruedInterest"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].BusDayAdjustment"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].CalcCalendar"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].Cashflows"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].Currency"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].CustomSchedule"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].DayCount"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].DaysBeforeAccrual"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].Dv01"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].EffectiveDate"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].FirstPaymentDate"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].FixingCalendar"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].FloatingIndex"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].IndexTenor"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].IsArrears"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].IsAsianCoupon"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].IsImm"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].IsZeroCpn"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].LegSubtype"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].Leverage"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].MaturityDate"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].NextLastPaymentDate"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].Notional"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].PayFrequency"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].PayoffSide"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].Premium"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].Pv"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].ResetFrequency"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].RollDateConvention"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].ShouldUpdatePrincipalExchange"

            },
            new KeyDescriptionTuple()
            {
                Key = "Leg[2].Spread"

            },
            new KeyDescriptionTuple()
            {
                Key = "MarketDate"

            },
            new KeyDescriptionTuple()
            {
                Key = "MaturityDate"

            },
            new KeyDescriptionTuple()
            {
                Key = "ParCoupon"

            },
            new KeyDescriptionTuple()
            {
                Key = "Premium"

            },
            new KeyDescriptionTuple()
            {
                Key = "Principal"

            },
            new KeyDescriptionTuple()
            {
                Key = "PrincipalExchange"

            },
            new KeyDescriptionTuple()
            {
                Key = "Profile"

            },
            new KeyDescriptionTuple()
            {
                Key = "Pv"

            },
            new KeyDescriptionTuple()
            {
                Key = "Pv01"

            },
            new KeyDescriptionTuple()
            {
                Key = "UnwindAnnuity"

            },
            new KeyDescriptionTuple()
            {
                Key = "UnwindPv"

            },
            new KeyDescriptionTuple()
            {
                Key = "ValuationCurrency"

            },
            new KeyDescriptionTuple()
            {
                Key = "ValuationDate"

            }
        };

        /// <summary>
        /// Maps a deal-type key to its parameter list. Static field initializers run in textual
        /// order, so the three arrays above are assigned before this dictionary is built. If this
        /// field were moved above them, it would capture null arrays. A duplicate key in this
        /// initializer would throw while the type initializes, and the class would then be
        /// unusable. The dictionary uses the default comparer, so lookups are exact and
        /// case-sensitive.
        /// </summary>
        public static Dictionary<string, KeyDescriptionTuple[]> DtkDealTypes = new Dictionary<string, KeyDescriptionTuple[]>()
        {
            { "BLAN", DlibParamKdts },
            { "CUSIP", DlibParamKdts },
            { "PORT", MarsParamKdts },
            { "FXFL", SwpmParamKdts },
            { "FXFX", SwpmParamKdts },
            { "FLFL", SwpmParamKdts },
            { "OV", SwpmParamKdts }
        };

        /// <summary>
        /// Starts the lookup and returns at once, without waiting for it. A null or unknown key
        /// does not fail here: with an unknown key the worker stores an empty array, and with a
        /// null key the worker's exception comes out at EndGetValuesOfSet, where it is logged and
        /// an empty list is returned.
        /// </summary>
        public IAsyncResult BeginGetValuesOfSet(string dtkDealTypeKey)
        {
            // The begin/end pair follows the classic asynchronous pattern; callers must hand the
            // returned IAsyncResult to EndGetValuesOfSet to read the list, because the lookup
            // result is stored only in the state object carried by that handle.
            // The handle returned here holds the state object as AsyncState, and EndGetValuesOfSet
            // relies on that to find the results.
            return ReadValuesOfSetForDtkServicesAsync(dtkDealTypeKey);
        }

        /// <summary>
        /// Blocks for up to WaitForResultsTimeoutInMs. It returns either the mapped array or an
        /// empty one and never returns null, because every failing path in GetServiceCallResults
        /// falls through to an empty array. Call it once per handle: the first call ends the
        /// invocation and disposes its wait handle.
        /// </summary>
        public IEnumerable<KeyDescriptionTuple> EndGetValuesOfSet(IAsyncResult asyncResult)
        {
            // The results are read only through the state object; a worker exception is logged,
            // not rethrown.
            return GetServiceCallResults(asyncResult);
        }

        #region Fetch Service Results

        /// <summary>
        /// Builds the state object and queues GetResults, so a lookup runs on a thread-pool thread
        /// while the caller keeps going. The handle this returns is the only way to get the result
        /// back later.
        /// </summary>
        private IAsyncResult ReadValuesOfSetForDtkServicesAsync(string dtkDealTypeKey)
        {
            // The delegate is given this exact Action type because GetServiceCallResults casts
            // AsyncDelegate back to the same type before calling EndInvoke. If the two types
            // differed, that cast would throw InvalidCastException, which is caught there, and
            // every lookup would come back empty.
            var action = new Action<string, ResultAsyncStateInfo<IEnumerable<KeyDescriptionTuple>>>(GetResults);
            // A new state object is made for each call, so concurrent lookups never write into
            // each other's Results.
            var callerState = new ResultAsyncStateInfo<IEnumerable<KeyDescriptionTuple>>();
            // The same state object is passed both as the delegate argument, so GetResults can
            // write into it, and as AsyncState, so GetServiceCallResults can read it back from the
            // handle. The empty callback is there only to fill the parameter; completion is
            // observed through the wait handle, and GetServiceCallResults calls EndInvoke.
            callerState.AsyncResult = action.BeginInvoke(dtkDealTypeKey, callerState, o => { }, callerState);
            // AsyncResult is assigned before this method returns, so it is always set by the time
            // a caller passes the handle back to EndGetValuesOfSet. GetResults never reads
            // AsyncResult, so it does not matter if the worker finishes before the assignment.
            return callerState.AsyncResult;
        }

        /// <summary>
        /// Runs on the worker thread and writes Results once, with a non-null array in both
        /// branches. The only way Results stays null is an exception thrown here, such as the
        /// ArgumentNullException that TryGetValue throws for a null key. EndInvoke then rethrows
        /// that exception in GetServiceCallResults.
        /// </summary>
        private void GetResults(string dtkDealTypeKey, ResultAsyncStateInfo<IEnumerable<KeyDescriptionTuple>> asyncStateInfo)
        {
            // The match is exact and case-sensitive. For example, "PORT" yields MarsParamKdts and
            // "OV" yields SwpmParamKdts, while "port" or "SWPM" find nothing and take the else
            // branch.
            if (DtkDealTypes.TryGetValue(dtkDealTypeKey, out KeyDescriptionTuple[] tuples))
            {
                // This stores the shared static array itself, so the caller receives the same
                // instance that every later lookup for this key (and for any key mapped to it)
                // will return.
                asyncStateInfo.Results = tuples;
            }
            else
            {
                // A new empty array marks an unknown key. The caller cannot tell this apart from a
                // timeout or failure, because those also end in an empty array.
                asyncStateInfo.Results = new KeyDescriptionTuple[0];
            }

        }

        /// <summary>
        /// Turns a handle from BeginGetValuesOfSet back into a list. It waits for the worker, ends
        /// the invocation, then reads Results from the state object, falling back to an empty array
        /// on any miss.
        /// </summary>
        private IEnumerable<KeyDescriptionTuple> GetServiceCallResults(IAsyncResult result)
        {
            // Everything sits inside the try, so a null handle, a handle whose state is some other
            // type, a failed delegate cast or a rethrown worker exception all end in the empty
            // array at the bottom, not in an exception for the caller.
            try
            {
                // A handle not made by ReadValuesOfSetForDtkServicesAsync carries some other
                // AsyncState. It fails this test and falls through to the empty-array return
                // without waiting.
                if (result.AsyncState is ResultAsyncStateInfo<IEnumerable<KeyDescriptionTuple>> asyncStateInfo)
                {
                    // On a timeout the call is not ended, and the check below sees
                    // Results still null, unless the worker finished in the meantime, and the
                    // caller gets an empty list instead of an error.
                    if (asyncStateInfo.AsyncResult.AsyncWaitHandle.WaitOne(WaitForResultsTimeoutInMs))
                    {
                        // A finished call is ended, which rethrows a worker exception into the catch
                        // below, and its wait handle is closed.
                        using (asyncStateInfo.AsyncResult.AsyncWaitHandle)
                        {
                            ((Action<string, ResultAsyncStateInfo<IEnumerable<KeyDescriptionTuple>>>)((AsyncResult)asyncStateInfo.AsyncResult).AsyncDelegate).EndInvoke(asyncStateInfo.AsyncResult);
                        }
                    }
                    // Results is null only when the worker has not finished yet (the timeout case)
                    // or threw before assigning it. A successful lookup always leaves a non-null
                    // array, even for an unknown key.
                    if (asyncStateInfo.Results != null)
                    {
                        // The stored array is returned as it is, with no copy, so a caller that
                        // casts it back to an array and changes it alters the shared static table.
                        return asyncStateInfo.Results;
                    };
                }


            }
            catch (Exception exception)
            {
                // Failures are only logged here; the method then continues to the empty-array
                // return, so callers never see the exception.
                Logger.GetLogger(this).ErrorException("GetServiceCallResults Exception", exception);
            }

            // A common fallback for a timeout, a worker exception, a null or foreign handle, and a
            // state whose Results was never set. For example, if WaitOne times out and the worker
            // still has not written Results, execution reaches this line and the caller gets an
            // empty sequence.
            return new KeyDescriptionTuple[0].AsEnumerable();
        }

        #endregion

    }
}
