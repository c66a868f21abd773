/*
 * Recomputes event revenue amounts so each divides into a rounded per-guest price. Process reads
 * the guest count and the PriceRoundingStrategy setting, then for each revenue row whose code
 * passes RoundRevCode it divides the actual amount by the guest count, rounds that with the chosen
 * RoundingType, multiplies back, and writes the new total through UpdatePrice when it differs.
 * Problems are collected as strings rather than thrown, and the static RoundPerPerson overloads
 * expose the same rounding to other callers.
 */
using System;
using System.Collections.Generic;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business {
    public class EventRevenuePerPersonPricingProcess : ABusinessProcess {

        private readonly EventRevenue  _eventRevenueController;
        private readonly Event _eventController;
        private readonly AppSetting _appSettingController;
        /// <summary>
        /// Member names are parsed from the PriceRoundingStrategy setting, so renaming one breaks
        /// any configured value that uses the old name.
        /// </summary>
        public enum RoundingType {
            None,
            RoundToPenny,
            RoundToDime,
            RoundToNickel,
            RoundUpToNickel,
            RoundUpToDime,
            RoundUpToDollar,
            RoundToDollar
        }
        /// <summary>
        /// Passes null for the AppSetting controller, so with this constructor Process hands null
        /// to Utility.GetAppSetting.
        /// </summary>
        public EventRevenuePerPersonPricingProcess()
            : this(new EventRevenue(), new Event(), null) {
        }
        public EventRevenuePerPersonPricingProcess(EventRevenue eventRevenueController, Event eventController, AppSetting appSettingController) {
            _eventRevenueController = eventRevenueController;
            _eventController = eventController;
            _appSettingController = appSettingController;
    }

        public List<string> Process(int eventId)
        {
            var errors = new List<string>();
            var numGuests = _eventController.GetNumberOfGuests(eventId);
            // Checked first because the per-guest division below would otherwise throw
            // DivideByZeroException.
            if (numGuests == 0)
            {
                errors.Add("Number of Guests is zero - unable to set per-person price");
                return errors;
            }
            RoundingType rt;

            string priceRoundingStrategy = Utility.GetAppSetting("PriceRoundingStrategy", "", _appSettingController);
            
            // Enum.TryParse here is case-sensitive and also accepts numeric strings; a number
            // naming no member passes this check and then reaches RoundPerPerson's default branch,
            // which throws outside the try block.
            if (!Enum.TryParse(priceRoundingStrategy, out rt) )
            {
                errors.Add("Unable to get valid RoundingType from the PriceRoundingStrategy AppSetting");
                return errors;
            }

            var revs = _eventRevenueController.GetByEventId(eventId);
            foreach (var rev in revs)
            {

                if (_eventRevenueController.RoundRevCode(rev.rev_code)) {

                    // A null actual amount becomes zero, which divides and rounds to zero, so the
                    // totals match and the row is skipped.
                    var actualAmt = rev.act_amt.GetValueOrDefault();
                    var nev = actualAmt / numGuests;
                    decimal perPersonNev = RoundPerPerson(rt, nev);
                    // Example: 1000.00 over 30 guests is 33.333..., RoundToNickel makes it 33.35,
                    // and 33.35 times 30 gives 1000.50, which differs from 1000.00 and is written
                    // back.
                    decimal revTotal = perPersonNev * numGuests;
                    if (revTotal == actualAmt) {
                        // Don't need to update anything thing - moving on
                        continue;
                    }
                    // Each update is caught on its own, so one failing revenue code does not stop
                    // the remaining rows.
                    try {
                        var msg = _eventRevenueController.UpdatePrice(eventId, rev.rev_code, revTotal);
                        if (msg.IsNotEmpty()) {
                            errors.Add(msg);
                        }
                    }
                    catch (Exception exception) {
                        errors.Add(exception.Message);
                    }
                }
                else {
                    errors.Add("RevCode " + rev.rev_code + " not rounded by rule");
                }
            }
            return errors;
        }
        
        public static decimal RoundPerPerson(decimal amount) {
            RoundingType rt;

            // Uses the single-argument GetAppSetting and throws instead of collecting an error,
            // since this overload has no error list.
            if (!Enum.TryParse(Utility.GetAppSetting("PriceRoundingStrategy"),out rt)) {
                throw new ApplicationException("Unable to get valid RoundingType from the PriceRoundingStrategy AppSetting");
            }

            return RoundPerPerson(rt, amount);
        }

        public static decimal RoundPerPerson(RoundingType roundingType, decimal amount) {
            switch (roundingType) {
                case RoundingType.None:
                    return amount;
                case RoundingType.RoundToDime:
                    return RoundToDime(amount);
                case RoundingType.RoundToPenny:
                    return RoundToPenny(amount);
                case RoundingType.RoundToNickel:
                    return RoundToNickel(amount);
                case RoundingType.RoundUpToNickel:
                    return RoundUpToNickel(amount);
                case RoundingType.RoundUpToDime:
                    return RoundUpToDime(amount);
                case RoundingType.RoundUpToDollar:
                    return RoundUpToDollar(amount);
                case RoundingType.RoundToDollar:
                    return RoundToDollar(amount);
                default:
                    throw new ArgumentException("Invalid RoundingType");
            }
        }
        private static decimal RoundToDime(decimal amount) {
            // Midpoints round away from zero: 1.25 becomes 1.3 and -1.25 becomes -1.3.
            return Math.Round(amount, 1, MidpointRounding.AwayFromZero);
        }

        private static decimal RoundToPenny(decimal amount) {
            return Math.Round(amount, 2, MidpointRounding.AwayFromZero);
        }

        private static decimal RoundToNickel(decimal amount) {
            // Math.Round on decimal defaults to banker's rounding: 1.025 times 20 is 20.5, which
            // rounds to 20, giving 1.00, while 1.075 gives 21.5, then 22, so 1.10.
            return Math.Round(amount*20M)/20M;
        }

        private static decimal RoundUpToNickel(decimal amount) {
            // Adding .025 before rounding to the nearest twentieth pushes any non-multiple up:
            // 1.01 becomes 1.035, times 20 is 20.7, rounding to 21, so 1.05.
            return amount % .05M == 0 ? amount : (Math.Round((amount + .025M) * 20, MidpointRounding.AwayFromZero)/20);
        }

        private static decimal RoundUpToDime(decimal amount) {
            // Adding .05 before rounding to one place lifts any non-multiple to the next dime:
            // 1.01 becomes 1.06 and then 1.1, and 1.04 becomes 1.09 and then 1.1.
            return amount % .10M == 0 ? amount : Math.Round(amount + .05M, 1, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Math.Ceiling moves toward positive infinity, so a negative amount such as -12.40 becomes
        /// -12.
        /// </summary>
        private static decimal RoundUpToDollar(decimal amount) {
            // Exact whole units are kept. Otherwise rounds up to the next whole unit: 12.50
            // becomes 13, 12.40 becomes 13.
            return Math.Ceiling(amount);
        }

        private static decimal RoundToDollar(decimal amount) {
            // Unlike the dime and penny cases, midpoints go to the even whole number: 12.50
            // becomes 12 and 13.50 becomes 14.
            return Math.Round(amount, MidpointRounding.ToEven);
        }
    }
}
