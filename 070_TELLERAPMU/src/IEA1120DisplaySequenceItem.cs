/*
 * A persisted display sequence entry placed by a read-only Channel and Index, which exposes its
 * display definition and ID as PMU items alongside a settable DisplayID and texts. Clear,
 * CopyFrom, UpdateFormat and UpdateUnits return nothing and act on the entry itself.
 */
#region Imports

using TELLERA.AppFwk;
#endregion Imports

namespace TELLERA.PMU
{
    public interface IEA1120DisplaySequenceItem : IEPersisted, IEView, IEBase
    {
        #region Properties

        byte Channel { get; }
        IEPMUItem<IEDisplayDefinitionA1120> DisplayDefinitionItem { get; }
        IEPMUItem<byte> DisplayIDItem { get; }
        ENA1120DisplayDefaults DisplayID { get; set; }
        string EnglishText { get; set; }
        int Index { get; }
        string OBISText { get; set; }

        #endregion Properties

        #region Methods

        void Clear();
        void CopyFrom(IEA1120DisplaySequenceItem pSource);
        void UpdateFormat();
        void UpdateUnits();

        #endregion Methods
    }
}
