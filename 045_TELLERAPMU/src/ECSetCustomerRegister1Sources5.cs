/*
 * Extends the two-slot customer register 1 set so that slots 3, 4 and 5 can also be set and
 * offered choices. It reuses the parent's shared group items, FAvailableFeatures, DEF_SOURCE and
 * text mapping. Each setter stores its byte on the group item, then clears later slots that repeat
 * it or follow an empty slot, in the same cascade as the parent's setters. Each selection list
 * starts with NoSource and offers the available sources minus those held by earlier slots. It
 * reports under its own set type but writes the same report section as the parent.
 */
using System.Linq;
using TELLERA.PMU;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetCustomerRegister1Sources5: ECSetCustomerRegister1Sources2
    {
        #region --- Constructors ------------------------------------------------------------------------------------

        internal ECSetCustomerRegister1Sources5(ECGroupCustomerRegister1 pGroup)
            : base(pGroup)
        {
        }

        #endregion

        #region --- Protected Methods -------------------------------------------------------------------------------

        /// <summary>
        /// Distinguishes this set from the parent's CustomerRegister1Sources2 type, while the data
        /// items stay shared.
        /// </summary>
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.CustomerRegister1Sources5;
        }

        #endregion
        
        #region --- Public Methods ----------------------------------------------------------------------------------
        /// <summary>
        /// Produces the same section, rights check and rows as the parent's report, reading the
        /// same group items.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection lSection = EGScheme.Factory.NewReportSection(ELCustomerRegisters.CustomerRegister1Title);
            pReport.AddSubItem(lSection );

            if( EGPMUSecurity.CanView( ENSecurityItem.CustomerRegisters ) )
            {
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("","");

                lSection.AddSubItem( lTable );

                lTable.AddRow(ELCustomerRegisters.CustomerRegister1Source1, (CD1Source1 .ToString())); // global, no formating
                lTable.AddRow(ELCustomerRegisters.CustomerRegister1Source2, (CD1Source2 .ToString())); // global, no formating
                lTable.AddRow(ELCustomerRegisters.CustomerRegister1Source3, (CD1Source3 .ToString())); // global, no formating
                lTable.AddRow(ELCustomerRegisters.CustomerRegister1Source4, (CD1Source4 .ToString())); // global, no formating
                lTable.AddRow(ELCustomerRegisters.CustomerRegister1Source5, (CD1Source5 .ToString())); // global, no formating
            }
            else
            {
                lSection .AddSubItem( EGScheme.Factory.NewReportText(ELCustomerRegisters.AccessDenied ) );
            }
        }

        #endregion
        
        #region  --- Internal Methods --------------------------------------------------------------------------------
        
        /// <summary>
        /// Declared again here with a setter; it hides the parent's read-only slot 3 property, so
        /// assignment works only through a reference typed as this class.
        /// </summary>
        internal  ENCustomerRegisterSource CD1Source3
        {
            get
            {
                return ( ENCustomerRegisterSource )Group.CD1Source3.Value;
            }
            set
            {
                Group.CD1Source3.Value = ( byte )value;
                
                // Writes the literal 0, the same value as DEF_SOURCE. Example: setting slot 3 to 0
                // clears slot 4, and the next check then clears slot 5 because slot 4 is now
                // empty.
                if( ( Group.CD1Source4.Value == Group.CD1Source3.Value ) || ( Group.CD1Source3.Value == DEF_SOURCE ) )
                {
                    Group.CD1Source4.Value = 0;
                }

                // Runs after the slot 4 check so that a clear made there carries through to slot
                // 5.
                if( ( Group.CD1Source5.Value == Group.CD1Source3.Value ) || ( Group.CD1Source4.Value == DEF_SOURCE ) )
                {
                    Group.CD1Source5.Value = 0;
                }
            }
        }

        internal  ENCustomerRegisterSource CD1Source4
        {
            get
            {
                return ( ENCustomerRegisterSource )Group.CD1Source4.Value;
            }
            set
            {
                Group.CD1Source4.Value = ( byte )value;
                
                // Clearing or repeating slot 4 empties slot 5, so slot 5 never stays filled after
                // an empty slot 4.
                if( ( Group.CD1Source5.Value == Group.CD1Source4.Value ) || ( Group.CD1Source4.Value == DEF_SOURCE ) )
                {
                    Group.CD1Source5.Value = 0;
                }
            }
        }
        internal  ENCustomerRegisterSource CD1Source5
        {
            get
            {
                return ( ENCustomerRegisterSource )Group.CD1Source5.Value;
            }
            set
            {
                // As the last slot it has nothing after it to clear, so the value is simply
                // stored.
                Group.CD1Source5.Value = ( byte )value;
            }
        }

        internal System.Collections.Generic.List<IESelection<ENCustomerRegisterSource>> Source3Selections
        {
            get
            {

                // NoSource leads the list so that slot 3 can be emptied.
                System.Collections.Generic.List<IESelection<ENCustomerRegisterSource>> lList = new System.Collections.Generic.List<IESelection<ENCustomerRegisterSource>>()
                                                                                 {
                                                                                    EGFwk.Factory.NewSelection(GetCustomerResourceAsString(ENCustomerRegisterSource.NoSource), ENCustomerRegisterSource.NoSource)
                                                                                 };

                // Does not call UpdateSources first, so the filter uses FAvailableFeatures as it
                // stood when the property was read. Example: with ImportWh, ExportWh, VAh and
                // Input1 available, and slots 1 and 2 holding ImportWh and ExportWh, the list is
                // NoSource, VAh, Input1.
                lList.AddRange(FAvailableFeatures
                               .Where(source => source != CD1Source1 && source != CD1Source2) 
                               .Select(source => EGFwk.Factory.NewSelection(GetCustomerResourceAsString(source), source)));

                return lList;
            }
        }

        internal System.Collections.Generic.List<IESelection<ENCustomerRegisterSource>> Source4Selections
        {
            get
            {
                System.Collections.Generic.List<IESelection<ENCustomerRegisterSource>> lList = new System.Collections.Generic.List<IESelection<ENCustomerRegisterSource>>()
                                                                                 { EGFwk.Factory.NewSelection(GetCustomerResourceAsString(ENCustomerRegisterSource.NoSource),ENCustomerRegisterSource.NoSource)
                                                                                 };

                // Each earlier slot's value is excluded, so a source is offered here only if none
                // of slots 1 to 3 holds it.
                lList.AddRange(FAvailableFeatures
                               .Where(source => source != CD1Source1 && source != CD1Source2 && source != CD1Source3) 
                               .Select(source => EGFwk.Factory.NewSelection(GetCustomerResourceAsString(source), source)));



                return lList;
            }
        }

        internal System.Collections.Generic.List<IESelection<ENCustomerRegisterSource>> Source5Selections
        {
            get
            {
                System.Collections.Generic.List<IESelection<ENCustomerRegisterSource>> lList = new System.Collections.Generic.List<IESelection<ENCustomerRegisterSource>>()
                                                                                 { EGFwk.Factory.NewSelection(GetCustomerResourceAsString(ENCustomerRegisterSource.NoSource),ENCustomerRegisterSource.NoSource)
                                                                                 };

                // Same pattern widened to slots 1 to 4; when every available source is already
                // used, the list holds only NoSource.
                lList.AddRange(FAvailableFeatures
                               .Where(source => source != CD1Source1 && source != CD1Source2 && source != CD1Source3 && source != CD1Source4) 
                               .Select(source => EGFwk.Factory.NewSelection(GetCustomerResourceAsString(source), source)));

                return lList;
            }
        }
        #endregion
    }
}
