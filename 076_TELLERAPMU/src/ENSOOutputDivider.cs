namespace TELLERA.PMU
{
    /// <module Name="ENSOOutputDivider">
    ///   <generalDesc>
    ///     <para>ENSOOutputDivider is an enumeration of divider constants for
    ///           SO Output pulses.  Internally the SO Output comes from
    ///           a pulsing accumulator that accumulates 1 Wh/varh per
    ///           kWh/kvarh as a default condition.
    ///           </para>
    ///   </generalDesc>
    ///   <reqtTrace reqt="UI2395"/>
    ///   <description>
    ///     This enumeration represents the number of Watt-hours or Var-hours that
    ///     must accumulate before an SO Pulse is issued.
    ///   </description>
    ///   <Collection>
    ///     <ClassInstance Name="ENSOOutputDivider">
    ///       No instance
    ///     </ClassInstance>
    ///   </Collection>
    /// </module>

    /// <summary>
    /// The number of Watt-hours/Var-hours required before issuing
    /// an SO Output pulse.
    /// </summary>
    public enum ENSOOutputDivider : int
    {
        /// <summary>
        /// 1 Wh/varh
        /// </summary>
        Wh1,
        /// <summary>
        /// 2 Wh/varh
        /// </summary>
        Wh2,
        /// <summary>
        /// 4 Wh/varh
        /// </summary>
        Wh4,
        /// <summary>
        /// 5 Wh/varh
        /// </summary>
        Wh5,
        /// <summary>
        /// 10 Wh/varh
        /// </summary>
        Wh10,
        /// <summary>
        /// 20 Wh/varh
        /// </summary>
        Wh20,
        /// <summary>
        /// 25 Wh/varh
        /// </summary>
        Wh25,
        /// <summary>
        /// 40 Wh/varh
        /// </summary>
        Wh40,
        /// <summary>
        /// 50 Wh/varh
        /// </summary>
        Wh50,
        /// <summary>
        /// 100 Wh/varh
        /// </summary>
        Wh100
    }
}
