/*
 * Describes a meter type that derives directly from ECMeterType and supplies its own register
 * layout. DoGetDataMapping turns an item type and index into a code, an entry offset and a data
 * type or a pair of trailing numbers. DoGetReadBlockStructure and DoGetWriteBlockStructure give
 * the block sizes for those same codes, so an offset changed in one place needs checking against
 * the other. Compatibility, sign-on, supported comms methods and the element, load profiling and
 * relay selection lists complete the description. Each override defers to ECMeterType for anything
 * it does not list.
 */
using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.PMU
{
  internal class ECMTPPMPoint8 : ECMeterType
  {
    /// <summary>
    /// DL_AC1140 and DL_MT880 share the same mappings. Cases that use pIndices[0] need at least one
    /// index: an empty array throws IndexOutOfRangeException and a null array throws
    /// NullReferenceException before any mapping is built.
    /// </summary>
    protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType,int[] pIndices,ENCommsMethod pMethod)
    { 
      switch (pMethod)
      {
        case ENCommsMethod.DL_AC1140: 
        case ENCommsMethod.DL_MT880: 
        {
          switch (pItemType) 
          {
            // Each single-value item reads one float at offset 0 of its own code, matching the
            // block size of 1 given for these codes below.
            case ENPMUItemType.DTActVoltsPhsA: return EGScheme.Factory.NewDataMapping("741"    ,0,1,ENMeterDataType.mdtFloat ,pMethod);
            case ENPMUItemType.DTActVoltsPhsB: return EGScheme.Factory.NewDataMapping("742"    ,0,1,ENMeterDataType.mdtFloat ,pMethod);
            case ENPMUItemType.DTActVoltsPhsC: return EGScheme.Factory.NewDataMapping("743"    ,0,1,ENMeterDataType.mdtFloat ,pMethod);
              
            case ENPMUItemType.DTActAmpsPhsA: return EGScheme.Factory.NewDataMapping("744"    ,0,1,ENMeterDataType.mdtFloat ,pMethod);
            case ENPMUItemType.DTActAmpsPhsB: return EGScheme.Factory.NewDataMapping("745"    ,0,1,ENMeterDataType.mdtFloat ,pMethod);              
            case ENPMUItemType.DTActAmpsPhsC: return EGScheme.Factory.NewDataMapping("751"    ,0,1,ENMeterDataType.mdtFloat ,pMethod);
              
            case ENPMUItemType.DTRPhsAMagActAmps  : return EGScheme.Factory.NewDataMapping("752"  ,0,1,ENMeterDataType.mdtFloat ,pMethod);
            case ENPMUItemType.DTRPhsAPhaseActAmps: return EGScheme.Factory.NewDataMapping("753"  ,0,1,ENMeterDataType.mdtFloat ,pMethod);          
            case ENPMUItemType.DTRPhsBMagActAmps  : return EGScheme.Factory.NewDataMapping("754"  ,0,1,ENMeterDataType.mdtFloat ,pMethod);
            case ENPMUItemType.DTRPhsBPhaseActAmps: return EGScheme.Factory.NewDataMapping("755"  ,0,1,ENMeterDataType.mdtFloat ,pMethod);     
            
            // Code 885 holds two entries per index. The even entry pIndices[0]*2 is shared by
            // relay and tamper status; the odd entry pIndices[0]*2+1 is shared by input switch,
            // reverse power flow and phase sequence, each item using different trailing numbers.
            // For index 3 these are entries 6 and 7. Indices 0 to 23 keep both entries below 48,
            // the size of the first 885 block.
            case ENPMUItemType.DTRelayStatus: return EGScheme.Factory.NewDataMapping("885",pIndices[0]*2,1,0,6,pMethod); 
            case ENPMUItemType.DTTamperStatus: return EGScheme.Factory.NewDataMapping("885",pIndices[0]*2,1,6,2,pMethod);             
            
            case ENPMUItemType.DTInputSwitchStatus: return EGScheme.Factory.NewDataMapping("885",pIndices[0]*2+1,1,0,5,pMethod);             
            case ENPMUItemType.DTReversePowerFlowStatus: return EGScheme.Factory.NewDataMapping("885",pIndices[0]*2+1,1,5,2,pMethod);                         
            case ENPMUItemType.DTPhaseSequenceStatus: return EGScheme.Factory.NewDataMapping("885",pIndices[0]*2+1,1,7,1,pMethod);                         

            // Code 886 begins with seven values read directly at pIndices[0], so indices 0 to 6
            // stay inside that first group. Per-element values follow at pIndices[0]*5 plus 7 to
            // 11: element 0 uses entries 7 to 11 and element 1 uses 12 to 16, five entries per
            // element with no overlap.
            case ENPMUItemType.DTMeasValue : return EGScheme.Factory.NewDataMapping("886",pIndices[0],1,ENMeterDataType.mdtFloat,pMethod);          
            case ENPMUItemType.DTMeasQuad : return EGScheme.Factory.NewDataMapping("886",pIndices[0]*5+7,1,ENMeterDataType.mdtByte,pMethod);          
            case ENPMUItemType.DTMeasRMSVoltage : return EGScheme.Factory.NewDataMapping("886",pIndices[0]*5+8,1,ENMeterDataType.mdtByte,pMethod);                    
            case ENPMUItemType.DTMeasRMSCurrent : return EGScheme.Factory.NewDataMapping("886",pIndices[0]*5+9,1,ENMeterDataType.mdtFloat,pMethod);                    
            case ENPMUItemType.DTMeasActivePower : return EGScheme.Factory.NewDataMapping("886",pIndices[0]*5+10,1,ENMeterDataType.mdtFloat,pMethod);                    
            case ENPMUItemType.DTMeasReactivePower : return EGScheme.Factory.NewDataMapping("886",pIndices[0]*5+11,1,ENMeterDataType.mdtFloat,pMethod);                    
            
            // 883 LoadProfiling
            case ENPMUItemType.DTLPIntervalActiveEnergy: return EGScheme.Factory.NewDataMapping("883", pIndices[0]*2  ,1,ENMeterDataType.mdtByte ,pMethod) ; 
            // Code 883 also uses two entries per index. The even entry is read whole as a byte for
            // interval energy, and the odd entry is shared by interval power and interval length.
            // The block size of 24 fits indices 0 to 11; for example, index 11 reads entries 22
            // and 23.
            case ENPMUItemType.DTLPIntervalActivePower : return EGScheme.Factory.NewDataMapping("883",  pIndices[0]*2+1,1,0,5,pMethod);                             
            case ENPMUItemType.DTLPIntervalLength      : return EGScheme.Factory.NewDataMapping("883",  pIndices[0]*2+1,1,5,3,pMethod);             
            
            // The message counters sit after the 48 status entries of code 885, at 48 plus the
            // index, so index 0 reads entry 48. Both counters share that entry and differ only in
            // their trailing numbers. The second 885 block has 4 entries, filled by indices 0 to
            // 3.
            case ENPMUItemType.DTMessageRemaining: return EGScheme.Factory.NewDataMapping("885" ,pIndices[0]+48,1,0,4,pMethod);                                      
            case ENPMUItemType.DTMessageCenterRemaining: return EGScheme.Factory.NewDataMapping("885" ,pIndices[0]+48,1,4,4,pMethod);                                                  
            
          }          
          break;
        }
      }
      // Reached for every other comms method, and for any DL_AC1140 or DL_MT880 item without a
      // case above.
      return base.DoGetDataMapping(pItemType, pIndices, pMethod);
    }

    /// <summary>
    /// Block sizes are given only for DL_AC1140; under DL_MT880, which the data mapping also
    /// accepts, the base answers. Each single-value code is one block of 1, 883 is one block of 24,
    /// 885 is blocks of 48 and 4, and 886 is 7 followed by four blocks of 60, 247 entries in all.
    /// </summary>
    protected override int[] DoGetReadBlockStructure(string pCode,ENCommsMethod pMethod)
    {
      switch(pMethod)
      { 
        case ENCommsMethod.DL_AC1140: 
        {
          switch (pCode)
          {
            case "741" : return new int[]{1};        
            case "742" : return new int[]{1};        
            case "743" : return new int[]{1};        
            case "744" : return new int[]{1};        
            case "745" : return new int[]{1};        
            case "751" : return new int[]{1};        
            case "752" : return new int[]{1}; 
            case "753" : return new int[]{1}; 
            case "754" : return new int[]{1}; 
            case "755" : return new int[]{1}; 
            
            // Load Profiling
            case "883": return new int[]{24};               
            
            case "885": return new int[]{48,4};                                                                     
            case "886": return new int[]{7,60,60,60,60};    
          }    
          break;
        }
      }
      return base.DoGetReadBlockStructure(pCode,pMethod);      
    }
    
    /// <summary>
    /// Returns exactly the same structures as the read method for every code. A change to one table
    /// should be copied to the other so that reads and writes of a code use the same layout.
    /// </summary>
    protected override int[] DoGetWriteBlockStructure(string pCode,ENCommsMethod pMethod)
    {
      switch(pMethod)
      { 
        case ENCommsMethod.DL_AC1140: 
        {
          switch (pCode)
          {
            case "741" : return new int[]{1};        
            case "742" : return new int[]{1};        
            case "743" : return new int[]{1};        
            case "744" : return new int[]{1};        
            case "745" : return new int[]{1};        
            case "751" : return new int[]{1};        
            case "752" : return new int[]{1}; 
            case "753" : return new int[]{1}; 
            case "754" : return new int[]{1}; 
            case "755" : return new int[]{1}; 
            
            // Load Profiling
            case "883": return new int[]{24};               
            
            case "885": return new int[]{48,4};                                                                     
            case "886": return new int[]{7,60,60,60,60};    
          }    
          break;
        }
      }      
      return base.DoGetWriteBlockStructure(pCode,pMethod);            
    }

    //==========================================================================
    // ECMeterType
    
    protected override bool IsCompatible(ENPMUSetType pSetType,ENSchemeType pSchemeType)
    {
      // Accepts PST061223 for MeterReading, PrePayment and AAAppSetup. It never returns false
      // itself, so every other pairing is decided by ECMeterType.
      switch (pSchemeType)
      {
        case ENSchemeType.MeterReading: 
        case ENSchemeType.PrePayment:
        {
          switch (pSetType)
          {
            case ENPMUSetType.PST061223  : return true;
          }
          break;
        }
        case ENSchemeType.AAAppSetup: 
        {
          switch (pSetType)
          {
            case ENPMUSetType.PST061223  : return true;          
          }
          break;
        }
      }
      return base.IsCompatible(pSetType,pSchemeType);
    }

    public override ENMeterType GetMeterType()
    {
      return ENMeterType.MTPPM_Point8; 
    }

    /// <summary>
    /// Holds one sign-on, rebuilt as a new array on every read.
    /// </summary>
    protected override IESignOn[] CompatibleSignOns
    {
      get
      {
        IESignOn[] result = new IESignOn[1]
          { EGMeterType.Factory.NewSignOn(
            "001",
            "010",
            "*") };
        return result;
      }
    }
    
    /// <summary>
    /// Offers three element choices labelled 1 to 3, each carrying the same number as a uint. A new
    /// list is built on each access.
    /// </summary>
    public override IESelectionList ElementSelections
    {
      get
      {
        IESelectionList result = EGGlobal.Factory.NewSelectionList();           
        result.Add(EGGlobal.Factory.NewSelection("1","",((uint)1)) );
        result.Add(EGGlobal.Factory.NewSelection("2","",((uint)2)) );
        result.Add(EGGlobal.Factory.NewSelection("3","",((uint)3)) );
        return result;
      }
    }

    /// <summary>
    /// Offers two choices, true first and then false, each labelled by ECLib.BoolToDesc.
    /// </summary>
    public override IESelectionList LoadProfilingSelections
    {
      get
      {
        IESelectionList result = EGGlobal.Factory.NewSelectionList();
        result.Add(EGGlobal.Factory.NewSelection(ECLib.BoolToDesc(true),true));
        result.Add(EGGlobal.Factory.NewSelection(ECLib.BoolToDesc(false),false));
        return result;
      }
    }

    /// <summary>
    /// Offers relay choices with the uint values 0, 2, 3 and 4, each labelled with its own number.
    /// </summary>
    public override IESelectionList RelaySelections
    {
      get
      {
        IESelectionList result = EGGlobal.Factory.NewSelectionList();
        result.Add(EGGlobal.Factory.NewSelection("0","",((uint) 0)) );
        result.Add(EGGlobal.Factory.NewSelection("2","",((uint) 2)) );
        result.Add(EGGlobal.Factory.NewSelection("3","",((uint) 3)) );
        result.Add(EGGlobal.Factory.NewSelection("4","",((uint) 4)) );
        return result;
      }
    }

    /// <summary>
    /// Lists DL_AC1140 alone, the only method the block-structure overrides above handle.
    /// </summary>
    public override ENCommsMethod[] SupportedCommsMethods
    {
      get { return new ENCommsMethod[1]{ENCommsMethod.DL_AC1140}; }
    }
    
    public override string Name
    {
      get { return ELMeterTypeCommon.MeterNamePPMPoint8; }
    }
  }
}
