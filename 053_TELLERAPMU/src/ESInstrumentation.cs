/*
 * Holds one quantity's line of an instrumentation set: its title, its per-phase and system texts,
 * and which of those the meter has. Setting Show carries the change to the owning set's flag for
 * that quantity. It then rebuilds the group's request queue and, on an instrumentation page, marks
 * the queue changed. While Show is off, the phase texts and all Has flags read as empty and false.
 */
namespace TELLERA.PMU
{
    /// <summary>
    /// One summary line of an instrumentation set. Setting Show changes what the set asks the
    /// meter for.
    /// </summary>
    internal struct ESInstrumentation
    {
        /// <summary>
        /// May be null. Show then changes only this line.
        /// </summary>
        private readonly ECSetInstrumentationBase FSet;
        /// <summary>
        /// Chooses which of the set's Show flags a change to Show sets.
        /// </summary>
        private readonly ENInstrumentation FType;
        private bool FShow;
        private string FTitle;
        private string FPhaseA;
        private string FPhaseB;
        private string FPhaseC;
        private string FSystem;
        /// <summary>
        /// The Has flags are fixed at construction. The public Has properties combine them with
        /// Show.
        /// </summary>
        private readonly bool FHasPhaseA;
        private readonly bool FHasPhaseB;
        private readonly bool FHasPhaseC;
        private readonly bool FHasSystem;

        public ESInstrumentation(ECSetInstrumentationBase pSet, ENInstrumentation pType, bool pShow, string pTitle,
          string pPhaseA, string pPhaseB, string pPhaseC, string pSystem, bool pHasPhaseA, bool pHasPhaseB,
          bool pHasPhaseC, bool pHasSystem)
        {
            FSet = pSet;
            FType = pType;
            FShow = pShow;
            FTitle = pTitle;
            FPhaseA = pPhaseA;
            FPhaseB = pPhaseB;
            FPhaseC = pPhaseC;
            FSystem = pSystem;
            FHasPhaseA = pHasPhaseA;
            FHasPhaseB = pHasPhaseB;
            FHasPhaseC = pHasPhaseC;
            FHasSystem = pHasSystem;
        }

        public bool Show
        {
            get { return FShow; }
            set
            {
                // Setting the same value does nothing. The queue is not rebuilt, and QueueChanged
                // is not raised.
                if (FShow != value)
                {
                    FShow = value;
                    if (FSet != null)
                    {
                        // The set's flag is updated before the queue is rebuilt, so the new queue
                        // already has this quantity added or removed.
                        switch (FType)
                        {
                            case ENInstrumentation.Voltage: FSet.ShowVoltage = value; break;
                            case ENInstrumentation.Current: FSet.ShowCurrent = value; break;
                            case ENInstrumentation.PowerFactor: FSet.ShowPowerFactor = value; break;
                            case ENInstrumentation.ActivePower: FSet.ShowActivePower = value; break;
                            case ENInstrumentation.ReactivePower: FSet.ShowReactivePower = value; break;
                            case ENInstrumentation.ApparentPower: FSet.ShowApparentPower = value; break;
                            case ENInstrumentation.LineFrequency: FSet.ShowLineFrequency = value; break;
                            case ENInstrumentation.PhaseAngle: FSet.ShowPhaseAngle = value; break;
                            case ENInstrumentation.PhaseAngleAtoB: FSet.ShowPhaseAngleAtoB = value; break;
                            case ENInstrumentation.PhaseAngleAtoC: FSet.ShowPhaseAngleAtoC = value; break;
                            case ENInstrumentation.PhaseRotation: FSet.ShowPhaseRotation = value; break;
                        }
                        FSet.Group.SetVisionRequestQueue();
                        // QueueChanged is raised only when the group's page is an
                        // ECInstrumentationPage.
                        if (FSet.Group.Page is ECInstrumentationPage)
                            (FSet.Group.Page as ECInstrumentationPage).QueueChanged = true;
                    }
                }
            }
        }

        public string Title
        {
            get { return FTitle; }
            set { FTitle = value; }
        }

        public string PhaseA
        {
            // Blank while not shown. For example, Show false with phase A text "230.1" reads "".
            get { return (FShow ? FPhaseA : ""); }
            set { FPhaseA = value; }
        }

        public string PhaseB
        {
            get { return (FShow ? FPhaseB : ""); }
            set { FPhaseB = value; }
        }

        public string PhaseC
        {
            get { return (FShow ? FPhaseC : ""); }
            set { FPhaseC = value; }
        }

        public string System
        {
            // Unlike the phase texts, System returns the stored text whatever Show is. HasSystem
            // is what turns false.
            get { return FSystem; }
            set { FSystem = value; }
        }

        /// <summary>
        /// Example: with Show false and the meter having phase A, HasPhaseA is false.
        /// </summary>
        public bool HasPhaseA { get { return FShow && FHasPhaseA; } }

        public bool HasPhaseB { get { return FShow && FHasPhaseB; } }

        public bool HasPhaseC { get { return FShow && FHasPhaseC; } }

        public bool HasSystem { get { return FShow && FHasSystem; } }

        public ENInstrumentation ENInstrumentation
        {
            get { return FType; }
        }
    }
}
