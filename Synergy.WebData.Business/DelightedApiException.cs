/*
 * Exception type thrown by DelightedService for configuration, HTTP, response and save failures,
 * optionally wrapping the underlying cause.
 */
using System;

namespace Synergy.WebData.Business
{
    public class DelightedApiException : Exception
    {
        public DelightedApiException() : base() {}

        public DelightedApiException(string message) : base(message) {}

        public DelightedApiException(string message, Exception inner) : base(message, inner) {}
    }
}
