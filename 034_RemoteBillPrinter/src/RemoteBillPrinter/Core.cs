/*
 * Core runs the bill-printing pipeline on background loops started by StartMonitoring. A ping loop
 * tracks the `connected` flag and raises Conected or Disconected on each change. While connected,
 * a polling loop compares the newest bill id with the one it remembers and queues the newer ids. A
 * dedicated STA thread drains the queue: it fetches each bill, sends it to the fiscal printer and
 * marks it fiscal on success. The loops share `queue`, `lastRacnId`, `connected` and `stop`, and
 * they report to the UI only through NewEventHappend.
 */
using NLog;
using RemoteBillPrinter.Fiskarka;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace RemoteBillPrinter
{
    public class Core : IDisposable
    {
        ObslugaBazyDanych baza;
        IFiskarka fiskarka;

        private ILogger _log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// `data` is the message string for Log, the RachunkiWidok result for NewData, and null for
        /// Conected and Disconected.
        /// </summary>
        public delegate void EventIndicator(Core.EventKind kind, object data);

        public event Core.EventIndicator NewEventHappend;
        public enum EventKind
        {
            NewData, Conected, Disconected, Log
        };

        /// <summary>
        /// Bill ids waiting to print. PobierzRachunkiDoWydruku and DrukujParagon add to it, and
        /// DrukujParagony removes from it; both sides take queueLock.
        /// </summary>
        Queue<int> queue = new Queue<int>();
        readonly object queueLock = new object();

        /// <summary>
        /// The highest bill id already seen. It stays null until the first poll while connected, so
        /// bills that exist at startup are never queued automatically.
        /// </summary>
        int? lastRacnId;
        bool connected;
        volatile bool stop;
        /// <summary>
        /// Set while DrukujParagony is draining the queue, so that a second call returns at once
        /// instead of printing the same queue in parallel.
        /// </summary>
        bool printing;

        public Core(ObslugaBazyDanych baza, IFiskarka fiskarka)
        {
            this.baza = baza;
            this.fiskarka = fiskarka;
        }

        public void StartMonitoring()
        {
            // Clearing `stop` allows a restart after StopMonitoring, but each call starts a new
            // set of three loops.
            stop = false;
            StartDatabseConectionMonitor();
            StartNewDocumentMonitor();
            StartPrintQueueMonitor();
        }

        public void StopMonitoring()
        {
            stop = true;
        }

        private void StartPrintQueueMonitor()
        {
            // A dedicated thread is used here rather than a Task so that it can be put in the STA
            // apartment. SetApartmentState must run before Start. When the queue is empty, the
            // thread checks it again every 500 ms.
            var tAsyncPrint = new Thread(new ThreadStart(() => {
                while (true) {
                    if (stop) return;
                    if (queue.Count > 0)
                    {
                        DrukujParagony();
                    }
                    else
                    {
                        if (stop) return;
                        Thread.Sleep(500);
                    }


                }}));
            tAsyncPrint.SetApartmentState(ApartmentState.STA);
            tAsyncPrint.Start();
        }

        private void StartNewDocumentMonitor()
        {
            Task.Factory.StartNew(() =>
            {
                do
                {
                    try
                    {
                        if (connected)
                        {
                            // The first connected pass sets lastRacnId to the current maximum, so
                            // nothing is queued. For example, if it reads 120 and a later poll
                            // returns 123, PobierzRachunkiDoWydruku(120) queues the returned ids
                            // and lastRacnId becomes 123.
                            if (!lastRacnId.HasValue) lastRacnId = baza.OstatnieIdRachunku();
                            var newRacnId = baza.OstatnieIdRachunku();
                            if (newRacnId > lastRacnId)
                            {
                                RachunkiWidokEvent();
                                if (stop) return;
                                PobierzRachunkiDoWydruku();
                                // This raises lastRacnId to newRacnId even when the query returned
                                // no ids, so the same range is not asked for again every 2 s.
                                if (newRacnId > lastRacnId) lastRacnId = newRacnId;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // An error ends only this pass. It is reported as a Log event, and the
                        // loop tries again after the 2 s sleep.
                        Log(ex.Message);
                    }
                    if (stop) return;
                    Thread.Sleep(2000);
                } while (!stop);
            });
        }

        private void RachunkiWidokEvent()
        {
            NewEventHappend?.Invoke(EventKind.NewData, baza.RachunkiWidok());
        }

        private void PobierzRachunkiDoWydruku()
        {
            if (!lastRacnId.HasValue) return;

            // Starting `max` at the current value means lastRacnId never decreases, whatever ids
            // the query returns.
            int max = lastRacnId.Value;
            foreach (var id in baza.PobierzRachunkiDoWydruku(lastRacnId.Value))
            {
                lock (queueLock) queue.Enqueue(id);
                if (id > max) max = id;
            }
            lastRacnId = max;
        }

        /// <summary>
        /// Queues the id whether or not it was printed before. The print thread picks it up within
        /// about 500 ms.
        /// </summary>
        public void DrukujParagon(int id)
        {
            Log($"Dodanie paragonu do kolejki: {id}");
            lock (queueLock) queue.Enqueue(id);
        }

        private void DrukujParagony()
        {
            try
            {
                if (printing) return;
                printing = true;
                while (queue.Count > 0)
                {
                    Fiskarka.Bill doWydruku = null;
                    int r;
                    // Only the dequeue is locked, so producers can keep adding ids while the bill
                    // is being fetched and printed.
                    lock (queueLock) r = queue.Dequeue();
                    try
                    {
                        Log($"Pobieranie rachunku id: {r}");
                        doWydruku = baza.PobierzRachunek(r);
                    }
                    catch (Exception ex)
                    {
                        _log.Error(ex, ex.Message);
                        Log($"Bład pobierania rachunku z bazy: {r}");
                        Log(ex.Message);
                        // A bill that fails to load is dropped from the queue and is not retried.
                        continue;
                    }
                    if (stop) { Log("DrukujParagony::stop()"); return; }

                    try
                    {
                        Log($"Wysłanie dokumentu do wydruku: {r}");
                        if (fiskarka.DrukujParagon(doWydruku))
                        {
                            Log($"Pomyślnie wydrukowano paragon: {doWydruku.NUMER}");
                            // Only a successful print marks the bill as fiscal. After a false
                            // result the bill stays unmarked but is not queued again.
                            baza.UstawJakoFiskalny(r);
                        }
                        else
                        {
                            Log($"Nie udało się wydrukować paragonu {doWydruku.NUMER}.");
                        }
                        RachunkiWidokEvent();
                    }
                    catch (Exception ex)
                    {
                        _log.Error(ex, ex.Message);
                        Log($"Bład drukowania paragonu: {doWydruku.NUMER}. {ex.Message}");
                    }

                    // The printer gets 750 ms between receipts.
                    Thread.Sleep(750);
                    if (stop) { Log("DrukujParagony::stop()"); return; }
                }
                RachunkiWidokEvent();
            }
            finally
            {
                // This resets the flag on every exit path, including the stop returns, so a later
                // call can drain the queue again.
                printing = false;
            }
        }

        private void StartDatabseConectionMonitor()
        {
            Task.Factory.StartNew(() =>
            {
                while (true)
                {
                    // Events are raised only when the ping result changes state; a steady state
                    // just sleeps for 1750 ms.
                    var ping = baza.Ping();
                    if (ping && !connected)
                    {
                        connected = true;
                        Log("Połączono z bazą ("+baza.ConnectionString.InitialCatalog + ", " + baza.ConnectionString.DataSource+")");
                        NewEventHappend?.Invoke(EventKind.Conected, null);
                        RachunkiWidokEvent();
                        // After a new connection the loop waits 10 s before the next ping, without
                        // checking `stop`.
                        Thread.Sleep(10000);
                        continue;
                    }
                    else if (!ping && connected)
                    {
                        connected = false;
                        NewEventHappend?.Invoke(EventKind.Disconected, null);
                        Log("Błąd połączenia: " + baza.LastError.Message);
                        // After a disconnect the loop pings again at once. If the link is still
                        // down, that pass falls to the sleep branch.
                        continue;
                    }
                    else
                    {
                        if (stop) return;
                        Thread.Sleep(1750);
                        if (stop) break;
                    }
                }
            });
        }

        private void Log(string msg)
        {
            NewEventHappend?.Invoke(EventKind.Log, msg);
        }

        /// <summary>
        /// Disposing only sets `stop`. The loops end at their next check, after any sleep or print
        /// that is already running.
        /// </summary>
        public void Dispose()
        {
            StopMonitoring();
        }
    }
}
