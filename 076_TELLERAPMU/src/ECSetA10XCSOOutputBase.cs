using System;
using System.Collections.Generic;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Base class containing report details for A10XC SO output settings.
    /// </summary>
    internal abstract class ECSetA10XCSOOutputBase<ETType> : ECPMUSet<ETType> where ETType : ECGroupSOOutputBase
    {
        #region Common Support Properties

        #region Pulse Rate
        /// <summary>
        /// Define the potential pulse divider selection values.
        /// </summary>
        private const byte WH1 = 1;
        /// <summary>
        /// Define the potential pulse divider selection values.
        /// </summary>
        private const byte WH2 = 2;
        /// <summary>
        /// Define the potential pulse divider selection values.
        /// </summary>
        private const byte WH4 = 4;
        /// <summary>
        /// Define the potential pulse divider selection values.
        /// </summary>
        private const byte WH5 = 5;
        /// <summary>
        /// Define the potential pulse divider selection values.
        /// </summary>
        private const byte WH10 = 10;
        /// <summary>
        /// Define the potential pulse divider selection values.
        /// </summary>
        private const byte WH20 = 20;
        /// <summary>
        /// Define the potential pulse divider selection values.
        /// </summary>
        private const byte WH25 = 25;
        /// <summary>
        /// Define the potential pulse divider selection values.
        /// </summary>
        private const byte WH40 = 40;
        /// <summary>
        /// Define the potential pulse divider selection values.
        /// </summary>
        private const byte WH50 = 50;
        /// <summary>
        /// Define the potential pulse divider selection values.
        /// </summary>
        private const byte WH100 = 100;

        /// <summary>
        /// SO output divider.
        /// </summary>
        public ENSOOutputDivider SOOutputDivider
        {
            get
            {
                // A stored byte that matches no known divider reads as 5 Wh rather than failing.
                // Writing 5 Wh over it is then skipped by the equality check in the setter, so the
                // raw byte stays as it was.
                switch (Group.SOOutputDivider.Value)
                {
                    case WH1: return ENSOOutputDivider.Wh1;
                    case WH2: return ENSOOutputDivider.Wh2;
                    case WH4: return ENSOOutputDivider.Wh4;
                    case WH5: return ENSOOutputDivider.Wh5;
                    case WH10: return ENSOOutputDivider.Wh10;
                    case WH20: return ENSOOutputDivider.Wh20;
                    case WH25: return ENSOOutputDivider.Wh25;
                    case WH40: return ENSOOutputDivider.Wh40;
                    case WH50: return ENSOOutputDivider.Wh50;
                    case WH100: return ENSOOutputDivider.Wh100;
                    default: return ENSOOutputDivider.Wh5;
                }
            }
            set
            {
                // Writes only when the decoded value changes. This avoids needless writes and ends
                // the mutual calls between this setter and SOPulseWidth.
                if (SOOutputDivider != value)
                {
                    switch (value)
                    {
                        case ENSOOutputDivider.Wh1:
                            {
                                // The divider is stored before the width check, so the later width
                                // write already sees a divider of 1.
                                Group.SOOutputDivider.Value = WH1;
                                // The 160, 200 and 250 pulse width options require that the divider not be 1
                                if (SOPulseWidth == ENSOPulseWidth.PulseWidth160 || SOPulseWidth == ENSOPulseWidth.PulseWidth200 || SOPulseWidth == ENSOPulseWidth.PulseWidth250)
                                {
                                    // Set to a suitable pulse width;
                                    SOPulseWidth = ENSOPulseWidth.PulseWidth120;
                                }
                            }
                            // A divider of 1 with a 160, 200 or 250 ms width is never left in
                            // place: the width drops to 120 ms, the largest value allowed with a
                            // divider of 1.
                            break;
                        case ENSOOutputDivider.Wh2: Group.SOOutputDivider.Value = WH2; break;
                        case ENSOOutputDivider.Wh4: Group.SOOutputDivider.Value = WH4; break;
                        case ENSOOutputDivider.Wh5: Group.SOOutputDivider.Value = WH5; break;
                        case ENSOOutputDivider.Wh10: Group.SOOutputDivider.Value = WH10; break;
                        case ENSOOutputDivider.Wh20: Group.SOOutputDivider.Value = WH20; break;
                        case ENSOOutputDivider.Wh25: Group.SOOutputDivider.Value = WH25; break;
                        case ENSOOutputDivider.Wh40: Group.SOOutputDivider.Value = WH40; break;
                        case ENSOOutputDivider.Wh50: Group.SOOutputDivider.Value = WH50; break;
                        case ENSOOutputDivider.Wh100: Group.SOOutputDivider.Value = WH100; break;
                        // Only enum values outside the ten listed dividers reach here, for example
                        // a cast integer.
                        default: throw EGFwk.Factory.NewException(string.Format(ELSOOutputConfiguration.UnsupportedDividerError, value.ToString()));
                    }
                }
            }
        }
        /// <summary>
        /// Convert SO output divider to a string.
        /// </summary>
        /// <param name="pValue">Output divider value to convert.</param>
        /// <returns>String equivalent of pValue.</returns>
        protected string SOOutputDividerToString(ENSOOutputDivider pValue)
        {
            // The unit follows the energy source, for example 10 Wh when active and 10 varh when
            // reactive. A source other than those two gives an empty label.
            switch (AuxSource)
            {
                case ENAuxSource.Active:
                    switch (pValue)
                    {
                        case ENSOOutputDivider.Wh1: return ELSOOutputConfiguration.Divider1Wh;
                        case ENSOOutputDivider.Wh2: return ELSOOutputConfiguration.Divider2Wh;
                        case ENSOOutputDivider.Wh4: return ELSOOutputConfiguration.Divider4Wh;
                        case ENSOOutputDivider.Wh5: return ELSOOutputConfiguration.Divider5Wh;
                        case ENSOOutputDivider.Wh10: return ELSOOutputConfiguration.Divider10Wh;
                        case ENSOOutputDivider.Wh20: return ELSOOutputConfiguration.Divider20Wh;
                        case ENSOOutputDivider.Wh25: return ELSOOutputConfiguration.Divider25Wh;
                        case ENSOOutputDivider.Wh40: return ELSOOutputConfiguration.Divider40Wh;
                        case ENSOOutputDivider.Wh50: return ELSOOutputConfiguration.Divider50Wh;
                        case ENSOOutputDivider.Wh100: return ELSOOutputConfiguration.Divider100Wh;
                        default: return "";
                    }
                case ENAuxSource.Reactive:
                    switch (pValue)
                    {
                        case ENSOOutputDivider.Wh1: return ELSOOutputConfiguration.Divider1varh;
                        case ENSOOutputDivider.Wh2: return ELSOOutputConfiguration.Divider2varh;
                        case ENSOOutputDivider.Wh4: return ELSOOutputConfiguration.Divider4varh;
                        case ENSOOutputDivider.Wh5: return ELSOOutputConfiguration.Divider5varh;
                        case ENSOOutputDivider.Wh10: return ELSOOutputConfiguration.Divider10varh;
                        case ENSOOutputDivider.Wh20: return ELSOOutputConfiguration.Divider20varh;
                        case ENSOOutputDivider.Wh25: return ELSOOutputConfiguration.Divider25varh;
                        case ENSOOutputDivider.Wh40: return ELSOOutputConfiguration.Divider40varh;
                        case ENSOOutputDivider.Wh50: return ELSOOutputConfiguration.Divider50varh;
                        case ENSOOutputDivider.Wh100: return ELSOOutputConfiguration.Divider100varh;
                        default: return "";
                    }
            }
            return "";
        }
        /// <summary>
        /// Generate a list of output divider selections.
        /// </summary>
        /// <remarks>Does not generate list entries that would cause a constraint violation with SOPulseWidth.</remarks>
        public List<IESelection<ENSOOutputDivider>> SOOutputDividerSelections
        {
            get
            {
                // Does not generate list entries that would cause a constraint violation with SOPulseWidth.
                List<IESelection<ENSOOutputDivider>> tList = new List<IESelection<ENSOOutputDivider>>();
                // A divider of 1 is left out while the width is 160, 200 or 250 ms, the same rule
                // both setters enforce.
                if (!(SOPulseWidth == ENSOPulseWidth.PulseWidth250 || SOPulseWidth == ENSOPulseWidth.PulseWidth200 || SOPulseWidth == ENSOPulseWidth.PulseWidth160))
                {
                    tList.Add(EGFwk.Factory.NewSelection(SOOutputDividerToString(ENSOOutputDivider.Wh1), ENSOOutputDivider.Wh1));
                }
                tList.Add(EGFwk.Factory.NewSelection(SOOutputDividerToString(ENSOOutputDivider.Wh2), ENSOOutputDivider.Wh2));
                tList.Add(EGFwk.Factory.NewSelection(SOOutputDividerToString(ENSOOutputDivider.Wh4), ENSOOutputDivider.Wh4));
                tList.Add(EGFwk.Factory.NewSelection(SOOutputDividerToString(ENSOOutputDivider.Wh5), ENSOOutputDivider.Wh5));
                tList.Add(EGFwk.Factory.NewSelection(SOOutputDividerToString(ENSOOutputDivider.Wh10), ENSOOutputDivider.Wh10));
                tList.Add(EGFwk.Factory.NewSelection(SOOutputDividerToString(ENSOOutputDivider.Wh20), ENSOOutputDivider.Wh20));
                tList.Add(EGFwk.Factory.NewSelection(SOOutputDividerToString(ENSOOutputDivider.Wh25), ENSOOutputDivider.Wh25));
                tList.Add(EGFwk.Factory.NewSelection(SOOutputDividerToString(ENSOOutputDivider.Wh40), ENSOOutputDivider.Wh40));
                tList.Add(EGFwk.Factory.NewSelection(SOOutputDividerToString(ENSOOutputDivider.Wh50), ENSOOutputDivider.Wh50));
                tList.Add(EGFwk.Factory.NewSelection(SOOutputDividerToString(ENSOOutputDivider.Wh100), ENSOOutputDivider.Wh100));
                return tList;
            }
        }

        #endregion

        #region Pulse Width
        /// <summary>
        /// Define the potential pulse width selection values.
        /// </summary>
        private const byte MS0 = 0;
        /// <summary>
        /// Define the potential pulse width selection values.
        /// </summary>
        private const byte MS10 = 10;
        /// <summary>
        /// Define the potential pulse width selection values.
        /// </summary>
        private const byte MS20 = 20;
        /// <summary>
        /// Define the potential pulse width selection values.
        /// </summary>
        private const byte MS30 = 30;
        /// <summary>
        /// Define the potential pulse width selection values.
        /// </summary>
        private const byte MS40 = 40;
        /// <summary>
        /// Define the potential pulse width selection values.
        /// </summary>
        private const byte MS50 = 50;
        /// <summary>
        /// Define the potential pulse width selection values.
        /// </summary>
        private const byte MS60 = 60;
        /// <summary>
        /// Define the potential pulse width selection values.
        /// </summary>
        private const byte MS80 = 80;
        /// <summary>
        /// Define the potential pulse width selection values.
        /// </summary>
        private const byte MS100 = 100;
        /// <summary>
        /// Define the potential pulse width selection values.
        /// </summary>
        private const byte MS120 = 120;
        /// <summary>
        /// Define the potential pulse width selection values.
        /// </summary>
        private const byte MS160 = 160;
        /// <summary>
        /// Define the potential pulse width selection values.
        /// </summary>
        private const byte MS200 = 200;
        /// <summary>
        /// Define the potential pulse width selection values.
        /// </summary>
        private const byte MS250 = 250;

        /// <summary>
        /// SO pulse width.
        /// </summary>
        public ENSOPulseWidth SOPulseWidth
        {
            get
            {
                // Reads the width in milliseconds, unlike SOOutputDivider, which goes through a
                // .Value item. 0 ms stands for equal mark/space.
                switch (Group.SOPulseWidthMilliseconds)
                {
                    case MS0: return ENSOPulseWidth.EqualMarkSpace;
                    case MS10: return ENSOPulseWidth.PulseWidth10;
                    case MS20: return ENSOPulseWidth.PulseWidth20;
                    case MS30: return ENSOPulseWidth.PulseWidth30;
                    case MS40: return ENSOPulseWidth.PulseWidth40;
                    case MS50: return ENSOPulseWidth.PulseWidth50;
                    case MS60: return ENSOPulseWidth.PulseWidth60;
                    case MS80: return ENSOPulseWidth.PulseWidth80;
                    case MS100: return ENSOPulseWidth.PulseWidth100;
                    case MS120: return ENSOPulseWidth.PulseWidth120;
                    case MS160: return ENSOPulseWidth.PulseWidth160;
                    case MS200: return ENSOPulseWidth.PulseWidth200;
                    case MS250: return ENSOPulseWidth.PulseWidth250;
                    // An unknown millisecond value reads as 100 ms. Setting 100 ms then matches
                    // and skips the write, the same as with the divider default.
                    default: return ENSOPulseWidth.PulseWidth100;
                }
            }
            set
            {
                // Stops the loop with SOOutputDivider: each setter may call the other, and the
                // second call finds no change and does nothing.
                if (SOPulseWidth != value)
                {
                    switch (value)
                    {
                        case ENSOPulseWidth.EqualMarkSpace: Group.SOPulseWidthMilliseconds = MS0; break;
                        case ENSOPulseWidth.PulseWidth10: Group.SOPulseWidthMilliseconds = MS10; break;
                        case ENSOPulseWidth.PulseWidth20: Group.SOPulseWidthMilliseconds = MS20; break;
                        case ENSOPulseWidth.PulseWidth30: Group.SOPulseWidthMilliseconds = MS30; break;
                        case ENSOPulseWidth.PulseWidth40: Group.SOPulseWidthMilliseconds = MS40; break;
                        case ENSOPulseWidth.PulseWidth50: Group.SOPulseWidthMilliseconds = MS50; break;
                        case ENSOPulseWidth.PulseWidth60: Group.SOPulseWidthMilliseconds = MS60; break;
                        case ENSOPulseWidth.PulseWidth80: Group.SOPulseWidthMilliseconds = MS80; break;
                        case ENSOPulseWidth.PulseWidth100: Group.SOPulseWidthMilliseconds = MS100; break;
                        case ENSOPulseWidth.PulseWidth120: Group.SOPulseWidthMilliseconds = MS120; break;
                        case ENSOPulseWidth.PulseWidth160:
                            // The width is stored before the divider is moved, so the divider
                            // setter's own check sees 160 ms and does not pull the width back to
                            // 120.
                            Group.SOPulseWidthMilliseconds = MS160;
                            // 160ms not compatible with a divider of 1. Move to 2 if so set
                            if (SOOutputDivider == ENSOOutputDivider.Wh1) { SOOutputDivider = ENSOOutputDivider.Wh2; }
                            break;
                        case ENSOPulseWidth.PulseWidth200:
                            Group.SOPulseWidthMilliseconds = MS200;
                            // 200ms not compatible with a divider of 1. Move to 2 if so set
                            if (SOOutputDivider == ENSOOutputDivider.Wh1) { SOOutputDivider = ENSOOutputDivider.Wh2; }
                            break;
                        case ENSOPulseWidth.PulseWidth250:
                            Group.SOPulseWidthMilliseconds = MS250;
                            // 250ms not compatible with a divider of 1. Move to 2 if so set
                            if (SOOutputDivider == ENSOOutputDivider.Wh1) { SOOutputDivider = ENSOOutputDivider.Wh2; }
                            break;
                        default: throw EGFwk.Factory.NewException(string.Format(ELSOOutputConfiguration.UnsupportedPulseWidthError, value.ToString()));
                    }
                    // SOMode is set only after a successful write, since the default case throws
                    // first. It is true exactly for equal mark/space, that is 0 ms.
                    Group.SOMode.Value = (value == ENSOPulseWidth.EqualMarkSpace);
                }
            }
        }
        /// <summary>
        /// Convert SO pulse width rate to a string.
        /// </summary>
        /// <param name="pValue">Pulse width value.</param>
        /// <returns>String equivalent of pValue.</returns>
        protected string SOPulseWidthToString(ENSOPulseWidth pValue)
        {
            switch (pValue)
            {
                case ENSOPulseWidth.EqualMarkSpace: return ELSOOutputConfiguration.WidthEqualMarkSpace;
                case ENSOPulseWidth.PulseWidth10: return ELSOOutputConfiguration.Width10ms;
                case ENSOPulseWidth.PulseWidth20: return ELSOOutputConfiguration.Width20ms;
                case ENSOPulseWidth.PulseWidth30: return ELSOOutputConfiguration.Width30ms;
                case ENSOPulseWidth.PulseWidth40: return ELSOOutputConfiguration.Width40ms;
                case ENSOPulseWidth.PulseWidth50: return ELSOOutputConfiguration.Width50ms;
                case ENSOPulseWidth.PulseWidth60: return ELSOOutputConfiguration.Width60ms;
                case ENSOPulseWidth.PulseWidth80: return ELSOOutputConfiguration.Width80ms;
                case ENSOPulseWidth.PulseWidth100: return ELSOOutputConfiguration.Width100ms;
                case ENSOPulseWidth.PulseWidth120: return ELSOOutputConfiguration.Width120ms;
                case ENSOPulseWidth.PulseWidth160: return ELSOOutputConfiguration.Width160ms;
                case ENSOPulseWidth.PulseWidth200: return ELSOOutputConfiguration.Width200ms;
                case ENSOPulseWidth.PulseWidth250: return ELSOOutputConfiguration.Width250ms;
            }
            return "";
        }
        /// <summary>
        /// Generate a list of pulse width selections.
        /// </summary>
        public List<IESelection<ENSOPulseWidth>> SOPulseWidthSelections
        {
            get
            {
                List<IESelection<ENSOPulseWidth>> tList = new List<IESelection<ENSOPulseWidth>>() {  EGFwk.Factory.NewSelection(SOPulseWidthToString(ENSOPulseWidth.EqualMarkSpace), ENSOPulseWidth.EqualMarkSpace), 
                                                                                          EGFwk.Factory.NewSelection(SOPulseWidthToString(ENSOPulseWidth.PulseWidth10), ENSOPulseWidth.PulseWidth10),
                                                                                          EGFwk.Factory.NewSelection(SOPulseWidthToString(ENSOPulseWidth.PulseWidth20), ENSOPulseWidth.PulseWidth20),
                                                                                          EGFwk.Factory.NewSelection(SOPulseWidthToString(ENSOPulseWidth.PulseWidth30), ENSOPulseWidth.PulseWidth30),
                                                                                          EGFwk.Factory.NewSelection(SOPulseWidthToString(ENSOPulseWidth.PulseWidth40), ENSOPulseWidth.PulseWidth40),
                                                                                          EGFwk.Factory.NewSelection(SOPulseWidthToString(ENSOPulseWidth.PulseWidth50), ENSOPulseWidth.PulseWidth50),
                                                                                          EGFwk.Factory.NewSelection(SOPulseWidthToString(ENSOPulseWidth.PulseWidth60), ENSOPulseWidth.PulseWidth60),
                                                                                          EGFwk.Factory.NewSelection(SOPulseWidthToString(ENSOPulseWidth.PulseWidth80), ENSOPulseWidth.PulseWidth80),
                                                                                          EGFwk.Factory.NewSelection(SOPulseWidthToString(ENSOPulseWidth.PulseWidth100), ENSOPulseWidth.PulseWidth100),
                                                                                          EGFwk.Factory.NewSelection(SOPulseWidthToString(ENSOPulseWidth.PulseWidth120), ENSOPulseWidth.PulseWidth120)};
                // The 160, 200 and 250 ms options are offered only when the divider is not 1,
                // matching the divider list's rule.
                if (SOOutputDivider != ENSOOutputDivider.Wh1)
                {
                    tList.Add(EGFwk.Factory.NewSelection(SOPulseWidthToString(ENSOPulseWidth.PulseWidth160), ENSOPulseWidth.PulseWidth160));
                    tList.Add(EGFwk.Factory.NewSelection(SOPulseWidthToString(ENSOPulseWidth.PulseWidth200), ENSOPulseWidth.PulseWidth200));
                    tList.Add(EGFwk.Factory.NewSelection(SOPulseWidthToString(ENSOPulseWidth.PulseWidth250), ENSOPulseWidth.PulseWidth250));
                }
                return tList;
            }
        }

        #endregion

        #region Aux Source
        /// <summary>
        /// SO auxiliary source.
        /// </summary>
        public ENAuxSource AuxSource
        {
            // The source is held as a single flag: true means reactive, false means active.
            get { return (Group.SOReactivePulse.Value ? ENAuxSource.Reactive : ENAuxSource.Active); }
            // Any value other than Reactive is stored as active.
            set { Group.SOReactivePulse.Value = (value == ENAuxSource.Reactive); }
        }
        /// <summary>
        /// SO auxiliary source to string.
        /// </summary>
        /// <param name="pValue">Value to convert.</param>
        /// <returns>String equivalent of pValue.</returns>
        protected string AuxSourceToString(ENAuxSource pValue)
        {
            switch (pValue)
            {
                case ENAuxSource.Active: return ELSOOutputConfiguration.AuxSourceActive;
                case ENAuxSource.Reactive: return ELSOOutputConfiguration.AuxSourceReactive;
            }
            return "";
        }
        /// <summary>
        /// Gerenate a list of auxiliary source selections.
        /// </summary>
        public List<IESelection<ENAuxSource>> AuxSourceSelections
        {
            get { return new List<IESelection<ENAuxSource>>() { EGFwk.Factory.NewSelection(AuxSourceToString(ENAuxSource.Active), ENAuxSource.Active), EGFwk.Factory.NewSelection(AuxSourceToString(ENAuxSource.Reactive), ENAuxSource.Reactive) }; }
        }

        #endregion

        #endregion

        #region Report Generation
        /// <summary>
        /// Implement SO report table rows for variant types.
        /// </summary>
        /// <param name="pTable">Report table rows to add to.</param>
        protected virtual void DoSOSettings(IEReportSettingsTable pTable)
        {

        }
        #endregion

        #region ECSetA10XCIrDASOOutputConfiguration Members
        /// <summary>
        /// Generate report view information.
        /// </summary>
        /// <param name="pReport">Report section to add information to.</param>
        public override void PopulateReport(IEReportSection pReport)
        {
            // The same permission check and access-denied fallback as in the aux-type overrides,
            // but with no aux-type row or gating.
            if (EGPMUSecurity.CanView(ENSecurityItem.SOOutputConfiguration))
            {
                IEReportSettingsTable tTable = EGScheme.Factory.NewReportSettingsTable("", "");
                pReport.AddSubItem(tTable);
                tTable.AddRow(ELSOOutputConfiguration.PulseRateLabel, SOOutputDividerToString(SOOutputDivider));
                tTable.AddRow(ELSOOutputConfiguration.PulseWidthLabel, SOPulseWidthToString(SOPulseWidth));
                DoSOSettings(tTable);
            }
            else
            {
                pReport.AddSubItem(EGScheme.Factory.NewReportText(ELSOOutputConfiguration.AccessDenied));
            }
        }

        #endregion

        #region ECPMUSet Members
        /// <summary>
        /// Create the set assert list.
        /// </summary>
        protected override void InitialiseAssertItems()
        {

        }
        /// <summary>
        /// Create the data items collection.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // The casts reach members that exist on ECGroupSOOutputBase; subclasses call this
            // first and then add their own items.
            DataItems.Add(Group.SOOutputDivider);
            DataItems.Add(Group.SOReactivePulse);
        }

        #endregion

        #region Construction
        /// <summary>
        /// Create a new instance of ECSetA10XCSOOutputBase.
        /// </summary>
        /// <param name="pGroup">Group this set belongs to.</param>
        protected ECSetA10XCSOOutputBase(ETType pGroup)
            : base(pGroup)
        {

        }
        #endregion
    }
}
