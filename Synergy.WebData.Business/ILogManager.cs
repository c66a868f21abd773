/*
 * Supplies loggers, keyed either by a generic type or a Type.
 */
using System;

namespace Synergy.WebData.Business
{
    public interface ILogManager
    {
        ILogger GetLogger<T>();
        ILogger GetLogger(Type t);
    }
}
