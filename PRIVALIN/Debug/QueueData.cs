namespace PRIVALIN.Debug
{
    /// <summary>
    /// One log entry waiting in the logger's queue. type: 1 = file, 2 = gateway, 3 = both.
    /// </summary>
    class QueueData
    {
        internal string msg { get; set; }
        internal int type { get; set; }

        internal QueueData(string msg)
        {
            this.msg = msg;
        }
    }
}
