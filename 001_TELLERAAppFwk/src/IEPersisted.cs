/*
 * Extends IEView with a settable ID and IsActive, plus deleted, dirty, local-dirty, new and
 * version state. It adds members to validate, check referential integrity and uniqueness in a
 * list, save, and set state.
 */
namespace TELLERA.AppFwk
{

    public interface IEPersisted : IEView
    {

        void CheckReferentialIntegrity();

        void IsUniqueInList<ETItemType>(System.Collections.Generic.List<ETItemType> pItems) where ETItemType : IEPersisted;

        void ResetDirty();

        /// <summary>
        /// pDoSubSaveOnDelete defaults to false.
        /// </summary>
        void Save(bool pDoSubSaveOnDelete = false);
            
        void SetDeleted();

        void SetDirty();

        void SetPostSaveState();

        void SetState(IEState pState);

        void SetUndeleted();

        void Validate();


        int ID { get; set; }

        bool IsActive { get; set; }

        bool IsDeleted { get; }

        bool IsDirty { get;}

        bool IsLocalDirty { get;}

        bool IsNew { get;}

        int Version { get;}

    }

}
