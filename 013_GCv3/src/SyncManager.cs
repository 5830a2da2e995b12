/*
 * Drives a two-way sync between two repositories of ISyncSubject items through a mapper.
 * LeftSideSync takes the latest changes from repository A and pushes each to B, and RightSideSync
 * does the same from B to A. For each item, its change type picks the action. Afterwards both
 * sides are linked by ID and their change flags reset, so the next pass does not see the same
 * change again. An exception on any item is logged and rethrown, which stops the rest of that
 * pass.
 */
using TeldaNix;
using Newtonsoft.Json;
using NLog;
using System;

namespace GCv3
{
    public class SyncManager<SubA, SubB>
    where SubA : ISyncSubject, new()
    where SubB : ISyncSubject, new()
    {
        private readonly ISyncRepo<SubA> _repoA;
        private readonly ISyncRepo<SubB> _repoB; 
        private readonly ISyncMaper<SubA, SubB> _maper;
        private ILogger _log = LogManager.GetCurrentClassLogger();

        public SyncManager(ISyncRepo<SubA> repoA, ISyncRepo<SubB> repoB, ISyncMaper<SubA, SubB> maper)
        {
            _repoA = repoA;
            _repoB = repoB;
            _maper = maper;
        }

        public void LeftSideSync()
        {
            var latestChanges = _repoA.GetLatestChanges();
            foreach (var subA in latestChanges)
            {
                // subB stays default until a case assigns it, so the log below prints (null) when
                // the failure came before that point.
                var subB = default(SubB);
                try
                {

                    switch (subA.ChangeType)
                    {
                        case ChangeType.New:
                            {
                                // Link reads subB.Id after Save, so this order must be kept.
                                subB = _maper.Merge(subA, new SubB());
                                _repoB.Save(subB);
                                _repoA.Link(subA, subB.Id);
                                _repoA.SetChangedType(subA, ChangeType.NotChanged);
                                _repoB.SetChangedType(subB, ChangeType.NotChanged);

                                break;
                            }
                        case ChangeType.Changed:
                            {
                                // The B item is looked up by subA.Id, and a missing one is
                                // replaced by a new SubB before the branch below.
                                subB = _repoB.GetById(subA.Id);
                                if (subB == null) subB = new SubB();
                                if (subB.ChangeType == ChangeType.Changed) 
                                {
                                    // When both sides changed, BothChanged settles the conflict,
                                    // and A is saved as well as B.
                                    _maper.BothChanged(subA, subB);
                                    _repoA.Save(subA);
                                }
                                else if (subB.ChangeType == ChangeType.Deleted)
                                {
                                    // If B was deleted, the edit on A is dropped: A is only marked
                                    // NotChanged, and nothing is saved or linked.
                                    _repoA.SetChangedType(subA, ChangeType.NotChanged);
                                    continue;
                                }
                                else
                                {
                                    subB = _maper.Merge(subA, subB);
                                }

                                _repoB.Save(subB);
                                // Link runs in every branch that reaches here, so a new SubB made
                                // for a missing match becomes tied to A.
                                _repoB.Link(subB, subA.Id);
                                _repoB.SetChangedType(subB, ChangeType.NotChanged);
                                _repoA.SetChangedType(subA, ChangeType.NotChanged);

                                break;
                            }
                        case ChangeType.Deleted:
                            {
                                subB = _repoB.GetById(subA.Id);
                                // A missing B, or one already deleted on its side, only marks A
                                // as deleted.
                                if (subB != null && subB.ChangeType != ChangeType.Deleted)
                                {
                                    _repoB.Delete(subB);
                                    _repoB.SetChangedType(subB, ChangeType.Deleted);
                                }
                                _repoA.SetChangedType(subA, ChangeType.Deleted);

                                break;
                            }
                        case ChangeType.NotChanged:
                            {
                                break;
                            }
                        default:
                            break;
                    }
                }
                catch (BusinessException e) 
                {
                    // A BusinessException skips the log below and goes straight to the caller.
                    throw e;
                }
                catch (Exception e)
                {
                    // Other failures are logged at Info level with both items as JSON and then
                    // rethrown. In Program, this ends the left pass for that cycle.
                    _log.Info(e, $"_repoA is {_repoA.GetType()}{Environment.NewLine}subA: {JsonConvert.SerializeObject(subA)}{Environment.NewLine}subB: {(subB == null ? "(null)" : JsonConvert.SerializeObject(subB))}");
                    throw;
                }
            }
        }

        public void RightSideSync()
        {
            var latestChanges = _repoB.GetLatestChanges();
            foreach (var subB in latestChanges)
            {
                var subA = default(SubA);
                try
                {
                    switch (subB.ChangeType)
                    {
                        case ChangeType.New:
                            {
                                // This mirrors the left pass: A is saved before B is linked to
                                // subA.Id.
                                subA = _maper.Merge(subB, new SubA());
                                _repoA.Save(subA);
                                _repoB.Link(subB, subA.Id);
                                _repoB.SetChangedType(subB, ChangeType.NotChanged);
                                _repoA.SetChangedType(subA, ChangeType.NotChanged);

                                break;
                            }
                        case ChangeType.Changed:
                            {
                                // The A item is looked up by subB.Id. BothChanged takes A first in
                                // both passes, so it maps A onto B here too, and B is saved before
                                // A.
                                subA = _repoA.GetById(subB.Id);
                                if (subA == null) subA = new SubA();
                                if (subA.ChangeType == ChangeType.Changed) 
                                {
                                    _maper.BothChanged(subA, subB);
                                    _repoB.Save(subB);
                                }
                                else if(subA.ChangeType == ChangeType.Deleted) 
                                {
                                    // If A was deleted, the edit on B is dropped: B is only marked
                                    // NotChanged.
                                    _repoB.SetChangedType(subB, ChangeType.NotChanged);
                                    continue;
                                }
                                else
                                {
                                    subA = _maper.Merge(subB, subA);
                                }

                                _repoA.Save(subA);
                                _repoA.Link(subA, subB.Id);
                                _repoA.SetChangedType(subA, ChangeType.NotChanged);
                                _repoB.SetChangedType(subB, ChangeType.NotChanged);

                                break;
                            }
                        case ChangeType.Deleted:
                            {
                                // Unlike the left pass, A is deleted whenever it is found, even if
                                // it is already marked Deleted.
                                subA = _repoA.GetById(subB.Id);
                                if (subA != null)
                                {
                                    _repoA.Delete(subA);
                                    _repoA.SetChangedType(subA, ChangeType.Deleted);
                                }
                                _repoB.SetChangedType(subB, ChangeType.Deleted);

                                break;
                            }
                        case ChangeType.NotChanged:
                            {
                                break;
                            }
                        default:
                            break;
                    }
                }
                catch (Exception e)
                {
                    // Logged at Error level, unlike the Info level of the left pass, and then
                    // rethrown.
                    _log.Error(e, $"_repoB is {_repoB.GetType()}{Environment.NewLine}subB: {JsonConvert.SerializeObject(subB)}{Environment.NewLine}subA: {(subA == null ? "(null)" : JsonConvert.SerializeObject(subA))}");
                    throw;
                }
            }
        }

    }
}
