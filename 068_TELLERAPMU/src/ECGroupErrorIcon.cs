/*
 * Keeps one boolean error icon setting for a page. It reads and writes the setting through the
 * ErrorIcon column defined in EDGroupErrorIcon, and exposes it through a single set built on this
 * group.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupErrorIcon : ECPMUGroup
    {
        #region Private fields
        private IEPMUItem<bool> FErrorIcon;
        #endregion

        #region Private constant data
        private const bool DEF_ERROR_ICON = false;
        #endregion

        #region Constructors
        public ECGroupErrorIcon(IEDBConnection pDB, IEPage pPage)
            : base(pDB, "ErrorIcon", pPage)
        {
            Sets.Add(new ECSetErrorIcon(this));
        }
        #endregion

        #region ECPMUGroup implementation
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // Uses the table definition's column constant with DEF_ERROR_ICON as the default
            // argument, so the read and write paths name the same column.
            FErrorIcon.Load(Mapping.GetValue<bool>(pRecord, EDGroupErrorIcon.ERROR_ICON, DEF_ERROR_ICON));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDGroupErrorIcon.ERROR_ICON, FErrorIcon.Value);
        }

        protected override void InitialiseDataItems()
        {
            // FErrorIcon must be assigned here before the record methods or the set's property
            // dereference it.
            FErrorIcon = EGScheme.Factory.NewDataItem(ENPMUItemType.ErrorIcon, DEF_ERROR_ICON);
            DataItems.Add(FErrorIcon);
        }
        #endregion

        #region Public functions
        public IEPMUItem<bool> ErrorIcon
        {
            get { return FErrorIcon; }
        }
        #endregion
    }
}
