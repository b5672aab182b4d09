/*
 * Read-only record view over IEBase: ID, active flag and status, plus creation and modification
 * fields. It is filled from an IEDBResult by SetDBData, whose pDoSubGet defaults to true, or
 * reloaded by RefreshByKey.
 */
using System;

namespace TELLERA.AppFwk
{
    public interface IEView : IEBase
    {

        void RefreshByKey();
        
        void SetDBData(IEDBResult pRecord, bool pDoSubGet = true);


        string CreatedBy { get; }

        string CreationText { get; }

        DateTime DateCreated { get; }

        DateTime DateModified { get; }

        int ID { get; }

        bool IsActive { get; }

        string ModificationText { get; }

        string ModifiedBy { get; }

        string RecordStatus { get; }

   }

}
