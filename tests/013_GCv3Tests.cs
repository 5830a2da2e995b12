using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Dapper;
using GCv3;
using GCv3.DTO;
using GCv3.Repos;
using GCv3.Settings;
using Google.Apis.Calendar.v3;
using Google.Apis.Calendar.v3.Data;
using Google.Apis.Services;
using TeldaNix;
using Xunit;

/// <summary>The calendar sync through its own classes, against the SQL Server and calendar stand-ins.</summary>
public class GCv3013Tests : IDisposable
{
    readonly SqlServerFixture sql = new SqlServerFixture();
    readonly string store = Path.Combine(Path.GetTempPath(), "gcal-" + Guid.NewGuid().ToString("N"));
    readonly DateTime day = DateTime.Today.AddDays(1);

    public GCv3013Tests()
    {
        Settings.ConnectionString = sql.ConnectionString;
        Environment.SetEnvironmentVariable("GoogleCalendarStore", store);
        // The token store in CFG holds a valid token, so signing in asks nothing of the network.
        Db("insert into CFG (TYP, NAZWA, WARTOSC) values ('google.auth.user', 'auth', @v)",
            new { v = "{\"access_token\":\"t\",\"token_type\":\"Bearer\",\"expires_in\":3600,\"refresh_token\":\"r\",\"IssuedUtc\":\"" + DateTime.UtcNow.ToString("s") + "Z\"}" });
        Db("insert into ZASG (STATUS, NAZWA, OPIS, LP) values ('1', 'Stanowisko 1', '', 1), ('1', 'Stanowisko 2', '', 2), ('0', 'Nieczynne', '', 3)");
    }

    public void Dispose()
    {
        sql.Dispose();
        try { Directory.Delete(store, true); } catch (IOException) { }
    }

    void Db(string text, object p = null) { using (var c = new SqlConnection(sql.ConnectionString)) c.Execute(text, p); }
    T One<T>(string text, object p = null) { using (var c = new SqlConnection(sql.ConnectionString)) return c.Query<T>(text, p).FirstOrDefault(); }
    static CalendarService Google() => new CalendarService(new BaseClientService.Initializer());
    string Calendar(int zasg) => One<string>("select GOOGLEID from ZASG where ZASG = @zasg", new { zasg });

    decimal Appointment(int zasg, int hour, string numer, string opis)
    {
        Db("insert into ZAMO (RODZAJ, OPIS, DATAO) values ('OPI', @opis, getdate())", new { opis });
        Db("insert into ZAMT (ZASG, DATAOD, DATADO, STATUS, TYP, NUMREJ, ZAMO) values (@zasg, @od, @do, '0', 0, @numer, @@identity)",
            new { zasg, od = day.AddHours(hour), @do = day.AddHours(hour + 1), numer });
        return One<decimal>("select max(ZAMT) from ZAMT");
    }

    void Organise() => new GoogleCalendarManager().OrganizujKalendarze("calendar.owner@mail.example").Wait();
    static SyncManager<STask, GTask> Sync() => new SyncManager<STask, GTask>(new SowaCalendarRepo(), new GoogleCalendarRepo(), new SyncMaper());

    [Fact]
    public void GCv3_OrganizujKalendarze_CreatesOrLinksOneCalendarPerActiveStand()
    {
        var existing = Google().Calendars.Insert(new Calendar { Summary = "Stanowisko 2" }).Execute();
        Organise();
        var calendars = Google().CalendarList.List().Execute().Items;
        Assert.Equal(2, calendars.Count);
        Assert.Equal("Stanowisko 1", calendars.Single(c => c.Id == Calendar(1)).Summary);
        Assert.Equal(existing.Id, Calendar(2));
        Assert.Contains(Google().Acl.List(existing.Id).Execute().Items, a => a.Scope.Value == "calendar.owner@mail.example" && a.Role == "owner");
        Assert.Null(Calendar(3));
    }

    [Fact]
    public void GCv3_LeftSideSync_NewAndChangedAppointmentsReachTheCalendar()
    {
        Organise();
        var id = Appointment(1, 9, "WX12345", "Wymiana oleju");
        Sync().LeftSideSync();
        var e = Google().Events.List(Calendar(1)).Execute().Items.Single();
        Assert.Equal("WX12345", e.Summary);
        Assert.Equal("Wymiana oleju", e.Description);
        Assert.Equal(day.AddHours(9), e.Start.DateTime);
        Assert.Equal(e.Id, One<string>("select googleId from TerminarzSync where sowaId = @id", new { id }));

        // Moved to the other stand and later: the event moves to that stand's calendar.
        Db("update ZAMT set ZASG = 2, DATAOD = @od, DATADO = @do where ZAMT = @id", new { id, od = day.AddHours(12), @do = day.AddHours(13) });
        Sync().LeftSideSync();
        Assert.Equal("cancelled", Google().Events.Get(Calendar(1), e.Id).Execute().Status);
        var moved = Google().Events.Get(Calendar(2), e.Id).Execute();
        Assert.Equal(day.AddHours(12), moved.Start.DateTime);
        // Nothing changed since: a second pass reads the event as not changed on either side.
        Sync().RightSideSync();
        Assert.Equal(1, One<int>("select count(*) from ZAMT"));
    }

    [Fact]
    public void GCv3_RightSideSync_NewChangedAndDeletedEventsReachTheWorkshop()
    {
        Organise();
        var cal = Calendar(2);
        var e = Google().Events.Insert(new Event { Summary = "GD1111", Description = "Z kalendarza", Start = new EventDateTime { DateTime = day.AddHours(8) }, End = new EventDateTime { DateTime = day.AddHours(10) } }, cal).Execute();
        Sync().RightSideSync();
        var row = One<dynamic>("select T.ZAMT, T.ZASG, T.NUMREJ, T.DATAOD, O.OPIS from ZAMT T join ZAMO O on O.ZAMO = T.ZAMO");
        Assert.Equal("GD1111", (string)row.NUMREJ);
        Assert.Equal(2m, (decimal)row.ZASG);
        Assert.Equal("Z kalendarza", (string)row.OPIS);
        Assert.Equal(day.AddHours(8), (DateTime)row.DATAOD);

        e.Summary = "GD2222";
        Google().Events.Update(e, cal, e.Id).Execute();
        Sync().RightSideSync();
        Assert.Equal("GD2222", One<string>("select NUMREJ from ZAMT"));

        Google().Events.Delete(cal, e.Id).Execute();
        Sync().RightSideSync();
        Assert.Equal(0, One<int>("select count(*) from ZAMT"));
        Assert.Equal(0, One<int>("select count(*) from TerminarzSync where googleId = @id", new { id = e.Id }));
    }

    [Fact]
    public void GCv3_RightSideSync_AnExpiredSyncTokenLeadsToAFullSync()
    {
        Organise();
        Settings.SyncToken[Calendar(2)] = "seq:999";
        Google().Events.Insert(new Event { Summary = "GD3333", Description = "Po 410", Start = new EventDateTime { DateTime = day.AddHours(8) }, End = new EventDateTime { DateTime = day.AddHours(9) } }, Calendar(2)).Execute();
        Sync().RightSideSync();
        Assert.Equal("GD3333", One<string>("select NUMREJ from ZAMT"));
        Assert.NotEqual("seq:999", Settings.SyncToken[Calendar(2)]);
    }

    [Fact]
    public void GCv3_BothSidesChanged_TheWorkshopWins()
    {
        Organise();
        var id = Appointment(1, 9, "WX12345", "Opis");
        Sync().LeftSideSync();
        var e = Google().Events.List(Calendar(1)).Execute().Items.Single();
        e.Summary = "Z kalendarza";
        Google().Events.Update(e, Calendar(1), e.Id).Execute();
        Db("update ZAMT set NUMREJ = 'WX99999' where ZAMT = @id", new { id });
        Sync().LeftSideSync();
        Sync().RightSideSync();
        Assert.Equal("WX99999", Google().Events.Get(Calendar(1), e.Id).Execute().Summary);
        Assert.Equal("WX99999", One<string>("select NUMREJ from ZAMT"));
    }

    [Fact]
    public void GCv3_LeftSideSync_AWorkshopDeleteRemovesTheEventAndItsLinkOnce()
    {
        Organise();
        var id = Appointment(1, 9, "WX12345", "Wymiana oleju");
        var both = Appointment(2, 9, "WX55555", "Przegląd");
        Sync().LeftSideSync();
        var e = Google().Events.List(Calendar(1)).Execute().Items.Single();
        // One deleted in the workshop only, the other on both sides before the next pass.
        Google().Events.Delete(Calendar(2), Google().Events.List(Calendar(2)).Execute().Items.Single().Id).Execute();
        Db("delete ZAMT where ZAMT in (@id, @both)", new { id, both });
        Sync().LeftSideSync();
        Assert.Equal("cancelled", Google().Events.Get(Calendar(1), e.Id).Execute().Status);
        Assert.Equal(0, One<int>("select count(*) from TerminarzSync"));
        // The pass after finds nothing left to delete on either side.
        Sync().RightSideSync();
        Sync().LeftSideSync();
        Assert.Equal(0, One<int>("select count(*) from ZAMT"));
    }

    [Fact]
    public void GCv3_RightSideSync_ACalendarEditOfAnOrdersAppointmentReachesTheWorkshop()
    {
        Organise();
        Db("insert into POJ (KTH, MART, MAR, MARM, NUMERREJ, NUMERNAD, NUMERSIL, KOLOR, METALIK, OPIS, WLASNY) values (1, 1, 1, 1, 'KR4455P', '', '', '', 'N', '', 0)");
        Db(@"insert into ZAMN (KTH, MAG, WAL, PRC, POJ, KH_KOD, NR, NUMER, STATUS, WARTZN, WARTZB, WARTSN, WARTSB, WARTSN_TOW, WARTSB_TOW, WARTSN_USL, WARTSB_USL,
            WARTSN_WAL, WARTSB_WAL, SPRZDOK, SPRZTERMIN, POJPRZEBIEG, POJBENZYNA, RODZAJ, DOWOD, KSIAZKA, OC, JAZDA, ZWROT)
            values (1, 1, 1, 1, 1, 'K1', 7, 'ZS/7', 'OT', 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 'N', 0, 0, 0, 'ZS', 'N', 'N', 'N', 'N', 'N')");
        Db("insert into ZAMO (ZAMN, RODZAJ, OPIS, DATAO) values (1, 'OPI', 'Zlecenie: rozrząd', getdate())");
        var id = Appointment(1, 10, "KR00000", "Termin: klient dzwonił");
        Db("update ZAMT set ZAMN = 1 where ZAMT = @id", new { id });
        Sync().LeftSideSync();
        var e = Google().Events.List(Calendar(1)).Execute().Items.Single();
        e.Start = new EventDateTime { DateTime = day.AddHours(7.5) };
        e.End = new EventDateTime { DateTime = day.AddHours(9.5) };
        e.Description = "Rozrząd i pompa wody";
        Google().Events.Update(e, Calendar(1), e.Id).Execute();
        Sync().RightSideSync();
        var row = One<dynamic>("select DATAOD, DATADO from ZAMT");
        Assert.Equal(day.AddHours(7.5), (DateTime)row.DATAOD);
        Assert.Equal(day.AddHours(9.5), (DateTime)row.DATADO);
        Assert.Equal("Rozrząd i pompa wody", One<string>("select OPIS from ZAMO where ZAMN = 1"));
        Assert.Equal("Termin: klient dzwonił", One<string>("select O.OPIS from ZAMO O join ZAMT T on T.ZAMO = O.ZAMO"));
        var kept = Google().Events.Get(Calendar(1), e.Id).Execute();
        Assert.Equal(day.AddHours(7.5), kept.Start.DateTime);
        Assert.Equal("KR4455P", kept.Summary);
    }

    [Fact]
    public void GCv3_SettingsStore_SetsGetsAndRefusesValuesLongerThanTheColumn()
    {
        SettingsStore.Set("gcv3.test", "Test", "pierwsza");
        SettingsStore.Set("gcv3.test", "Test", "druga");
        Assert.Equal("druga", SettingsStore.Get("gcv3.test", "brak"));
        Assert.Equal(new[] { "druga" }, SettingsStore.GetMany("gcv3.test"));
        Assert.Equal("brak", SettingsStore.Get("gcv3.missing", "brak"));
        var e = Assert.Throws<BusinessException>(() => SettingsStore.Set("gcv3.test", "Test", new string('x', 513)));
        Assert.Contains("CFG.WARTOSC", e.Message);
        Settings.SyncToken["kalendarz"] = "seq:5";
        Assert.Equal("seq:5", Settings.SyncToken["kalendarz"]);
    }
}
