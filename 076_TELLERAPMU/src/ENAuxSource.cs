namespace TELLERA.PMU
{
    /// <module Name="ENAuxSource">
    ///   <generalDesc>
    ///     <para>ENAuxSource is the enumeration for selecting the auxiliary source for 
    ///      the SO Output device.
    ///      </para>
    ///   </generalDesc>
    ///   <reqtTrace reqt="UI2395"/>
    ///   <description>
    ///     The ENAuxSource enumeration provides the configuration setup
    ///     for the auxiliary source that provides for active and reactive SO
    ///     pulses on a meter.
    ///   </description>
    ///   <Collection>
    ///     <ClassInstance Name="">
    ///       No instance
    ///     </ClassInstance>
    ///   </Collection>
    /// </module>

    /// <summary>
    /// The Auxiliary source of SO pulses in an EGMeter device.
    /// </summary>
    public enum ENAuxSource : int 
    {
        /// <summary>
        /// Active pulsing for the auxiliary SO output
        /// </summary>
        Active,
        /// <summary>
        /// Reactive pulsing for the auxiliary SO output
        /// </summary>
        Reactive
    };
}
