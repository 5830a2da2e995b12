using Dapper;
using GCv3.DTO;
using GCv3.Other;
using GCv3.Settings;
using Google.Apis.Calendar.v3;
using Google.Apis.Calendar.v3.Data;
using Newtonsoft.Json;
using NLog;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace GCv3.Repos
{
    public class GoogleCalendarRepo : ISyncRepo<GTask>
    {
        private static ILogger _log = LogManager.GetCurrentClassLogger();
        private CalendarService service;
        private SowaCalendarRepo sowaRepo;

        public GoogleCalendarRepo()
        {
            service = Other.GoogleAuth.GetCalendarService();
            sowaRepo = new SowaCalendarRepo();
        }

        #region GET BY SPECIFIC TYPE

        public GTask GetById(object oblaLioId)
        {
            // GetInfoFromDb returns true when no link row is found, so this returns null for tasks
            // that were never linked to a Google event.
            if (GetInfoFromDb("S.sowaId = @sowaId", new { sowaId = oblaLioId }, out dynamic linkedTask))
                return null;

            // The event may have been moved since it was linked, so every resource calendar is
            // searched instead of the stored CalendarId.
            return FindNotDeleted((string)linkedTask.GoogleId);
        }

        /// <summary>
        /// Returns the first non-cancelled copy found in any resource calendar. It never returns
        /// null: if no calendar holds a live copy, it returns a Deleted stub with an empty
        /// CalendarId.
        /// </summary>
        private GTask FindNotDeleted(string gid)
        {
            var resourceIdList = sowaRepo.Zasoby().Select(z => z.GOOGLEID).ToList();
            foreach (var entryCalendarId in resourceIdList)
            {
                var gTmp = GoogleGetEvent(entryCalendarId, gid);
                // A move leaves a cancelled copy in the source calendar, so a cancelled hit does
                // not end the search.
                if (gTmp != null && gTmp.Status != "cancelled")
                {
                    return Map(gTmp, entryCalendarId);
                }
            }

            return new GTask()
            {
                ChangeType = ChangeType.Deleted,
                CalendarId = String.Empty,
                Id = gid
            };
        }

        /// <summary>
        /// Tries the given calendar first, then the other resource calendars. The result keeps the
        /// given calendarId even when the event is found elsewhere.
        /// </summary>
        private GTask GetByGoogleId(string gid, string calendarId)
        {
            Event g = null;

            // jeżeli event pochdzi ze zdefiniowango kalendarza
            g = GoogleGetEvent(calendarId, gid);
            if (g != null)
            {
                return Map(g, calendarId);
            }


            // Only calendars other than calendarId are queried here, because the first lookup
            // already covered that one.
            var resourceIdList = sowaRepo.Zasoby().Where(z => z.GOOGLEID != calendarId).Select(z => z.GOOGLEID).ToList();
            foreach (var entryCalendarId in resourceIdList)
            {
                g = GoogleGetEvent(entryCalendarId, gid);
                if (g != null)
                {
                    return Map(g, calendarId);
                }
            }

            return new GTask()
            {
                ChangeType = ChangeType.Deleted,
                CalendarId = calendarId,
                Id = gid
            };
        }

        #endregion

        #region INTERNAL STUFF

        /// <summary>
        /// sqlWhere is spliced into the SQL text, so only fixed fragments belong there. Values must
        /// go through param.
        /// </summary>
        private static bool GetInfoFromDb(string sqlWhere, object param, out dynamic linkedTask)
        {

            var sql = $@"
select  
    S.GoogleId,
    G.GoogleId CalendarId
from 
    TerminarzSync S 
    left join ZAMT T on S.sowaId = T.ZAMT
    left join ZASG G on T.ZASG = G.ZASG
where 
    {sqlWhere}";

            // A failed query is only written to the console and leaves linkedTask null. The caller
            // then treats it the same as "no link".
            linkedTask = null;

            try
            {
                using (var cn = new SqlConnection(Settings.Settings.ConnectionString))
                {
                    linkedTask = cn.Query<dynamic>(sql, param).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            // True means "not found", not success.
            return linkedTask == null;
        }

        private Event GoogleGetEvent(string calendarId, string eventId)
        {
            Event EGotted = null;
            try
            {
                // Any Google API error, such as an unknown event id, turns into a null result.
                EGotted = service.Events.Get(calendarId, eventId).Execute();
            }
            catch (Google.GoogleApiException ex)
            {
                Console.WriteLine(ex.Message);
            }

            return EGotted;
        }

        private GTask Map(Event e, string calendarId)
        {
            // Cancelled events can come without start, end and organizer, so only the fields that
            // are always present are read here.
            if (e.Status == "cancelled")
            {
                return new GTask
                {
                    Id = e.Id,
                    ChangeType = ChangeType.Deleted,
                    CalendarId = calendarId,
                    OrginalCalendarId = calendarId,
                    UpdateDateTime = e.Updated,                    
                };
            }

            // An all-day event has no DateTime, so it maps to DateTime.MinValue.
            var result = new GTask()
            {
                Id = e.Id,
                Start = e.Start.DateTime ?? DateTime.MinValue,
                End = e.End.DateTime ?? DateTime.MinValue,
                Summary = e.Summary,
                Descritpion = e.Description,
                CalendarId = calendarId,
                OrginalCalendarId = calendarId,
                UpdateDateTime = e.Updated,
            };

            using (var cn = new SqlConnection(Settings.Settings.ConnectionString))
            {
                var linkedTask = cn.Query<dynamic>("select googleCrc, sowaId from TerminarzSync where googleId = @Id", new { e.Id }).FirstOrDefault();
                if (linkedTask == null)
                    result.ChangeType = ChangeType.New;
                else
                {
                    // The CRC stored at the last sync is compared with the CRC of the freshly
                    // mapped task. Equal means NotChanged, and a missing link row means New.
                    result.ChangeType = Helper.CRC(result) == linkedTask.googleCrc ? ChangeType.NotChanged : ChangeType.Changed;
                    result.SowaId = linkedTask.sowaId;
                }
            }

            return result;
        }

        #endregion

        #region ISyncInterface

        public void Link(GTask subject, object opositSubjectId)
        {
            // This works as an upsert keyed by googleId. The insert copies from ZAMT, so if no
            // ZAMT row matches sid, nothing is inserted.
            string sql = @"
if exists(select 1 from TerminarzSync where googleId = @gid)
    update S set sowaId = @sid from TerminarzSync S where googleId = @gid
else
    insert into TerminarzSync (sowaId, sowaRowVer, sowaCRC, googleCrc, googleId)
    select ZAMT, RECVERSION, @scrc, @gcrc, @gid from ZAMT where ZAMT = @sid";

            // Both CRCs are stored at link time, so the next Map of an untouched event yields
            // NotChanged.
            var link = new
            {
                gid = (string)subject.Id,
                gcrc = Helper.CRC(subject),
                scrc = Helper.CRC(sowaRepo.GetTaskById((decimal)opositSubjectId)),
                sid = (decimal)opositSubjectId
            };

            using (var cn = new SqlConnection(Settings.Settings.ConnectionString))
            {
                cn.Execute(sql, link);
            }
        }

        public void Save(GTask subject)
        {
            // This logs a warning and skips the save, so no request is sent with an empty
            // calendar id.
            if (string.IsNullOrWhiteSpace(subject.CalendarId))
            {
                _log.Warn("Brak Id kalendarza Google, dane nie zostaną zsynchronizowane. Ponów konfigurację w ustawieniach.");
                return;
            }
            // A null Id means the task has no Google event yet.
            if (subject.Id == null)
            {
                Insert(subject);
            }
            else
            {
                Update(subject);
            }
        }

        private void Update(GTask ge)
        {
            // The move must run before the update, because the update below addresses the event in
            // the target calendar.
            if (ge.CalendarId != ge.OrginalCalendarId)
            {
                var moveRequest = service.Events.Move(ge.OrginalCalendarId, (string)ge.Id, ge.CalendarId);
                moveRequest.Execute();
            }

            // The event is fully replaced, so fields not set here, such as location or attendees,
            // are cleared on the server.
            var e = new Event
            {
                Summary = ge.Summary,
                Description = ge.Descritpion,
                Start = new EventDateTime { DateTime = ge.Start },
                End = new EventDateTime { DateTime = ge.End }
            };
            var request = service.Events.Update(e, ge.CalendarId, (string)ge.Id);
            var response = request.Execute();
        }

        private void Insert(GTask subject)
        {
            var request = service.Events.Insert(
                new Event
                {
                    Summary = subject.Summary,
                    Description = subject.Descritpion,
                    Start = new EventDateTime { DateTime = subject.Start },
                    End = new EventDateTime { DateTime = subject.End }
                },
                subject.CalendarId);

            var response = request.Execute();
            // The id assigned by Google is written back so the caller can Link it.
            subject.Id = response.Id;
        }

        public void Delete(GTask subject)
        {
            // The event is deleted from the calendar it was read from, not from a target calendar.
            service.Events.Delete(subject.OrginalCalendarId, (string)subject.Id).Execute();
        }

        /// <summary>
        /// Only NotChanged and Deleted are supported. Any other status throws.
        /// </summary>
        public void SetChangedType(GTask subject, ChangeType status)
        {
            switch (status)
            {
                case ChangeType.NotChanged:
                    SetChangeTypeToNothChanged(subject);
                    break;
                case ChangeType.Deleted:
                    SetChangeTypeToDeleted(subject);
                    break;
                default:
                    throw new NotSupportedException();
            }
        }

        private void SetChangeTypeToNothChanged(GTask subject)
        {
            using (var cn = new SqlConnection(Settings.Settings.ConnectionString))
            {
                // Stores the current CRC, so the event reads as NotChanged until it is edited
                // again.
                var sql = "update TerminarzSync set googleCrc = @Crc where googleId = @Id";
                cn.Execute(sql, new { Id = (string)subject.Id, Crc = Helper.CRC(subject) });
            }
        }

        private void SetChangeTypeToDeleted(GTask subject)
        {
            using (var cn = new SqlConnection(Settings.Settings.ConnectionString))
            {
                // The link row is kept, with googleId set to null.
                var sql = "update TerminarzSync set googleId = null where googleId = @Id";
                cn.Execute(sql, new { Id = (string)subject.Id });
            }
        }

        #endregion

        /// <summary>
        /// Gathers changes from every resource calendar that has a Google id, then reduces them to
        /// one entry per event id.
        /// </summary>
        public List<GTask> GetLatestChanges()
        {
            /* 
             * źródła:
             * https://developers.google.com/calendar/v3/reference/events/list
             * https://developers.google.com/calendar/v3/reference/events#resource
             */
            var sTask = sowaRepo.Zasoby()
                .Where(z => !String.IsNullOrWhiteSpace(z.GOOGLEID))
                .ToList();
            var taskEvents = new List<GTask>();
            foreach (var entryCalendar in sTask)
            {
                var calEventList = this.SyncEvents(entryCalendar.GOOGLEID);
                foreach (var eventItem in calEventList)
                {
                    var gEvenMapped = Map(eventItem, entryCalendar.GOOGLEID);
                    taskEvents.Add(gEvenMapped);

                    Console.WriteLine($"[{DateTime.Now:HH:mm:ss}] Id:{eventItem.Id} | {eventItem.Status}/{gEvenMapped.ChangeType} - {eventItem.Summary} - {eventItem.Updated} - CalId:{eventItem?.Organizer?.Email}");
                }
            }

            /*
             * Google Calendar potrafi zwrócic ten sam event dwa razy - pierwszy ze statusem 'update' a drugi 'delete' 
             * (url: https://developers.google.com/calendar/v3/reference/events/list)
             * Special issues
             * Singleton events and instances of recurring events (both single instances and exceptions) will all have different IDs.
             * If a Google Calendar event is moved from one calendar to another using the events.move() method, a new event will be created
             * and returned in incremental sync with the status atribute value set to cancelled.
             * For example, if client A has event A1 in its Google Calendar primary calendar and performs an incremental sync, event A1 will be returned to client A
             * with the status atribute value set to confirmed. Client A then moves the event to client B's primary calendar. The next incremental sync for calendar A
             * will return a new copy of event A1 (call it A1') with a different ID and the status attribute set to cancelled.
             * If another incremental sync is performed by client B, it will include a copy of event A1 (call it A1'') with a different ID and the status attribute set to confirmed.
             * Note that event A1 and event A1'' are not the same event data-wise, as they exist in different calendars.
             * The fields start, end and organizer also may be missing if the event has been deleted.
             */

            if (taskEvents.Count == 0)
                return taskEvents;

            /*
             * Po modyfikacji kalendarza (zmiana Organizatora), otrzymałem w taskEvents dwie listy
             * - stara pozycja, zmodyfikowana na Deleted, z nowym kalendarzem (nowy OrganizerId)
             * Czyli powstaje nowy Google eventId
            */

            var state = new List<GTask>();
            // The same id can arrive more than once, for example as an update and then as a
            // cancellation.
            foreach (var eventGroupList in taskEvents.GroupBy(e => (string)e.Id).ToList())
            {
                // Any Deleted entry in a group triggers a check of all calendars, because a moved
                // event shows up as cancelled in its source calendar.
                if (eventGroupList.Any(t => t.ChangeType == ChangeType.Deleted)) // cancelled
                {
                    // Powoduje to, że zostanie usunięty event w podłączonych kalendarzach
                    var tmpGTask = FindNotDeleted(eventGroupList.Key);
                    Console.WriteLine("Czy taask " + eventGroupList.Key + ", faktycznie został wykasowany: " + (tmpGTask == null ? "tak" : "nie"));
                    // FindNotDeleted never returns null, so in practice the group always yields
                    // its result: either the live copy or a Deleted stub.
                    if (tmpGTask == null)
                    {
                        state.Add(eventGroupList.First(t => t.ChangeType == ChangeType.Deleted));
                        continue;
                    }
                    state.Add(tmpGTask);
                    continue;
                }

                // Otherwise the most recently updated entry wins.
                state.Add(eventGroupList.OrderByDescending(i => i.UpdateDateTime).FirstOrDefault());
            }

            Console.WriteLine("------ OSTATECZNY WYNIK");
            foreach (var eventItem in state)
            {
                Console.WriteLine($"[{DateTime.Now:HH:mm:ss}] Id:{eventItem.Id} | {eventItem.ChangeType} - {eventItem.Summary} - {eventItem.UpdateDateTime} - CalId:{eventItem.OrginalCalendarId}");
            }
            Console.WriteLine("------ ------ ------ ------ ------");

            return state;
        }

        #region SyncEvents

        public List<Event> SyncEvents(string calId, bool fullSync = false)
        {
            /* 
             * Official Google Calendar google documentary
             * https://developers.google.com/calendar/v3/reference/events/list
             * https://developers.google.com/calendar/v3/reference/events#resource
             */

            var request = service.Events.List(calId);
            // With no stored token, only events from the last day are fetched. The token returned
            // at the end then drives the incremental syncs that follow.
            var syncToken = fullSync ? null : Settings.Settings.SyncToken[calId];
            if (syncToken == null)
                request.TimeMin = DateTime.Now.AddDays(-1);
            else
                request.SyncToken = syncToken;
            // czyli za pierszym razem pojedzie z tailem

            /*
             * https://developers.google.com/calendar/v3/reference/events/list
             *
             * [in events.list]
             * When a client performs a sync with syncToken, it's possible that not all changes are communicated to the client and the server
             * can send a 410 response error, meaning that we need to perform a new sync using a full sync.
             *
             * [Handling deleted events]
             * When performing a full sync, the API returns all Google Calendar events on a particular calendar
             * regardless of the event's status. Canceled events will have their status attribute set to "cancelled"
             * and will have the start, end, and organizer omitted.
             *
             * [efficient syncing]
             * When performing a full sync, you want to handle cancelled events as entries that can be safely ignored
             * since they represent events that no longer exist on the server.
             */
            string nextPageToken = null;
            Events events = null;
            var taskEvents = new List<Event>();

            do
            {
                // All pages must be read before NextSyncToken is available, because it comes only
                // with the last page.
                request.PageToken = nextPageToken;
                try
                {
                    events = request.Execute();
                    taskEvents.AddRange(events.Items);
                }
                catch (Google.GoogleApiException ex)
                {
                    Console.WriteLine(ex.Message);
                    // An expired token (410) is dropped and a full sync is run instead; its new
                    // token replaces the stored one.
                    if (ex.HttpStatusCode == System.Net.HttpStatusCode.Gone && syncToken != null)
                        return SyncEvents(calId, true);
                    // On other API errors the events collected so far are returned and the stored
                    // token stays as it was.
                    return taskEvents;
                }
                nextPageToken = events.NextPageToken;
            } while (nextPageToken != null);

            //zapisywanie nowego tokenu do kalendarza
            if (syncToken != events.NextSyncToken)
            {
                // The token is saved only after every page was read, so a partial run is fetched
                // again next time.
                Settings.Settings.SyncToken[calId] = events.NextSyncToken;
                Console.WriteLine($"Zapisano nowy sync token ({events.NextSyncToken}) dla kalendarza ({calId}), poprzedni token ({syncToken})");
            }

            return taskEvents;
        }

        #endregion

    }
}
