/*
 * Decides, for one meter model in the Russia family, which clients may read or write which COSEM
 * attributes, and fixes its meter type, name, contract count and the data models of a few
 * registers. The access method first turns the logical device and client ID into five flags, then
 * looks up the instance ID and attribute number. A match whose client flag is set returns an
 * access mode at once. Every other combination, including any logical device other than 1, breaks
 * out of the switches and is decided by the base class. Attribute models work the same way, and
 * unknown pairs are passed to the base.
 */
namespace TELLERA.PMU
{
  public class ECMDAS330Russia01 : ECMDAS300RussiaBase
  {
    protected override ENAttributeAccessMode GetAutoCOSEMAttributeAccessMode(ESElement pElement,
                                                                             ushort pLogicalDevice, byte pClientID)
    {
      #region Condition flags
      // Each flag needs logical device 1, and the client IDs 16, 3, 2, 1 and 0 are all different,
      // so at most one flag is true per call. With any other logical device all five flags are
      // false and no case below can return.
      bool lPublicClient =
        pLogicalDevice == 1 && pClientID == 16;

      bool lReadClient =
        pLogicalDevice == 1 && pClientID == 3;

      bool lOperatorClient =
        pLogicalDevice == 1 && pClientID == 2;

      bool lManagementClient =
        pLogicalDevice == 1 && pClientID == 1;

      bool lFullClient =
        pLogicalDevice == 1 && pClientID == 0;
      #endregion Condition flags

      #region Attributes access modes
      switch (pElement.InstanceID)
      {
        #region 0-128:44.0.0.255
        // Attributes 1 to 4, 6 and 7 are read-only and attribute 5 is read-write, in both cases
        // only for the read and full clients. The operator and management clients get nothing from
        // this case, and attribute numbers above 7 fall through.
        case "00802C0000FF":
          {
            switch (pElement.Element)
            {
              case 1:
              case 2:
              case 3:
              case 4:
              case 6:
              case 7:
                {
                  if (lReadClient || lFullClient)
                  {
                    return ENAttributeAccessMode.ReadOnly;
                  }
                  break;
                }
              case 5:
                {
                  if (lReadClient || lFullClient)
                  {
                    return ENAttributeAccessMode.ReadAndWrite;
                  }
                  break;
                }
            }
            break;
          }
        #endregion 0-128:44.0.0.255
        #region 0-0:0.1.12.255; 0-0:0.1.13.255
        case "000000010CFF":
        case "000000010DFF":
          {
            switch (pElement.Element)
            {
              case 1:
              case 2:
                {
                  // The access check sits inside braces, but the break after them is outside. A
                  // failed check therefore still leaves the switch and reaches the base call. The
                  // same layout recurs in later cases.
                  if (lOperatorClient || lManagementClient || lFullClient)
                    return ENAttributeAccessMode.ReadOnly;
                }
                break;
            }
            break;
          }
        #endregion 0-0:0.1.12.255; 0-0:0.1.13.255
        #region 0-0:11.0.2.255 - 0-0:11.0.6.255
        // Only these four IDs, whose fifth byte is 02, 03, 05 or 06, take this rule.
        case "00000B0002FF":
        case "00000B0003FF":
        case "00000B0005FF":
        case "00000B0006FF":
          {
            switch (pElement.Element)
            {
              case 1:
                {
                  if (lOperatorClient || lManagementClient || lFullClient)
                    return ENAttributeAccessMode.ReadOnly;
                }
                break;
              // Order matters here: the operator check returns first, so the operator never
              // reaches the read-write branch, while management and full clients get ReadAndWrite.
              // This tiered pattern repeats for several objects below.
              case 2:
                {
                  if (lOperatorClient)
                  {
                    return ENAttributeAccessMode.ReadOnly;
                  }
                  if (lManagementClient || lFullClient)
                  {
                    return ENAttributeAccessMode.ReadAndWrite;
                  }
                  break;
                }
            }
            break;
          }
        #endregion 0-0:11.0.2.255 - 0-0:11.0.6.255
        #region 0-0:13.0.2.255; 0-0:13.0.3.255
        // Attributes 1 to 5 are read-only for operator, management and full clients. Attributes 6
        // to 10 follow the tiered pattern, where the operator reads and the management and full
        // clients write.
        case "00000D0002FF":
        case "00000D0003FF":
          {
            switch (pElement.Element)
            {
              case 1:
              case 2:
              case 3:
              case 4:
              case 5:
                {
                  if (lOperatorClient || lManagementClient || lFullClient)
                    return ENAttributeAccessMode.ReadOnly;
                }
                break;
              case 6:
              case 7:
              case 8:
              case 9:
              case 10:
                {
                  if (lOperatorClient)
                  {
                    return ENAttributeAccessMode.ReadOnly;
                  }
                  if (lManagementClient || lFullClient)
                  {
                    return ENAttributeAccessMode.ReadAndWrite;
                  }
                  break;
                }
            }
            break;
          }
        #endregion 0-0:13.0.2.255; 0-0:13.0.3.255
        #region 0-0:15.1.2.255 - 0-0:15.2.3.255
        // Here the read client joins the operator, management and full clients in read-only access
        // to attributes 1 to 4.
        case "00000F0102FF":
        case "00000F0103FF":
        case "00000F0202FF":
        case "00000F0203FF":
          {
            switch (pElement.Element)
            {
              case 1:
              case 2:
              case 3:
              case 4:
                {
                  if (lReadClient || lOperatorClient || lManagementClient || lFullClient)
                    return ENAttributeAccessMode.ReadOnly;
                }
                break;
            }
            break;
          }
        #endregion 0-0:15.1.2.255 - 0-0:15.2.3.255
        #region 0-0:22.0.1.255
        // One object carries three tiers. Attribute 1 is read-only. Attributes 2, 8 and 9 are
        // writable by management and full clients. Attributes 3 to 7 are writable only by the full
        // client, while operator and management may only read them.
        case "0000160001FF":
          {
            switch (pElement.Element)
            {
              case 1:
                {
                  if (lOperatorClient || lManagementClient || lFullClient)
                    return ENAttributeAccessMode.ReadOnly;
                }
                break;
              case 2:
              case 8:
              case 9:
                {
                  if (lOperatorClient)
                  {
                    return ENAttributeAccessMode.ReadOnly;
                  }
                  if (lManagementClient || lFullClient)
                  {
                    return ENAttributeAccessMode.ReadAndWrite;
                  }
                  break;
                }
              case 3:
              case 4:
              case 5:
              case 6:
              case 7:
                {
                  if (lOperatorClient || lManagementClient)
                  {
                    return ENAttributeAccessMode.ReadOnly;
                  }
                  if (lFullClient)
                  {
                    return ENAttributeAccessMode.ReadAndWrite;
                  }
                  break;
                }
            }
            break;
          }
        #endregion 0-0:22.0.1.255
        #region 0-0:94.34.42.255; 0-0:94.34.43.255
        case "00005E222AFF":
        case "00005E222BFF":
          {
            switch (pElement.Element)
            {
              case 1:
                {
                  if (lOperatorClient || lManagementClient || lFullClient)
                    return ENAttributeAccessMode.ReadOnly;
                }
                break;
              case 2:
                {
                  if (lOperatorClient)
                  {
                    return ENAttributeAccessMode.ReadOnly;
                  }
                  if (lManagementClient || lFullClient)
                  {
                    return ENAttributeAccessMode.ReadAndWrite;
                  }
                  break;
                }
            }
            break;
          }
        #endregion 0-0:94.34.42.255; 0-0:94.34.43.255
        #region 0-0:94.34.110.255
        // Attributes 1 and 3 are read-only and attribute 2 uses the tiered pattern; attribute
        // numbers above 3 fall through.
        case "00005E226EFF":
          {
            switch (pElement.Element)
            {
              case 1:
              case 3:
                {
                  if (lOperatorClient || lManagementClient || lFullClient)
                    return ENAttributeAccessMode.ReadOnly;
                }
                break;
              case 2:
                {
                  if (lOperatorClient)
                  {
                    return ENAttributeAccessMode.ReadOnly;
                  }
                  if (lManagementClient || lFullClient)
                  {
                    return ENAttributeAccessMode.ReadAndWrite;
                  }
                  break;
                }
            }
            break;
          }
        #endregion 0-0:94.34.110.255
        #region 0-0:96.14.2.255; 0-0:96.14.3.255
        case "0000600E02FF":
        case "0000600E03FF":
          {
            switch (pElement.Element)
            {
              case 1:
              case 2:
                {
                  if (lReadClient || lOperatorClient || lManagementClient || lFullClient)
                    return ENAttributeAccessMode.ReadOnly;
                }
                break;
            }
            break;
          }
        #endregion 0-0:96.14.2.255; 0-0:96.14.3.255
        #region 0-0:98.1.2.255 - 0-0:98.2.3.255
        // Attributes 1 to 8 are read-only for operator, management and full clients; the read
        // client gets no grant from this case.
        case "0000620102FF":
        case "0000620103FF":
        case "0000620202FF":
        case "0000620203FF":
          {
            switch (pElement.Element)
            {
              case 1:
              case 2:
              case 3:
              case 4:
              case 5:
              case 6:
              case 7:
              case 8:
                {
                  if (lOperatorClient || lManagementClient || lFullClient)
                    return ENAttributeAccessMode.ReadOnly;
                }
                break;
            }
            break;
          }
        #endregion 0-0:98.1.2.255 - 0-0:98.2.3.255
        #region 0-128:3.3.0.255
        // This is the only case that returns NoAccess. Operator and management clients are refused
        // attributes 1 to 3 outright rather than left to the base class, while the full client may
        // read and write them. The read and public clients fall through.
        case "0080030300FF":
          {
            switch (pElement.Element)
            {
              case 1:
              case 2:
              case 3:
                {
                  if (lOperatorClient || lManagementClient)
                  {
                    return ENAttributeAccessMode.NoAccess;
                  }
                  if (lFullClient)
                  {
                    return ENAttributeAccessMode.ReadAndWrite;
                  }
                  break;
                }
            }
            break;
          }
        #endregion 0-128:3.3.0.255
        #region 1-0:1.6.x.255; 1-0:2.6.x.255
        // Each ID is 01 00, then 01 or 02, then 06, then a fifth byte from 0x14 to 0x1A or from
        // 0x1E to 0x24, matching 1-0:1.6.x.255 and 1-0:2.6.x.255. For example, 0100010614FF is
        // 1-0:1.6.20.255. Attributes 1 to 5 are read-only for operator, management and full
        // clients.
        case "0100010614FF": case "0100010615FF": case "0100010616FF": case "0100010617FF":
        case "0100010618FF": case "0100010619FF": case "010001061AFF":
        case "010001061EFF": case "010001061FFF": case "0100010620FF": case "0100010621FF":
        case "0100010622FF": case "0100010623FF": case "0100010624FF":
        case "0100020614FF": case "0100020615FF": case "0100020616FF": case "0100020617FF":
        case "0100020618FF": case "0100020619FF": case "010002061AFF":
        case "010002061EFF": case "010002061FFF": case "0100020620FF": case "0100020621FF":
        case "0100020622FF": case "0100020623FF": case "0100020624FF":
          {
            switch (pElement.Element)
            {
              case 1:
              case 2:
              case 3:
              case 4:
              case 5:
                {
                  if (lOperatorClient || lManagementClient || lFullClient)
                    return ENAttributeAccessMode.ReadOnly;
                }
                break;
            }
            break;
          }
        #endregion 1-0:1.6.x.255; 1-0:2.6.x.255
        #region 1-0:c.8.x.255; 1-0:c.9.x.255; 1-0:12.33.0.255; 1-0:12.37.0.255
        case "0100010814FF": case "0100010815FF": case "0100010816FF": case "0100010817FF":
        case "0100010818FF": case "0100010819FF": case "010001081AFF":
        case "010001081EFF": case "010001081FFF": case "0100010820FF": case "0100010821FF":
        case "0100010822FF": case "0100010823FF": case "0100010824FF":
        case "0100020814FF": case "0100020815FF": case "0100020816FF": case "0100020817FF":
        case "0100020818FF": case "0100020819FF": case "010002081AFF":
        case "010002081EFF": case "010002081FFF": case "0100020820FF": case "0100020821FF":
        case "0100020822FF": case "0100020823FF": case "0100020824FF":
        case "0100050814FF": case "0100050815FF": case "0100050816FF": case "0100050817FF":
        case "0100050818FF": case "0100050819FF": case "010005081AFF":
        case "010005081EFF": case "010005081FFF": case "0100050820FF": case "0100050821FF":
        case "0100050822FF": case "0100050823FF": case "0100050824FF":
        case "0100060814FF": case "0100060815FF": case "0100060816FF": case "0100060817FF":
        case "0100060818FF": case "0100060819FF": case "010006081AFF":
        case "010006081EFF": case "010006081FFF": case "0100060820FF": case "0100060821FF":
        case "0100060822FF": case "0100060823FF": case "0100060824FF":
        case "0100070814FF": case "0100070815FF": case "0100070816FF": case "0100070817FF":
        case "0100070818FF": case "0100070819FF": case "010007081AFF":
        case "010007081EFF": case "010007081FFF": case "0100070820FF": case "0100070821FF":
        case "0100070822FF": case "0100070823FF": case "0100070824FF":
        case "0100080814FF": case "0100080815FF": case "0100080816FF": case "0100080817FF":
        case "0100080818FF": case "0100080819FF": case "010008081AFF":
        case "010008081EFF": case "010008081FFF": case "0100080820FF": case "0100080821FF":
        case "0100080822FF": case "0100080823FF": case "0100080824FF":
        case "0100010914FF": case "0100010915FF": case "0100010916FF": case "0100010917FF":
        case "0100010918FF": case "0100010919FF": case "010001091AFF":
        case "010001091EFF": case "010001091FFF": case "0100010920FF": case "0100010921FF":
        case "0100010922FF": case "0100010923FF": case "0100010924FF":
        case "0100020914FF": case "0100020915FF": case "0100020916FF": case "0100020917FF":
        case "0100020918FF": case "0100020919FF": case "010002091AFF":
        case "010002091EFF": case "010002091FFF": case "0100020920FF": case "0100020921FF":
        case "0100020922FF": case "0100020923FF": case "0100020924FF":
        case "0100050914FF": case "0100050915FF": case "0100050916FF": case "0100050917FF":
        case "0100050918FF": case "0100050919FF": case "010005091AFF":
        case "010005091EFF": case "010005091FFF": case "0100050920FF": case "0100050921FF":
        case "0100050922FF": case "0100050923FF": case "0100050924FF":
        case "0100060914FF": case "0100060915FF": case "0100060916FF": case "0100060917FF":
        case "0100060918FF": case "0100060919FF": case "010006091AFF":
        case "010006091EFF": case "010006091FFF": case "0100060920FF": case "0100060921FF":
        case "0100060922FF": case "0100060923FF": case "0100060924FF":
        case "0100070914FF": case "0100070915FF": case "0100070916FF": case "0100070917FF":
        case "0100070918FF": case "0100070919FF": case "010007091AFF":
        case "010007091EFF": case "010007091FFF": case "0100070920FF": case "0100070921FF":
        case "0100070922FF": case "0100070923FF": case "0100070924FF":
        case "0100080914FF": case "0100080915FF": case "0100080916FF": case "0100080917FF":
        case "0100080918FF": case "0100080919FF": case "010008091AFF":
        case "010008091EFF": case "010008091FFF": case "0100080920FF": case "0100080921FF":
        case "0100080922FF": case "0100080923FF": case "0100080924FF":
        case "01000C2100FF":
        case "01000C2500FF":
          {
            switch (pElement.Element)
            {
              case 1:
              case 2:
              case 3:
                {
                  if (lOperatorClient || lManagementClient || lFullClient)
                    return ENAttributeAccessMode.ReadOnly;
                }
                break;
            }
            break;
          }
        #endregion 1-0:c.8.x.255; 1-0:c.9.x.255; 1-0:12.33.0.255; 1-0:12.37.0.255
        #region 0-0:96.7.5.255
        // This is the only case that grants the public client (ID 16) anything: attributes 1 and 2
        // are read-only for it and for the operator, management and full clients.
        case "0000600705FF":
          {
            switch (pElement.Element)
            {
              case 1:
              case 2:
                {
                  if (lPublicClient || lOperatorClient || lManagementClient || lFullClient)
                    return ENAttributeAccessMode.ReadOnly;
                }
                break;
            }
            break;
          }
        #endregion 0-0:96.7.5.255
      }
      #endregion Attributes access modes

      // Reached for every unmatched ID, every unmatched attribute and every client a case does not
      // grant, so the base class supplies the default for all of them.
      return base.GetAutoCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
    }
    protected override byte NumberOfContracts
    {
      get
      {
        return 3;
      }
    }
    public override ENMeterType GetMeterType()
    {
      return ENMeterType.AS330Russia01;
    }
    public override string Name
    {
      get { return ERMDAS330Russia01.MeterName; }
    }
    /// <summary>
    /// Sealed, so a class derived from this one keeps these attribute models. Only attributes 2 and
    /// 3 of the three listed registers get a model here; every other attribute, including attribute
    /// 1, comes from base.GetDLMSAttributeModel.
    /// </summary>
    public sealed override IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement)
    {
      switch (pElement.InstanceID)
      {
        case "01000C2100FF": // 1-0:12.33.0.255
        case "01000C2500FF": // 1-0:12.37.0.255
        case "000060070FFF": // 0-0:96.7.15.255
          {
            switch (pElement.Element)
            {
              case 2: // value
                {
                  return EGCommsCommon.NewDLMSModelUnsigned32(1);
                }
              case 3: // scaler_unit
                {
                  // In COSEM the scaler is a signed power-of-ten exponent, which is why the first
                  // item is an Integer8 while the unit uses an Unsigned8. The items are numbered 1
                  // and 2 in the order they are added.
                  IEDLMSModelStructure result = EGCommsCommon.NewDLMSModelStructure();
                  result.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                  result.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));

                  return result;
                }
            }
            break;
          }
      }
      return base.GetDLMSAttributeModel(pElement);
    }
  }
}
