/*
 * Holds one verification row: a measurement type, a title, text values for phases A, B and C and
 * for the system, and flags saying which of those cells the row has. Changing Show does more than
 * store the flag. It copies the new value to the matching Show property on the owning set, chosen
 * by the type. It then has the set's group rebuild its request queue and, when the group's page is
 * a verification page, marks that page's queue as changed. While the row is hidden, phase values
 * read as empty and the Has flags read as false. As a struct, each copy keeps its own FShow, while
 * FSet is a reference shared by all copies.
 */
using TELLERA.PMU;

namespace TELLERA.PMU
{
    internal struct ESVerification
    {
        /// <summary>
        /// May be null; Show then changes only the local flag and touches no set, group or page.
        /// </summary>
        private readonly ECSetVerificationBase FSet;
        /// <summary>
        /// Decides which set property Show writes, and which rows IsCTVT reports as CT/VT.
        /// </summary>
        private readonly ENVerification FType;
        /// <summary>
        /// The only field read by the phase and Has getters to blank out a hidden row.
        /// </summary>
        private bool FShow;
        private string FTitle;
        private string FPhaseA;
        private string FPhaseB;
        private string FPhaseC;
        private string FSystem;
        /// <summary>
        /// Fixed at construction; the public Has properties combine each of these with FShow, so a
        /// hidden row reports no cells.
        /// </summary>
        private readonly bool FHasPhaseA;
        private readonly bool FHasPhaseB;
        private readonly bool FHasPhaseC;
        private readonly bool FHasSystem;
        private readonly bool FAppearOnSecondTab;

        /// <summary>
        /// Stores every argument as given, with no checks; pAppearOnSecondTab is false unless
        /// passed.
        /// </summary>
        public ESVerification(ECSetVerificationBase pSet, ENVerification pType, bool pShow, string pTitle,
          string pPhaseA, string pPhaseB, string pPhaseC, string pSystem, bool pHasPhaseA, bool pHasPhaseB,
          bool pHasPhaseC, bool pHasSystem, bool pAppearOnSecondTab = false)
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
            FAppearOnSecondTab = pAppearOnSecondTab;
        }

        #region

        public bool Show
        {
            get { return FShow; }
            set
            {
                // Only a real change goes further, so setting true on a row already shown neither
                // writes to the set nor rebuilds the queue.
                if (FShow != value)
                {
                    FShow = value;
                    if (FSet != null)
                    {
                        // A type not listed here writes no set property, but the queue rebuild
                        // below still runs.
                        switch (FType)
                        {
                            case ENVerification.Voltage:
                                FSet.ShowVoltage = value;
                                break;
                            case ENVerification.Current:
                                FSet.ShowCurrent = value;
                                break;
                            case ENVerification.PowerFactor:
                                FSet.ShowPowerFactor = value;
                                break;
                            case ENVerification.ActivePower:
                                FSet.ShowActivePower = value;
                                break;
                            case ENVerification.ReactivePower:
                                FSet.ShowReactivePower = value;
                                break;
                            case ENVerification.ApparentPower:
                                FSet.ShowApparentPower = value;
                                break;
                            case ENVerification.LineFrequency:
                                FSet.ShowLineFrequency = value;
                                break;
                            case ENVerification.PhaseAngle:
                                FSet.ShowPhaseAngle = value;
                                break;
                            case ENVerification.PhaseAngleAtoB:
                                FSet.ShowPhaseAngleAtoB = value;
                                break;
                            case ENVerification.PhaseAngleAtoC:
                                FSet.ShowPhaseAngleAtoC = value;
                                break;
                            case ENVerification.PhaseRotation:
                                FSet.ShowPhaseRotation = value;
                                break;

                            case ENVerification.CTPrimary:
                                FSet.ShowCTPrimary = value;
                                break;
                            case ENVerification.CTSecondary:
                                FSet.ShowCTSecondary = value;
                                break;
                            case ENVerification.VTPrimary:
                                FSet.ShowVTPrimary = value;
                                break;
                            case ENVerification.VTSecondary:
                                FSet.ShowVTSecondary = value;
                                break;

                            case ENVerification.SystemErrors:
                                FSet.ShowSystemErrors = value;
                                break;

                            //Extended PM Values
                            case ENVerification.CumulativeRegistersImportWh:
                                FSet.ShowCumulativeRegistersImportWh = value;
                                break;
                            case ENVerification.CumulativeRegistersExportWh:
                                FSet.ShowCumulativeRegistersExportWh = value;
                                break;
                            case ENVerification.CumulativeRegistersQ1Varh:
                                FSet.ShowCumulativeRegistersQ1Varh = value;
                                break;
                            case ENVerification.CumulativeRegistersQ2Varh:
                                FSet.ShowCumulativeRegistersQ2Varh = value;
                                break;
                            case ENVerification.CumulativeRegistersQ3Varh:
                                FSet.ShowCumulativeRegistersQ3Varh = value;
                                break;
                            case ENVerification.CumulativeRegistersQ4Varh:
                                FSet.ShowCumulativeRegistersQ4Varh = value;
                                break;
                            case ENVerification.CumulativeRegistersVAh1:
                                FSet.ShowCumulativeRegistersVAh1 = value;
                                break;
                            case ENVerification.CumulativeRegistersVAh2:
                                FSet.ShowCumulativeRegistersVAh2 = value;
                                break;
                            case ENVerification.MaximumDemandRegistersValue:
                                FSet.ShowMaximumDemandRegistersValue = value;
                                break;
                            case ENVerification.MaximumDemandRegistersTimeStamp:
                                FSet.ShowMaximumDemandRegistersTimeStamp = value;
                                break;
                            case ENVerification.BillingPeriodEnd:
                                FSet.ShowBillingPeriodEnd = value;
                                break;
                            case ENVerification.BillingEventLog:
                                FSet.ShowBillingEventLog = value;
                                break;
                            case ENVerification.ProgrammingEventLog:
                                FSet.ShowProgrammingEventLog = value;
                                break;
                            case ENVerification.DemandPeriod:
                                FSet.ShowDemandPeriod = value;
                                break;
                            case ENVerification.LoadProfileConfiguration:
                                FSet.ShowLoadProfileConfiguration = value;
                                break;
                            case ENVerification.TerminalCoverEventLog:
                                FSet.ShowTerminalCoverEventLog = value;
                                break;
                        }
                        // Runs after the set's flag has been written, for every change and every
                        // type, as long as FSet is not null.
                        FSet.Group.SetVisionRequestQueue();
                        // The is test fails for a null page or any other page type; only the
                        // rebuild above then happens.
                        if (FSet.Group.Page is ECVerificationPage)
                            (FSet.Group.Page as ECVerificationPage).QueueChanged = true;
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
            // A hidden row returns an empty string, but the stored value is kept. For example,
            // with FPhaseA "230" and FShow false this returns "", and "230" comes back once Show
            // is set to true.
            get { return (FShow ? FPhaseA : ""); }
            // The setter stores the value whether or not the row is shown.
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
            // Unlike the phase values, this is not blanked while hidden; callers that check
            // HasSystem still skip it, since that reads false when hidden.
            get { return FSystem; }
            set { FSystem = value; }
        }

        public bool HasPhaseA
        {
            get
            {
                // FShow false with FHasPhaseA true gives false; both must be true.
                return FShow && FHasPhaseA;
            }
        }

        public bool HasPhaseB
        {
            get
            {
                // Same rule as HasPhaseA, using FHasPhaseB.
                return FShow && FHasPhaseB;
            }
        }

        public bool HasPhaseC
        {
            get
            {
                // Same rule as HasPhaseA, using FHasPhaseC.
                return FShow && FHasPhaseC;
            }
        }

        public bool HasSystem
        {
            get
            {
                // Same rule for the system cell, using FHasSystem.
                return FShow && FHasSystem;
            }
        }

        public bool AppearOnSecondTab
        {
            get
            {
                // Set only by the constructor and not tied to FShow, so a hidden row still reports
                // its tab.
                return FAppearOnSecondTab;
            }
        }

        public bool IsCTVT
        {
            get
            {
                // True only for the four CT and VT primary and secondary types; every other type,
                // including SystemErrors, gives false.
                return (FType == ENVerification.CTPrimary) ||
                    (FType == ENVerification.CTSecondary) ||
                    (FType == ENVerification.VTPrimary) ||
                    (FType == ENVerification.VTSecondary);
            }
        }


        public ENVerification ENInstrumentation
        {
            // Returns the row's verification type; the same value picks the set property in Show.
            get { return FType; }
        }
        #endregion
    }
}
