/*
 * Starts the console program. It picks the database connection string, calls the calendar service
 * setup, matches calendars to active resources once, and then starts an endless background loop
 * that syncs tasks in both directions every five seconds. Main blocks on Console.ReadLine, so the
 * loop runs until the user presses Enter and the process ends.
 */
using System;
using GCv3.DTO;
using GCv3.Repos;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;

namespace GCv3
{
    static class Program
    {
        
        [STAThread]
        static void Main(string[] args)
        {
            // The database comes from the first argument, else from the ConnectionString setting in GCv3.exe.config.
            Settings.Settings.ConnectionString = args.Length > 0 ? args[0] : System.Configuration.ConfigurationManager.AppSettings["ConnectionString"];
            Console.Write(@"Autoryzacja... ");
            // The returned service is not kept here, and the "GOTOWE" line prints only after this
            // call returns.
            Other.GoogleAuth.GetCalendarService();
            Console.WriteLine("GOTOWE");
                       
            Console.Write(@"Synchronizacja stanowisk... ");
            var cal = new GoogleCalendarManager();
            // Wait blocks Main until calendars are matched. OrganizujKalendarze catches and logs
            // its own exceptions, so Main goes on to the sync even if that step fails.
            cal.OrganizujKalendarze("calendar.owner@mail.example").Wait();
            Console.WriteLine("GOTOWE");
            
            // SyncEvents returns at once after queueing the loop, and the ReadLine below keeps the
            // process alive.
            SyncEvents();

            Console.WriteLine("Naciśnij Enter aby zakończyć...");
            Console.ReadLine();
        }

        private static string _testowyProperty;
        public static string TestowyProperty
        {
            get { return _testowyProperty; }
            set
            {
                _testowyProperty = value;
                // CallerMemberName fills in the calling member, so every set prints
                // "TestowyProperty".
                TestCallerMember();
            }
        }

        private static void TestCallerMember([CallerMemberName]string memberName = "noName")
        {
            Console.WriteLine(memberName);
        }


        private static void SyncEvents()
        {
            Task.Factory.StartNew(() =>
            {
                // Each pass builds a new SyncManager with fresh repositories. The two sides are
                // caught separately, so a failure on the left still lets the right run, and no
                // exception leaves the loop.
                while (true)
                {
                    var syncMgr = new SyncManager<STask, GTask>(new SowaCalendarRepo(), new GoogleCalendarRepo(), new SyncMaper());
                    try
                    {
                        syncMgr.LeftSideSync();
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine($@"[{DateTime.Now:HH:mm:ss}][ERROR][LeftSideSync] {e.Message}");
                    }

                    try
                    {
                        syncMgr.RightSideSync();
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine($@"[{DateTime.Now:HH:mm:ss}][ERROR][RightSideSync] {e.Message}");
                    }
                    System.Threading.Thread.Sleep(5000);
                }
            });
        }

        private static async Task ManageCalendars()
        {
            var cal = new GoogleCalendarManager();
            await cal.OrganizujKalendarze("calendar.owner@post.example");
        }
    }
}
