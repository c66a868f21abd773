/*
 * Collects ICalendarEvent items and wraps their VEVENT output in one VCALENDAR block with fixed
 * header lines. Output rebuilds the text on every read, and ToString returns it.
 */
using System.Collections.Generic;
using System.Text;

namespace Synergy.WebData.Business
{
    public class iCalendar
    {
        public List<ICalendarEvent> Events;

        public iCalendar()
        {
            this.Events = new List<ICalendarEvent>();
        }

        public override string ToString()
        {
            return this.Output;
        }

        public string Output
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("BEGIN:VCALENDAR\n");
                sb.Append("PRODID:-//calendar.example//iCalendar MIMEDIR//EN\n");
                sb.Append("VERSION:2.0\n");
                sb.Append("METHOD:PUBLISH\n");
                // Events are written in list order; an empty list still yields the header and END
                // lines.
                foreach (ICalendarEvent item in this.Events)
                {
                    sb.Append(item.Output);
                }
                sb.Append("END:VCALENDAR");

                return sb.ToString();
            }
        }
    }
}
