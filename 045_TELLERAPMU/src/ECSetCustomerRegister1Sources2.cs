/*
 * Edits the first two source slots of customer register 1 and builds the option lists a user picks
 * from. The available sources come from the meter type's feature mask. UpdateSources rebuilds that
 * list and then strips the measurement families that clash with slot 1's current value. Setting
 * slot 1 or slot 2 stores the byte on the shared group item, then clears later slots that repeat
 * it or follow an empty slot; slot 1's setter also clears slots that are no longer offered. Slots
 * 3 to 5 are read-only here and appear only in the report.
 */
using TELLERA.PMU;
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetCustomerRegister1Sources2 : ECPMUSet<ECGroupCustomerRegister1>
    {
        #region --- Constructors-------------------------------------------------------------------
        
        internal ECSetCustomerRegister1Sources2 (ECGroupCustomerRegister1 pGroup) : base(pGroup)
        {
        }

        #endregion

        #region --- Member Variables---------------------------------------------------------------
        /// <summary>
        /// Sources that may currently be chosen for the later slots. It is first filled unfiltered
        /// from the mask in InitialiseDataItems and is then replaced by UpdateSources, which also
        /// removes the families that clash with slot 1.
        /// </summary>
        protected List<ENCustomerRegisterSource> FAvailableFeatures;                       
		/// <summary>
		/// Value treated as an empty slot in every cascade check; it matches the group's default
		/// for slots 2 to 5.
		/// </summary>
		protected const byte DEF_SOURCE = 0;
        #endregion

        #region --- Properties---------------------------------------------------------------------------

        internal  ENCustomerRegisterSource CD1Source1
        {
            get
            {
                // Reading slot 1 refreshes FAvailableFeatures as a side effect. Any read of this
                // property, including from PopulateReport or the selection-list filters, therefore
                // rebuilds the list.
                UpdateSources();

                return ( ENCustomerRegisterSource )Group.CD1Source1.Value;
            }
            set
            {
                // Refreshes the list from the new slot 1 value after it is stored, so the checks
                // below test the later slots against that list.
                Group.CD1Source1.Value = ( byte )value;

                UpdateSources();
                // Slot 2 is cleared when it repeats slot 1 or is missing from the refreshed list.
                // Example: with Q1varh in slot 2, choosing VAh for slot 1 drops every varh and Wh
                // source, so slot 2 becomes 0; the checks below then clear slots 3 to 5 because
                // each follows an empty slot.
                if( ( Group.CD1Source2.Value == Group.CD1Source1.Value )       || ( !FAvailableFeatures.Contains( ( ENCustomerRegisterSource )Group.CD1Source2.Value) ) )
                {
                    Group.CD1Source2.Value = DEF_SOURCE;
                }
                
                // From slot 3 on, each check also clears the slot when the one before it is 0, so
                // clearing one slot empties everything after it. The order of these blocks matters
                // because each reads the result of the block above.
                if( ( Group.CD1Source3.Value == Group.CD1Source1.Value )       || ( !FAvailableFeatures.Contains( ( ENCustomerRegisterSource )Group.CD1Source3.Value) )       || ( Group.CD1Source2.Value == DEF_SOURCE ) )
                {
                    Group.CD1Source3.Value = DEF_SOURCE;
                }

                if( ( Group.CD1Source4.Value == Group.CD1Source1.Value )       || ( !FAvailableFeatures.Contains( ( ENCustomerRegisterSource )Group.CD1Source4.Value) )       || ( Group.CD1Source3.Value == DEF_SOURCE ) )
                {
                    Group.CD1Source4.Value = DEF_SOURCE;
                }

                if( ( Group.CD1Source5.Value == Group.CD1Source1.Value )       || ( !FAvailableFeatures.Contains( ( ENCustomerRegisterSource )Group.CD1Source5.Value) )       || ( Group.CD1Source4.Value == DEF_SOURCE ) )
                {
                    Group.CD1Source5.Value = DEF_SOURCE;
                }
            }
        }
        internal  ENCustomerRegisterSource CD1Source2
        {
            get
            {
                return ( ENCustomerRegisterSource )Group.CD1Source2.Value;
            }
            set
            {
                // Unlike the slot 1 setter, this neither refreshes nor consults
                // FAvailableFeatures.
                Group.CD1Source2.Value = ( byte )value;
                // Setting slot 2 to 0 clears slot 3 here, which then clears slots 4 and 5 through
                // the checks that follow.
                if( ( Group.CD1Source3.Value == Group.CD1Source2.Value ) || ( Group.CD1Source2.Value == DEF_SOURCE ) )
                {
                    Group.CD1Source3.Value = DEF_SOURCE;
                }

                // Slots 4 and 5 are compared with the new slot 2 value, and each is cleared when
                // the slot before it is empty.
                if( ( Group.CD1Source4.Value == Group.CD1Source2.Value ) || ( Group.CD1Source3.Value == DEF_SOURCE ) )
                {
                    Group.CD1Source4.Value = DEF_SOURCE;
                }

                if( ( Group.CD1Source5.Value == Group.CD1Source2.Value ) || ( Group.CD1Source4.Value == DEF_SOURCE ) )
                {
                    Group.CD1Source5.Value = DEF_SOURCE;
                }
            }
        }
        /// <summary>
        /// Read-only in this set; the five-slot subclass declares its own property of the same name
        /// with a setter.
        /// </summary>
        internal  ENCustomerRegisterSource CD1Source3
        {
            get
            {
                return ( ENCustomerRegisterSource )Group.CD1Source3.Value;
            }
        }
        internal  ENCustomerRegisterSource CD1Source4
        {
            get
            {
                return ( ENCustomerRegisterSource )Group.CD1Source4.Value;
            }
        }
        internal  ENCustomerRegisterSource CD1Source5
        {
            get
            {
                return ( ENCustomerRegisterSource )Group.CD1Source5.Value;
            }
        }

        internal List<IESelection<ENCustomerRegisterSource>> Source1Selections
        {
            get
            {
                // Built straight from the feature mask on each read, with no UpdateSources
                // filtering and no NoSource entry, so slot 1 is offered every source the meter
                // type allows.
                return EGMeterType.Manager.GetFlagsFromMask<ENCustomerRegisterSource>(GetFeatureMask(ENMaskedFeature.CustomerRegisterSources))
                    .Select(pSource => EGFwk.Factory.NewSelection(GetCustomerResourceAsString(pSource), pSource)).ToList();
            }
        }

        internal List<IESelection<ENCustomerRegisterSource>> Source2Selections
        {
            get
            {
                // NoSource always comes first so that slot 2 can be emptied.
                List<IESelection<ENCustomerRegisterSource>> lList = new List<IESelection<ENCustomerRegisterSource>>()
                                                                                 { EGFwk.Factory.NewSelection(GetCustomerResourceAsString(ENCustomerRegisterSource.NoSource), ENCustomerRegisterSource.NoSource)
                                                                                 };
                
                // The refresh applies slot 1's family rules first, and slot 1's own value is then
                // left out. Example: if the mask gives ImportWh, ExportWh, Q1varh and Input1, and
                // slot 1 is ImportWh, the list is NoSource, ExportWh, Input1.
                UpdateSources();
                lList.AddRange(FAvailableFeatures
                               .Where(source => source != CD1Source1)
                               .Select(source => EGFwk.Factory.NewSelection(GetCustomerResourceAsString(source), source)));
                
                return lList;
            }
        }

        #endregion

        #region --- Protected Methods  ------------------------------------------------------------

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.CustomerRegister1Sources2;
        }

        /// <summary>
        /// Registers the group's shared items with this set rather than new ones, then loads the
        /// unfiltered source list. The group's fields must already be created, or null entries are
        /// added here.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.CD1Source1);
            DataItems.Add(Group.CD1Source2);
            DataItems.Add(Group.CD1Source3);
            DataItems.Add(Group.CD1Source4);
            DataItems.Add(Group.CD1Source5);

            FAvailableFeatures = EGMeterType.Manager.GetFlagsFromMask<ENCustomerRegisterSource>(GetFeatureMask(ENMaskedFeature.CustomerRegisterSources));
        }

        /// <summary>
        /// Maps each source to its display text; any value outside the listed cases, such as a
        /// stored byte that matches no case, yields the Unknown text.
        /// </summary>
        protected string GetCustomerResourceAsString(ENCustomerRegisterSource pSource)
        {
            switch (pSource)
            {
                case ENCustomerRegisterSource.NoSource: return ELCustomerRegisters.NoSource;
                case ENCustomerRegisterSource.Q1varh: return ELCustomerRegisters.Q1varh;
                case ENCustomerRegisterSource.Q2varh: return ELCustomerRegisters.Q2varh;
                case ENCustomerRegisterSource.Q3varh: return ELCustomerRegisters.Q3varh;
                case ENCustomerRegisterSource.Q4varh: return ELCustomerRegisters.Q4varh;
                case ENCustomerRegisterSource.VAh: return ELCustomerRegisters.VAh;
                case ENCustomerRegisterSource.ImportWh: return ELCustomerRegisters.ImportWh;
                case ENCustomerRegisterSource.ExportWh: return ELCustomerRegisters.ExportWh;
                case ENCustomerRegisterSource.Input1: return ELCustomerRegisters.Input1; 
                case ENCustomerRegisterSource.Input2: return ELCustomerRegisters.Input2;
                case ENCustomerRegisterSource.Input3: return ELCustomerRegisters.Input3;
                case ENCustomerRegisterSource.Input4: return ELCustomerRegisters.Input4;
                default: return ELCustomerRegisters.Unknown;
            }
        }

        protected void UpdateSources()
        {
            // Starts again from the full mask on every call, so removals made for an earlier slot
            // 1 value never carry over.
            FAvailableFeatures = EGMeterType.Manager.GetFlagsFromMask<ENCustomerRegisterSource>(GetFeatureMask(ENMaskedFeature.CustomerRegisterSources));

            // Only the Wh, varh and VAh cases restrict the list; any other slot 1 value, such as
            // an input or NoSource, leaves the mask's list untouched.
            switch (( ENCustomerRegisterSource)Group.CD1Source1.Value)
            {
                // Import or export Wh in slot 1 removes the four Q varh sources; List.Remove does
                // nothing for a source the mask never included.
                case ENCustomerRegisterSource.ImportWh:
                case ENCustomerRegisterSource.ExportWh:
                    {
                        FAvailableFeatures.Remove(ENCustomerRegisterSource.Q1varh);
                        FAvailableFeatures.Remove(ENCustomerRegisterSource.Q2varh);
                        FAvailableFeatures.Remove(ENCustomerRegisterSource.Q3varh);
                        FAvailableFeatures.Remove(ENCustomerRegisterSource.Q4varh);
                        break;
                    }

                // Any Q varh source in slot 1 removes ImportWh and ExportWh, but keeps the other Q
                // varh sources and VAh.
                case ENCustomerRegisterSource.Q1varh:
                case ENCustomerRegisterSource.Q2varh:
                case ENCustomerRegisterSource.Q3varh:
                case ENCustomerRegisterSource.Q4varh:
                    {
                        FAvailableFeatures.Remove(ENCustomerRegisterSource.ImportWh);
                        FAvailableFeatures.Remove(ENCustomerRegisterSource.ExportWh);
                        break;
                    }

                // VAh removes both the Wh and the Q varh families, leaving VAh itself and sources
                // such as the inputs.
                case ENCustomerRegisterSource.VAh:
                    {
                        FAvailableFeatures.Remove(ENCustomerRegisterSource.Q1varh);
                        FAvailableFeatures.Remove(ENCustomerRegisterSource.Q2varh);
                        FAvailableFeatures.Remove(ENCustomerRegisterSource.Q3varh);
                        FAvailableFeatures.Remove(ENCustomerRegisterSource.Q4varh);
                        FAvailableFeatures.Remove(ENCustomerRegisterSource.ImportWh);
                        FAvailableFeatures.Remove(ENCustomerRegisterSource.ExportWh);
                        break;
                    }
            }

        }
        #endregion

        #region --- Public Methods ----------------------------------------------------------------

        public override void PopulateReport(IEReportSection pReport)
        {
            // The titled section is attached before the rights check.
            IEReportSection lSection =  EGScheme.Factory.NewReportSection(ELCustomerRegisters.CustomerRegister1Title);
            pReport.AddSubItem( lSection );

            // Without customer register view rights the section shows only the access denied
            // text.
            if( EGPMUSecurity.CanView( ENSecurityItem.CustomerRegisters ) )
            {
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("","");

                lSection.AddSubItem( lTable );

                // Rows use the enum's ToString, giving member names rather than the
                // GetCustomerResourceAsString text. Reading CD1Source1 here also refreshes
                // FAvailableFeatures.
                lTable.AddRow(ELCustomerRegisters.CustomerRegister1Source1, (CD1Source1.ToString())); // global, no formating
                lTable.AddRow(ELCustomerRegisters.CustomerRegister1Source2, (CD1Source2.ToString())); // global, no formating
                lTable.AddRow(ELCustomerRegisters.CustomerRegister1Source3, (CD1Source3.ToString())); // global, no formating
                lTable.AddRow(ELCustomerRegisters.CustomerRegister1Source4, (CD1Source4.ToString())); // global, no formating
                lTable.AddRow(ELCustomerRegisters.CustomerRegister1Source5, (CD1Source5.ToString())); // global, no formating
            }
            else
            {
                lSection .AddSubItem( EGScheme.Factory.NewReportText(ELCustomerRegisters.AccessDenied ) );
            }
        }

        #endregion
        
    }
}
