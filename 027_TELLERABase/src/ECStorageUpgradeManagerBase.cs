/*
 * Base for storage upgrade managers: subclasses supply the required version, index creation and
 * per-version upgrades. The non-standard upgrade hooks do nothing by default, and
 * GetNonStandardUpgradeRequired returns false.
 */
namespace TELLERA.Base
{
    public abstract class ECStorageUpgradeManagerBase : IEStorageUpgradeManager    
    {
        public abstract void CreateIndices(IEStorageManager pManager);
        public virtual void DoNonStandardUpgrade(IEStorageManager pManager)
        {
        }
        public virtual bool GetNonStandardUpgradeRequired(IEStorageManager pManager)
        {
            return false;
        }
        public abstract int GetVersionRequired();
        public abstract void UpgradeTo(IEStorageManager pManager, int pVersionRequired);
    }
}
