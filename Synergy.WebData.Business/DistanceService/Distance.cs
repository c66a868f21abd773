/*
 * Computes the driving distance in miles between two free-text addresses by calling the Google
 * Distance Matrix web service. GetDistance throws DistanceApiException on any failure, while
 * TryGetDistance runs the same request and checks but returns 0 with a readable message in its out
 * parameter. Both deserialize the reply into GoogleDistanceApiObject, Row, Element and
 * ElementValue, require exactly one row with one element, and convert that element's metre value
 * to miles. DistanceApiException carries a status string as its message and parses it back into a
 * GoogleDistanceApiStatusCode.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Synergy.WebData.Business.DistanceService
{
    public class DistanceApiException : Exception
    {
        public GoogleDistanceApiStatusCode ExceptionType { get; private set; }
        public DistanceApiException() : base()
        {
            ExceptionType = GoogleDistanceApiStatusCode.UNKNOWN;
        }

        public DistanceApiException(string message) : base(message)
        {
            ExceptionType = GetExceptionType(message);
        }
        public DistanceApiException(string message, Exception inner) : base(message, inner)
        {
            ExceptionType = GetExceptionType(message);
        }

        private GoogleDistanceApiStatusCode GetExceptionType(string msg)
        {
            GoogleDistanceApiStatusCode exceptionType;
            // Matching ignores case. When the text names no member, TryParse leaves exceptionType
            // at the enum's default (zero) value instead of failing.
            Enum.TryParse(msg, true, out exceptionType );
            return exceptionType;
        }
    }
    
    public class GoogleDistanceService
    {
        private const string GOOGLE_DISTANCE_API_URL = @"https://maps.googleapis.com/maps/api/distancematrix/json";
        private const string GOOGLE_DISTANCE_API_KEY = "GOOGLE_API_KEY_PLACEHOLDER";
        private const decimal MILES_PER_METER = 0.0006213711922m;

        public static decimal GetDistance(string originAddress, string destinationAddress)
        {
            try
            {
                var webClient = new System.Net.WebClient();

                // Both addresses are URL-encoded so that spaces, commas and '#' survive in the
                // query string. The units=imperial parameter bears only on the Text fields, which
                // this code never reads.
                var url = string.Format("{0}?origins={1}&destinations={2}&key={3}&units=imperial&mode=driving&language=en-US&sensor=false",
                                        GOOGLE_DISTANCE_API_URL,
                                        System.Web.HttpUtility.UrlEncode(originAddress),
                                        System.Web.HttpUtility.UrlEncode(destinationAddress),
                                        GOOGLE_DISTANCE_API_KEY);

                var result = JsonConvert.DeserializeObject<GoogleDistanceApiObject>(webClient.DownloadString(url));
                // The top-level status covers the whole request. Its text becomes the exception
                // message and therefore the ExceptionType, so "REQUEST_DENIED" maps to
                // REQUEST_DENIED.
                if (!result.Status.Equals("OK", StringComparison.CurrentCultureIgnoreCase))
                    throw new DistanceApiException(result.Status);

                // One origin and one destination give a 1x1 matrix. Any other shape is reported as
                // UNKNOWN, with an inner exception saying "Invalid result object".
                if (result.Rows.Count != 1 || result.Rows[0].Elements.Count != 1)
                    throw new DistanceApiException(GoogleDistanceApiStatusCode.UNKNOWN.ToString(), new Exception("Invalid result object"));

                // The element status is separate from the request status and is checked after it,
                // because the request can succeed while this particular pair fails.
                if (!result.Rows[0].Elements[0].Status.Equals("OK", StringComparison.CurrentCultureIgnoreCase))
                    throw new DistanceApiException(result.Rows[0].Elements[0].Status);

                // Value is parsed as metres using the current culture and then scaled. For
                // example, "16093" gives 16093 × 0.0006213711922 ≈ 10.0 miles.
                return decimal.Parse(result.Rows[0].Elements[0].Distance.Value) * MILES_PER_METER;
            }
            catch (DistanceApiException exception)
            {
                // Failures that are already typed are passed on as they are, so the catch below
                // does not re-wrap them as UNKNOWN.
                throw exception;
            }
            catch (Exception exception)
            {
                // Network, JSON, null-reference and parse errors end up here. The message
                // "UNKNOWN" parses back to ExceptionType UNKNOWN, and the original cause is kept
                // as InnerException.
                throw new DistanceApiException(GoogleDistanceApiStatusCode.UNKNOWN.ToString(), exception);
            }
        }

        /// <summary>
        /// Uses the same request and checks as GetDistance, but reports errors through error and a
        /// return value of 0. On success, error is null.
        /// </summary>
        public static decimal TryGetDistance(string originAddress, string destinationAddress, out string error)
        {
            try
            {
                var webClient = new System.Net.WebClient();

                var url = string.Format("{0}?origins={1}&destinations={2}&key={3}&units=imperial&mode=driving&language=en-US&sensor=false",
                                        GOOGLE_DISTANCE_API_URL,
                                        System.Web.HttpUtility.UrlEncode(originAddress),
                                        System.Web.HttpUtility.UrlEncode(destinationAddress),
                                        GOOGLE_DISTANCE_API_KEY);

                var result = JsonConvert.DeserializeObject<GoogleDistanceApiObject>(webClient.DownloadString(url));
                if (!result.Status.Equals("OK", StringComparison.CurrentCultureIgnoreCase))
                    throw new DistanceApiException(result.Status);

                if (result.Rows.Count != 1 || result.Rows[0].Elements.Count != 1)
                    throw new DistanceApiException(GoogleDistanceApiStatusCode.UNKNOWN.ToString(), new Exception("Invalid result object"));

                if (!result.Rows[0].Elements[0].Status.Equals("OK", StringComparison.CurrentCultureIgnoreCase))
                    throw new DistanceApiException(result.Rows[0].Elements[0].Status);

                var distance = decimal.Parse(result.Rows[0].Elements[0].Distance.Value);

                error = null;
                return distance * MILES_PER_METER;
            }
            catch (DistanceApiException exception)
            {
                // Turns the parsed status into a user-facing message. Enum members not listed
                // below go to the default branch.
                switch (exception.ExceptionType)
                {
                    case GoogleDistanceApiStatusCode.UNKNOWN:
                        // Only the shape check attaches an inner exception in this method, so its
                        // "Invalid result object" text is appended. A status string that parses to
                        // UNKNOWN has no inner exception and gets an empty suffix.
                        var innerException = exception.InnerException == null ? string.Empty : Environment.NewLine + Utility.GetFullExceptionMessage(exception.InnerException);
                        error = string.Format("An unknown error occured for.{0}{1}", Environment.NewLine, innerException);
                        break;
                    case GoogleDistanceApiStatusCode.OK:
                        error = null;
                        break;
                    case GoogleDistanceApiStatusCode.INVALID_REQUEST:
                        error = "The provided request was invalid";
                        break;
                    case GoogleDistanceApiStatusCode.NOT_FOUND:
                        error = "One or both addresses not found";
                        break;
                    case GoogleDistanceApiStatusCode.MAX_ELEMENTS_EXCEEDED:
                        error = "Exceeded the daily per-query limit";
                        break;
                    case GoogleDistanceApiStatusCode.OVER_QUERY_LIMIT:
                        error = "Query limit exceeded. Please wait a few seconds and try again.";
                        break;
                    case GoogleDistanceApiStatusCode.REQUEST_DENIED:
                        error = "The Google service denied use of the Distance service";
                        break;
                    case GoogleDistanceApiStatusCode.UNKNOWN_ERROR:
                        error = "Distance could not be computed due to a server error. The request may succeed if you try again.";
                        break;
                    default:
                        error = "Unknown GoogleDistanceApiStatusCode";
                        break;
                }
                // 0 also serves as the failure value, so callers must test error rather than the
                // returned distance.
                return 0;
            }
            catch (Exception exception)
            {
                // Exceptions other than DistanceApiException, such as network or JSON errors, are
                // not wrapped in this method, and their full message is returned as error.
                error = Utility.GetFullExceptionMessage(exception);
                return 0;
            }
        }
    }

    // These are the only objects I needed. It's actually a lot more complicated than this

    public class GoogleDistanceApiObject
    {
        /// <summary>
        /// Json.NET matches property names case-insensitively, so these names, underscores
        /// included, line up with the reply's snake_case keys. Keys absent from the reply leave
        /// their properties null.
        /// </summary>
        public List<string> Destination_Addresses { get; set; }
        public List<string> Origin_Addresses { get; set; }
        public List<Row> Rows { get; set; }
        public string Status { get; set; }
    }

    public class Row
    {
        public List<Element> Elements { get; set; }
    }

    public class Element
    {
        public string Status { get; set; }
        public ElementValue Duration { get; set; }
        public ElementValue Distance { get; set; }
    }

    public class ElementValue
    {
        public string Text { get; set; }
        public string Value { get; set; }
    }
}
