/*
 * Builds a tree of DLMS data models in which leaf values of a generic type sit inside structures,
 * choices and arrays, and every node answers the same calls. Reads and writes are routed by data
 * index: Populate, ExtractValue and ExtractMeterData walk the children in order and stop at the
 * first leaf that handles the index, so when two leaves share an index only the first is reached.
 * Matches compares two trees' shapes and contents. PopulateFrom copies a second tree of the same
 * shape into this one element by element. Copy clones the tree, and IsComplete reports whether the
 * required leaves hold data.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TELLERA.PMU
{
  /// <summary>
  /// Behaves as a structure except in Matches, which also requires the other item to be a choice.
  /// </summary>
  internal class ECDLMSModelChoice : ECDLMSModelStructure, IEDLMSModelChoice
  {
    public ECDLMSModelChoice()
    {
    }
    public override bool Matches(IEDLMSModelItem pItem)
    {
      return
        (pItem is IEDLMSModelChoice) && base.Matches(pItem);
    }
  }

  internal class ECDLMSModelStructure : ECDLMSModelItem, IEDLMSModelStructure
  {
    /// <summary>
    /// Child items in order; the list object is fixed, and its contents are filled through Items by
    /// the code that builds the model.
    /// </summary>
    private readonly IEDLMSModelItemList FItems = EGCommsCommon.NewDLMSDataItemList();
    public ECDLMSModelStructure()
    {
    }
    /// <summary>
    /// Each child's own Copy is called and the result added, in order, to a new structure.
    /// </summary>
    public override IEDLMSModelItem Copy()
    {
      IEDLMSModelStructure result = new ECDLMSModelStructure();
      foreach(IEDLMSModelItem item in FItems)
      {
        result.Items.Add(item.Copy());
      }
      return result;
    }
    /// <summary>
    /// Returns the meter data of the first child that yields a non-empty string for the index; with
    /// no children or no match the result is empty.
    /// </summary>
    public override string ExtractMeterData(uint pDataIndex)
    {
      string result = "";
      foreach(IEDLMSModelItem item in FItems)
      {
        result = item.ExtractMeterData(pDataIndex);
        if(result != "")
        {
          break;
        }
      }
      return result;
    }
    /// <summary>
    /// Returns the first non-null child value for the index, or null when no child has data for it.
    /// </summary>
    public override object ExtractValue(uint pDataIndex)
    {
      object result = null;
      foreach(IEDLMSModelItem item in FItems)
      {
        result = item.ExtractValue(pDataIndex);
        if(result != null)
        {
          break;
        }
      }
      return result;
    }
    public override bool Matches(IEDLMSModelItem pItem)
    {
      bool result = false;
      if(pItem is IEDLMSModelStructure)
      {
        IEDLMSModelStructure otherStructure = pItem as IEDLMSModelStructure;
        // Equal counts are checked first, so the indexed lookup in the lambda never runs past the
        // other list; Any stops at the first pair that fails. Note that each of the other's
        // children is asked to match this structure's child at the same index, e.g. [a, b] against
        // [a', b'] calls a'.Matches(a), then b'.Matches(b).
        result = otherStructure.Items.Count == FItems.Count &&
          !FItems.Where((IEDLMSModelItem pStructureItem, int pCtr) => { return !otherStructure.Items[pCtr].Matches(pStructureItem); }).Any();
      }
      return result;
    }
    public override bool PopulateFrom(IEDLMSModelItem pItem)
    {
      bool result = false;
      if(pItem is IEDLMSModelStructure)
      {
        IEDLMSModelStructure otherStructure = pItem as IEDLMSModelStructure;
        // Where is lazy, so Any stops at the first child that fails to populate; children before
        // it keep their new data and later ones are left untouched.
        result = otherStructure.Items.Count == FItems.Count &&
          !FItems.Where((IEDLMSModelItem pStructureItem, int pCtr) => { return !pStructureItem.PopulateFrom(otherStructure.Items[pCtr]); }).Any();
      }
      return result;
    }
    public override bool Populate(uint pDataIndex, object pValue)
    {
      // A value goes to at most one leaf: Any stops at the first child, searched depth first, that
      // accepts the index.
      return
        FItems.Any((IEDLMSModelItem pItem) => { return pItem.Populate(pDataIndex, pValue); });
    }
    public override bool IsComplete
    {
      get
      {
        // All over an empty list is true, so a structure with no children counts as complete.
        return
          FItems.All((IEDLMSModelItem pItem) => { return pItem.IsComplete; });
      }
    }
    public IEDLMSModelItemList Items
    {
      get
      {
        return FItems;
      }
    }
  }

  internal class ECDLMSModelItemList : List<IEDLMSModelItem>, IEDLMSModelItemList
  {
    public ECDLMSModelItemList()
    {
    }
  }

  /// <summary>
  /// Base for every model node; subclasses supply copying, lookup by data index, matching,
  /// populating and completeness.
  /// </summary>
  internal abstract class ECDLMSModelItem : IEDLMSModelItem
  {
    protected ECDLMSModelItem()
    {
    }
    public abstract IEDLMSModelItem Copy();
    public abstract string ExtractMeterData(uint pDataIndex);
    public abstract object ExtractValue(uint pDataIndex);
    public abstract bool Populate(uint pDataIndex, object pValue);
    public abstract bool Matches(IEDLMSModelItem pItem);
    public abstract bool PopulateFrom(IEDLMSModelItem pItem);
    public abstract bool IsComplete
    {
      get;
    }
  }

  /// <summary>
  /// A structure that also carries a minimum and maximum element count and a compact flag, which
  /// take part in matching and populating.
  /// </summary>
  internal class ECDLMSModelArray : ECDLMSModelStructure, IEDLMSModelArray
  {
    private readonly bool FIsCompact;
    /// <summary>
    /// Both defaults of 1 are replaced by the constructor's arguments.
    /// </summary>
    private readonly uint FMinQuantity = 1;
    private readonly uint FMaxQuantity = 1;
    public ECDLMSModelArray(uint pMinQuantity, uint pMaxQuantity, bool pIsCompact)
    {
      FMinQuantity = pMinQuantity;
      FMaxQuantity = pMaxQuantity;
      FIsCompact = pIsCompact;
    }
    public override IEDLMSModelItem Copy()
    {
      IEDLMSModelArray result = new ECDLMSModelArray(FMinQuantity, FMaxQuantity, FIsCompact);
      foreach(IEDLMSModelItem item in Items)
      {
        result.Items.Add(item.Copy());
      }
      return result;
    }
    public override bool IsComplete
    {
      get
      {
        // Only the first FMinQuantity items must hold data; items beyond the minimum are optional.
        // Items must hold at least FMinQuantity entries for this indexing to succeed.
        for(int ctr = 0; ctr < FMinQuantity; ctr++)
        {
          if(!Items[ctr].IsComplete)
          {
            return false;
          }
        }
        return true;
      }
    }
    public override bool Matches(IEDLMSModelItem pItem)
    {
      if(pItem is IEDLMSModelArray)
      {
        IEDLMSModelArray otherArray = pItem as IEDLMSModelArray;
        // Bounds and compact flag must be equal before the element-wise structure comparison runs.
        return
          (otherArray.MinQuantity == FMinQuantity) &&
          (otherArray.MaxQuantity == FMaxQuantity) &&
          (otherArray.IsCompact == FIsCompact) &&
          base.Matches(pItem);
      }
      else
      {
        return false;
      }
    }
    public override bool PopulateFrom(IEDLMSModelItem pItem)
    {
      bool result = false;
      if(pItem is IEDLMSModelArray)
      {
        IEDLMSModelArray otherArray = pItem as IEDLMSModelArray;
        // The source's element count must lie within the range, e.g. 3 elements against min 1 and
        // max 5 passes. Source element i then populates this array's item i, stopping at the first
        // failure, so this array's Items must already hold at least as many entries as the source.
        result = otherArray.Items.Count >= FMinQuantity &&
                 otherArray.Items.Count <= FMaxQuantity &&
                 !otherArray.Items.Where((pArrayItem, pCtr) => { return !Items[pCtr].PopulateFrom(pArrayItem); }).Any();
      }
      return result;
    }
    public bool IsCompact
    {
      get
      {
        return FIsCompact;
      }
    }
    public uint MaxQuantity
    {
      get
      {
        return FMaxQuantity;
      }
    }
    public uint MinQuantity
    {
      get
      {
        return FMinQuantity;
      }
    }
  }

  /// <summary>
  /// Leaf node holding one value of type ETDataType, tagged with its DLMS data type, its data
  /// index, an optional size and a bit order.
  /// </summary>
  internal class ECDLMSModelValue<ETDataType> : ECDLMSModelItem, IEDLMSModelValue<ETDataType>
  {
    private readonly ENDLMSDataType FDataType;
    private ETDataType FDLMSData;
    private readonly uint FDataIndex;
    /// <summary>
    /// Set by every DLMSData assignment and cleared only by an errored meter read or by Copy from
    /// an empty source, so it, not a null check, tells whether the value holds data.
    /// </summary>
    private bool FHasData = false;
    /// <summary>
    /// Zero means no size limit; a positive value caps the length of octet and visible strings and
    /// fixes the length of bit strings.
    /// </summary>
    private int FSize = 0;
    private readonly ENBitOrder FBitOrder;
    public ECDLMSModelValue(ENDLMSDataType pDataType, uint pDataIndex)
    {
      FDataType = pDataType;
      FDataIndex = pDataIndex;
    }
    public ECDLMSModelValue(ENDLMSDataType pDataType, uint pDataIndex, int pSize, ENBitOrder pBitOrder = ENBitOrder.Undefined) : this(pDataType, pDataIndex)
    {
      FSize = pSize;
      FBitOrder = pBitOrder;
    }
    /// <summary>
    /// The bit order is passed on, so the copy keeps the same order.
    /// </summary>
    public override IEDLMSModelItem Copy()
    {
      ECDLMSModelValue<ETDataType> result = new ECDLMSModelValue<ETDataType>(FDataType, FDataIndex, FSize, FBitOrder);
      result.DLMSData = FDLMSData;
      // Assigning DLMSData above marked the copy as holding data; this restores the source's flag
      // so a copy of an empty value stays empty.
      result.FHasData = FHasData;
      return result;
    }
    public override string ExtractMeterData(uint pDataIndex)
    {
      return pDataIndex == FDataIndex && FHasData ? MeterData : "";
    }
    public override object ExtractValue(uint pDataIndex)
    {
      if(pDataIndex == FDataIndex && FHasData)
      {
        // LSB-leading bit strings were reversed when stored by Populate, so reversing again
        // returns the order they were given in, e.g. "1100" is stored as "0011" and returned as
        // "1100".
        if(FDLMSData is string && FDataType == ENDLMSDataType.BitString && FBitOrder == ENBitOrder.LSBLeading)
        {
          char[] reverseString = (FDLMSData as string).ToCharArray();
          Array.Reverse(reverseString);
          return new string(reverseString);
        }
        else
        {
          return FDLMSData;
        }
        
      }
      else
      {
        return null;
      }
    }
    public override bool Matches(IEDLMSModelItem pItem)
    {
      if(pItem is ECDLMSModelValue<ETDataType>)
      {
        ECDLMSModelValue<ETDataType> otherValue = pItem as ECDLMSModelValue<ETDataType>;
        if(otherValue.DataType == FDataType &&
           otherValue.DataIndex == FDataIndex &&
           otherValue.HasData == FHasData &&
           otherValue.Size == FSize)
        {
          // Two null values match. When the other value is null and this one is not, the result is
          // false; otherwise the other value's Equals decides.
          if(otherValue.DLMSData != null || FDLMSData != null)
          {
            if(otherValue.DLMSData != null)
            {
              return otherValue.DLMSData.Equals(FDLMSData);
            }
            else
            {
              return false;
            }
          }
          else
          {
            return true;
          }
        }
        else
        {
          return false;
        }
      }
      else
      {
        return false;
      }
    }
    public override bool PopulateFrom(IEDLMSModelItem pItem)
    {
      // String sources for date and time types carry encoded meter data, which is parsed into a
      // new date, time or date-time object. These checks come before the same-type branch so such
      // strings are not copied as plain values.
      if(pItem is ECDLMSModelValue<string> && FDataType == ENDLMSDataType.DateTime) // Timestamps from other devices (e.g. ZMG Storage Cell)
      {
        IEDLMSDateTime dateTime = EGCommsCommon.NewDLMSDateTime();
        dateTime.DLMSData = (pItem as ECDLMSModelValue<string>).MeterData;
        Value = dateTime;
        return true;
      }
      else if(pItem is ECDLMSModelValue<string> && FDataType == ENDLMSDataType.Date)
      {
        IEDLMSDate date = EGCommsCommon.NewDLMSDate();
        date.DLMSData = (pItem as ECDLMSModelValue<string>).MeterData;
        Value = date;
        return true;
      }
      else if(pItem is ECDLMSModelValue<string> && FDataType == ENDLMSDataType.Time)
      {
        IEDLMSTime time = EGCommsCommon.NewDLMSTime();
        time.DLMSData = (pItem as ECDLMSModelValue<string>).MeterData;
        Value = time;
        return true;
      }
      else if(pItem is ECDLMSModelValue<string> && FDataType == ENDLMSDataType.CurrentDateTime)
      {
        IEDLMSDateTime currentDateTime = EGCommsCommon.NewDLMSDateTime();
        currentDateTime.DLMSData = (pItem as ECDLMSModelValue<string>).MeterData;
        Value = currentDateTime;
        return true;
      }
      else if(pItem is ECDLMSModelValue<string> && FDataType == ENDLMSDataType.CurrentUTCDateTime)
      {
        IEDLMSDateTime currentUTCDateTime = EGCommsCommon.NewDLMSDateTime();
        currentUTCDateTime.DLMSData = (pItem as ECDLMSModelValue<string>).MeterData;
        Value = currentUTCDateTime;
        return true;
      }
      else if((pItem is ETDataType) && FDataType == ENDLMSDataType.Generic)
      {
        Value = pItem.Copy();
        return true;
      }
      else if(pItem is ECDLMSModelValue<string> && (FDataType == ENDLMSDataType.OctetString || FDataType == ENDLMSDataType.VisibleString))
      {
        ECDLMSModelValue<string> otherItem = pItem as ECDLMSModelValue<string>;
        // The data type must be the same and the source no longer than this value, e.g. a size 6
        // source fits a size 8 target while a size 10 one is refused.
        if(otherItem.DataType == FDataType && otherItem.Size <= FSize)
        {
          Value = otherItem.Value;
          return true;
        }
        else
        {
          return false;
        }
      }
     else if((pItem is ECDLMSModelValue<byte>) && FDataType == ENDLMSDataType.Boolean)
      {
        ECDLMSModelValue<byte> otherItem = pItem as ECDLMSModelValue<byte>;
        // Any byte whose meter data is not "00" becomes true.
        Value = otherItem.MeterData != "00";
        return true;
      }
      else if(pItem is ECDLMSModelValue<ETDataType>)                                   // For certain meters e.g. ZMG &  ARM the attribute order does not conform and data needs to be copied
      {
        ECDLMSModelValue<ETDataType> otherItem = pItem as ECDLMSModelValue<ETDataType>;
        // This same-type fallback needs equal data type and equal size.
        if(otherItem.DataType == FDataType && otherItem.Size == FSize)
        {
          Value = otherItem.Value;
          return true;
        }
        else
        {
          return false;
        }
      }
      else
      {
        return false;
      }
    }
    public override bool Populate(uint pDataIndex, object pValue)
    {
      // Returns false for any other index, which lets structures keep searching for the leaf that
      // owns it.
      if(pDataIndex == FDataIndex)
      {
        // LSB-leading bit strings are stored reversed, which ExtractValue undoes.
        if(pValue is string && FDataType == ENDLMSDataType.BitString && FBitOrder == ENBitOrder.LSBLeading)
        {
          char[] reverseString = (pValue as string).ToCharArray();
          Array.Reverse(reverseString);
          Value = new string(reverseString);
        }
        else
        {
          Value = pValue;
        }
        return true;
      }
      else
      {
        return false;
      }
    }
    public uint DataIndex
    {
      get
      {
        return FDataIndex;
      }
    }
    public ENDLMSDataType DataType
    {
      get
      {
        return FDataType;
      }
    }
    public ETDataType DLMSData
    {
      get
      {
        return FDLMSData;
      }
      set
      {
        FDLMSData = value;
        // Strings longer than a positive size are cut to the first FSize characters, e.g. size 4
        // turns "ABCDEF" into "ABCD". HasData is set even when the assigned value is default.
        if(FDLMSData is string && FSize > 0 && ((string)Convert.ChangeType(FDLMSData, typeof(string))).Length > FSize)
        {
          FDLMSData = (ETDataType)Convert.ChangeType(((string)Convert.ChangeType(FDLMSData, typeof(string))).Substring(0, FSize), typeof(ETDataType));
        }
        FHasData = true;
      }
    }
    public bool HasData
    {
      get
      {
        return FHasData;
      }
    }
    public string MeterData
    {
      get
      {
        if(FDataType == ENDLMSDataType.BitString) // Must ensure that bitstring is started on an octet boundary when sending to the meter
        {
          int dataLength = ((string)Convert.ChangeType(FDLMSData, typeof(string))).Length;
          // The length is rounded up to the next multiple of 8, e.g. 13 bits become 16 (13 % 8 =
          // 5, plus 3).
          if(dataLength % 8 > 0)
          {
            dataLength += (8 - (dataLength % 8));
          }
          return EGCommsCommon.ToMeterData(FDataType, FDLMSData, dataLength);
        }
        else
        {
          return EGCommsCommon.ToMeterData(FDataType, FDLMSData, 0);
        }
      }
      set
      {
        if(value == "?") // Errored read
        {
          // Clearing both the flag and the data makes the value incomplete and makes ExtractValue
          // return null.
          FHasData = false;
          FDLMSData = default(ETDataType);
        }
        else
        {
          switch(FDataType)
          {
            case ENDLMSDataType.DateTime:
              // Date and time strings update the object already held, and only when the length
              // fits; otherwise, or when no such object is held, the input is ignored and HasData
              // is unchanged.
              if(value.Length == 24 && FDLMSData is IEDLMSDateTime)
              {
                (FDLMSData as IEDLMSDateTime).DLMSData = value;
              }
              break;
            case ENDLMSDataType.Date:
              if(value.Length == 10 && FDLMSData is IEDLMSDate)
              {
                (FDLMSData as IEDLMSDate).DLMSData = value;
              }
              break;
            case ENDLMSDataType.Time:
              if(value.Length == 8 && FDLMSData is IEDLMSTime)
              {
                (FDLMSData as IEDLMSTime).DLMSData = value;
              }
              break;
            case ENDLMSDataType.CurrentDateTime:
            case ENDLMSDataType.CurrentUTCDateTime:
              if(value.Length == 24 && FDLMSData is IEDLMSDateTime)
              {
                (FDLMSData as IEDLMSDateTime).DLMSData = value;
              }
              break;
            // Null data carries nothing to store.
            case ENDLMSDataType.NullData:
              break;
            default:
              // Other types are decoded with the current size and stored through Value, which also
              // sets HasData.
              Value = EGCommsCommon.FromMeterData(FDataType, value, FSize);
              break;
          }
        }
      }
    }
    public object Value
    {
      get
      {
        return FDLMSData;
      }
      set
      {
        try
        {
          ETDataType data;
          // Convertible inputs are converted to ETDataType; others must already be of that type
          // and are cast. Any failure, from conversion or from the DLMSData setter, is rethrown as
          // a comms exception naming the input type and data type, with the original as inner
          // exception.
          if(value is IConvertible)
          {
            data = (ETDataType)Convert.ChangeType(value, typeof(ETDataType));
          }
          else
          {
            data = (ETDataType)value;
          }
          DLMSData = data;
        }
        catch(Exception ex)
        {
          throw new EXCommsCommonException(String.Format(ELCommsCommon.InvalidDLMSModelValueAssignment, value.GetType(), FDataType), ex);
        }
      }
    }
    public override bool IsComplete
    {
      get
      {
        return FHasData;
      }
    }
    public int Size
    {
      get
      {
        return FSize;
      }
      set
      {
        // Changing the size never sets HasData; for strings it reshapes the stored data at once.
        FSize = value;
        if(FSize > 0)
        {
          if(DataType == ENDLMSDataType.OctetString || DataType == ENDLMSDataType.VisibleString)
          {
            // Octet and visible strings longer than the new size keep only their first FSize
            // characters.
            if(FDLMSData is string && ((string)Convert.ChangeType(FDLMSData, typeof(string))).Length > FSize)
            {
              FDLMSData = (ETDataType)Convert.ChangeType(((string)Convert.ChangeType(FDLMSData, typeof(string))).Substring(0, FSize), typeof(ETDataType));
            }
          }
          else if(DataType == ENDLMSDataType.BitString)
          {
            // Bit strings are left-padded with '0' or keep their rightmost FSize characters: size
            // 8 turns "101" into "00000101" and "1101100110" into "01100110".
            string valueStr = (string)Convert.ChangeType(FDLMSData, typeof(string));
            while(valueStr.Length < FSize)
            {
              valueStr = "0" + valueStr;
            }
            if(valueStr.Length > FSize)
            {
              valueStr = valueStr.Substring(valueStr.Length - FSize);
            }
            FDLMSData = (ETDataType)Convert.ChangeType(valueStr, typeof(ETDataType));
          }
        }
      }
    }
  }
}
