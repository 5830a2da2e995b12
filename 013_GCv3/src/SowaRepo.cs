/*
 * Contracts for the two-way sync. Each side's items expose an Id and ChangeType, and each side has
 * a repository that reads changes, saves, deletes, links items across sides and records sync
 * state. A mapper merges one side's item into the other's.
 */
using System.Collections.Generic;

namespace GCv3
{
    public interface ISyncSubject
    {
        object Id { get; }
        ChangeType ChangeType { get; }
    }

    public enum ChangeType
    {
        NotChanged,
        New,
        Changed,
        Deleted
    }

    public interface ISyncRepo<TType> where TType : ISyncSubject
    {
        TType GetById(object opositSubjectId);
        List<TType> GetLatestChanges();
        void SetChangedType(TType subject, ChangeType status);
        void Link(TType subject, object opositSubjectId);
        void Save(TType subject);
        void Delete(TType subject);
    }

    public interface ISyncMaper<SubjectA, SubjectB> 
    {
        SubjectB Merge(SubjectA changed, SubjectB toChanged);
        SubjectA Merge(SubjectB changed, SubjectA toChanged);

        void BothChanged(SubjectA subA, SubjectB subB);
    }
}
