/*
 * Presents the group's two Boolean date settings to the user: the date format, where false means
 * US and true means UK, and whether date and time are reversed. Both properties read and write the
 * group's items directly. The selection lists pair each Boolean with the text the private helpers
 * give it. When the DateFormat security item can be viewed, the report prints a single row for the
 * date format; otherwise it prints an access denied line.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA
{
    namespace PMU
    {
        internal class ECSetDisplayOptions2DateFormat : ECPMUSet<ECGroupDisplayOptions2DateFormat>
        {
            #region Constants

            /// <summary>
            /// The stored false is shown as the US format and true as UK, which makes the group's
            /// default of true the UK format.
            /// </summary>
            private const Boolean DATE_FORMAT_US = false;

            private const Boolean DATE_FORMAT_UK = true;

            /// <summary>
            /// Named values for the reversed setting, used both to label the choices and to order
            /// them with true first.
            /// </summary>
            private const Boolean REVERSED_DATE_TIME_TRUE = true;

            private const Boolean REVERSED_DATE_TIME_FALSE = false;

            #endregion

            #region Constructors

            public ECSetDisplayOptions2DateFormat(ECGroupDisplayOptions2DateFormat pGroup) : base(pGroup)
            {
            }

            #endregion

            #region Methods

            /// <summary>
            /// Maps the stored flag to label text by comparing it with the named constants: false
            /// gives DateFormatUS and true gives DateFormatUK.
            /// </summary>
            private String DisplayOptions2DateFormatToString(Boolean pValue)
            {
                if (pValue == DATE_FORMAT_US)
                {
                    return ELMeterOptions.DateFormatUS;
                }
                if (pValue == DATE_FORMAT_UK)
                {
                    return ELMeterOptions.DateFormatUK;
                }

                return ELMeterOptions.Unknown;
            }

            /// <summary>
            /// Maps the reversed flag the same way: true gives ReversedDateTimeTrue and false gives
            /// ReversedDateTimeFalse.
            /// </summary>
            private String DisplayOptions2ReverseDateFormatToString(Boolean pValue)
            {
                if (pValue == REVERSED_DATE_TIME_TRUE)
                {
                    return ELMeterOptions.ReversedDateTimeTrue;
                }
                if (pValue == REVERSED_DATE_TIME_FALSE)
                {
                    return ELMeterOptions.ReversedDateTimeFalse;
                }

                return ELMeterOptions.Unknown;
            }

            #endregion

            #region EPMUSet implementation

            protected override ENPMUSetType GetSetType()
            {
                return ENPMUSetType.DisplayOptions2DateFormat;
            }

            /// <summary>
            /// Adds the same item objects the group created, so edits made through this set change
            /// the values the group writes back.
            /// </summary>
            protected override void InitialiseDataItems()
            {
                DataItems.Add(Group.DisplayOptions2DateFormat);
                DataItems.Add(Group.DisplayOptions2ReverseDateFormat);
            }

            public override void PopulateReport(IEReportSection pReport)
            {
                IEReportSection vSection = EGScheme.Factory.NewReportSection(ELMeterOptions.DisplayOptions2DateFormatSection);
                pReport.AddSubItem(vSection);
                // Only the date format is printed; the reversed setting appears in the selection
                // lists but gets no report row.
                if (EGPMUSecurity.CanView(ENSecurityItem.DateFormat))
                {
                    IEReportSettingsTable vTable = EGScheme.Factory.NewReportSettingsTable("", "");
                    vSection.AddSubItem(vTable);
                    vTable.AddRow(ELMeterOptions.DisplayOptions2DateFormatLabel,
                                  DisplayOptions2DateFormatToString(DisplayOptions2DateFormat));
                }
                else
                {
                    vSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));
                }
            }

            #endregion

            #region Properties

            /// <summary>
            /// Passes straight through to the group item with no check, since both Boolean values
            /// are valid choices.
            /// </summary>
            public Boolean DisplayOptions2DateFormat
            {
                get
                {
                    return Group.DisplayOptions2DateFormat.Value;
                }
                set
                {
                    Group.DisplayOptions2DateFormat.Value = value;
                }
            }

            /// <summary>
            /// US comes first, then UK, and a new list is built on every read.
            /// </summary>
            public List<IESelection<Boolean>> DisplayOptions2DateFormatSelections
            {
                get
                {
                    return new List<IESelection<Boolean>>
                               {
                                   EGFwk.Factory.NewSelection(DisplayOptions2DateFormatToString(DATE_FORMAT_US), DATE_FORMAT_US),
                                   EGFwk.Factory.NewSelection(DisplayOptions2DateFormatToString(DATE_FORMAT_UK), DATE_FORMAT_UK)
                               };
                }
            }

            public Boolean DisplayOptions2ReverseDateFormat
            {
                get
                {
                    return Group.DisplayOptions2ReverseDateFormat.Value;
                }
                set
                {
                    Group.DisplayOptions2ReverseDateFormat.Value = value;
                }
            }

            /// <summary>
            /// Lists true before false, the opposite order to the date format choices.
            /// </summary>
            public List<IESelection<Boolean>> DisplayOptions2ReverseDateFormatSelections
            {
                get
                {
                    return new List<IESelection<Boolean>>
                               {
                                   EGFwk.Factory.NewSelection(
                                       DisplayOptions2ReverseDateFormatToString(REVERSED_DATE_TIME_TRUE),
                                       REVERSED_DATE_TIME_TRUE),
                                   EGFwk.Factory.NewSelection(
                                       DisplayOptions2ReverseDateFormatToString(REVERSED_DATE_TIME_FALSE),
                                       REVERSED_DATE_TIME_FALSE)
                               };
                }
            }

            #endregion
        }
    }
}
