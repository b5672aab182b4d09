/*
 * Syncs the read editor's controls with its current settings. The Set*State methods show either a
 * set/day count control or a pair of date fields, depending on the read mode stored in FGroup for
 * that section. ApplyMode passes each section's checked group box to SetState using IsReadOnly
 * alone, and every control inside the section using IsReadOnly or the box being unchecked. It then
 * refreshes the billing tab's icon and applies IsReadOnly to each page check box. Those check
 * boxes come from PopulateCheckBoxesGroups, which adds them to FCheckBoxes, so they must be
 * created before ApplyMode runs.
 */
using System;
using System.Windows.Forms;
using TELLERA.PMU;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  public partial class ECReadEditor : ECPMUEditor
  {
    /// <summary>
    /// Toggles visibility only and leaves enabled state to ApplyMode, so a hidden control can still
    /// carry whatever state SetState gave it.
    /// </summary>
    private void SetDLMSInstState()
    {
      // The day count appears only for NumberOfDays, and the from/to labels and pickers only for
      // ByDate; any other mode, such as reading everything, hides all five controls.
      nudDLMSInstDays.Visible = FGroup.DLMSInstProfileRead == ENInstProfileRead.NumberOfDays;
      lblDLMSInstDateFrom.Visible = FGroup.DLMSInstProfileRead == ENInstProfileRead.ByDate;
      dtpDLMSInstByDateFrom.Visible = FGroup.DLMSInstProfileRead == ENInstProfileRead.ByDate;
      lblDLMSInstDateTo.Visible = FGroup.DLMSInstProfileRead == ENInstProfileRead.ByDate;
      dtpDLMSInstByDateTo.Visible = FGroup.DLMSInstProfileRead == ENInstProfileRead.ByDate;
    }


    /// <summary>
    /// The sets count is visible only for ENHistoricalRead.NumberOfSets, and the start/end labels and
    /// combos only for byDate. Any other value hides all five controls.
    /// </summary>
    private void SetHistoricalAccountState()
    {
      nudHistoricalAccountSets.Visible = FGroup.HistoricalAccountRead == ENHistoricalRead.NumberOfSets;
      lblHistoricalAccountStartDate.Visible = FGroup.HistoricalAccountRead == ENHistoricalRead.ByDate;
      cmbHistoricalAccountStartDate.Visible = FGroup.HistoricalAccountRead == ENHistoricalRead.ByDate;
      lblHistoricalAccountEndDate.Visible = FGroup.HistoricalAccountRead == ENHistoricalRead.ByDate;
      cmbHistoricalAccountEndDate.Visible = FGroup.HistoricalAccountRead == ENHistoricalRead.ByDate;
    }

    /// <summary>
    /// Follows the same NumberOfSets/ByDate rule as the historical account section, but is driven
    /// by FGroup.HistoricalFinancialRead and its own sets box and date combos.
    /// </summary>
    private void SetHistoricalFinancialState()
    {
      nudHistoricalFinancialSets.Visible = FGroup.HistoricalFinancialRead == ENHistoricalRead.NumberOfSets;
      lblHistoricalFinancialStartDate.Visible = FGroup.HistoricalFinancialRead == ENHistoricalRead.ByDate;
      cmbHistoricalFinancialStartDate.Visible = FGroup.HistoricalFinancialRead == ENHistoricalRead.ByDate;
      lblHistoricalFinancialEndDate.Visible = FGroup.HistoricalFinancialRead == ENHistoricalRead.ByDate;
      cmbHistoricalFinancialEndDate.Visible = FGroup.HistoricalFinancialRead == ENHistoricalRead.ByDate;
    }

    /// <summary>
    /// Uses the same ENHistoricalRead values as the other historical sections, but here the dates
    /// are entered with date pickers rather than combos.
    /// </summary>
    private void SetDailyFinancialBillingState()
    {
      nudDailyFinancialSets.Visible = FGroup.DailyFinancialBillingRead == ENHistoricalRead.NumberOfSets;
      lblDailyFinancialBillingStartDate.Visible = FGroup.DailyFinancialBillingRead == ENHistoricalRead.ByDate;
      dtpDailyFinancialBillingStartDate.Visible = FGroup.DailyFinancialBillingRead == ENHistoricalRead.ByDate;
      lblDailyFinancialBillingEndDate.Visible = FGroup.DailyFinancialBillingRead == ENHistoricalRead.ByDate;
      dtpDailyFinancialBillingEndDate.Visible = FGroup.DailyFinancialBillingRead == ENHistoricalRead.ByDate;
    }

    /// <summary>
    /// Any FinancialSnapshotsRead value other than NumberOfSets or ByDate hides the sets box and
    /// both date pickers together with their labels.
    /// </summary>
    private void SetFinancialSnapshotsState()
    {
      nudFinancialSnapshotsSets.Visible = FGroup.FinancialSnapshotsRead == ENHistoricalRead.NumberOfSets;
      lblFinancialSnapshotsFrom.Visible = FGroup.FinancialSnapshotsRead == ENHistoricalRead.ByDate;
      dtpFinancialSnapshotsStartDate.Visible = FGroup.FinancialSnapshotsRead == ENHistoricalRead.ByDate;
      lblFinancialSnapshotsTo.Visible = FGroup.FinancialSnapshotsRead == ENHistoricalRead.ByDate;
      dtpFinancialSnapshotsEndDate.Visible = FGroup.FinancialSnapshotsRead == ENHistoricalRead.ByDate;
    }

    /// <summary>
    /// Chooses the tab icon (0 or 1) by scanning group boxes held directly in the page's panels.
    /// The loop never exits early, so the result is 1 if any child matches, and 0 if nothing
    /// matches or the page has no panels.
    /// </summary>
    private void CheckTabPageControl(TabPage tpPage)
    {
      // Resets to 0 before the scan, so an icon left at 1 by an earlier call is cleared once no
      // group qualifies.
      tpPage.ImageIndex = 0;
			foreach (Control c in tpPage.Controls)
			{
        if (c is Panel)
        {
          foreach (Control control in c.Controls)
          {
            if (control is ECCheckedGroupBox)
            {
              // The box whose text equals the localized financial snapshots caption only has to be
              // checked. Because this branch is tried first, that box's Tag is never read.
              if ((control as ECCheckedGroupBox).Checked == true && (control as ECCheckedGroupBox).Text == ELRead.ECReadEditor_CheckTabPageControl_Financial_Snapshots)
              {
                // Setting the icon doesn't stop the scan; later matches just set 1 again.
                tpPage.ImageIndex = 1;
              }
              else if ((control as ECCheckedGroupBox).Checked == true && (bool)(control as ECCheckedGroupBox).Tag)
              {
                // Every other checked ECCheckedGroupBox needs a Tag holding a boxed bool, because
                // the cast unboxes it; a true Tag counts the group, a false one does not.
                tpPage.ImageIndex = 1;
              }
            }
            else if (control is GroupBox)
            {
              // Every child of a plain group box here must be a CheckBox: the as-cast yields null
              // for any other control, and reading Checked on that null throws.
              foreach (Control innercontrol in control.Controls)
              {
                // One checked box in the group box is enough to mark the page.
                if ((innercontrol as CheckBox).Checked == true)
                {
                  tpPage.ImageIndex = 1;
                }
              }
            }
          }
        }
			}
    }

    /// <summary>
    /// Like CheckTabPageControl, but it ignores Tag and caption and counts any checked
    /// ECCheckedGroupBox. It also looks one level deeper, through a UserControl into its panels.
    /// </summary>
    private void SetTabImage(TabPage tpPage)
    {
      // Starts at 0, so a page with no checked group, or with no panel or user control, ends with
      // the unmarked icon.
      tpPage.ImageIndex = 0;
			foreach (Control c in tpPage.Controls)
			{
        if (c is Panel)
        {
          foreach (Control control in c.Controls)
          {
            if (control is ECCheckedGroupBox)
            {
              if ((control as ECCheckedGroupBox).Checked == true)
              {
                tpPage.ImageIndex = 1;
                // Returns on the first checked group, since nothing later could change the result.
                return;
              }
            }
          }
        }
        else if (c is UserControl)
        {
          // Only panels directly inside the user control are searched; group boxes nested any
          // deeper are not seen.
          foreach (Control control in c.Controls)
          {
            if (control is Panel)
            {
              foreach (Control insidecontrol in control.Controls)
              {
                if (insidecontrol is ECCheckedGroupBox)
                {
                  if ((insidecontrol as ECCheckedGroupBox).Checked == true)
                  {
                    tpPage.ImageIndex = 1;
                    // The same early exit applies to groups reached through a user control.
                    return;
                  }
                }
              }
            }
          }
        }
			}
    }

    /// <summary>
    /// Adds one check box for a page to gbParam at vertical position ypos and returns the position
    /// for the next control. A page with no visible group, or one in ReadOnly mode, adds nothing
    /// and gets ypos back unchanged, so the next caller reuses that slot.
    /// </summary>
    private int PopulateCheckBoxesGroups(IEPage page, GroupBox gbParam, int ypos)
    {
			if (page.Groups.HasVisibleGroup && page.PageMode != ENPageMode.ReadOnly)
			{
      // Tag keeps the page so the CheckedChanged handler can find it, and Checked starts from
      // page.IsIncluded.
      ECReadOnlyCheckBox chkPageValue = new ECReadOnlyCheckBox() { Top = ypos, Left = LEFT_OFFSET, Tag = page, Text = page.PlugIn.Name, Checked = page.IsIncluded, AutoSize = true };
      // The handler is attached after the initializer has already set Checked, so setting the
      // initial value does not raise ckPageToRead_CheckedChanged.
      chkPageValue.CheckedChanged += new EventHandler(ckPageToRead_CheckedChanged);
      // Moves the cursor down by SPACING only when a box was added. For example, two eligible
      // pages starting at ypos 0 end up at 0 and SPACING, and the method returns 2×SPACING.
      ypos += SPACING;

      gbParam.Controls.Add(chkPageValue);
      // Registering the box in FCheckBoxes lets ApplyMode later apply IsReadOnly to it along with
      // the other page boxes.
      FCheckBoxes.Add(chkPageValue);
			}

      return ypos;

    }

    #region ECEditor Members
    /// <summary>
    /// Intentionally left empty; this editor needs no extra step after population.
    /// </summary>
    protected override void DoPostPopulation()
    {
    }

    /// <summary>
    /// Applies the editor mode to every section: the checked group box gets IsReadOnly, and each
    /// control inside it gets IsReadOnly or the box being unchecked. Each section reads its box's
    /// current Checked value, so the result only reflects the boxes as they stand when this runs.
    /// </summary>
    public override void ApplyMode()
    {

    //Historical registers
    base.SetState(cgbHistoricalRegisters, IsReadOnly);
    // The flag passed is true when the editor is read-only or this section's box is unchecked. For
    // example, an editable editor with cgbHistoricalRegisters unchecked gets true here, and false
    // once the box is checked.
    base.SetState(rbHistAll, IsReadOnly || !cgbHistoricalRegisters.Checked);
    base.SetState(rbHistSets, IsReadOnly || !cgbHistoricalRegisters.Checked);
    base.SetState(lblHistBillingSets, IsReadOnly || !cgbHistoricalRegisters.Checked);
    base.SetState(nudHistBillingSets, IsReadOnly || !cgbHistoricalRegisters.Checked);
    base.SetState(lblHistDailySets, IsReadOnly || !cgbHistoricalRegisters.Checked);
    base.SetState(nudHistDailySets, IsReadOnly || !cgbHistoricalRegisters.Checked);
    base.SetState(lblHistEvents, IsReadOnly || !cgbHistoricalRegisters.Checked);
    base.SetState(ckHistEvents, IsReadOnly || !cgbHistoricalRegisters.Checked);

    //Load profile
    base.SetState(cgbLoadProfile, IsReadOnly);
    // Every control in the section uses the same condition, so the All/Days/ByDate radios, the day
    // count and both date pickers always switch together.
    base.SetState(rbLPAll, IsReadOnly || !cgbLoadProfile.Checked);
    base.SetState(rbLPDays, IsReadOnly || !cgbLoadProfile.Checked);
    base.SetState(nudLPDays, IsReadOnly || !cgbLoadProfile.Checked);          
    base.SetState(rbLPByDate, IsReadOnly || !cgbLoadProfile.Checked);       
    base.SetState(lblLPDateFrom, IsReadOnly || !cgbLoadProfile.Checked);    
    base.SetState(dtpLPByDateFrom, IsReadOnly || !cgbLoadProfile.Checked);      
    base.SetState(lblLPDateTo, IsReadOnly || !cgbLoadProfile.Checked);      
    base.SetState(dtpLPByDateTo, IsReadOnly || !cgbLoadProfile.Checked);    

    //Installation profile
    base.SetState(cgbInstProfile, IsReadOnly);
    // Same pattern for the installation profile; visibility inside this section is not changed
    // here.
    base.SetState(rbInstAll, IsReadOnly || !cgbInstProfile.Checked);
    base.SetState(rbInstDays, IsReadOnly || !cgbInstProfile.Checked);
    base.SetState(nudInstDays, IsReadOnly || !cgbInstProfile.Checked);          
    base.SetState(rbInstByDate, IsReadOnly || !cgbInstProfile.Checked);       
    base.SetState(lblInstDateFrom, IsReadOnly || !cgbInstProfile.Checked);    
    base.SetState(dtpInstByDateFrom, IsReadOnly || !cgbInstProfile.Checked);      
    base.SetState(lblInstDateTo, IsReadOnly || !cgbInstProfile.Checked);      
    base.SetState(dtpInstByDateTo, IsReadOnly || !cgbInstProfile.Checked);    

    //Daily load profile
    base.SetState(cgbDailyLoadProfile, IsReadOnly);
    // The daily load profile follows the same rule, keyed to cgbDailyLoadProfile.Checked.
    base.SetState(rbDailyLPAllData, IsReadOnly || !cgbDailyLoadProfile.Checked);
    base.SetState(rbDailyLPDays, IsReadOnly || !cgbDailyLoadProfile.Checked);
    base.SetState(nudDailyLPDays, IsReadOnly || !cgbDailyLoadProfile.Checked);          
    base.SetState(rbDailyLPByDate, IsReadOnly || !cgbDailyLoadProfile.Checked);       
    base.SetState(lblDailyLPStartDate, IsReadOnly || !cgbDailyLoadProfile.Checked);    
    base.SetState(dtpDailyLPStartDate, IsReadOnly || !cgbDailyLoadProfile.Checked);      
    base.SetState(lblDailyLPEndDate, IsReadOnly || !cgbDailyLoadProfile.Checked);      
    base.SetState(dtpDailyLPEndDate, IsReadOnly || !cgbDailyLoadProfile.Checked);    

    //Load profile period 1
    base.SetState(cgbLoadProfilePeriod1, IsReadOnly);
    // The three load profile period sections each depend only on their own group box, so checking
    // one period leaves the others unchanged.
    base.SetState(rbLPPeriod1AllData, IsReadOnly || !cgbLoadProfilePeriod1.Checked);
    base.SetState(rbLPPeriod1Days, IsReadOnly || !cgbLoadProfilePeriod1.Checked);
    base.SetState(nudLPPeriod1Days, IsReadOnly || !cgbLoadProfilePeriod1.Checked);          
    base.SetState(rbLPPeriod1ByDate, IsReadOnly || !cgbLoadProfilePeriod1.Checked);       
    base.SetState(lblLPPeriod1StartDate, IsReadOnly || !cgbLoadProfilePeriod1.Checked);    
    base.SetState(dtpLPPeriod1StartDate, IsReadOnly || !cgbLoadProfilePeriod1.Checked);      
    base.SetState(lblLPPeriod1EndDate, IsReadOnly || !cgbLoadProfilePeriod1.Checked);      
    base.SetState(dtpLPPeriod1EndDate, IsReadOnly || !cgbLoadProfilePeriod1.Checked);      

    //Load profile period 2
    base.SetState(cgbLoadProfilePeriod2, IsReadOnly);
    base.SetState(rbLPPeriod2AllData, IsReadOnly || !cgbLoadProfilePeriod2.Checked);
    base.SetState(rbLPPeriod2Days, IsReadOnly || !cgbLoadProfilePeriod2.Checked);
    base.SetState(nudLPPeriod2Days, IsReadOnly || !cgbLoadProfilePeriod2.Checked);          
    base.SetState(rbLPPeriod2ByDate, IsReadOnly || !cgbLoadProfilePeriod2.Checked);       
    base.SetState(lblLPPeriod2StartDate, IsReadOnly || !cgbLoadProfilePeriod2.Checked);    
    base.SetState(dtpLPPeriod2StartDate, IsReadOnly || !cgbLoadProfilePeriod2.Checked);      
    base.SetState(lblLPPeriod2EndDate, IsReadOnly || !cgbLoadProfilePeriod2.Checked);      
    base.SetState(dtpLPPeriod2EndDate, IsReadOnly || !cgbLoadProfilePeriod2.Checked);      

    //Load profile period 3
    base.SetState(cgbLoadProfilePeriod3, IsReadOnly);
    base.SetState(rbLPPeriod3AllData, IsReadOnly || !cgbLoadProfilePeriod3.Checked);         
    base.SetState(rbLPPeriod3Days, IsReadOnly || !cgbLoadProfilePeriod3.Checked);            
    base.SetState(nudLPPeriod3Days, IsReadOnly || !cgbLoadProfilePeriod3.Checked);           
    base.SetState(rbLPPeriod3ByDate, IsReadOnly || !cgbLoadProfilePeriod3.Checked);          
    base.SetState(lblLPPeriod3StartDate, IsReadOnly || !cgbLoadProfilePeriod3.Checked);     
    base.SetState(dtpLPPeriod3StartDate, IsReadOnly || !cgbLoadProfilePeriod3.Checked);         
    base.SetState(lblLPPeriod3EndDate, IsReadOnly || !cgbLoadProfilePeriod3.Checked);         
    base.SetState(dtpLPPeriod3EndDate, IsReadOnly || !cgbLoadProfilePeriod3.Checked);         

    //Load Profile AM540 MBus channel1
    base.SetState(cgbLoadProfileAM540MBusChannel1, IsReadOnly);        
    // The four AM540 MBus channel sections repeat the pattern, each using its own channel group
    // box.
    base.SetState(rbLPAM540MBusChannel1AllData, IsReadOnly || !cgbLoadProfileAM540MBusChannel1.Checked); 
    base.SetState(rbLPAM540MBusChannel1Days, IsReadOnly || !cgbLoadProfileAM540MBusChannel1.Checked);    
    base.SetState(nudLPAM540MBusChannel1Days, IsReadOnly || !cgbLoadProfileAM540MBusChannel1.Checked);   
    base.SetState(rbLPAM540MBusChannel1ByDate, IsReadOnly || !cgbLoadProfileAM540MBusChannel1.Checked);  
    base.SetState(lblLPAM540MBusChannel1StartDate, IsReadOnly || !cgbLoadProfileAM540MBusChannel1.Checked);
    base.SetState(dtpLPAM540MBusChannel1StartDate, IsReadOnly || !cgbLoadProfileAM540MBusChannel1.Checked);
    base.SetState(lblLPAM540MBusChannel1EndDate, IsReadOnly || !cgbLoadProfileAM540MBusChannel1.Checked);
    base.SetState(dtpLPAM540MBusChannel1EndDate, IsReadOnly || !cgbLoadProfileAM540MBusChannel1.Checked);
    
    //Load Profile AM540 MBus channel2
    base.SetState(cgbLoadProfileAM540MBusChannel2, IsReadOnly);        
    base.SetState(rbLPAM540MBusChannel2AllData, IsReadOnly || !cgbLoadProfileAM540MBusChannel2.Checked); 
    base.SetState(rbLPAM540MBusChannel2Days, IsReadOnly || !cgbLoadProfileAM540MBusChannel2.Checked);    
    base.SetState(nudLPAM540MBusChannel2Days, IsReadOnly || !cgbLoadProfileAM540MBusChannel2.Checked);   
    base.SetState(rbLPAM540MBusChannel2ByDate, IsReadOnly || !cgbLoadProfileAM540MBusChannel2.Checked);  
    base.SetState(lblLPAM540MBusChannel2StartDate, IsReadOnly || !cgbLoadProfileAM540MBusChannel2.Checked);
    base.SetState(dtpLPAM540MBusChannel2StartDate, IsReadOnly || !cgbLoadProfileAM540MBusChannel2.Checked);
    base.SetState(lblLPAM540MBusChannel2EndDate, IsReadOnly || !cgbLoadProfileAM540MBusChannel2.Checked);
    base.SetState(dtpLPAM540MBusChannel2EndDate, IsReadOnly || !cgbLoadProfileAM540MBusChannel2.Checked);
    
    //Load Profile AM540 MBus channel3
    base.SetState(cgbLoadProfileAM540MBusChannel3, IsReadOnly);         
    base.SetState(rbLPAM540MBusChannel3AllData, IsReadOnly || !cgbLoadProfileAM540MBusChannel3.Checked);  
    base.SetState(rbLPAM540MBusChannel3Days, IsReadOnly || !cgbLoadProfileAM540MBusChannel3.Checked);     
    base.SetState(nudLPAM540MBusChannel3Days, IsReadOnly || !cgbLoadProfileAM540MBusChannel3.Checked);    
    base.SetState(rbLPAM540MBusChannel3ByDate, IsReadOnly || !cgbLoadProfileAM540MBusChannel3.Checked);   
    base.SetState(lblLPAM540MBusChannel3StartDate, IsReadOnly || !cgbLoadProfileAM540MBusChannel3.Checked);
    base.SetState(dtpLPAM540MBusChannel3StartDate, IsReadOnly || !cgbLoadProfileAM540MBusChannel3.Checked);
    base.SetState(lblLPAM540MBusChannel3EndDate, IsReadOnly || !cgbLoadProfileAM540MBusChannel3.Checked);
    base.SetState(dtpLPAM540MBusChannel3EndDate, IsReadOnly || !cgbLoadProfileAM540MBusChannel3.Checked);
    
    //Load Profile AM540 MBus channel4
    base.SetState(cgbLoadProfileAM540MBusChannel4, IsReadOnly);         
    base.SetState(rbLPAM540MBusChannel4AllData, IsReadOnly || !cgbLoadProfileAM540MBusChannel4.Checked); 
    base.SetState(rbLPAM540MBusChannel4Days, IsReadOnly || !cgbLoadProfileAM540MBusChannel4.Checked);    
    base.SetState(nudLPAM540MBusChannel4Days, IsReadOnly || !cgbLoadProfileAM540MBusChannel4.Checked);   
    base.SetState(rbLPAM540MBusChannel4ByDate, IsReadOnly || !cgbLoadProfileAM540MBusChannel4.Checked);  
    base.SetState(lblLPAM540MBusChannel4StartDate, IsReadOnly || !cgbLoadProfileAM540MBusChannel4.Checked);
    base.SetState(dtpLPAM540MBusChannel4StartDate, IsReadOnly || !cgbLoadProfileAM540MBusChannel4.Checked);
    base.SetState(lblLPAM540MBusChannel4EndDate, IsReadOnly || !cgbLoadProfileAM540MBusChannel4.Checked);
    base.SetState(dtpLPAM540MBusChannel4EndDate, IsReadOnly || !cgbLoadProfileAM540MBusChannel4.Checked);

    //Monthly billing
    base.SetState(cgbMonthlyBilling, IsReadOnly);                        
    // Monthly billing uses combos for its dates, but they get the same state condition as the date
    // pickers in other sections.
    base.SetState(rbMonthlyBillingAllData, IsReadOnly || !cgbMonthlyBilling.Checked);
    base.SetState(rbMonthlyBillingSets, IsReadOnly || !cgbMonthlyBilling.Checked);
    base.SetState(nudMonthlyBillingSets, IsReadOnly || !cgbMonthlyBilling.Checked);             
    base.SetState(rbMonthlyBillingByDate, IsReadOnly || !cgbMonthlyBilling.Checked);          
    base.SetState(lblMonthlyBillingStartDate, IsReadOnly || !cgbMonthlyBilling.Checked);     
    base.SetState(cmbMonthlyBillingStartDate, IsReadOnly || !cgbMonthlyBilling.Checked);       
    base.SetState(lblMonthlyBillingEndDate, IsReadOnly || !cgbMonthlyBilling.Checked);        
    base.SetState(cmbMonthlyBillingEndDate, IsReadOnly || !cgbMonthlyBilling.Checked);   

    //Daily billing
    base.SetState(cgbDailyBilling, IsReadOnly);                       
    base.SetState(rbDailyBillingAllData, IsReadOnly || !cgbDailyBilling.Checked);
    base.SetState(rbDailyBillingSets, IsReadOnly || !cgbDailyBilling.Checked);
    base.SetState(nudDailyBillingSets, IsReadOnly || !cgbDailyBilling.Checked);             
    base.SetState(rbDailyBillingByDate, IsReadOnly || !cgbDailyBilling.Checked);          
    base.SetState(lblDailyBillingStartDate, IsReadOnly || !cgbDailyBilling.Checked);     
    base.SetState(dtpDailyBillingStartDate, IsReadOnly || !cgbDailyBilling.Checked);       
    base.SetState(lblDailyBillingEndDate, IsReadOnly || !cgbDailyBilling.Checked);        
    base.SetState(dtpDailyBillingEndDate, IsReadOnly || !cgbDailyBilling.Checked);   

    //DLMS inst. profile
    base.SetState(cgbDLMSInstProfile, IsReadOnly);                       
    // This applies enabled state only; SetDLMSInstState decides separately which of these controls
    // are visible.
    base.SetState(rbDLMSInstAll, IsReadOnly || !cgbDLMSInstProfile.Checked);
    base.SetState(rbDLMSInstDays, IsReadOnly || !cgbDLMSInstProfile.Checked);
    base.SetState(nudDLMSInstDays, IsReadOnly || !cgbDLMSInstProfile.Checked);          
    base.SetState(rbDLMSInstByDate, IsReadOnly || !cgbDLMSInstProfile.Checked);       
    base.SetState(lblDLMSInstDateFrom, IsReadOnly || !cgbDLMSInstProfile.Checked);    
    base.SetState(dtpDLMSInstByDateFrom, IsReadOnly || !cgbDLMSInstProfile.Checked);      
    base.SetState(lblDLMSInstDateTo, IsReadOnly || !cgbDLMSInstProfile.Checked);      
    base.SetState(dtpDLMSInstByDateTo, IsReadOnly || !cgbDLMSInstProfile.Checked);      


    //Historical Account
    base.SetState(cgbHistoricalAccount, IsReadOnly);                         
    // The historical account, historical financial, daily financial and snapshot sections also
    // have Set*State methods that handle visibility, separately from the state set here.
    base.SetState(rdbHistoricalAccountAllData, IsReadOnly || !cgbHistoricalAccount.Checked);
    base.SetState(rdbHistoricalAccountBySets, IsReadOnly || !cgbHistoricalAccount.Checked);
    base.SetState(nudHistoricalAccountSets, IsReadOnly || !cgbHistoricalAccount.Checked);           
    base.SetState(rdbHistoricalAccountByDate, IsReadOnly || !cgbHistoricalAccount.Checked);     
    base.SetState(lblHistoricalAccountStartDate, IsReadOnly || !cgbHistoricalAccount.Checked);
    base.SetState(cmbHistoricalAccountStartDate, IsReadOnly || !cgbHistoricalAccount.Checked);   
    base.SetState(lblHistoricalAccountEndDate, IsReadOnly || !cgbHistoricalAccount.Checked);   
    base.SetState(cmbHistoricalAccountEndDate, IsReadOnly || !cgbHistoricalAccount.Checked);   

    //Historical financial
    base.SetState(cgbHistoricalFinancial, IsReadOnly);                           
    base.SetState(rdbHistoricalFinancialAllData, IsReadOnly || !cgbHistoricalFinancial.Checked);
    base.SetState(rdbHistoricalFinancialSets, IsReadOnly || !cgbHistoricalFinancial.Checked);
    base.SetState(nudHistoricalFinancialSets, IsReadOnly || !cgbHistoricalFinancial.Checked);           
    base.SetState(rdbHistoricalFinancialByDate, IsReadOnly || !cgbHistoricalFinancial.Checked);     
    base.SetState(lblHistoricalFinancialStartDate, IsReadOnly || !cgbHistoricalFinancial.Checked);
    base.SetState(cmbHistoricalFinancialStartDate, IsReadOnly || !cgbHistoricalFinancial.Checked);   
    base.SetState(lblHistoricalFinancialEndDate, IsReadOnly || !cgbHistoricalFinancial.Checked);   
    base.SetState(cmbHistoricalFinancialEndDate, IsReadOnly || !cgbHistoricalFinancial.Checked);   

    //Daily Financial
    base.SetState(cgbDailyFinancialBilling, IsReadOnly);                         
    base.SetState(rdbDailyFinancialBillingAllData, IsReadOnly || !cgbDailyFinancialBilling.Checked);
    base.SetState(rdbDailyFinancialBillingSets, IsReadOnly || !cgbDailyFinancialBilling.Checked);
    base.SetState(nudDailyFinancialSets, IsReadOnly || !cgbDailyFinancialBilling.Checked);           
    base.SetState(rdbDailyFinancialByDate, IsReadOnly || !cgbDailyFinancialBilling.Checked);     
    base.SetState(lblDailyFinancialBillingStartDate, IsReadOnly || !cgbDailyFinancialBilling.Checked);
    base.SetState(dtpDailyFinancialBillingStartDate, IsReadOnly || !cgbDailyFinancialBilling.Checked);  
    base.SetState(lblDailyFinancialBillingEndDate, IsReadOnly || !cgbDailyFinancialBilling.Checked);   
    base.SetState(dtpDailyFinancialBillingEndDate, IsReadOnly || !cgbDailyFinancialBilling.Checked);  

    //Financial Snapshots(Billing log)
    base.SetState(cgbFinancialSnapshots, IsReadOnly);                         
    // The snapshots box is the group CheckTabPageControl recognizes by its caption, so its Checked
    // value also affects the tab icon refreshed below.
    base.SetState(rdbFinancialSnapshotsAllData, IsReadOnly || !cgbFinancialSnapshots.Checked);
    base.SetState(rdbFinancialSnapshotsSets, IsReadOnly || !cgbFinancialSnapshots.Checked);
    base.SetState(nudFinancialSnapshotsSets, IsReadOnly || !cgbFinancialSnapshots.Checked);           
    base.SetState(rdbFinancialSnapshotsByDate, IsReadOnly || !cgbFinancialSnapshots.Checked);     
    base.SetState(lblFinancialSnapshotsFrom, IsReadOnly || !cgbFinancialSnapshots.Checked);
    base.SetState(dtpFinancialSnapshotsStartDate, IsReadOnly || !cgbFinancialSnapshots.Checked);      
    base.SetState(lblFinancialSnapshotsTo, IsReadOnly || !cgbFinancialSnapshots.Checked);        
    base.SetState(dtpFinancialSnapshotsEndDate, IsReadOnly || !cgbFinancialSnapshots.Checked);      


      // This runs after every section's state has been set, so the billing tab icon matches the
      // current check states. The icon comes from CheckTabPageControl, which only marks the tab
      // when a checked group passes its caption or Tag test.
      CheckTabPageControl(tbpBillingRead);

      // Covers only the page boxes that PopulateCheckBoxesGroups has already added; if none were
      // added, the loop does nothing.
      foreach (ECReadOnlyCheckBox ck in FCheckBoxes)
      {
        // Page check boxes depend only on the editor mode, not on any section's group box.
        base.SetState(ck, IsReadOnly);
      }

    }
    #endregion
  }
}
