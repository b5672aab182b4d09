/*
 * A persisted, viewable default text entry keyed by a read-only DisplayID, with editable English
 * and OBIS texts; IComparable lets lists of them sort with the default comparer.
 */
#region Imports

using System;

using TELLERA.AppFwk;
#endregion Imports

namespace TELLERA.PMU
{
    public interface IEA1120DisplayDefaultText : IEPersisted, IEView, IEBase, IComparable<IEA1120DisplayDefaultText>
    {
        #region Properties

        ENA1120DisplayDefaults DisplayID { get; }
        string EnglishText { get; set; }
        string OBISText { get; set; }

        #endregion Properties
    }
}
