using System;
using System.Text.RegularExpressions;
using System.Xml;
using Synergy.WebData.Business;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Calendar invites, as both writers of 007 write them.
    /// </summary>
    public class CalendarTests
    {
        // The alarm's TRIGGER, a duration from the event's start (RFC 5545).
        private static TimeSpan Trigger(string invite)
        {
            return XmlConvert.ToTimeSpan(Regex.Match(invite, @"TRIGGER:(\S+)").Groups[1].Value);
        }

        [Fact]
        public void An_invite_reminder_fires_before_the_start()
        {
            var start = new DateTime(2024, 5, 6, 18, 0, 0);

            Assert.Equal(TimeSpan.FromMinutes(-10), Trigger(new iCalLibrary.iCalendar("Tasting", start, null, "Menu").ToString()));
            Assert.Equal(TimeSpan.FromMinutes(-15), Trigger(new ICalendarEvent { StartTime = start, EndTime = start.AddHours(1) }.Output));
        }

        // A long description is folded onto continuation lines, and a client's unfolding (RFC 5545:
        // the line break and one space go) gives back the words as written.
        [Fact]
        public void A_folded_description_unfolds_to_the_text_written()
        {
            var description = "Dinner for the Smith wedding party in the garden room, with a plated first course and a buffet after.";
            var invite = new iCalLibrary.iCalendar("Tasting", new DateTime(2024, 5, 6, 18, 0, 0), null, description).ToString();

            Assert.Contains(Environment.NewLine + " ", invite);
            var unfolded = Regex.Replace(invite, @"\r?\n[ \t]", "");
            Assert.Equal(description.Replace(",", @"\,"), Regex.Match(unfolded, @"DESCRIPTION:([^\r\n]*)").Groups[1].Value);
        }

        // A line break at a fold in a description with no space to fold at is still written as \n.
        [Fact]
        public void A_line_break_at_a_fold_is_written_as_an_escaped_newline()
        {
            var link = "https://menus.example.com/2024/spring/tasting-menu-for-the-lee-wedding.pdf";
            var invite = new iCalLibrary.iCalendar("Tasting", new DateTime(2024, 5, 6, 18, 0, 0), null, link + Environment.NewLine + "Menu").ToString();

            var unfolded = Regex.Replace(invite, @"\r?\n[ \t]", "");
            Assert.Equal(link + @"\nMenu", Regex.Match(unfolded, @"DESCRIPTION:([^\r\n]*)").Groups[1].Value);
        }
    }
}
