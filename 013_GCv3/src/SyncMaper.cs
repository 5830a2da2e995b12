/*
 * Maps tasks between the STask side and the GTask side for SyncManager. It copies start and end
 * times through Helper.TruncateSeconds, number to summary, description with line endings
 * converted, and the IDs, then recomputes the target's Crc.
 */
using System;
using GCv3.DTO;
using GCv3.Other;

namespace GCv3
{
    public class SyncMaper : ISyncMaper<STask, GTask>
    {
        public GTask Merge(STask changed, GTask toChanged)
        {
            toChanged.Start = Helper.TruncateSeconds(changed.Poczatek);
            toChanged.End =  Helper.TruncateSeconds(changed.Koniec);
            toChanged.Summary = changed.Numer;
            // The description is overwritten only when the source has one and it differs, and
            // Environment.NewLine breaks become bare \n.
            if (toChanged.Descritpion != changed.Opis && changed.Opis != null)
            {
                toChanged.Descritpion = changed.Opis.Replace(Environment.NewLine, "\n");
            }

            toChanged.SowaId = (decimal?)changed.Id;
            toChanged.CalendarId = changed.CalendarId;
            // OrginalCalendarId is set once, from the first CalendarId written, and kept on later
            // merges.
            if (String.IsNullOrWhiteSpace(toChanged.OrginalCalendarId)) toChanged.OrginalCalendarId = toChanged.CalendarId;
            // Crc is computed after all fields are copied, so it covers the new values.
            toChanged.Crc = Helper.CRC(toChanged);
            // Only New stays New. Every other source type, Deleted included, makes the target
            // Changed.
            if (changed.ChangeType == ChangeType.New)
            {
                toChanged.ChangeType = ChangeType.New;
            } else
            {
                toChanged.ChangeType = ChangeType.Changed;
            }

            return toChanged;
        }

        public STask Merge(GTask changed, STask toChanged)
        {
            toChanged.Poczatek = Helper.TruncateSeconds(changed.Start);
            toChanged.Koniec = Helper.TruncateSeconds(changed.End);
            toChanged.Numer = changed.Summary;
            // An empty description leaves Opis untouched. Otherwise \r is stripped and each \n
            // becomes Environment.NewLine, so "a\r\nb" becomes "a", NewLine, "b".
            if (!String.IsNullOrWhiteSpace(changed.Descritpion))
            {
                toChanged.Opis = changed.Descritpion.Replace("\r", "").Replace("\n", Environment.NewLine);
            }
            
            toChanged.CalendarId = changed.CalendarId;
            toChanged.GoogleId = changed.Id.ToString();
            toChanged.Crc = Helper.CRC(toChanged);
            return toChanged;
        }

        /// <summary>
        /// Fills an empty A description from B, then maps A onto B, so in a conflict A wins every
        /// other field.
        /// </summary>
        public void BothChanged(STask subA, GTask subB)
        {
            if (String.IsNullOrWhiteSpace(subA.Opis)) subA.Opis = subB.Descritpion;
            Merge(subA, subB);
        }
    }
}
