namespace TELLERA.PMU
{
    /// <module Name="ENSOPulseWidth">
    ///   <generalDesc>
    ///     <para>ENSOPulseWidth is an enumeration of duration that the SO contacts remain
    ///     closed when an SO pulse is issued.
    ///     </para>
    ///     <para>
    ///     The SO Output disregards the load status of the associated phase, and will continue
    ///     to generate SO pulses until less than 0.05 sec of the last accumulated pulse remains
    ///     at the end of the configured pulse.
    ///     </para>
    ///   </generalDesc>
    ///   <reqtTrace reqt="UI2395"/>
    ///   <reqtTrace reqt="UI2397"/>
    ///   <description>
    ///     The ENSOPulseWidth enumeration is a list of supported pulse
    ///     widths for SO pulses.  The default is the EqualMarkSpace.
    ///   </description>
    ///   <Collection>
    ///     <ClassInstance Name="ENSOPulseWidth">
    ///       No instance
    ///     </ClassInstance>
    ///   </Collection>
    /// </module>

    /// <summary>
    /// Duration that an SO output contact remains closed.
    /// </summary>
    public enum ENSOPulseWidth : int 
    {
        /// <summary>
        /// The first member has the value 0, so a field left at its default means equal mark and
        /// space rather than a fixed width.
        /// </summary>
        EqualMarkSpace,
        /// <summary>
        /// From here on each member is a fixed contact-closed time in milliseconds, matching the
        /// Width labels in the resources.
        /// </summary>
        PulseWidth10,
        PulseWidth20,
        PulseWidth30,
        PulseWidth40,
        PulseWidth50,
        PulseWidth60,
        /// <summary>
        /// The widths are not evenly spaced and 70 ms is absent, so members cannot be mapped to
        /// milliseconds by arithmetic on their values.
        /// </summary>
        PulseWidth80,
        PulseWidth100,
        PulseWidth120,
        PulseWidth160,
        PulseWidth200,
        PulseWidth250
    };
}
