namespace TELLERA.PMU
{
    /// <summary>
    /// Icon shown beside an A1120 display item; the program's items use none.
    /// </summary>
    public enum ENA1120Icons : byte
    {
        None = 0
    }

    /// <summary>
    /// The energy-direction chevron of an A1120 display item.
    /// </summary>
    public enum ENA1120Chevrons : byte
    {
        None = 0,
        Import = 1,
        Export = 2
    }

    /// <summary>
    /// The phase or maximum-demand mask of an A1120 display item; the phase bits are those of
    /// ECTariffManager.GetA1120PhaseOrMDMaskForDisplayID.
    /// </summary>
    public enum ENA1120PhasesOrMDMasks : byte
    {
        TotalOrSufficient = 0,
        PhaseA = 1,
        PhaseB = 2,
        PhaseC = 4,
        Invalid = 0xFF
    }
}
