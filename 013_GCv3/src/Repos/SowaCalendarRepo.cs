/*
 * Reads and writes the local side of the sync with Dapper over SQL Server. Tasks live in ZAMT,
 * descriptions in ZAMO and calendars in ZASG, while the link table TerminarzSync holds each synced
 * ZAMT's row version, last hash and paired Google id. Every read goes through GetList, which runs
 * SetChangeType, so callers get STask objects already marked New, Changed, Deleted or NotChanged.
 * After a task is processed, SetChangedType records the outcome: it either deletes the link row or
 * stores the current RECVERSION and recomputed hash. Storing them means the row version test in
 * GetLatestChanges no longer picks the row up.
 */
using Dapper;
using Dapper.Contrib.Extensions;
using GCv3.DTO;
using GCv3.Other;
using GCv3.Settings;
using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace GCv3.Repos
{
    public class SowaCalendarRepo : ISyncRepo<STask>
    {
        /// <summary>
        /// Finds the task linked to the given other-side id through TerminarzSync.googleId. Returns
        /// null when nothing is linked or the task fails the base filter.
        /// </summary>
        public STask GetById(object opositSubjectId)
        {
            string sql = SqlPodstawa("and S.googleId = @gid");

            return GetList(sql, new { gid = opositSubjectId }).FirstOrDefault();
        }

        public STask GetTaskById(decimal taskId)
        {
            string sql = SqlPodstawa("and T.ZAMT = @taskId");

            return GetList(sql, new { taskId = taskId }).FirstOrDefault();
        }

        public List<STask> GetLatestChanges()
        {
            // The full outer join means a TerminarzSync row whose ZAMT is gone comes back with its
            // sowaId as Id, read as Deleted, and a stored Crc, so SetChangeType keeps it Deleted.
            string sql = @"select 
    isnull(T.ZAMT, S.sowaId) Id, Z.GOOGLEID CalendarId, S.GOOGLEID, isnull(P.NUMERREJ, T.NUMREJ) Numer,
    DATAOD Poczatek, DATADO Koniec, isnull(O2.OPIS, O1.OPIS) OPIS, S.sowaCRC Crc, case when T.ZAMT is null then @deleted end ChangeType
from 
    TerminarzSync S 
	full outer join ZAMT T on T.ZAMT = S.sowaId
	left join ZASG Z on T.ZASG = Z.ZASG
	left join ZAMO O1 on O1.ZAMO = T.ZAMO
	left join ZAMO O2 on O2.ZAMN = T.ZAMN and O2.RODZAJ = 'OPI'
	left join ZAMN N on N.ZAMN = T.ZAMN
	left join POJ P on P.POJ = N.POJ
where
    isnull(Z.STATUS, 1) = 1
    and isnull(T.TYP, 0) = 0 -- typ 1 to zadania rekurencyjne
    and isnull(T.DATAOD, GETDATE()) >= @dataOd
    and (S.sowaId is null or T.ZAMT is null or T.RECVERSION <> S.sowaRowVer)";

            // The window starts at yesterday's midnight, and rows with no ZAMT use the current
            // time in the date test, so they always pass it. Rows whose recomputed hash still
            // matches are dropped, because a new row version alone may touch no hashed field.
            List<STask> result = GetList(sql, new { dataOd = DateTime.Now.Date.AddDays(-1), deleted = ChangeType.Deleted })
                .Where(t => t.ChangeType != ChangeType.NotChanged)
                .ToList();

            foreach (var e in result)
            {
                _log.Debug($"do synchronizacji: {e.Id} | {e.ChangeType} - {e.Numer}");
            }

            return result;
        }

        /// <summary>
        /// Only Deleted and NotChanged can be recorded; any other status throws.
        /// </summary>
        public void SetChangedType(STask subject, ChangeType status)
        {
            switch (status)
            {
                case ChangeType.Deleted:
                    SetChangeTypeToDeleted(subject);
                    break;
                case ChangeType.NotChanged:
                    SetChangeTypeToNothChanged(subject);
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        private void SetChangeTypeToDeleted(STask subject)
        {
            using (var con = new SqlConnection(Settings.Settings.ConnectionString))
            {
                // Removes only the link row and leaves ZAMT as it is.
                con.Execute(@"delete TerminarzSync where sowaId = @Id", new { subject.Id }, null);
            }
        }

        private void SetChangeTypeToNothChanged(STask subject)
        {
            string sql = @"
if exists(select 1 from TerminarzSync where sowaId = @Id)
    update S set sowaRowVer = T.RECVERSION, sowaCRC = @Crc from TerminarzSync S join ZAMT T on S.sowaId = T.ZAMT where S.sowaId = @Id
else
    insert into TerminarzSync (sowaId, sowaRowVer, sowaCRC, googleId)
    select ZAMT, RECVERSION, @Crc, @GoogleId from ZAMT where ZAMT = @Id";

            // Overwrites subject.Crc with a hash of the current fields before saving. The update
            // branch keeps googleId and joins ZAMT, so it changes nothing if the ZAMT row is gone;
            // the insert branch takes googleId from the subject.
            subject.Crc = Helper.CRC(subject);

            using (var con = new SqlConnection(Settings.Settings.ConnectionString))
            {
                // The cast to decimal needs a decimal Id here, such as one set by Insert.
                con.Execute(sql, new { Id = (decimal)subject.Id, subject.Crc, subject.GoogleId }, null);
            }
        }

        public void Link(STask obj, object opositSubjectId)
        {
            // On an existing link only googleId changes, keeping the stored row version and hash.
            // A new link row takes ZAMT's current RECVERSION and the caller's Crc.
            string sql = @"
if exists(select 1 from TerminarzSync where sowaId = @Id)
    update S set googleId = @gid from TerminarzSync S where sowaId = @Id
else
    insert into TerminarzSync (sowaId, sowaRowVer, sowaCRC, googleId)
    select ZAMT, RECVERSION, @Crc, @gid from ZAMT where ZAMT = @Id";

            using (var con = new SqlConnection(Settings.Settings.ConnectionString))
            {
                // The other-side id must be a string, or the cast throws.
                con.Execute(sql, new { Id = obj.Id, Crc = obj.Crc, gid = ((string)opositSubjectId) }, null);
            }
        }

        public void Save(STask subject)
        {
            // A null Id means the task has no ZAMT row yet.
            if (subject.Id == null)
            {
                Insert(subject);
            }
            else
            {
                Update(subject);
            }
        }

        public void Delete(STask obj)
        {
            string sql = @"
delete ZAMT where ZAMT = @Id;
--delete O from ZAMO O join ZAMT T on T.ZAMO = O.ZAMO where O.ZAMN is null and T.ZAMT = @id -- czy wykasować opisy mimo wykasowania terminu z obu kalendarzach?
";

            using (var con = new SqlConnection(Settings.Settings.ConnectionString))
            {
                // Dapper binds @Id from obj.Id. The TerminarzSync row stays, so the next
                // GetLatestChanges reads this task as Deleted through the outer join.
                con.Execute(sql, obj);
            }
        }

        protected void Insert(STask obj)
        {
            // The ZAMO insert runs first so that @@identity holds its key when ZAMT is inserted.
            // The final select returns the new identity value, which Insert stores as the task's
            // Id.
            string sql = @"
insert into ZAMO (RODZAJ, OPIS, DATAO) values ('OPI', @Opis, @Poczatek);
---
insert into ZAMT (ZASG, DATAOD, DATADO, STATUS, TYP, NUMREJ, ZAMO, PRC, CALYDZIEN, ETYKIETA) 
select ZASG, @Poczatek, @Koniec, 0, 0, @Numer, @@identity, 1, 0, 0 from ZASG where GOOGLEID = @CalendarId;
---
select @@identity
";

            using (var con = new SqlConnection(Settings.Settings.ConnectionString))
            {
                var newId = con.ExecuteScalar<decimal>(sql, obj);
                obj.Id = newId;
            }
        }

        protected void Update(STask obj)
        {
            // The first statement writes the description to the 'OPI' ZAMO row under the task's
            // ZAMN when one exists, else to the task's own ZAMO, mirroring isnull(O2.OPIS, O.OPIS)
            // on the read side. The second moves the task to the ZASG whose GOOGLEID is CalendarId
            // and sets its times and number; with no such ZASG, the join is empty and ZAMT is left
            // unchanged.
            string sql = @"
;with OPIS as (
    select isnull(O.ZAMO, T.ZAMO) ZAMO from ZAMT T left join ZAMO O on T.ZAMN = O.ZAMN and O.RODZAJ = 'OPI' where ZAMT = @id
) 
update O set OPIS = @Opis from ZAMO O join OPIS X on O.ZAMO = X.ZAMO

;with Zasob as (
    select @Id Id, ZASG from ZASG where GOOGLEID = @CalendarId
)
update T set ZASG = G.ZASG, DATAOD = @Poczatek, DATADO = @Koniec, NUMREJ = @Numer from ZAMT T join Zasob G on G.Id = T.ZAMT;";

            using (var con = new SqlConnection(Settings.Settings.ConnectionString))
            {
                con.Execute(sql, obj);

            }
        }

        /// <summary>
        /// Base query for single-task lookups. The inner join on ZASG keeps only tasks with an
        /// active calendar (STATUS 1), only TYP 0 tasks are returned, and the caller's extra
        /// condition is appended after the where clause.
        /// </summary>
        private string SqlPodstawa(string where = "")
        {
            return $@"select 
    T.ZAMT Id, T.ZASG, S.GOOGLEID, T.ZAMO,
    Z.GOOGLEID CALENDARID, 
    DATAOD Poczatek, DATADO Koniec, isnull(P.NUMERREJ, T.NUMREJ) Numer, POJAZD, KONTAKT, CALYDZIEN, REKURENCJA, 
    isnull(O2.OPIS, O.OPIS) OPIS, S.sowaCRC CRC
from 
    ZAMT T 
    join ZASG Z on T.ZASG = Z.ZASG 
    left join ZAMO O on T.ZAMO = O.ZAMO
    left join ZAMO O2 on O2.ZAMN = T.ZAMN and O2.RODZAJ = 'OPI'
    left join ZAMN N on N.ZAMN = T.ZAMN
    left join POJ P on P.POJ = N.POJ
    left join TerminarzSync S on S.sowaId = T.ZAMT
where
    Z.STATUS = 1
    and T.TYP = 0 -- typ 1 to zadania rekurencyjne
    {where}";
        }

        /// <summary>
        /// Order matters: a row with an Id but no stored hash is New, a row with a hash read as
        /// Deleted (its ZAMT is gone) stays Deleted, and only the others are compared by recomputed hash.
        /// </summary>
        private void SetChangeType(params STask[] tasks)
        {
            foreach (var t in tasks)
            {
                if (t != null)
                {
                    if (t.Id != null && string.IsNullOrWhiteSpace(t.Crc))
                    {
                        t.ChangeType = ChangeType.New;
                    }
                    else if (t.ChangeType == ChangeType.Deleted && string.IsNullOrWhiteSpace(t.Crc) == false)
                    {
                        t.ChangeType = ChangeType.Deleted;
                    }
                    else if (t.Crc != Helper.CRC(t))
                    {
                        t.ChangeType = ChangeType.Changed;
                    }
                    else
                    {
                        t.ChangeType = ChangeType.NotChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Opens its own connection per call. Classification overwrites the ChangeType read from
        /// SQL, except where the Deleted rule keeps it.
        /// </summary>
        private List<STask> GetList(string sql, object sqlParams = null)
        {
            using (var con = new SqlConnection(Settings.Settings.ConnectionString))
            {
                var r = con.Query<STask>(sql, sqlParams).ToList();
                SetChangeType(r.ToArray());
                return r;
            }
        }

        public List<Zasob> Zasoby()
        {
            using (var con = new SqlConnection(Settings.Settings.ConnectionString))
            {
                // Lists active calendars only.
                return con.Query<Zasob>("select * from ZASG where STATUS = 1").ToList();
            }
        }

        public void Update(Zasob z)
        {
            using (var con = new SqlConnection(Settings.Settings.ConnectionString))
            {
                // Dapper.Contrib writes every mapped column back, matched on the ZASG key.
                con.Update(z);
            }
        }

        private ILogger _log = LogManager.GetCurrentClassLogger();
    }
}
