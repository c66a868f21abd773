using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Used to bag up the information to write to the tracelog table.
    /// </summary>
    public class TraceBag
    {
        /// <summary>
        /// TraceBag only carries values; it does nothing with them and checks none of them.
        /// </summary>
        public TraceType TraceType { get; set; }
        /// <summary>
        /// TypePk may be null.
        /// </summary>
        public int? TypePk { get; set; }
        public string Container { get; set; }
        public string Method { get; set; }
        public string Notes { get; set; }
        public string User { get; set; }
        public DateTime When { get; set; }
    }
}
