// Stand-in for the data classes of Google.Apis.Calendar.v3 (not served): the fields the calendar sync uses.
using System;
using System.Collections.Generic;

namespace Google.Apis.Calendar.v3.Data
{
    public class Event
    {
        public string Id { get; set; }
        public string Status { get; set; }
        public string Summary { get; set; }
        public string Description { get; set; }
        public EventDateTime Start { get; set; }
        public EventDateTime End { get; set; }
        public OrganizerData Organizer { get; set; }
        public DateTime? Created { get; set; }
        public DateTime? Updated { get; set; }

        public class OrganizerData
        {
            public string Email { get; set; }
        }
    }

    public class EventDateTime
    {
        public DateTime? DateTime { get; set; }
    }

    public class Events
    {
        public IList<Event> Items { get; set; }
        public string NextPageToken { get; set; }
        public string NextSyncToken { get; set; }
    }

    public class Calendar
    {
        public string Id { get; set; }
        public string Summary { get; set; }
        public string Description { get; set; }
        public string ETag { get; set; }
        public string TimeZone { get; set; }
    }

    public class CalendarListEntry
    {
        public string Id { get; set; }
        public string Summary { get; set; }
        public string Description { get; set; }
        public string TimeZone { get; set; }
    }

    public class CalendarList
    {
        public IList<CalendarListEntry> Items { get; set; }
        public string NextPageToken { get; set; }
    }

    public class AclRule
    {
        public string Id { get; set; }
        public string Role { get; set; }
        public string Kind { get; set; }
        public ScopeData Scope { get; set; }

        public class ScopeData
        {
            public string Type { get; set; }
            public string Value { get; set; }
        }
    }

    public class Acl
    {
        public IList<AclRule> Items { get; set; }
    }
}
