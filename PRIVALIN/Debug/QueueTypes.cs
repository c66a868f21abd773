/*
 * Names the queue kinds, with zero meaning no queue.
 */
using System.Diagnostics;

namespace PRIVALIN.Debug
{
    enum QueueTypes
    {
        NONE = 0,
        LOG = 1,
        HOST = 2
    };
}
