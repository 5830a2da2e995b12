/*
 * Plain data types for the sync. GTask and STask are the two sides' tasks; each exposes Id and
 * ChangeType through ISyncSubject and carries a Crc that Helper.CRC computes from its text,
 * calendar and minute-truncated times. TerminarzSync has the columns of the TerminarzSync link
 * table, pairing a sowaId with a googleId and their stored row version and hashes. Zasob maps
 * table ZASG through Dapper.Contrib.
 */
using Dapper.Contrib.Extensions;
using System;
using System.Diagnostics;

namespace GCv3.DTO
{
    public class GTask : ISyncSubject
    {
        public object Id { get; set; }
        public ChangeType ChangeType { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public string Summary { get; set; }
        public string Descritpion { get; set; }
        public decimal? SowaId { get; set; }
        public string CalendarId { get; set; }
        public string OrginalCalendarId { get; set; }
        public string Crc { get; set; }
        public DateTime? UpdateDateTime { get; set; }
    }

    [DebuggerDisplay("{Id};Title({Numer});GID({GoogleId});{ChangeType};CRC({Crc})")]
    public class STask : ISyncSubject
    {
        /// <summary>
        /// Typed as object per ISyncSubject. SowaCalendarRepo fills it with the decimal ZAMT key,
        /// or with sowaId for rows whose ZAMT is gone, and leaves it null for a task not yet
        /// inserted, which is how Save chooses Insert.
        /// </summary>
        public object Id { get; set; }
        public ChangeType ChangeType { get; set; }
        public DateTime Poczatek { get; set; }
        public DateTime Koniec { get; set; }
        public string Numer { get; set; }
        public string Opis { get; set; }
        public string GoogleId { get; set; }
        public string CalendarId { get; set; }
        /// <summary>
        /// Filled from TerminarzSync.sowaCRC when read; SetChangeType compares it with a hash
        /// recomputed from the current fields.
        /// </summary>
        public string Crc { get; set; }
    }

    public class TerminarzSync
    {
        public int id { get; set; }
        public decimal sowaId { get; set; }
        public byte[] sowaRowVer { get; set; }
        public string sowaCRC { get; set; }
        public string googleId { get; set; }
        public string googlEtag { get; set; }
        public string googleCRC { get; set; }
    }

    [Table("ZASG")]
    [DebuggerDisplay("id({ZASG}) {NAZWA} - {GOOGLEID}")]
    public class Zasob
    {
        /// <summary>
        /// Dapper.Contrib's Update uses this key column in its where clause.
        /// </summary>
        [Key]
        public decimal ZASG { get; set; }
        public decimal? ZAS { get; set; }
        public string STATUS { get; set; }
        public string NAZWA { get; set; }
        public string OPIS { get; set; }
        public byte LP { get; set; }
        public string GOOGLEID { get; set; }
        public DateTime? LASTSYNC { get; set; }
    }
}
