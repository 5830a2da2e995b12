/*
 * Keeps Google calendars matched to active resource rows (STATUS "1") from SowaCalendarRepo,
 * working in three passes over one listed snapshot. The first pass clears links to calendars that
 * no longer exist and renames calendars whose summary differs. The second binds unlinked rows to a
 * calendar of the same name and adds an owner to it. The third creates a calendar for every row
 * still without a match. Each change to a row's GOOGLEID is saved through the repo at once, and
 * any exception ends the work and is only logged.
 */
using Google.Apis.Calendar.v3;
using Google.Apis.Calendar.v3.Data;
using System.Threading.Tasks;
using GCv3.Other;
using System;
using System.Collections.Generic;
using System.Linq;
using NLog;
using GCv3.DTO;

namespace GCv3.Repos
{
    public class GoogleCalendarManager
    {
        private ILogger _log = LogManager.GetCurrentClassLogger();

        public async Task OrganizujKalendarze(string ownerMail)
        {
            try
            {
                var service = GoogleAuth.GetCalendarService();
                var gcal = await ListCalendars(service);
                var sowaRepo = new SowaCalendarRepo();
                // The list is materialized, so the later passes see the GOOGLEID values that
                // earlier passes changed on the same objects.
                var zasoby = sowaRepo.Zasoby().Where(z => z.STATUS == "1").ToList();
                foreach (var z in zasoby.Where(x => !string.IsNullOrWhiteSpace(x.GOOGLEID)))
                {
                    var calendarEntry = gcal.FirstOrDefault(c => c.Id == z.GOOGLEID);
                    // A linked ID that is missing from the listing is cleared, which lets the next
                    // two passes rebind or recreate this row.
                    if (calendarEntry == null)
                    {
                        z.GOOGLEID = null;
                        sowaRepo.Update(z);
                        continue;
                    }
                    // Names are compared exactly. On a mismatch the calendar is renamed to the
                    // row's NAZWA, and the row itself is left unchanged.
                    if (calendarEntry.Summary != z.NAZWA) 
                    {
                        // RenameCalendar is not awaited; it logs its own failures.
                        RenameCalendar(service, calendarEntry.Id, z.NAZWA);
                        continue;
                    }
                }

                var zasobyDoPowiazania = zasoby.Where(x => string.IsNullOrWhiteSpace(x.GOOGLEID)).ToList();
                foreach (var z in zasobyDoPowiazania)
                {
                    // The first calendar whose Summary equals NAZWA wins, and any others with the
                    // same summary are ignored. AddOwner runs only for calendars reused this way.
                    var calendarEntry = gcal.FirstOrDefault(c => c.Summary == z.NAZWA);
                    if (calendarEntry != null)
                    {
                        z.GOOGLEID = calendarEntry.Id;
                        sowaRepo.Update(z);
                        await AddOwner(service, calendarEntry.Id, ownerMail);
                    }
                }

                // A row needs a calendar if it has no ID or its ID is absent from the snapshot.
                // Rows bound in the pass above hold IDs taken from the snapshot, so they are
                // skipped. For example, a row whose GOOGLEID was cleared in the first pass and
                // whose name matched nothing lands here.
                var zasobyDoUtworzenia = zasoby.Where(z => string.IsNullOrWhiteSpace(z.GOOGLEID) || gcal.All(c => c.Id != z.GOOGLEID)).ToList();
                foreach (var z in zasobyDoUtworzenia)
                {
                    // The created calendar's Id becomes the row's GOOGLEID, and this path adds no
                    // ACL rule for ownerMail.
                    var cal = await CreateCalendarAndAddOwner(service, z.NAZWA, ownerMail);
                    z.GOOGLEID = cal.Id;
                    sowaRepo.Update(z);
                }

                return;
            }
            catch (System.Exception e)
            {
                _log.Error(e, e.Message);
            }
          
            
        }

        public async Task<IList<CalendarListEntry>> ListCalendars(CalendarService service)
        {
            // Pages through the calendar list by feeding each response's NextPageToken back as the
            // next request's PageToken until it comes back empty. Pages with null Items add
            // nothing.
            var request = service.CalendarList.List();
            var items = new List<CalendarListEntry>();
            CalendarList result;
            do
            {
                result = await request.ExecuteAsync();
                if (result.Items != null) items.AddRange(result.Items);
                request.PageToken = result.NextPageToken;
            } while (!string.IsNullOrEmpty(result.NextPageToken));
            return items;
        }

        public async Task<Calendar> CreateCalendarAndAddOwner(CalendarService service, string name, string ownerEmail)
        {
            // TimeZone fixes the new calendar to Europe/Warsaw, and ETag is a random GUID string.
            var calendar = new Calendar 
            { 
                 Summary = name, Description = "Utworzone przez oblaLio", ETag = Guid.NewGuid().ToString(), TimeZone = "Europe/Warsaw" 
            };

            return await service.Calendars.Insert(calendar).ExecuteAsync();
        }

        private async void RenameCalendar(CalendarService service, string calId, string newName)
        {
            var calendar = new Calendar
            {
                Summary = newName
            };

            try
            {
                await service.Calendars.Patch(calendar, calId).ExecuteAsync();
            }
            catch (System.Exception e)
            {
                _log.Error(e, e.Message);
            }
        }

        private async Task AddOwner(CalendarService service, string calId, string ownerEmail)
        {
            var aclist = await service.Acl.List(calId).ExecuteAsync();
            // If any ACL rule's scope value already equals ownerEmail, nothing is inserted,
            // whatever that rule's role is.
            if (aclist.Items.Any(a => a.Scope.Value == ownerEmail)) return;

            var acl = new AclRule
            {
                Role = "owner",
                Kind = "calendar#aclRule",
                Scope = new AclRule.ScopeData 
                {
                    Type = "user",
                    Value = ownerEmail
                },
            };

            await service.Acl.Insert(acl, calId).ExecuteAsync();
        }
    }
}
