/*
 * Gives customer register 2 a five-slot source set, mirroring the register 1 version. It inherits
 * from the register 2 two-slot set and adds setters and choice lists for slots 3, 4 and 5. Values
 * live on the ECGroupCustomerRegister2 items reached through Group, so every write here changes
 * what that group holds. Setters store the byte and clear later slots that repeat it or follow an
 * empty slot. Selection lists start with NoSource and leave out sources held by earlier slots,
 * drawing on the parent's FAvailableFeatures.
 */
using System.Linq;
using TELLERA.PMU;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetCustomerRegister2Sources5: ECSetCustomerRegister2Sources2
    {
        #region --- Constructors ------------------------------------------------------------------------------------

        internal ECSetCustomerRegister2Sources5(ECGroupCustomerRegister2 pGroup)
            : base(pGroup)
        {
        }

        #endregion

        #region --- Protected Methods -------------------------------------------------------------------------------

        /// <summary>
        /// Identifies this set as the register 2 five-slot type; its values still come from the
        /// same group items as the two-slot set.
        /// </summary>
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.CustomerRegister2Sources5;
        }

        #endregion
        
        #region --- Public Methods ----------------------------------------------------------------------------------
        
        /// <summary>
        /// Uses the register 2 title and row labels. Rows show enum names from ToString, not the
        /// GetCustomerResourceAsString text.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection lSection = EGScheme.Factory.NewReportSection(ELCustomerRegisters.CustomerRegister2Title);
            pReport.AddSubItem(lSection );

            // Without customer register view rights the section title still appears but holds
            // only the access denied text.
            if( EGPMUSecurity.CanView( ENSecurityItem.CustomerRegisters ) )
            {
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("","");

                lSection.AddSubItem( lTable );

                lTable.AddRow(ELCustomerRegisters.CustomerRegister2Source1, (CD2Source1 .ToString())); // global, no formating
                lTable.AddRow(ELCustomerRegisters.CustomerRegister2Source2, (CD2Source2 .ToString())); // global, no formating
                lTable.AddRow(ELCustomerRegisters.CustomerRegister2Source3, (CD2Source3 .ToString())); // global, no formating
                lTable.AddRow(ELCustomerRegisters.CustomerRegister2Source4, (CD2Source4 .ToString())); // global, no formating
                lTable.AddRow(ELCustomerRegisters.CustomerRegister2Source5, (CD2Source5 .ToString())); // global, no formating
            }
            else
            {
                lSection .AddSubItem( EGScheme.Factory.NewReportText(ELCustomerRegisters.AccessDenied ) );
            }
        }

        #endregion
        
        #region  --- Internal Methods --------------------------------------------------------------------------------
        
        /// <summary>
        /// The value is stored first so that the checks below compare against it.
        /// </summary>
        internal  ENCustomerRegisterSource CD2Source3
        {
            get
            {
                return ( ENCustomerRegisterSource )Group.CD2Source3.Value;
            }
            set
            {
                Group.CD2Source3.Value = ( byte )value;
                
                // A cleared or repeated slot 3 clears slot 4 with the literal 0, the same value as
                // DEF_SOURCE. Example: with slots 3 to 5 holding Input1, Input1 and Input2,
                // setting slot 3 to Input1 clears slot 4 as a repeat; slot 5 is then cleared
                // because slot 4 is empty.
                if( ( Group.CD2Source4.Value == Group.CD2Source3.Value ) || ( Group.CD2Source3.Value == DEF_SOURCE ) )
                {
                    Group.CD2Source4.Value = 0;
                }

                // Runs after the slot 4 check so that a clear made there reaches slot 5.
                if( ( Group.CD2Source5.Value == Group.CD2Source3.Value ) || ( Group.CD2Source4.Value == DEF_SOURCE ) )
                {
                    Group.CD2Source5.Value = 0;
                }
            }
        }

        internal  ENCustomerRegisterSource CD2Source4
        {
            get
            {
                return ( ENCustomerRegisterSource )Group.CD2Source4.Value;
            }
            set
            {
                Group.CD2Source4.Value = ( byte )value;
                
                // Clearing or repeating slot 4 empties slot 5.
                if( ( Group.CD2Source5.Value == Group.CD2Source4.Value ) || ( Group.CD2Source4.Value == DEF_SOURCE ) )
                {
                    Group.CD2Source5.Value = 0;
                }
            }
        }
        internal  ENCustomerRegisterSource CD2Source5
        {
            get
            {
                return ( ENCustomerRegisterSource )Group.CD2Source5.Value;
            }
            set
            {
                // Stored as given; as the last slot it has no later slot to clear.
                Group.CD2Source5.Value = ( byte )value;
            }
        }

        internal System.Collections.Generic.List<IESelection<ENCustomerRegisterSource>> Source3Selections
        {
            get
            {

                // NoSource always comes first so that slot 3 can be left empty.
                System.Collections.Generic.List<IESelection<ENCustomerRegisterSource>> lList = new System.Collections.Generic.List<IESelection<ENCustomerRegisterSource>>()
                                                                                 {
                                                                                    EGFwk.Factory.NewSelection(GetCustomerResourceAsString(ENCustomerRegisterSource.NoSource), ENCustomerRegisterSource.NoSource)
                                                                                 };

                // Filters FAvailableFeatures as it stands when the property is read, leaving out
                // whatever slots 1 and 2 hold; the list is not rebuilt here.
                lList.AddRange(FAvailableFeatures
                               .Where(source => source != CD2Source1 && source != CD2Source2) 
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

                // Same rule extended to slot 3's value, so a source already held by slots 1 to 3
                // is not offered for slot 4.
                lList.AddRange(FAvailableFeatures
                               .Where(source => source != CD2Source1 && source != CD2Source2 && source != CD2Source3) 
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

                // Widened to slots 1 to 4; when all available sources are taken, only NoSource
                // remains.
                lList.AddRange(FAvailableFeatures
                               .Where(source => source != CD2Source1 && source != CD2Source2 && source != CD2Source3 && source != CD2Source4) 
                               .Select(source => EGFwk.Factory.NewSelection(GetCustomerResourceAsString(source), source)));

                return lList;
            }
        }
        #endregion
    }
}
