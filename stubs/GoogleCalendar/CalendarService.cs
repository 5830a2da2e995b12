// Stand-in for the Google Calendar v3 client (Google.Apis.Calendar.v3 is not served): the members the
// calendar sync calls. Calendars, their ACL rules and events are kept in a JSON file in a local folder
// (appSetting or environment variable GoogleCalendarStore, default "GoogleCalendarStore" in the working
// directory). Every change takes the next sequence number; a sync token names the last number a list
// has seen, so a list with it returns only what changed since, deleted events as "cancelled".
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Google.Apis.Calendar.v3.Data;
using Google.Apis.Services;
using Newtonsoft.Json;

namespace Google.Apis.Calendar.v3
{
    public class CalendarService
    {
        public static class Scope
        {
            public const string Calendar = "https://www.googleapis.com/auth/calendar";
        }

        public CalendarService(BaseClientService.Initializer initializer)
        {
            ApplicationName = initializer?.ApplicationName;
            var store = new CalendarStore();
            Events = new EventsResource(store);
            CalendarList = new CalendarListResource(store);
            Calendars = new CalendarsResource(store);
            Acl = new AclResource(store);
        }

        public string ApplicationName { get; }
        public EventsResource Events { get; }
        public CalendarListResource CalendarList { get; }
        public CalendarsResource Calendars { get; }
        public AclResource Acl { get; }
    }

    /// <summary>A request that runs against the local store when executed.</summary>
    public abstract class StoreRequest<T>
    {
        internal StoreRequest(CalendarStore store) { Store = store; }
        internal CalendarStore Store { get; }
        internal abstract T Run(StoreData data);
        public T Execute() { return Store.Change(Run); }
        public Task<T> ExecuteAsync() { return Task.Run(() => Execute()); }
        public Task<T> ExecuteAsync(CancellationToken cancellationToken) { return Task.Run(() => Execute(), cancellationToken); }
    }

    public class EventsResource
    {
        private readonly CalendarStore _store;
        internal EventsResource(CalendarStore store) { _store = store; }

        public GetRequest Get(string calendarId, string eventId) { return new GetRequest(_store, calendarId, eventId); }
        public ListRequest List(string calendarId) { return new ListRequest(_store, calendarId); }
        public InsertRequest Insert(Event body, string calendarId) { return new InsertRequest(_store, body, calendarId); }
        public UpdateRequest Update(Event body, string calendarId, string eventId) { return new UpdateRequest(_store, body, calendarId, eventId); }
        public MoveRequest Move(string calendarId, string eventId, string destination) { return new MoveRequest(_store, calendarId, eventId, destination); }
        public DeleteRequest Delete(string calendarId, string eventId) { return new DeleteRequest(_store, calendarId, eventId); }

        public class GetRequest : StoreRequest<Event>
        {
            private readonly string _calendarId, _eventId;
            internal GetRequest(CalendarStore store, string calendarId, string eventId) : base(store) { _calendarId = calendarId; _eventId = eventId; }
            internal override Event Run(StoreData data) { return CalendarStore.Copy(data.FindEvent(_calendarId, _eventId)); }
        }

        public class ListRequest : StoreRequest<Events>
        {
            internal const int PageSize = 250;
            private readonly string _calendarId;
            internal ListRequest(CalendarStore store, string calendarId) : base(store) { _calendarId = calendarId; }

            public DateTime? TimeMin { get; set; }
            public string SyncToken { get; set; }
            public string PageToken { get; set; }

            internal override Events Run(StoreData data)
            {
                var calendar = data.FindCalendar(_calendarId);
                IEnumerable<StoredEvent> items;
                if (SyncToken != null)
                {
                    if (!SyncToken.StartsWith("seq:") || !long.TryParse(SyncToken.Substring(4), out var since) || since > data.Seq)
                        throw CalendarStore.Error(HttpStatusCode.Gone, "Sync token is no longer valid, a full sync is required.");
                    items = calendar.Events.Where(e => e.Seq > since);
                }
                else
                {
                    // A full sync leaves deleted events out.
                    items = calendar.Events.Where(e => e.Event.Status != "cancelled"
                        && (TimeMin == null || (e.Event.End?.DateTime ?? DateTime.MaxValue) > TimeMin.Value));
                }
                var all = items.OrderBy(e => e.Seq).ToList();
                var offset = string.IsNullOrEmpty(PageToken) ? 0 : int.Parse(PageToken);
                var result = new Events { Items = all.Skip(offset).Take(PageSize).Select(e => CalendarStore.Copy(e.Event)).ToList() };
                if (offset + PageSize < all.Count)
                    result.NextPageToken = (offset + PageSize).ToString();
                else
                    result.NextSyncToken = "seq:" + data.Seq;
                return result;
            }
        }

        public class InsertRequest : StoreRequest<Event>
        {
            private readonly Event _body; private readonly string _calendarId;
            internal InsertRequest(CalendarStore store, Event body, string calendarId) : base(store) { _body = body; _calendarId = calendarId; }
            internal override Event Run(StoreData data)
            {
                var calendar = data.FindCalendar(_calendarId);
                var e = CalendarStore.Copy(_body);
                e.Id = Guid.NewGuid().ToString("N");
                e.Status = e.Status ?? "confirmed";
                e.Created = DateTime.Now;
                calendar.Events.Add(data.Stamp(new StoredEvent { Event = e }, calendar.Id));
                return CalendarStore.Copy(e);
            }
        }

        public class UpdateRequest : StoreRequest<Event>
        {
            private readonly Event _body; private readonly string _calendarId, _eventId;
            internal UpdateRequest(CalendarStore store, Event body, string calendarId, string eventId) : base(store) { _body = body; _calendarId = calendarId; _eventId = eventId; }
            internal override Event Run(StoreData data)
            {
                var stored = data.FindStored(_calendarId, _eventId);
                var e = CalendarStore.Copy(_body);
                e.Id = _eventId;
                e.Status = e.Status ?? "confirmed";
                e.Created = stored.Event.Created;
                stored.Event = e;
                data.Stamp(stored, _calendarId);
                return CalendarStore.Copy(e);
            }
        }

        public class MoveRequest : StoreRequest<Event>
        {
            private readonly string _calendarId, _eventId, _destination;
            internal MoveRequest(CalendarStore store, string calendarId, string eventId, string destination) : base(store) { _calendarId = calendarId; _eventId = eventId; _destination = destination; }
            internal override Event Run(StoreData data)
            {
                var stored = data.FindStored(_calendarId, _eventId);
                if (stored.Event.Status == "cancelled") throw CalendarStore.Error(HttpStatusCode.NotFound, "Not Found");
                var target = data.FindCalendar(_destination);
                var moved = CalendarStore.Copy(stored.Event);
                target.Events.RemoveAll(x => x.Event.Id == _eventId);
                target.Events.Add(data.Stamp(new StoredEvent { Event = moved }, target.Id));
                // The source calendar keeps a cancelled copy, so its incremental sync sees the move.
                stored.Event = new Event { Id = _eventId, Status = "cancelled" };
                data.Stamp(stored, _calendarId);
                return CalendarStore.Copy(moved);
            }
        }

        public class DeleteRequest : StoreRequest<string>
        {
            private readonly string _calendarId, _eventId;
            internal DeleteRequest(CalendarStore store, string calendarId, string eventId) : base(store) { _calendarId = calendarId; _eventId = eventId; }
            internal override string Run(StoreData data)
            {
                var stored = data.FindStored(_calendarId, _eventId);
                if (stored.Event.Status == "cancelled") throw CalendarStore.Error(HttpStatusCode.Gone, "Resource has been deleted");
                stored.Event = new Event { Id = _eventId, Status = "cancelled" };
                data.Stamp(stored, _calendarId);
                return string.Empty;
            }
        }
    }

    public class CalendarListResource
    {
        private readonly CalendarStore _store;
        internal CalendarListResource(CalendarStore store) { _store = store; }
        public ListRequest List() { return new ListRequest(_store); }

        public class ListRequest : StoreRequest<CalendarList>
        {
            internal const int PageSize = 100;
            internal ListRequest(CalendarStore store) : base(store) { }

            public string PageToken { get; set; }

            internal override CalendarList Run(StoreData data)
            {
                var offset = string.IsNullOrEmpty(PageToken) ? 0 : int.Parse(PageToken);
                var result = new CalendarList { Items = data.Calendars.Skip(offset).Take(PageSize).Select(c => new CalendarListEntry { Id = c.Id, Summary = c.Summary, Description = c.Description, TimeZone = c.TimeZone }).ToList() };
                if (offset + PageSize < data.Calendars.Count)
                    result.NextPageToken = (offset + PageSize).ToString();
                return result;
            }
        }
    }

    public class CalendarsResource
    {
        private readonly CalendarStore _store;
        internal CalendarsResource(CalendarStore store) { _store = store; }
        public InsertRequest Insert(Data.Calendar body) { return new InsertRequest(_store, body); }
        public PatchRequest Patch(Data.Calendar body, string calendarId) { return new PatchRequest(_store, body, calendarId); }

        public class InsertRequest : StoreRequest<Data.Calendar>
        {
            private readonly Data.Calendar _body;
            internal InsertRequest(CalendarStore store, Data.Calendar body) : base(store) { _body = body; }
            internal override Data.Calendar Run(StoreData data)
            {
                var calendar = new StoredCalendar
                {
                    Id = Guid.NewGuid().ToString("N") + "@group.calendar.google.com",
                    Summary = _body.Summary, Description = _body.Description, TimeZone = _body.TimeZone, ETag = _body.ETag
                };
                data.Calendars.Add(calendar);
                return calendar.ToCalendar();
            }
        }

        public class PatchRequest : StoreRequest<Data.Calendar>
        {
            private readonly Data.Calendar _body; private readonly string _calendarId;
            internal PatchRequest(CalendarStore store, Data.Calendar body, string calendarId) : base(store) { _body = body; _calendarId = calendarId; }
            internal override Data.Calendar Run(StoreData data)
            {
                var calendar = data.FindCalendar(_calendarId);
                calendar.Summary = _body.Summary ?? calendar.Summary;
                calendar.Description = _body.Description ?? calendar.Description;
                calendar.TimeZone = _body.TimeZone ?? calendar.TimeZone;
                return calendar.ToCalendar();
            }
        }
    }

    public class AclResource
    {
        private readonly CalendarStore _store;
        internal AclResource(CalendarStore store) { _store = store; }
        public ListRequest List(string calendarId) { return new ListRequest(_store, calendarId); }
        public InsertRequest Insert(AclRule body, string calendarId) { return new InsertRequest(_store, body, calendarId); }

        public class ListRequest : StoreRequest<Acl>
        {
            private readonly string _calendarId;
            internal ListRequest(CalendarStore store, string calendarId) : base(store) { _calendarId = calendarId; }
            internal override Acl Run(StoreData data) { return new Acl { Items = data.FindCalendar(_calendarId).Acl.ToList() }; }
        }

        public class InsertRequest : StoreRequest<AclRule>
        {
            private readonly AclRule _body; private readonly string _calendarId;
            internal InsertRequest(CalendarStore store, AclRule body, string calendarId) : base(store) { _body = body; _calendarId = calendarId; }
            internal override AclRule Run(StoreData data)
            {
                var calendar = data.FindCalendar(_calendarId);
                _body.Id = _body.Scope?.Type + ":" + _body.Scope?.Value;
                calendar.Acl.RemoveAll(a => a.Id == _body.Id);
                calendar.Acl.Add(_body);
                return _body;
            }
        }
    }

    internal class StoredEvent
    {
        public long Seq { get; set; }
        public Event Event { get; set; }
    }

    internal class StoredCalendar
    {
        public string Id { get; set; }
        public string Summary { get; set; }
        public string Description { get; set; }
        public string TimeZone { get; set; }
        public string ETag { get; set; }
        public List<AclRule> Acl { get; set; } = new List<AclRule>();
        public List<StoredEvent> Events { get; set; } = new List<StoredEvent>();
        public Data.Calendar ToCalendar() { return new Data.Calendar { Id = Id, Summary = Summary, Description = Description, TimeZone = TimeZone, ETag = ETag }; }
    }

    internal class StoreData
    {
        public long Seq { get; set; }
        public List<StoredCalendar> Calendars { get; set; } = new List<StoredCalendar>();

        public StoredCalendar FindCalendar(string calendarId)
        {
            return Calendars.FirstOrDefault(c => c.Id == calendarId) ?? throw CalendarStore.Error(HttpStatusCode.NotFound, "Not Found");
        }

        public StoredEvent FindStored(string calendarId, string eventId)
        {
            return FindCalendar(calendarId).Events.FirstOrDefault(e => e.Event.Id == eventId) ?? throw CalendarStore.Error(HttpStatusCode.NotFound, "Not Found");
        }

        public Event FindEvent(string calendarId, string eventId) { return FindStored(calendarId, eventId).Event; }

        /// <summary>Gives the event the next sequence number, the update time and its calendar as organizer.</summary>
        public StoredEvent Stamp(StoredEvent stored, string calendarId)
        {
            stored.Seq = ++Seq;
            stored.Event.Updated = DateTime.Now;
            if (stored.Event.Status != "cancelled")
                stored.Event.Organizer = new Event.OrganizerData { Email = calendarId };
            return stored;
        }
    }

    /// <summary>The folder with the store file; each request reads it, and a change writes it back.</summary>
    internal class CalendarStore
    {
        private static readonly object Lock = new object();
        private readonly string _file;

        public CalendarStore()
        {
            var folder = ConfigurationManager.AppSettings["GoogleCalendarStore"]
                ?? Environment.GetEnvironmentVariable("GoogleCalendarStore")
                ?? "GoogleCalendarStore";
            Directory.CreateDirectory(folder);
            _file = Path.Combine(folder, "calendars.json");
        }

        public T Change<T>(Func<StoreData, T> action)
        {
            lock (Lock)
            {
                var data = File.Exists(_file) ? JsonConvert.DeserializeObject<StoreData>(File.ReadAllText(_file)) : new StoreData();
                var result = action(data);
                File.WriteAllText(_file, JsonConvert.SerializeObject(data, Formatting.Indented));
                return result;
            }
        }

        public static T Copy<T>(T value) { return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(value)); }

        public static GoogleApiException Error(HttpStatusCode code, string message)
        {
            return new GoogleApiException("calendar", message) { HttpStatusCode = code };
        }
    }
}
