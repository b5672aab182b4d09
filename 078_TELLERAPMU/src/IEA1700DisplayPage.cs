namespace TELLERA.PMU
{
    /// <summary>
    /// Display page on a meter
    /// </summary>
    public interface IEA1700DisplayPage : IEA1700DisplayElementBase
    {
        /// <summary>
        /// Add a Page Line
        /// </summary>
        /// <param name="pJustification">The Justification for the line</param>
        /// <returns>The created line</returns>
        IEA1700DisplayLine AddLine(ENA1700LineJustification pJustification);
    }
}
