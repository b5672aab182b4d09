/*
 * Describes one family of DLMS devices to the comms library by overriding hooks of
 * ECDLMSLNDeviceDefinition, all keyed by instance id strings and attribute or method numbers. Two
 * large switches decide attribute and method access for each client association on logical device
 * 30. Anything they do not settle, and any request for another logical device, goes to the base
 * class. GetCOSEMObjects builds the object tree in named groups, GetDLMSClass maps ids to class
 * numbers, and the two model methods describe the data shapes of attributes and method parameters.
 * Association names, frame counter references and the comms method list are chosen by client id
 * alone.
 */
using System;
using System.Collections.Generic;
using libCosemClientDotNet;
namespace TELLERA.PMU
{
  /// <summary>
  /// Abstract, so a concrete subclass completes the device definition. It keeps no fields of its
  /// own; each override derives its answer only from its arguments, constants and calls to the base
  /// class or EGCommsCommon.
  /// </summary>
  public abstract class ECMDAM110RGasMirrorBase : ECDLMSLNDeviceDefinition
  {

    /// <summary>
    /// Resolves the access mode of one attribute, named by pElement.InstanceID and
    /// pElement.Element, for one client. The outer switch picks the object and the inner one the
    /// attribute; inside, the client flags are tested in order and the first true test returns.
    /// When no test matches, the break leads to the base call at the end, so an unlisted object,
    /// attribute or client keeps whatever the base class gives.
    /// </summary>
    protected override ENAttributeAccessMode GetAutoCOSEMAttributeAccessMode(ESElement pElement, UInt16 pLogicalDevice, Byte pClientID)
    {
      // Each flag is true only for logical device 30 combined with one client id, so for any other
      // logical device all six are false and almost every branch below falls through to the base
      // class. If two of the client constants ever shared a value, two flags would be true at once
      // and the order of the if tests would decide the result.
      Boolean aRPM = pLogicalDevice == 30 && (pClientID == RELDClientIDs.Public);
      Boolean aLocal = pLogicalDevice == 30 && (pClientID == RELDClientIDs.Data_Collection);
      Boolean aRemoteCCN = pLogicalDevice == 30 && (pClientID == RELDClientIDs.Extended_Data_Collection);
      Boolean aExtendedRemote = pLogicalDevice == 30 && (pClientID == RELDClientIDs.Management);
      Boolean aFirmwareUpdate =  pLogicalDevice == 30 && (pClientID == RELDClientIDs.Firmware_Update);
      // Unlike the five flags above, this one compares with the literal client id 0 rather than a
      // named constant; only three objects below grant anything to it.
      Boolean aDLMSPublic =  pLogicalDevice == 30 && (pClientID == 0);

      // InstanceID is matched as an exact, case-sensitive string, so an id must have the same
      // twelve upper-case hex characters as a label; a lower-case or differently padded id misses
      // every case and reaches the base class.
      switch (pElement.InstanceID)
      {
        case "0000010000FF": // Clock
          switch (pElement.Element)
          {
            // The public client reads only elements 1 and 2 of the clock; for its other elements
            // it falls through to the base result.
            case 1:
            case 2:
              if (aRPM || aLocal || aExtendedRemote) return ENAttributeAccessMode.ReadOnly;
              break;
            // Public is left out here, so elements 3 and 5 to 8 are read-only only for data
            // collection and management.
            case 3:
            case 5:
            case 6:
            case 7:
            case 8:
              if (aLocal || aExtendedRemote) return ENAttributeAccessMode.ReadOnly;
              break;
            // Gives the same result as the label group just above; splitting elements 4 and 9 out
            // changes nothing at run time.
            case 4:
            case 9:
              if (aLocal || aExtendedRemote) return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;

          // Both firmware revision objects carry identical rules, so a change meant for both has
          // to be made in each branch.
          case "070000090BFF":  // Firmware Revision(Dispaly)
              switch (pElement.Element)
              {
                  case 1:
                  case 3:

                      if (aLocal || aExtendedRemote)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
                  // Element 2 is the only attribute here that the management flag can write; data
                  // collection reads it, and every other client, public included, gets the base
                  // result.
                  case 2:
                      if (aLocal)
                          return ENAttributeAccessMode.ReadOnly;
                      if (aExtendedRemote)
                          return ENAttributeAccessMode.ReadAndWrite;
                      break;
              }
              break;

          case "0700000909FF":  // Firmware Revision(No Dispaly)
              switch (pElement.Element)
              {
                  case 1:
                  case 3:

                      if (aLocal || aExtendedRemote)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
                  case 2:
                      if (aLocal)
                          return ENAttributeAccessMode.ReadOnly;
                      if (aExtendedRemote)
                          return ENAttributeAccessMode.ReadAndWrite;
                      break;
              }
              break;

              
        // Element 7 is kept out of the read-only group and gets NoAccess for the same two clients,
        // while elements 1 to 6, 8 and 9 stay readable.
        case "0000280000FF": // Active Energy Export Register SET for Single rate
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 3:
            case 4:
            case 5:
            case 6:
            case 8:
            case 9:
              if (aLocal || aExtendedRemote) return ENAttributeAccessMode.ReadOnly;
              break;
            case 7:
              if (aLocal || aExtendedRemote) return ENAttributeAccessMode.NoAccess;
              break;
          }
          break;

        // Only elements 1 and 2 are handled; any higher element of this object falls through to
        // the base class for every client.
        case "0000290000FF": // Active Energy Export Register SET for Multi rate
          switch (pElement.Element)
          {
            case 1:
            case 2:
              if (aLocal || aExtendedRemote) return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;

        case "00002A0000FF": // Active Energy Export Register SET for HCW based Switching
          switch (pElement.Element)
          {
            case 1:
            case 2:
              if (aLocal || aExtendedRemote) return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;

          #region Identifiers and Association Class_Public Protocol
          
          // Element -1 is not a regular attribute number; GetCOSEMObjects adds an attribute
          // numbered -1 to this object, and this branch supplies its mode. The public client is
          // named in neither list, so for it both the regular elements and -1 take the base
          // result.
          case "0700000200FF":  // SET
              switch (pElement.Element)
              {
                  case 1:
                  case 2:
                      if (aLocal || aRemoteCCN || aExtendedRemote || aFirmwareUpdate)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
                  // Same four clients as elements 1 and 2, so the -1 attribute reads exactly like
                  // the regular ones.
                  case -1:
                      if (aLocal || aRemoteCCN || aExtendedRemote || aFirmwareUpdate)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
              }
              break;

          // All five named clients, public included, may read elements 1 and 2, but none may write
          // them; the client with id 0 gets the base result.
          case "0000600100FF":  // SET
              switch (pElement.Element)
              {
                  case 1:
                  case 2:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote || aFirmwareUpdate)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
              }
              break;

          // Pattern shared by several ids below: element 1 is read-only for four clients, while
          // element 2 becomes writable for the management flag alone. The firmware update client
          // is not named, so it takes the base result for both elements.
          case "0000600101FF":  // SET
              switch (pElement.Element)
              {
                  case 1:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
                  // The read-only test comes first and management is tested afterwards, so
                  // management would only lose write access here if its constant coincided with
                  // one of the three read-only clients.
                  case 2:
                      if (aRPM || aLocal || aRemoteCCN)
                          return ENAttributeAccessMode.ReadOnly;

                      if (aExtendedRemote)
                          return ENAttributeAccessMode.ReadAndWrite;


                      break;

              }
              break;

          case "0000600102FF": // SET
              switch (pElement.Element)
              {
                  case 1:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
                  case 2:
                      if (aRPM || aLocal || aRemoteCCN)
                          return ENAttributeAccessMode.ReadOnly;

                      if (aExtendedRemote)
                          return ENAttributeAccessMode.ReadAndWrite;



                      break;

              }
              break;

          case "0000600103FF": // SET
              switch (pElement.Element)
              {
                  case 1:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
                  case 2:
                      if (aRPM || aLocal || aRemoteCCN)
                          return ENAttributeAccessMode.ReadOnly;

                      if (aExtendedRemote)
                          return ENAttributeAccessMode.ReadAndWrite;

                      break;

              }
              break;

          // Unlike 0000600101FF to 0000600103FF, element 2 here is read-only for management too,
          // so no client gets ReadAndWrite from this branch; the next two ids follow the same
          // rule.
          case "0000600104FF":  // SET
              switch (pElement.Element)
              {
                  case 1:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
                  case 2:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                          return ENAttributeAccessMode.ReadOnly;

                      break;

              }
              break;

          case "0000600105FF":  // SET
              switch (pElement.Element)
              {
                  case 1:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
                  case 2:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                          return ENAttributeAccessMode.ReadOnly;

                      break;

              }
              break;

          case "0000600106FF": // SET
              switch (pElement.Element)
              {
                  case 1:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
                  case 2:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                          return ENAttributeAccessMode.ReadOnly;

                      break;

              }
              break;

          // Back to the writable pattern: management alone may write element 2, as for the
          // following id.
          case "0000600107FF":  // SET
              switch (pElement.Element)
              {
                  case 1:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
                  case 2:
                      if (aRPM || aLocal || aRemoteCCN)
                          return ENAttributeAccessMode.ReadOnly;

                      if (aExtendedRemote)
                          return ENAttributeAccessMode.ReadAndWrite;

                      break;

              }
              break;

          case "0000600108FF":  // SET
              switch (pElement.Element)
              {
                  case 1:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
                  case 2:
                      if (aRPM || aLocal || aRemoteCCN)
                          return ENAttributeAccessMode.ReadOnly;

                      if (aExtendedRemote)
                          return ENAttributeAccessMode.ReadAndWrite;


                      break;

              }
              break;

          // Both elements are read-only for all four named clients here.
          case "0000600109FF":  // SET
              switch (pElement.Element)
              {
                  case 1:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
                  case 2:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                          return ENAttributeAccessMode.ReadOnly;
                      break;

              }
              break;

          // Element 2 is writable by management and also by the client with id 0 on logical device
          // 30, one of the three objects in this method that grant anything to that flag.
          case "000060010AFF":  // SET
              switch (pElement.Element)
              {
                  case 1:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
                  case 2:
                      if (aRPM || aLocal || aRemoteCCN)
                          return ENAttributeAccessMode.ReadOnly;

                      if (aExtendedRemote || aDLMSPublic)
                          return ENAttributeAccessMode.ReadAndWrite;



                      break;

              }
              break;

          // Every named client, firmware update included, reads both elements; none gets write
          // access from this branch.
          case "0000600200FF":
              switch (pElement.Element)
              {
                  case 1:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote || aFirmwareUpdate)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
                  case 2:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote || aFirmwareUpdate)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
              }
              break;

          // The firmware update client may read element 1 but not element 2, which it leaves to
          // the base class; the next two ids repeat this split.
          case "0000600132FF":
              switch (pElement.Element)
              {
                  case 1:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote || aFirmwareUpdate)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
                  case 2:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
              }
              break;

          case "0000600133FF":
              switch (pElement.Element)
              {
                  case 1:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote || aFirmwareUpdate)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
                  case 2:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
              }
              break;

          case "0000600134FF":
              switch (pElement.Element)
              {
                  case 1:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote || aFirmwareUpdate)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
                  case 2:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
              }
              break;

          
          // For element -1 the public client is refused with NoAccess before the read-only test.
          // GetCOSEMObjects drops the -1 attribute only when its lookup yields Unavailable, so a
          // NoAccess answer does not remove the attribute, it only lists it with no access.
          case "0700000201FF":  // SET
              switch (pElement.Element)
              {
                  case 1:
                  case 2:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote || aFirmwareUpdate)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
                  // The NoAccess test must stay ahead of the read-only list; the public flag is
                  // not in that list, but reordering would matter if the lists ever overlapped.
                  case -1:
                      if (aRPM)
                          return ENAttributeAccessMode.NoAccess;

                      if (aLocal || aRemoteCCN || aExtendedRemote || aFirmwareUpdate)
                          return ENAttributeAccessMode.ReadOnly;

                      break;
              }
              break;

          // Same rules as 0700000201FF, for both the regular elements and -1; the next id repeats
          // them too.
          case "0700000202FF":  // SET
              switch (pElement.Element)
              {
                  case 1:
                  case 2:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote || aFirmwareUpdate)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
                  case -1:
                      if (aRPM)
                          return ENAttributeAccessMode.NoAccess;

                      if (aLocal || aRemoteCCN || aExtendedRemote || aFirmwareUpdate)
                          return ENAttributeAccessMode.ReadOnly;

                      break;
              }
              break;

          case "0700000203FF":  // SET
              switch (pElement.Element)
              {
                  case 1:
                  case 2:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote || aFirmwareUpdate)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
                  case -1:
                      if (aRPM)
                          return ENAttributeAccessMode.NoAccess;

                      if (aLocal || aRemoteCCN || aExtendedRemote || aFirmwareUpdate)
                          return ENAttributeAccessMode.ReadOnly;

                      break;
              }
              break;

          // The firmware update client is absent here, unlike the neighbouring identifier objects,
          // so it takes the base result for both elements.
          case "0700000208FF":  // SET
              switch (pElement.Element)
              {
                  case 1:
                  case 2:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
              }
              break;

          // Same -1 handling as 0700000201FF, repeated unchanged for the next four ids.
          // GetCOSEMObjects adds no -1 attribute to these five objects, so their -1 branch answers
          // only when element -1 is asked for directly.
          case "0004000200FF":
              switch (pElement.Element)
              {
                  case 1:
                  case 2:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote || aFirmwareUpdate)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
                  case -1:
                      if (aRPM)
                          return ENAttributeAccessMode.NoAccess;

                      if (aLocal || aRemoteCCN || aExtendedRemote || aFirmwareUpdate)
                          return ENAttributeAccessMode.ReadOnly;

                      break;
              }
              break;

          case "0005000200FF":
              switch (pElement.Element)
              {
                  case 1:
                  case 2:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote || aFirmwareUpdate)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
                  case -1:
                      if (aRPM)
                          return ENAttributeAccessMode.NoAccess;

                      if (aLocal || aRemoteCCN || aExtendedRemote || aFirmwareUpdate)
                          return ENAttributeAccessMode.ReadOnly;

                      break;
              }
              break;

          case "0006000200FF":
              switch (pElement.Element)
              {
                  case 1:
                  case 2:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote || aFirmwareUpdate)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
                  case -1:
                      if (aRPM)
                          return ENAttributeAccessMode.NoAccess;

                      if (aLocal || aRemoteCCN || aExtendedRemote || aFirmwareUpdate)
                          return ENAttributeAccessMode.ReadOnly;

                      break;
              }
              break;

          case "0007000200FF":
              switch (pElement.Element)
              {
                  case 1:
                  case 2:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote || aFirmwareUpdate)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
                  case -1:
                      if (aRPM)
                          return ENAttributeAccessMode.NoAccess;

                      if (aLocal || aRemoteCCN || aExtendedRemote || aFirmwareUpdate)
                          return ENAttributeAccessMode.ReadOnly;

                      break;
              }
              break;

          case "0008000200FF": // SET
              switch (pElement.Element)
              {
                  case 1:
                  case 2:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote || aFirmwareUpdate)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
                  case -1:
                      if (aRPM)
                          return ENAttributeAccessMode.NoAccess;

                      if (aLocal || aRemoteCCN || aExtendedRemote || aFirmwareUpdate)
                          return ENAttributeAccessMode.ReadOnly;

                      break;
              }
              break;

          // Read-only for all five named clients, with no -1 element.
          case "0100000208FF":  // SET
              switch (pElement.Element)
              {
                  case 1:
                  case 2:
                      if (aRPM || aLocal || aRemoteCCN || aExtendedRemote || aFirmwareUpdate)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
              }
              break;
          #region Meter Publish
          // Two ids share one body through stacked case labels. Data collection may only read
          // element 2, while the extended data collection and management flags may write it; the
          // public and firmware update clients take the base result.
          case "0100014100FF":  // SET
          case "0100024100FF":  // SET
              switch (pElement.Element)
              {
                  case 1:
                      if (aLocal || aRemoteCCN || aExtendedRemote)
                          return ENAttributeAccessMode.ReadOnly;
                      break;
                  case 2:
                      if (aLocal)
                          return ENAttributeAccessMode.ReadOnly;

                      if (aRemoteCCN || aExtendedRemote)
                          return ENAttributeAccessMode.ReadAndWrite;

                      break;

              }
              break;
          #endregion
          #endregion

        #region CF and CV Information
        // Elements 1 to 3 are read-only, and 4 to 6 are writable by the two remote flags, with
        // data collection limited to reading; the same split recurs in many objects further down.
        case "0700340000FF": // SET
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 3:

              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;

              break;
            // The explicit ReadOnly return for data collection must come before the writable test
            // if the two flags could ever be true together.
            case 4:
            case 5:
            case 6:


              if (aLocal)
              {
                return ENAttributeAccessMode.ReadOnly;
              }
              if (aRemoteCCN || aExtendedRemote)
              {
                return ENAttributeAccessMode.ReadAndWrite;
              }
              break;
          }
          break;

        case "0700360000FF": // SET
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 3:

              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;

              break;
            case 4:
            case 5:
            case 6:


              if (aLocal)
              {
                return ENAttributeAccessMode.ReadOnly;
              }
              if (aRemoteCCN || aExtendedRemote)
              {
                return ENAttributeAccessMode.ReadAndWrite;
              }
              break;
          }
          break;
        #endregion

        #region disconnctoer

        // Element 2 is writable only through the management flag, and the public client reads both
        // elements; the next three ids use the same rules.
        case "00005D2C00FF": //SET
          switch (pElement.Element)
          {
            case 1:
              if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
            case 2:
              if (aRPM || aLocal || aRemoteCCN)
                return ENAttributeAccessMode.ReadOnly;

              if (aExtendedRemote)
              {
                return ENAttributeAccessMode.ReadAndWrite;
              }

              break;

          }
          break;

        case "00005D2C01FF": // SET
          switch (pElement.Element)
          {
            case 1:
              if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
            case 2:
              if (aRPM || aLocal || aRemoteCCN)
                return ENAttributeAccessMode.ReadOnly;

              if (aExtendedRemote)
              {
                return ENAttributeAccessMode.ReadAndWrite;
              }

              break;

          }
          break;

        case "00005D2C03FF": // SET
          switch (pElement.Element)
          {
            case 1:
              if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
            case 2:
              if (aRPM || aLocal || aRemoteCCN)
                return ENAttributeAccessMode.ReadOnly;

              if (aExtendedRemote)
              {
                return ENAttributeAccessMode.ReadAndWrite;
              }

              break;

          }
          break;

        case "00005D2C08FF": // SET
          switch (pElement.Element)
          {
            case 1:
              if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
            case 2:
              if (aRPM || aLocal || aRemoteCCN)
                return ENAttributeAccessMode.ReadOnly;

              if (aExtendedRemote)
              {
                return ENAttributeAccessMode.ReadAndWrite;
              }

              break;

          }
          break;

        // Here the public client is not named, and the extended data collection flag joins
        // management in writing element 2, unlike the four ids just above.
        case "00005D2C09FF": // SET
          switch (pElement.Element)
          {
            case 1:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
            case 2:
              if (aLocal)
                return ENAttributeAccessMode.ReadOnly;

              if (aRemoteCCN || aExtendedRemote)
              {
                return ENAttributeAccessMode.ReadAndWrite;
              }

              break;

          }
          break;

        // Read-only for four clients on both elements; no one gets write access from this branch,
        // and the firmware update client falls through.
        case "0000600B00FF": // SET
          switch (pElement.Element)
          {
            case 1:
            case 2:
              if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;

          }
          break;

        case "0000600B01FF": // SET
          switch (pElement.Element)
          {
            case 1:
            case 2:
              if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;

              break;

          }
          break;

        // The public flag is missing from this test, so the public client takes the base result
        // here, while it reads 0000600B00FF, 0000600B01FF, 0000600B03FF, 0000600B08FF and
        // 0000600B09FF.
        case "0000600B02FF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;

              break;

          }
          break;

        case "0000600B03FF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
              if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;



              break;

          }
          break;

        case "0000600B08FF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
              if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;

          }
          break;

        case "0000600B09FF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
              if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;

              break;

          }
          break;

        // Leaves out the public client, like 0000600B02FF.
        case "0000600B0BFF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;

              break;

          }
          break;

        // Two ids share one body; element 2 is writable by the two remote flags, and the public
        // client takes the base result.
        case "00005D2C0BFF":
        case "00005D2C05FF":
          switch (pElement.Element)
          {
            case 1:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
            case 2:
              if (aLocal)
                return ENAttributeAccessMode.ReadOnly;

              if (aRemoteCCN || aExtendedRemote)
              {
                return ENAttributeAccessMode.ReadAndWrite;
              }

              break;

          }
          break;

        // Same rules as the pair just above, for a single id.
        case "00005D2C1FFF":
          switch (pElement.Element)
          {
            case 1:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
            case 2:
              if (aLocal)
                return ENAttributeAccessMode.ReadOnly;

              if (aRemoteCCN || aExtendedRemote)
              {
                return ENAttributeAccessMode.ReadAndWrite;
              }

              break;

          }
          break;

        #endregion

        #region DFC Disabling
        // Elements 1 to 3 are read-only; method 1 on this id is governed separately in
        // GetAutoCOSEMMethodAccessMode, where only management may call it.
        case "0000616100FF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 3:
              if (aRemoteCCN || aLocal || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;

        #endregion

        #region GFC Disabling
        // Same read-only rule for the next two ids; their method 1 is likewise open to management
        // only.
        case "0000616200FF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 3:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;
        #endregion

        #region GFC Triggering
        case "0000616201FF": // SET
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 3:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;
        #endregion

        #region Demand DFC Alarm
        // Element 2 of this alarm object is writable by the two remote flags; the next two alarm
        // ids use the same rule.
        case "000061610AFF": // SET
          switch (pElement.Element)
          {
            case 1:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
            case 2:
              if (aLocal)
                return ENAttributeAccessMode.ReadOnly;
              if (aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadAndWrite;
              break;
          }
          break;
        #endregion

        #region GFC Alarm
        case "000061620AFF": // SET
          switch (pElement.Element)
          {
            case 1:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
            case 2:
              if (aLocal)
                return ENAttributeAccessMode.ReadOnly;
              if (aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadAndWrite;
              break;
          }
          break;
        #endregion

        #region Profile
        // Unlike most objects here, these elements grant ReadAndWrite rather than ReadOnly, and to
        // the public client as well. Elements 1 and 2 are not listed, so they keep the base result
        // for every client.
        case "0000190900FF": // SET
          switch (pElement.Element)
          {
            case 3:
              if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadAndWrite;
              break;
            case 4:
            case 5:
            case 6:
            case 7:
              if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadAndWrite;
              break;
          }
          break;

        // Same as above but without the public flag, which therefore reaches the base result.
        case "0001190900FF": // SET
          switch (pElement.Element)
          {
            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadAndWrite;
              break;
          }
          break;

        // The writers are tested before data collection; with distinct client constants the order
        // does not change the outcome.
        case "0002190900FF": // SET
        case "0002190901FF": // SET
          switch (pElement.Element)
          {
            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
              if (aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadAndWrite;

              if (aLocal)
                return ENAttributeAccessMode.ReadOnly;

              break;
          }
          break;

        // Only management may write elements 3 to 7 here; data collection and extended data
        // collection read them.
        case "0003190900FF": // SET
          switch (pElement.Element)
          {
            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
              if (aLocal || aRemoteCCN)
                return ENAttributeAccessMode.ReadOnly;
              if (aExtendedRemote)
                return ENAttributeAccessMode.ReadAndWrite;
              break;
          }
          break;

        // The firmware update client joins management as a writer here, the only profile object
        // where it is named.
        case "0004190900FF": // SET
          switch (pElement.Element)
          {
            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
              if (aLocal || aRemoteCCN)
                return ENAttributeAccessMode.ReadOnly;
              if (aExtendedRemote || aFirmwareUpdate)
                return ENAttributeAccessMode.ReadAndWrite;
              break;
          }
          break;
        #endregion
        #region Demand & Profile Capture
        case "000161620AFF": // SET
          switch (pElement.Element)
          {
            case 1:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
            case 2:
              if (aLocal)
                return ENAttributeAccessMode.ReadOnly;
              if (aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadAndWrite;
              break;
          }
          break;
        #endregion
        #region Instantenous
        // All eight elements are read-only for four clients; the method on this id is handled in
        // GetAutoCOSEMMethodAccessMode, where the public client is not named. The next two ids
        // repeat this.
        case "0000636200FF": // SET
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
              if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;

        case "0000636201FF":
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
              if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;

        case "0000636203FF":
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
              if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;

        #endregion

        // This branch returns ReadOnly without testing any flag, so elements 1 and 2 are read-only
        // for every client on every logical device and never reach the base class.
        case "0000600B04FF": //SET
          switch (pElement.Element)
          {
            case 1:
            case 2:
              return ENAttributeAccessMode.ReadOnly;

          }
          break;

        // Its counterpart does test the flags, so only three clients on logical device 30 get
        // ReadOnly and everyone else takes the base result.
        case "0000600F04FF": //SET
          switch (pElement.Element)
          {
            case 1:
            case 2:

              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;


              break;

          }
          break;

        #region GFC Triggering
        // The region label repeats the one used for 0000616201FF; the id differs, and here eight
        // elements are read-only for three clients.
        case "0000636205FF": // SET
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
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;
        #endregion

        #region Gas Fraud Flag
        // The public client is not named here, while it does read the two flow rate ids below.
        case "0000636100FF": // SET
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
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;
        #endregion

        #region Gas Flow Rate Limiter
        case "0000636208FF": // SET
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
              if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;

        case "0000636209FF": // SET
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
              if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;

        #endregion

        #region LPC Conditions
        // Read-only for three clients; method 1 of this id is refused to everyone but management
        // in the method switch.
        case "000063620BFF": // SET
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
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;
        #endregion

        // Of the seven 0000600F ids in this method, 0000600F00FF, 0000600F01FF, 0000600F03FF and
        // 0000600F08FF include the public client, while 0000600F02FF, 0000600F09FF and
        // 0000600F0BFF leave it to the base result.
        case "0000600F00FF": //SET
          switch (pElement.Element)
          {
            case 1:
            case 2:
              if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;

              break;

          }
          break;

        case "0000600F01FF": //SET
          switch (pElement.Element)
          {
            case 1:
            case 2:
              if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;

              break;

          }
          break;

        case "0000600F02FF": //SET
          switch (pElement.Element)
          {
            case 1:
            case 2:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;

              break;

          }
          break;

        case "0000600F03FF": //SET
          switch (pElement.Element)
          {
            case 1:
            case 2:
              if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;

              break;

          }
          break;

        case "0000600F08FF": //SET
          switch (pElement.Element)
          {
            case 1:
            case 2:
              if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;

              break;

          }
          break;

        case "0000600F09FF": //SET
          switch (pElement.Element)
          {
            case 1:
            case 2:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;

              break;

          }
          break;

        case "0000600F0BFF": //SET
          switch (pElement.Element)
          {
            case 1:
            case 2:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;

          }
          break;

        #region Firmware Update
        // The four regular clients are refused with NoAccess before the firmware update flag is
        // checked, so only the firmware update client can read elements 1 to 3 and write element
        // 4.
        case "00000F0002FF": // SET
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 3:
              if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.NoAccess;
              if (aFirmwareUpdate)
                return ENAttributeAccessMode.ReadOnly;
              break;
            case 4:
              if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.NoAccess;
              if (aFirmwareUpdate)
                return ENAttributeAccessMode.ReadAndWrite;
              break;
          }
          break;
        // Element 5 is the one writable attribute, again only for the firmware update client;
        // elements 1 to 4, 6 and 7 are read-only for it.
        case "00002C0000FF": // SET
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 3:
            case 4:
            case 6:
            case 7:
              if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.NoAccess;
              if (aFirmwareUpdate)
                return ENAttributeAccessMode.ReadOnly;
              break;
            case 5:
              if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.NoAccess;
              if (aFirmwareUpdate)
                return ENAttributeAccessMode.ReadAndWrite;
              break;
          }
          break;
        // Only the firmware update client may read elements 1 and 2; the other four named clients
        // are refused.
        case "00000A006BFF": // SET
          switch (pElement.Element)
          {
            case 1:
            case 2:
              if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.NoAccess;
              if (aFirmwareUpdate)
                return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;
        #endregion
        #region Firmware Update
        // The roles swap against the block above: public and firmware update clients get NoAccess,
        // the three data clients read, and element 4 alone is writable by management.
        case "000060030AFF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 3:  // SET Today    
              if (aRPM || aFirmwareUpdate)
                return ENAttributeAccessMode.NoAccess;
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
            case 4:  // SET
              if (aRPM || aFirmwareUpdate)
                return ENAttributeAccessMode.NoAccess;
              if (aLocal || aRemoteCCN)
                return ENAttributeAccessMode.ReadOnly;
              if (aExtendedRemote)
                return ENAttributeAccessMode.ReadAndWrite;
              break;
          }
          break;
        // Elements 2 and 4 share the writable rule here, while elements 1 and 3 are read-only.
        case "00000F0001FF":
          switch (pElement.Element)
          {
            case 1:
            case 3:  // SET Today    
              if (aRPM || aFirmwareUpdate)
                return ENAttributeAccessMode.NoAccess;
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
            case 2:
            case 4:  // SET
              if (aRPM || aFirmwareUpdate)
                return ENAttributeAccessMode.NoAccess;
              if (aLocal || aRemoteCCN)
                return ENAttributeAccessMode.ReadOnly;
              if (aExtendedRemote)
                return ENAttributeAccessMode.ReadAndWrite;
              break;
          }
          break;
        // No element here is writable; the same rule is used for 0000600A01FF next.
        case "00000A006AFF":
          switch (pElement.Element)
          {
            case 1:
            case 2:  // SET Today    
              if (aRPM || aFirmwareUpdate)
                return ENAttributeAccessMode.NoAccess;
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;
        case "0000600A01FF":
          switch (pElement.Element)
          {
            case 1:
            case 2:  // SET Today    
              if (aRPM || aFirmwareUpdate)
                return ENAttributeAccessMode.NoAccess;
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;
        #endregion
        #region Change of Supplier or Tenancy
        // Element 3 is writable by the two remote flags, the other listed elements are read-only,
        // and elements above 8 fall to the base.
        case "0700630100FF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 4:
            case 5:
            case 6:
            case 7:
            case 8:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
            case 3:
              if (aLocal)
                return ENAttributeAccessMode.ReadOnly;
              if (aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadAndWrite;
              break;

          }
          break;
        #endregion

        // Public and firmware update clients are refused and the three data clients read; no
        // element here is writable.
        case "0700011900FF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 3:  // SET Today    
              if (aRPM || aFirmwareUpdate)
                return ENAttributeAccessMode.NoAccess;
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;

          }
          break;
        #region Time of Supply
        // Elements 1 to 5 are read-only and 6 to 10 writable by the remote flags.
        // GetDLMSAttributeModel gives elements 2 and 6, 3 and 7, 4 and 8, and 5 and 9 matching
        // shapes.
        case "00000D0000FF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 3:
            case 4:
            case 5:  // SET Today Week and Seasonal 
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
            case 6:
            case 7:
            case 8:
            case 9:
            case 10:
              if (aLocal)
                return ENAttributeAccessMode.ReadOnly;
              if (aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadAndWrite;
              break;
          }
          break;
        #endregion
        #region Credit Level
        // Both elements are read-only here, while element 2 of the next id can be written.
        case "00000B0000FF":  // SET
          switch (pElement.Element)
          {
            case 1:
            case 2:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;
        #endregion
        #region Prepayment Level
        // Element 2 of this object is writable by the remote flags, whereas the same element of
        // 00000B0000FF above is read-only.
        case "00010B0000FF":  // SET
          switch (pElement.Element)
          {
            case 1:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
            case 2:
              if (aLocal)
                return ENAttributeAccessMode.ReadOnly;
              if (aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadAndWrite;
              break;
          }
          break;
        #endregion
        #region Warning Threshold
        case "0000600E00FF":  // SET
          switch (pElement.Element)
          {
            case 1:
            case 2:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;
        #endregion
        #region TOR
        // Read-only, while the next id allows writing element 2 even though GetDLMSAttributeModel
        // gives both ids the same shape.
        case "00000A0064FF":  // SET
          switch (pElement.Element)
          {
            case 1:
            case 2:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;

        case "00000A0164FF":  // SET
          switch (pElement.Element)
          {
            case 1:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
            case 2:
              if (aLocal)
                return ENAttributeAccessMode.ReadOnly;
              if (aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadAndWrite;
              break;
          }
          break;
        #endregion
        #region TOS and COS
        // Elements 1 to 3 are read-only and 4 to 6 writable; GetDLMSAttributeModel pairs them,
        // giving 2 and 4 one array shape and 3 and 5 one structure.
        case "00003F0001FF":
          switch (pElement.Element)
          {
            case 1: // SET for LCD Display
            case 2: // SET for interval and monthly billing dates
            case 3: //Set for interval billing dates

              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;

              break;
            case 4:// SET for Monthly Billing Dates
            case 5:
            case 6:



              if (aLocal)
              {
                return ENAttributeAccessMode.ReadOnly;
              }
              if (aRemoteCCN || aExtendedRemote)
              {
                return ENAttributeAccessMode.ReadAndWrite;
              }
              break;
          }
          break;

        case "00003F0101FF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 3:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
            case 4:
            case 5:
            case 6:
              if (aLocal)
              {
                return ENAttributeAccessMode.ReadOnly;
              }
              if (aRemoteCCN || aExtendedRemote)
              {
                return ENAttributeAccessMode.ReadAndWrite;
              }

              break;
          }
          break;

        #endregion
        #region RegisterActivation
        // Element 4 is writable only by management; both ids in this region share the rules.
        case "00000E0001FF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 3:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
            case 4:
              if (aLocal || aRemoteCCN)
                return ENAttributeAccessMode.ReadOnly;
              if (aExtendedRemote)
                return ENAttributeAccessMode.ReadAndWrite;
              break;
          }
          break;

        case "00000E0007FF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 3:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
            case 4:
              if (aLocal || aRemoteCCN)
                return ENAttributeAccessMode.ReadOnly;
              if (aExtendedRemote)
                return ENAttributeAccessMode.ReadAndWrite;
              break;
          }
          break;
        #endregion

        #region PriceScript
        // The three price script ids share the same read-only and writable split; only their data
        // shapes in GetDLMSAttributeModel differ.
        case "00003D0001FF":
          switch (pElement.Element)
          {
            case 1: // Alternate Price Script Table Need to be Changed 
            case 2: // Primary Price Table 
            case 3: // Alternate Script  

              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
            case 4: // Primary Price Table
            case 5: // Alternate Price Script Table
            case 6: // Alternate Price Script Table activation date
              if (aLocal)
              {
                return ENAttributeAccessMode.ReadOnly;
              }
              if (aRemoteCCN || aExtendedRemote)
              {
                return ENAttributeAccessMode.ReadAndWrite;
              }
              break;
          }
          break;

        case "00003D0100FF":
          switch (pElement.Element)
          {
            case 1: // Alternate Price Script Table Need to be Changed 
            case 2: // Primary Price Table 

            case 3: // Alternate Script  

              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;

            case 4: // Primary Price Table
            case 5: // Alternate Price Script Table
            case 6: // Alternate Price Script Table activation date
              if (aLocal)
              {
                return ENAttributeAccessMode.ReadOnly;
              }
              if (aRemoteCCN || aExtendedRemote)
              {
                return ENAttributeAccessMode.ReadAndWrite;
              }
              break;

          }
          break;

        case "00003D0200FF":
          switch (pElement.Element)
          {
            case 1: // Alternate Price Script Table Need to be Changed 
            case 2: // Primary Price Table 

            case 3: // Alternate Script  

              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;

            case 4: // Primary Price Table
            case 5: // Alternate Price Script Table
            case 6: // Alternate Price Script Table activation date
              if (aLocal)
              {
                return ENAttributeAccessMode.ReadOnly;
              }
              if (aRemoteCCN || aExtendedRemote)
              {
                return ENAttributeAccessMode.ReadAndWrite;
              }
              break;

          }
          break;
        #endregion
        #region Registers
        // Five ids share one read-only rule for elements 1 to 3; their method 1 is open to
        // management only.
        case "0700010800FF":
        case "0700010801FF":
        case "0700010802FF":
        case "0700010803FF":
        case "0700010804FF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 3:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;

        #endregion

        #region IODevice Messages
        // Elements 4 to 6 are writable by the two remote flags, elements 1 to 3 read-only; the
        // method switch opens methods 1 and 2 of this id to the same two flags.
        case "0000600D00FF": // SET
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 3:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
            case 4:
            case 5:
            case 6:
              if (aLocal)
              {
                return ENAttributeAccessMode.ReadOnly;
              }
              if (aRemoteCCN || aExtendedRemote)
              {
                return ENAttributeAccessMode.ReadAndWrite;
              }
              break;
          }
          break;

        // Element 2 grants ReadAndWrite to data collection as well, unlike most objects in this
        // method, where that client only reads.
        case "0000600D02FF": //new message sent
          switch (pElement.Element)
          {
            case 1:
              if (aLocal || aRemoteCCN || aExtendedRemote)
              {
                return ENAttributeAccessMode.ReadOnly;
              }
              break;
            case 2:
              if (aLocal || aRemoteCCN || aExtendedRemote)
              {

                return ENAttributeAccessMode.ReadAndWrite;
              }
              break;
          }
          break;
        #endregion

        #region Message Codes
        // Every named client, public and firmware update included, may read all eight elements;
        // GetCOSEMObjects attaches selective access to the second attribute entry of this object
        // and of the next id.
        case "0000636207FF":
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
              if (aRPM || aLocal || aExtendedRemote || aRemoteCCN || aFirmwareUpdate)
                return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;

        case "0000636115FF":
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
              if (aRPM || aLocal || aExtendedRemote || aRemoteCCN || aFirmwareUpdate)
                return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;
        #endregion


        #region Standard Events
        // All four elements are writable by management and by the client with id 0, and read-only
        // for public, data collection and extended data collection; the firmware update client
        // takes the base result.
        case "00000F0000FF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 3:
            case 4:
              if (aRPM || aLocal || aRemoteCCN)
              {
                return ENAttributeAccessMode.ReadOnly;
              }
              if (aExtendedRemote || aDLMSPublic)
              {
                return ENAttributeAccessMode.ReadAndWrite;
              }
              break;
          }
          break;
        #endregion

        #region Manufacture Specific Events

        // Unlike the standard event object above, these four elements are read-only for three
        // clients and writable by none.
        case "00000F0100FF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 3:
            case 4:

              if (aLocal || aRemoteCCN || aExtendedRemote)
              {
                return ENAttributeAccessMode.ReadOnly;
              }
              break;
          }
          break;

        #endregion

        #region Supplier Information
        // Read-only for elements 1 to 3; GetDLMSAttributeModel describes only element 2 of this
        // id.
        case "0100000900FF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 3:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;

        // Elements 4 to 6 are writable by the remote flags; the next id uses the same rules.
        case "0700014000FF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 3:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
            case 4:
            case 5:
            case 6:


              if (aLocal)
              {
                return ENAttributeAccessMode.ReadOnly;
              }
              if (aRemoteCCN || aExtendedRemote)
              {
                return ENAttributeAccessMode.ReadAndWrite;
              }
              break;
          }
          break;

        case "0700014001FF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 3:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
            case 4:
            case 5:
            case 6:


              if (aLocal)
              {
                return ENAttributeAccessMode.ReadOnly;
              }
              if (aRemoteCCN || aExtendedRemote)
              {
                return ENAttributeAccessMode.ReadAndWrite;
              }
              break;
          }
          break;
        #endregion

        #region Meter Supply Management
        // Elements 4 and 6 are writable and 1, 2, 3 and 5 read-only; the next id and the two in
        // the scheduler region below follow the same split.
        case "0000230A00FF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 3:
            case 5:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
            case 4:
            case 6:
              if (aLocal)
              {
                return ENAttributeAccessMode.ReadOnly;
              }
              if (aRemoteCCN || aExtendedRemote)
              {
                return ENAttributeAccessMode.ReadAndWrite;
              }
              break;
          }
          break;

        case "0080800100FF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 3:
            case 5:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
            case 4:
            case 6:


              if (aLocal)
              {
                return ENAttributeAccessMode.ReadOnly;
              }
              if (aRemoteCCN || aExtendedRemote)
              {
                return ENAttributeAccessMode.ReadAndWrite;
              }

              break;
          }
          break;
        #endregion

        #region Single Action Scheduler Disconnector

        case "00005D2C0EFF":  // Identifier for Prepayment_datetime object 
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 3:
            case 5:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
            case 4:
            case 6:
              if (aLocal)
              {
                return ENAttributeAccessMode.ReadOnly;
              }
              if (aRemoteCCN || aExtendedRemote)
              {
                return ENAttributeAccessMode.ReadAndWrite;
              }
              break;
          }
          break;

        case "00003F0301FF":  // Identifier for Single action schedule price
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 3:
            case 5:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
            case 4:
            case 6:
              if (aLocal)
              {
                return ENAttributeAccessMode.ReadOnly;
              }
              if (aRemoteCCN || aExtendedRemote)
              {
                return ENAttributeAccessMode.ReadAndWrite;
              }
              break;
          }
          break;
        #endregion

        #region Disconnector Logic Locker Setting
        // Element -1 shares the read-only rule of element 1; GetDLMSAttributeModel gives -1 the
        // same Boolean shape as element 2.
        case "0080000005FF":
          switch (pElement.Element)
          {
            case -1:
            case 1:
              if (aRemoteCCN || aLocal || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
            // Only management may write element 2; data collection and extended data collection
            // read it.
            case 2:
              if (aLocal || aRemoteCCN)
                return ENAttributeAccessMode.ReadOnly;
              if (aExtendedRemote)
                return ENAttributeAccessMode.ReadAndWrite;
              break;
          }
          break;
        #endregion

        #region Change of Supplier
        // These two ids have fourteen elements; 1 to 7 and 11 are read-only, while 8 to 10 and 12
        // to 14 are writable by the remote flags.
        case "0000410000FF":
        case "0000410101FF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
            case 11:

              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
            case 8:
            case 9:
            case 10:
            case 12:
            case 13:
            case 14:
              if (aLocal)
              {
                return ENAttributeAccessMode.ReadOnly;
              }
              if (aRemoteCCN || aExtendedRemote)
              {
                return ENAttributeAccessMode.ReadAndWrite;
              }
              break;
          }
          break;
        #endregion
        #region Object List
        // Forty-five ids share one read-only rule for elements 1 to 3; GetDLMSClass and
        // GetDLMSAttributeModel list the same forty-five ids.
        case "0700010000FF":
        case "0700010001FF":
        case "0700010002FF":
        case "0700010003FF":
        case "0700010004FF":
        case "0700010005FF":
        case "0700010006FF":
        case "0700010007FF":
        case "0700010008FF":
        case "0701010801FF":
        case "0701010802FF":
        case "0701010803FF":
        case "0701010804FF":
        case "0701010805FF":
        case "0701010806FF":
        case "0701010807FF":
        case "0701010808FF":
        case "07010108C0FF":
        case "0702010801FF":
        case "0702010802FF":
        case "0702010803FF":
        case "0702010804FF":
        case "0702010805FF":
        case "0702010806FF":
        case "0702010807FF":
        case "0702010808FF":
        case "07020108C0FF":
        case "0703010801FF":
        case "0703010802FF":
        case "0703010803FF":
        case "0703010804FF":
        case "0703010805FF":
        case "0703010806FF":
        case "0703010807FF":
        case "0703010808FF":
        case "07030108C0FF":
        case "0704010801FF":
        case "0704010802FF":
        case "0704010803FF":
        case "0704010804FF":
        case "0704010805FF":
        case "0704010806FF":
        case "0704010807FF":
        case "0704010808FF":
        case "07040108C0FF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 3:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;

        // Five elements, all read-only for three clients.
        case "0700010600FF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 3:
            case 4:
            case 5:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;

        #endregion
        #region DemandRegisterGas
        // Every element, 4 included, is read-only here; method 4 of the same id is open to these
        // three clients in GetAutoCOSEMMethodAccessMode.
        case "0700011200FF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 3:
            case 4://SET for Clear Register and or next Scheduled date
            case 5:
            case 6:
            case 7:
            case 8:
            case 9:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;
        #endregion
        #region LPC Conditions interr Log Rest
        // The client with id 0 is treated like the remote flags here: it reads 1, 2, 3 and 5 and
        // writes 4 and 6.
        case "00003D8000FF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 3:
            case 5:
              if (aLocal || aRemoteCCN || aExtendedRemote || aDLMSPublic)
                return ENAttributeAccessMode.ReadOnly;
              break;
            case 4:
            case 6:
              if (aLocal)
              {
                return ENAttributeAccessMode.ReadOnly;
              }
              if (aRemoteCCN || aExtendedRemote || aDLMSPublic)
              {
                return ENAttributeAccessMode.ReadAndWrite;
              }
              break;
          }
          break;
        #endregion
      }

      // Reached after any break above, including elements of a matched object that no inner case
      // lists, so the base class stays the default for everything not overridden here.
      return base.GetAutoCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
    }

    /// <summary>
    /// Method counterpart of the attribute lookup: the same client flags, minus the id-0 flag,
    /// choose between Access and NoAccess for one method number of one object. Some branches answer
    /// every caller with an else or an unconditional return, so for them the base class is never
    /// consulted.
    /// </summary>
    protected override ENMethodAccessMode GetAutoCOSEMMethodAccessMode(ESElement pElement, UInt16 pLogicalDevice, Byte pClientID)
    {
      // Same definitions as in the attribute method, so all five are false off logical device 30.
      Boolean aRPM = pLogicalDevice == 30 && (pClientID == RELDClientIDs.Public);
      Boolean aLocal = pLogicalDevice == 30 && (pClientID == RELDClientIDs.Data_Collection);
      Boolean aRemoteCCN = pLogicalDevice == 30 && (pClientID == RELDClientIDs.Extended_Data_Collection);
      Boolean aExtendedRemote = pLogicalDevice == 30 && (pClientID == RELDClientIDs.Management);
      Boolean aFirmwareUpdate = pLogicalDevice == 30 && (pClientID == RELDClientIDs.Firmware_Update);

      switch (pElement.InstanceID)
      {
        // Data collection is explicitly refused while the remote flags may call methods 1 and 2;
        // public and firmware update clients take the base result. The next id repeats this.
        case "0700340000FF": // Reset CF and CV
          switch (pElement.Element)
          {
            case 1:
            case 2:
              if (aLocal)
                return ENMethodAccessMode.NoAccess;
              if (aRemoteCCN || aExtendedRemote)
                return ENMethodAccessMode.Access;
              break;
          }
          break;

        case "0700360000FF": // SET
          switch (pElement.Element)
          {
            case 1:
            case 2:
              if (aLocal)
                return ENMethodAccessMode.NoAccess;
              if (aRemoteCCN || aExtendedRemote)
                return ENMethodAccessMode.Access;
              break;
          }
          break;

        #region Display DFC Reset
        // Only management may call this method; the other four named clients are refused. Testing
        // management first here, and last in the next two ids, changes nothing while the flags are
        // distinct.
        case "0000616100FF": // reset method
          switch (pElement.Element)
          {
            case 1:
              if (aExtendedRemote)
                return ENMethodAccessMode.Access;
              if (aRPM || aLocal || aRemoteCCN || aFirmwareUpdate)
                return ENMethodAccessMode.NoAccess;
              break;
          }
          break;
        #endregion

        #region GFC Reset
        case "0000616200FF": // reset method
          switch (pElement.Element)
          {
            case 1:
              if (aRPM || aLocal || aRemoteCCN || aFirmwareUpdate)
                return ENMethodAccessMode.NoAccess;
              if (aExtendedRemote)
                return ENMethodAccessMode.Access;
              break;
          }
          break;
        #endregion

        #region GFC Triggeting
        case "0000616201FF": // reset method
          switch (pElement.Element)
          {
            case 1:
              if (aRPM || aLocal || aRemoteCCN || aFirmwareUpdate)
                return ENMethodAccessMode.NoAccess;
              if (aExtendedRemote)
                return ENMethodAccessMode.Access;
              break;
          }
          break;
        #endregion

        // Method 1 is open to the public client as well as the three data clients; only the
        // firmware update client is refused.
        case "0000190900FF": // ResetDataintoProfile
          switch (pElement.Element)
          {
            case 1:
              if (aRPM || aLocal || aRemoteCCN || aExtendedRemote)
                return ENMethodAccessMode.Access;
              if (aFirmwareUpdate)
                return ENMethodAccessMode.NoAccess;
              break;
          }
          break;

        // The three data clients may call it; public and firmware update are refused.
        case "0001190900FF": // ResetCaptureBufferProfile
          switch (pElement.Element)
          {
            case 1:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENMethodAccessMode.Access;
              if (aRPM || aFirmwareUpdate)
                return ENMethodAccessMode.NoAccess;

              break;
          }
          break;

        // Management and extended data collection may call it; public, data collection and
        // firmware update are refused.
        case "0002190900FF": // ResetProfile Service Monthly
        case "0002190901FF": // ResetProfile Service Interval
          switch (pElement.Element)
          {
            case 1:
              if (aRemoteCCN || aExtendedRemote)
                return ENMethodAccessMode.Access;
              if (aRPM || aLocal || aFirmwareUpdate)
                return ENMethodAccessMode.NoAccess;

              break;
          }
          break;

        // Management only; every other named client is refused.
        case "0003190900FF": // ResetCapturePeriod
          switch (pElement.Element)
          {
            case 1:
              if (aExtendedRemote)
                return ENMethodAccessMode.Access;
              if (aRPM || aLocal || aRemoteCCN || aFirmwareUpdate)
                return ENMethodAccessMode.NoAccess;

              break;
          }
          break;

        // The firmware update client may call this method alongside management, matching its write
        // access to the same id's attributes.
        case "0004190900FF": // NextBlockStartTime
          switch (pElement.Element)
          {
            case 1:
              if (aExtendedRemote || aFirmwareUpdate)
                return ENMethodAccessMode.Access;
              if (aRPM || aLocal || aRemoteCCN)
                return ENMethodAccessMode.NoAccess;
              break;
          }
          break;

        #region Demand
        // Public and firmware update clients are not named here, nor for the next id,
        // 0000636203FF, 0000636208FF or 0000636209FF, so they take the base result.
        case "0000636200FF":
          switch (pElement.Element)
          {
            case 1://Scan_GFC
              if (aLocal || aRemoteCCN)
                return ENMethodAccessMode.NoAccess;
              if (aExtendedRemote)
                return ENMethodAccessMode.Access;
              break;
          }
          break;

        case "0000636201FF":
          switch (pElement.Element)
          {
            case 1://Scan_LFC
              if (aLocal || aRemoteCCN)
                return ENMethodAccessMode.NoAccess;
              if (aExtendedRemote)
                return ENMethodAccessMode.Access;
              break;
          }
          break;

        case "0000636203FF":
          switch (pElement.Element)
          {
            case 1:
              if (aLocal || aRemoteCCN)
                return ENMethodAccessMode.NoAccess;
              if (aExtendedRemote)
                return ENMethodAccessMode.Access;
              break;
          }
          break;

        // Unlike 0000636200FF, the public and firmware update clients are refused here explicitly;
        // 0000636100FF below does the same.
        case "0000636205FF":
          switch (pElement.Element)
          {
            case 1: //Scan_GFR
              if (aRPM || aLocal || aRemoteCCN || aFirmwareUpdate)
                return ENMethodAccessMode.NoAccess;
              if (aExtendedRemote)
                return ENMethodAccessMode.Access;
              break;
          }
          break;

        case "0000636100FF":
          switch (pElement.Element)
          {
            case 1:
              if (aRPM || aLocal || aRemoteCCN || aFirmwareUpdate)
                return ENMethodAccessMode.NoAccess;
              if (aExtendedRemote)
                return ENMethodAccessMode.Access;
              break;
          }
          break;

        case "0000636208FF":
          switch (pElement.Element)
          {
            case 1:
              if (aLocal || aRemoteCCN)
                return ENMethodAccessMode.NoAccess;
              if (aExtendedRemote)
                return ENMethodAccessMode.Access;
              break;
          }
          break;

        case "0000636209FF":
          switch (pElement.Element)
          {
            case 1:
              if (aLocal || aRemoteCCN)
                return ENMethodAccessMode.NoAccess;
              if (aExtendedRemote)
                return ENMethodAccessMode.Access;
              break;
          }
          break;

        // Four clients are refused and management alone may call method 1.
        case "000063620BFF":
          switch (pElement.Element)
          {
            case 1:
              if (aLocal || aFirmwareUpdate || aRemoteCCN || aRPM)
                return ENMethodAccessMode.NoAccess;
              if (aExtendedRemote)
                return ENMethodAccessMode.Access;
              break;
          }
          break;

        #endregion

        // Methods 1 to 4 are for the firmware update client only; the three data clients are
        // refused and the public client takes the base result.
        case "00002C0000FF": // Activate_FWImage
          switch (pElement.Element)
          {
            case 1:
            case 2:
            case 3:
            case 4:
              if (aLocal || aRemoteCCN || aExtendedRemote)
                return ENMethodAccessMode.NoAccess;
              if (aFirmwareUpdate)
                return ENMethodAccessMode.Access;
              break;
          }
          break;

        // The else answers every other caller, on any logical device, so the base class is never
        // asked about methods 1 and 2 of this id; the same form repeats for the next three ids
        // with method 1.
        case "000060030AFF": // Activate_FWImageAtDate
          switch (pElement.Element)
          {
            case 1:
            case 2:
              if (aRemoteCCN || aExtendedRemote)
              {
                return ENMethodAccessMode.Access;
              }
              else
                return ENMethodAccessMode.NoAccess;
          }
          break;

        case "00000A006AFF": // VerifyAndActivate_IntImageAtDate 
          switch (pElement.Element)
          {
            case 1:
              if (aRemoteCCN || aExtendedRemote)
              {
                return ENMethodAccessMode.Access;
              }
              else
                return ENMethodAccessMode.NoAccess;
          }
          break;

        case "00000D0000FF":
          switch (pElement.Element)
          {
            case 1:
              if (aRemoteCCN || aExtendedRemote)
              {
                return ENMethodAccessMode.Access;
              }
              else
                return ENMethodAccessMode.NoAccess;
          }
          break;

        case "00000A0064FF":
          switch (pElement.Element)
          {
            case 1:
              if (aRemoteCCN || aExtendedRemote)
              {
                return ENMethodAccessMode.Access;
              }
              else
                return ENMethodAccessMode.NoAccess;
          }
          break;

        // Method 1 is refused to every caller without testing any flag.
        case "00000A0164FF":
          switch (pElement.Element)
          {
            case 1:
              return ENMethodAccessMode.NoAccess;

          }
          break;

        #region TOS and COS

        // Data collection is refused and the remote flags may call methods 1 and 2; the other
        // clients take the base result. The next four ids repeat this, with the test order of the
        // two remote flags reversed in three of them.
        case "00003F0001FF": // Disable and Enable Quaternary Threshold Monitor (TOU Special Duty)
          switch (pElement.Element)
          {
            case 1:
            case 2:
              if (aLocal)
              {
                return ENMethodAccessMode.NoAccess;
              }
              if (aRemoteCCN || aExtendedRemote)
              {
                return ENMethodAccessMode.Access;
              }
              break;
          }
          break;

        case "00003F0101FF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
              if (aLocal)
              {
                return ENMethodAccessMode.NoAccess;
              }
              if (aRemoteCCN || aExtendedRemote)
              {
                return ENMethodAccessMode.Access;
              }

              break;
          }
          break;

        #endregion

        case "00003D0001FF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
              if (aLocal)
              {
                return ENMethodAccessMode.NoAccess;
              }
              if (aExtendedRemote || aRemoteCCN)
              {
                return ENMethodAccessMode.Access;
              }

              break;
          }
          break;

        case "00003D0100FF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
              if (aLocal)
              {
                return ENMethodAccessMode.NoAccess;
              }
              if (aExtendedRemote || aRemoteCCN)
              {
                return ENMethodAccessMode.Access;
              }
              break;
          }
          break;

        case "00003D0200FF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
              if (aLocal)
              {
                return ENMethodAccessMode.NoAccess;
              }
              if (aExtendedRemote || aRemoteCCN)
              {
                return ENMethodAccessMode.Access;
              }
              break;
          }
          break;

        // Same five ids as in the attribute switch; method 1 is for management only.
        case "0700010800FF":
        case "0700010801FF":
        case "0700010802FF":
        case "0700010803FF":
        case "0700010804FF":
          switch (pElement.Element)
          {
            case 1:
              if (aRPM || aLocal || aRemoteCCN || aFirmwareUpdate)
                return ENMethodAccessMode.NoAccess;
              if (aExtendedRemote)
                return ENMethodAccessMode.Access;
              break;
          }
          break;

          #region IODevice
          // The unconditional NoAccess after the if means every caller other than the two remote
          // flags is refused, on any logical device.
          case "0000600D00FF": // SET
              switch (pElement.Element)
              {
                  case 1:
                  case 2:
                      if (aRemoteCCN || aExtendedRemote)
                      {
                          return ENMethodAccessMode.Access;
                      }
                      return ENMethodAccessMode.NoAccess;
              }
              break;
          #endregion


        #region InstantenousCreditRecharge
          // Only management may call method 1; all other callers are refused.
          case "0000600D02FF":  
              switch (pElement.Element)
              {
                  case 1:
                      if (aExtendedRemote)
                      {
                         return ENMethodAccessMode.Access;
                      }
                      return ENMethodAccessMode.NoAccess;
              }
              break;
        #endregion


        #region MessageCodes
        // Same rule for both message code ids: management calls method 1, everyone else is
        // refused.
        case "0000636207FF":
          switch (pElement.Element)
          {
            case 1:
              if (aExtendedRemote)
              {
                return ENMethodAccessMode.Access;
              }
              return ENMethodAccessMode.NoAccess;
          }
          break;

        case "0000636115FF":
          switch (pElement.Element)
          {
            case 1:
              if (aExtendedRemote)
              {
                return ENMethodAccessMode.Access;
              }
              return ENMethodAccessMode.NoAccess;
          }
          break;
        #endregion

        #region GlobalmeterReset
        // Methods 1 and 2 are open to the two remote flags and refused to everyone else;
        // GetDLMSMethodModel describes method 1 of this id.
        case "00000A0001FF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
              if (aRemoteCCN || aExtendedRemote)
              {
                return ENMethodAccessMode.Access;
              }
              return ENMethodAccessMode.NoAccess;
          }
          break;
        #endregion

        #region dfc and gfc trigger active
        // Three ids share this rule, one more than the attribute switch lists for the same region.
        case "0000410000FF":
        case "0000410101FF":
        case "0000410102FF":

          switch (pElement.Element)
          {
            case 1:
              if (aRPM || aLocal || aFirmwareUpdate)
              {
                return ENMethodAccessMode.NoAccess;
              }
              if (aRemoteCCN || aExtendedRemote)
              {
                return ENMethodAccessMode.Access;
              }
              break;
          }
          break;
        #endregion

        #region Demand Register Gas
      // Case labels are unordered in C#, so listing 4 first has no effect. Method 4 is open to
      // three clients, method 1 to management only, and method 2 is refused to all three; the
      // other clients take the base result for each.
      case "0700011200FF":
          switch (pElement.Element)
          {
            case 4:
              if (aLocal || aRemoteCCN || aExtendedRemote)
              {
                return ENMethodAccessMode.Access;
              }
              break;
            case 1:
              if (aLocal || aRemoteCCN)
              {
                return ENMethodAccessMode.NoAccess;
              }
              if (aExtendedRemote)
              {
                return ENMethodAccessMode.Access;
              }
              break;
            case 2:
              if (aLocal || aRemoteCCN || aExtendedRemote)
              {
                return ENMethodAccessMode.NoAccess;
              }

              break;
          }
          break;
        #endregion
      }

      // Reached for any method or client the switch leaves open.
      return base.GetAutoCOSEMMethodAccessMode(pElement, pLogicalDevice, pClientID);
    }

    #region Instance Definitions
    /// <summary>
    /// Picks the association name by client id alone; the logical device, authentication, mode and
    /// connection type only matter for clients passed on to the base.
    /// </summary>
    public override String GetAssociationName(UInt16 pLogicalDevice, Byte pClientID, ENDLMSAuthentication pAuthentication, CosemMode pCOSEMMode, ENConnectionType pConnectionType)
    {
      switch (pClientID)
      {
        case RELDClientIDs.Public:
          return ERMDAM110RGasMirrorBase.AssociationNamePublic;

        case RELDClientIDs.Data_Collection:
          return ERMDAM110RGasMirrorBase.AssociationNameDataCollection;

        case RELDClientIDs.Extended_Data_Collection:
          return ERMDAM110RGasMirrorBase.AssociationNameExtendedDataCollection;

        case RELDClientIDs.Management:
          return ERMDAM110RGasMirrorBase.AssociationNameManagement;

        case RELDClientIDs.Firmware_Update:
          return ERMDAM110RGasMirrorBase.AssociationNameFirmwareUpdate;

      }

      // Any client id other than the five above, including 0, takes its name from the base.
      return base.GetAssociationName(pLogicalDevice, pClientID, pAuthentication, pCOSEMMode, pConnectionType);
    }
    
    /// <summary>
    /// Starts from the base object list and appends one group per area, in the order written. Each
    /// group is created fresh, filled through CreateCOSEMObject, and appended only if it ended up
    /// with at least one item, so this method never appends an empty group.
    /// </summary>
    public override IList<IEDLMSCOSEMItem> GetCOSEMObjects(UInt16 pLogicalDevice, Byte pClientID)
    {
      IList<IEDLMSCOSEMItem> aResult = base.GetCOSEMObjects(pLogicalDevice, pClientID);

      IEDLMSCOSEMGroup aGroup;
      
      #region   Gas Mirror Cosem Groups

      aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupStandard);
      // The numeric arguments follow one order in every call. For the ids GetDLMSClass lists, the
      // first number equals its return; for the clock below, for example, the call passes 8 and 9,
      // GetDLMSClass returns 8, and the attribute switch handles elements 1 to 9.
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0000290000FF, "0000290000FF",17, 0, 2, 0, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0000280000FF, "0000280000FF",15 , 1, 8, 0, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject00002A0000FF, "00002A0000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
       

      if (aGroup.Items.Count > 0)
      {
        aResult.Add(aGroup);
      }

      aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupIdentifiers);
      // The returned object is kept so that an extra attribute numbered -1 can be added to it.
      IEDLMSCOSEMObject aObject = CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0700000200FF, "0700000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID); //Version Info
      // The -1 attribute is added only when this lookup does not return Unavailable; a NoAccess
      // result still adds it, carrying that mode.
      ENAttributeAccessMode aAccessMode = GetCOSEMAttributeAccessMode("0700000200FF", -1, pLogicalDevice, pClientID);
      if (aAccessMode != ENAttributeAccessMode.Unavailable)
      {
        aObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAM110RGasMirrorBase.COSEMAttributeACORVersion, -1, aAccessMode));
      }
      
      
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0000600100FF, "0000600100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Public Client
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0000600101FF, "0000600101FF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Data Collection CLient
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0000600102FF, "0000600102FF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Extended Data Collection Client
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0000600103FF, "0000600103FF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Managment Client
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0000600104FF, "0000600104FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0000600105FF, "0000600105FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0000600106FF, "0000600106FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0000600107FF, "0000600107FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0000600108FF, "0000600108FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0000600109FF, "0000600109FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject000060010AFF, "000060010AFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
       
      // aObject and aAccessMode are reused for each versioned object; each is reassigned before
      // use, so no value carries over from the previous object.
      aObject = CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0700000201FF, "0700000201FF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Meter Index Code

      aAccessMode = GetCOSEMAttributeAccessMode("0700000201FF", -1, pLogicalDevice, pClientID);
      if (aAccessMode != ENAttributeAccessMode.Unavailable)
      {
        aObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAM110RGasMirrorBase.COSEMAttributeMCORVersion, -1, aAccessMode));
      }
      
      aObject = CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0700000202FF, "0700000202FF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Meter Application code
      aAccessMode = GetCOSEMAttributeAccessMode("0700000202FF", -1, pLogicalDevice, pClientID);
      if (aAccessMode != ENAttributeAccessMode.Unavailable)
      {
        aObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAM110RGasMirrorBase.COSEMAttributeACORVersion, -1, aAccessMode));
      }

      aObject = CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0700000203FF, "0700000203FF", 1, 0, 2, 0, pLogicalDevice, pClientID);//ModuleBootLoader
      aAccessMode = GetCOSEMAttributeAccessMode("0700000203FF", -1, pLogicalDevice, pClientID);
      if (aAccessMode != ENAttributeAccessMode.Unavailable)
      {
        aObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAM110RGasMirrorBase.COSEMAttibuteBootloaderVersion, -1, aAccessMode));
      }
      
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0700000200FF, "0700000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);//MetrologyCode

      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0004000200FF, "0004000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);//DisplayCode
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0005000200FF, "0005000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);//ModrlCode
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0006000200FF, "0006000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);//NameTag
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0007000200FF, "0007000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);//PortFunctionCode.
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0008000200FF, "0008000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);//PortNameTag
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0100000208FF, "0100000208FF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Meter Serial Number ID

      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0000600200FF, "0000600200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);//ManufCouNumber
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0000600132FF, "0000600132FF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Unsigned32 Manufacture Code
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0000600133FF, "0000600133FF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Reserved Field 1
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0000600134FF, "0000600134FF", 1, 0, 2, 0, pLogicalDevice, pClientID);//Reserved Field 2
      
      if (aGroup.Items.Count > 0)
      {
        aResult.Add(aGroup);
      }

      aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupClock);
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0000010000FF, "0000010000FF", 8, 0, 9, 0, pLogicalDevice, pClientID);
      
      if (aGroup.Items.Count > 0)
      {
        aResult.Add(aGroup);
      }
            
      // Alarm, limit and profile objects share one group; the five profile ids pass 40, 7 and 1,
      // with GetDLMSClass returning 40 and the attribute switch covering elements 3 to 7.
      aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupErrorAndAlarmHandling);
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0000616100FF, "0000616100FF", 3, 0, 3, 1, pLogicalDevice, pClientID);//DFCMLimit1
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0000616200FF, "0000616200FF", 3, 0, 3, 1, pLogicalDevice, pClientID);//GFCMLimit
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0000616201FF, "0000616201FF", 3, 0, 3, 1, pLogicalDevice, pClientID);//GFCMTrigger
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject000061610AFF, "000061610AFF", 1, 0, 2, 0, pLogicalDevice, pClientID);//DFCALarm
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject000061620AFF, "000061620AFF", 1, 0, 2, 0, pLogicalDevice, pClientID);//GFCASLarm
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject000161620AFF, "000161620AFF", 1, 0, 2, 0, pLogicalDevice, pClientID);//GFCALarmTS
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0000190900FF, "0000190900FF", 40, 0, 7, 1, pLogicalDevice, pClientID);//ProfileGeneric
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0001190900FF, "0001190900FF", 40, 0, 7, 1, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0002190900FF, "0002190900FF", 40, 0, 7, 1, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0003190900FF, "0003190900FF", 40, 0, 7, 1, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0004190900FF, "0004190900FF", 40, 0, 7, 1, pLogicalDevice, pClientID);//ProfileGeneric

      
      if (aGroup.Items.Count > 0)
      {
        aResult.Add(aGroup);
      }

      // Both objects here pass 1 as the second numeric argument, where most calls pass 0.
      aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupCommunications);
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0100014100FF, "0100014100FF", 1, 1, 2, 0, pLogicalDevice, pClientID);
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0100024100FF, "0100024100FF", 1, 1, 2, 0, pLogicalDevice, pClientID);
      
      if (aGroup.Items.Count > 0)
      {
        aResult.Add(aGroup);
      }

      // This group also takes 0080000005FF, which has a -1 case in the attribute switch, but no -1
      // attribute is added to it here.
      aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupCFandCVInformation);
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0700340000FF, "0700340000FF", 9000, 1, 6, 2, pLogicalDevice, pClientID);
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0700360000FF, "0700360000FF", 9000, 1, 6, 2, pLogicalDevice, pClientID);
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0080000005FF, "0080000005FF", 1, 0, 3, 0, pLogicalDevice, pClientID);

      
      if (aGroup.Items.Count > 0)
      {
        aResult.Add(aGroup);
      }

      // This group and the firmware update group each take three objects. In the attribute switch,
      // the first three are barred to the public and firmware update clients, while the second
      // three are open only to the firmware update client.
      aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupDisconnector);
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject00000F0001FF, "00000F0001FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject00000A006AFF, "00000A006AFF", 9, 0, 2, 1, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject000060030AFF, "000060030AFF", 70, 0, 4, 2, pLogicalDevice, pClientID);
      
      if (aGroup.Items.Count > 0)
      {
        aResult.Add(aGroup);
      }

      aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupFirmwareUpdate);
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject00000F0002FF, "00000F0002FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject00000A006BFF, "00000A006BFF", 9, 0, 2, 1, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject00002C0000FF, "00002C0000FF", 18, 0, 7, 4, pLogicalDevice, pClientID);
       
      if (aGroup.Items.Count > 0)
      {
        aResult.Add(aGroup);
      }

      aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupDemandRegisters);
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0700011900FF, "0700011900FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
      
      if (aGroup.Items.Count > 0)
      {
        aResult.Add(aGroup);
      }

      aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupDemandRegistersForGasConsumption);
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0700011200FF, "0700011200FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
      
      if (aGroup.Items.Count > 0)
      {
        aResult.Add(aGroup);
      }

      aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupMDEnergyRegisters);
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0700010600FF, "0700010600FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
      
      if (aGroup.Items.Count > 0)
      {
        aResult.Add(aGroup);
      }

      // Only nine of the forty-five ids that share their rules in the access switch are created
      // here.
      aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupTotalEnergyRegisters);
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0700010000FF, "0700010000FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0700010001FF, "0700010001FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0700010002FF, "0700010002FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0700010003FF, "0700010003FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0700010004FF, "0700010004FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0700010005FF, "0700010005FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0700010006FF, "0700010006FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0700010007FF, "0700010007FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0700010008FF, "0700010008FF", 3, 0, 3, 1, pLogicalDevice, pClientID);

      
      if (aGroup.Items.Count > 0)
      {
        aResult.Add(aGroup);
      }

      // Eight tariff objects in one group, with class numbers from 1 up to 9000 as GetDLMSClass
      // reports for the same ids.
      aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupTariffs);
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject00000D0000FF, "00000D0000FF", 20, 0, 10, 1, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject00000B0000FF, "00000B0000FF",11, 0, 2, 0, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject00010B0000FF, "00010B0000FF",11, 0, 2, 0, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0000600E00FF, "0000600E00FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject00000A0064FF, "00000A0064FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject00000A0164FF, "00000A0164FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject00003F0001FF, "00003F0001FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject00003F0101FF, "00003F0101FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);

      
      if (aGroup.Items.Count > 0)
      {
        aResult.Add(aGroup);
      }

      aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupRegisterActivation);
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject00000E0001FF, "00000E0001FF", 6, 0, 4, 0, pLogicalDevice, pClientID);//List of Front Panel Registers
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject00000E0007FF, "00000E0007FF", 6, 0, 4, 0, pLogicalDevice, pClientID);//List of Communication Registers

        if (aGroup.Items.Count > 0)
      {
        aResult.Add(aGroup);
      }

      aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupPriceInformation);
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject00003D0001FF, "00003D0001FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject00003D0100FF, "00003D0100FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject00003D0200FF, "00003D0200FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
       
      if (aGroup.Items.Count > 0)
      {
        aResult.Add(aGroup);
      }

      aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupRegisters);
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0700010800FF, "0700010800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0700010801FF, "0700010801FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0700010802FF, "0700010802FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0700010803FF, "0700010803FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0700010804FF, "0700010804FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
       
      if (aGroup.Items.Count > 0)
      {
        aResult.Add(aGroup);
      }

      // The first two message objects are created without keeping the result; the two message code
      // objects after them are kept so that selective access can be attached.
      aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupMessages);
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0000600D00FF, "0000600D00FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0000600D02FF, "0000600D02FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
      //Message Codes
      aObject = CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0000636207FF, "0000636207FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
      // Attributes[1] is a list position, the second entry, not attribute number 1; the Count > 1
      // test keeps the indexer in range, and with zero or one entries the selective access is
      // simply not added.
      if (aObject.Attributes.Count > 1)
      {//Gas Message reset code 1 selective access by serial number.
        aObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
      }
       aObject = CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0000636115FF, "0000636115FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
      if (aObject.Attributes.Count > 1)
      {
        //Gas message reset code 2 selectice access by serial number.
        aObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
      }
      if (aGroup.Items.Count > 0)
      {
        aResult.Add(aGroup);
      }

      aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupSupplierInformation);
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0700014000FF, "0700014000FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);//Sp name
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0700014001FF, "0700014001FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);//Sp address
      
      if (aGroup.Items.Count > 0)
      {
        aResult.Add(aGroup);
      }

      // These objects pass 14, matching the fourteen elements the attribute switch handles for the
      // same two ids.
      aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupChangeOfTenancyOrSupplier);
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0000410000FF, "0000410000FF",9100, 0, 14, 2, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject0000410101FF, "0000410101FF",9100, 0, 14, 2, pLogicalDevice, pClientID);
      
      if (aGroup.Items.Count > 0)
      {
        aResult.Add(aGroup);
      }

      aGroup = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAM110RGasMirrorBase.COSEMGroupEnergyTarget);
      CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject00005D2C0EFF, "00005D2C0EFF",9000, 0, 6, 2, pLogicalDevice, pClientID);
       CreateCOSEMObject(aGroup, ERMDAM110RGasMirrorBase.COSEMObject00003F0301FF, "00003F0301FF",9000, 0, 6, 2, pLogicalDevice, pClientID);
       
      if (aGroup.Items.Count > 0)
      {
        aResult.Add(aGroup);
      }

      #endregion

      // The returned list is the one the base produced, with the groups appended to it.
      return aResult;
    }

    /// <summary>
    /// Maps an instance id to the class number reported for it; ids not listed go to the base. Many
    /// ids fall through stacked labels to one return, so a label added to the wrong group silently
    /// takes that group's class.
    /// </summary>
    public override System.UInt16 GetDLMSClass(String pOBISCode)
    {
      switch (pOBISCode)
      {
        case "0000010000FF":
              return 8; 
        case "070000090BFF":
        case "0000616100FF":
        case "0000616200FF":
        case "0000616201FF":
              return 3;
          case "0700000909FF":
              return 3;

        // From here down to the return, every label shares the value 1; the blank lines do not end
        // the group.
        case "0000600100FF":
        case "0000600101FF":
        case "0000600102FF":
        case "0000600103FF":
        case "0000600104FF":
        case "0000600105FF":
        case "0000600106FF":
        case "0000600107FF":
        case "0000600108FF":
        case "0000600109FF":
        case "000060010AFF":
             
        case "0700000201FF":
        case "0700000202FF":
        case "0700000203FF":

        case "0004000200FF":
        case "0005000200FF":
        case "0006000200FF":
        case "0007000200FF":
        case "0008000200FF":
        case "0100000208FF":

        case "0700000200FF":
        case "0700000208FF":
        case "0000600200FF":
        case "0000600132FF":
        case "0000600133FF":
        case "0000600134FF":
        case "000061610AFF":
        case "000061620AFF":
        case "000161620AFF":
          return 1;


        //Dynamic Association
        case "0100024100FF":
        case "0100014100FF":
           return 1;

        // 9000 and 9100 are returned as they stand for these and later ids; GetCOSEMObjects passes
        // the same numbers when it creates them.
        case "0700340000FF":
        case "0700360000FF":
          return 9000;

        case "0000636200FF"://Demand DFC
        case "0000636201FF"://Demand GFC
        case "0000636203FF"://Demand LFC
        case "0000636208FF"://Gas flow Rate
        case "0000636209FF"://Gas flow Rate Limiter Duration
        case "0000636205FF"://GFC AutoDetection Triggering
        case "0000636100FF"://Gas Fraud
          return 7;

        // All twenty-two ids in this run share class 1.
        case "0000600B00FF":
        case "0000600B01FF":
        case "0000600B02FF":
        case "0000600B03FF":
        case "0000600B08FF":
        case "0000600B09FF":
        case "0000600B0BFF":
        case "0000600B04FF":

        case "0000600F00FF":
        case "0000600F01FF":
        case "0000600F02FF":
        case "0000600F03FF":
        case "0000600F08FF":
        case "0000600F09FF":
        case "0000600F04FF":

        case "00005D2C00FF":
        case "00005D2C01FF":
        case "00005D2C03FF":
        case "00005D2C08FF":
        case "00005D2C09FF":
        case "00005D2C0BFF":
        case "00005D2C05FF":
        case "0000600F0BFF":
          return 1;

        case "0000410000FF":
        case "0000410101FF":
          return 9100;

        case "00000F0002FF":
          return 22;

        case "00002C0000FF":
          return 18;

        case "00000A006BFF":
          return 9;
        case "00000F0001FF":
          return 22;
        case "00000A006AFF":
          return 9;
        case "000060030AFF":
          return 70;
        case "0000600A01FF":
          return 1;
        case "0700630100FF":
          return 7;
        case "0700011900FF":
          return 3;

        case "00000D0000FF":
          return 20;
        case "00000B0000FF":
        case "00010B0000FF":
          return 11;
        case "0000600E00FF":
          return 1;
        case "00000A0064FF":
        case "00000A0164FF":
          return 9;

        case "00003F0001FF":
          return 9000;
        case "00003F0101FF":
          return 9000;

        case "00000E0001FF":
        case "00000E0007FF":
          return 6;

        case "00003D0001FF":
          return 9000;
        case "00003D0100FF":
          return 9000;
        case "00003D0200FF":
          return 9000;
        case "0700010800FF":
        case "0700010801FF":
        case "0700010802FF":
        case "0700010803FF":
        case "0700010804FF":
          return 3;
        case "0000600D00FF":
          return 9000;
        case "0000600D02FF":
          return 1;
        case "0000636207FF":
        case "0000636115FF":
        case "000063620BFF":
          return 7;
        case "00000A0001FF":
          return 9;
        case "00000F0000FF":
          return 22;
        case "00000F0100FF":
          return 22;
        case "0100000900FF":
          return 3;
        case "0700014000FF":
        case "0700014001FF":
          return 9000;

        case "0000230A00FF":
        case "0080800100FF":
        case "00005D2C0EFF":
        case "00003F0301FF":
          return 9000;

        case "0080000005FF":
          return 1;

        // The six profile ids share class 40, including 0002190901FF, which GetCOSEMObjects does
        // not create.
        case "0000190900FF":
        case "0001190900FF":
        case "0002190900FF":
        case "0002190901FF":
        case "0003190900FF":
        case "0004190900FF":
          return 40;

        case "0700011200FF":
          return 5;

        // The same forty-five ids as in the access switch, all mapped to class 3.
        case "0700010000FF":
        case "0700010001FF":
        case "0700010002FF":
        case "0700010003FF":
        case "0700010004FF":
        case "0700010005FF":
        case "0700010006FF":
        case "0700010007FF":
        case "0700010008FF":
        case "0701010801FF":
        case "0701010802FF":
        case "0701010803FF":
        case "0701010804FF":
        case "0701010805FF":
        case "0701010806FF":
        case "0701010807FF":
        case "0701010808FF":
        case "07010108C0FF":
        case "0702010801FF":
        case "0702010802FF":
        case "0702010803FF":
        case "0702010804FF":
        case "0702010805FF":
        case "0702010806FF":
        case "0702010807FF":
        case "0702010808FF":
        case "07020108C0FF":
        case "0703010801FF":
        case "0703010802FF":
        case "0703010803FF":
        case "0703010804FF":
        case "0703010805FF":
        case "0703010806FF":
        case "0703010807FF":
        case "0703010808FF":
        case "07030108C0FF":
        case "0704010801FF":
        case "0704010802FF":
        case "0704010803FF":
        case "0704010804FF":
        case "0704010805FF":
        case "0704010806FF":
        case "0704010807FF":
        case "0704010808FF":
        case "07040108C0FF":
          return 3;

        case "0700010600FF":
          return 4;

        // Any id not named here, such as 0000290000FF, which GetCOSEMObjects creates with 17, gets
        // its class from the base.
        default:
          return base.GetDLMSClass(pOBISCode);
      }
    }
    #endregion

    /// <summary>
    /// Covers only the two negative element numbers -120 and -121 of the clock, making them
    /// read-only for public, data collection and management on logical device 30; every other
    /// element and client goes to the base.
    /// </summary>
    protected override ENAttributeAccessMode GetCustomCOSEMAttributeAccessMode(ESElement pElement, UInt16 pLogicalDevice, Byte pClientID)
    {
      // Only three flags are needed here; extended data collection and firmware update are not
      // considered, so they take the base result.
      Boolean aRPM = pLogicalDevice == 30 && (pClientID == RELDClientIDs.Public);
      Boolean aLocal = pLogicalDevice == 30 && (pClientID == RELDClientIDs.Data_Collection);
      Boolean aExtended = pLogicalDevice == 30 && (pClientID == RELDClientIDs.Management);

      switch (pElement.InstanceID)
      {

        case "0000010000FF":
          switch (pElement.Element)
          {
            case -121:
            case -120:
              if (aRPM || aLocal || aExtended)
              {
                return ENAttributeAccessMode.ReadOnly;
              }

              break;
          }
          break;
      }

      return base.GetCustomCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
    }

    #region IODeviceResponse

    /// <summary>
    /// Returns a DLMS Model of the desired object.
    /// </summary>
    public override IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement)
    {
      // Builds a fresh model tree on each call from EGCommsCommon factories, with nothing cached,
      // so callers may alter the result. An element that a branch does not list breaks out to the
      // base model.
      switch (pElement.InstanceID)
      {
        // This id appears only in this method; its -1 element has the same octet-string shape as
        // the -1 elements of the versioned identifier objects below.
        case "0100000200FF":
          switch (pElement.Element)
          {
            case -1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 17);
          }
          break;
        // The client objects differ in their octet-string second argument: 16 for this one and for
        // 0000600105FF to 0000600107FF, 0000600109FF and 000060010AFF, and 48 for the four that
        // follow. 0000600108FF alone is modelled as Unsigned8.
        case "0000600100FF": // Public Client
          switch (pElement.Element)
          {
            case 2:
              return EGCommsCommon.NewDLMSModelOctetString(1, 16);
          }
          break;
        case "0000600101FF": // Data Collection Client
          switch (pElement.Element)
          {
            case 2:
              return EGCommsCommon.NewDLMSModelOctetString(1, 48);
          }
          break;
        case "0000600102FF": // Extended Data Collection Client
          switch (pElement.Element)
          {
            case 2:
              return EGCommsCommon.NewDLMSModelOctetString(1, 48);
          }
          break;
        case "0000600103FF": // Management Client
          switch (pElement.Element)
          {
            case 2:
              return EGCommsCommon.NewDLMSModelOctetString(1, 48);
          }
          break;
        case "0000600104FF": // Firmware Client
          switch (pElement.Element)
          {
            case 2:
              return EGCommsCommon.NewDLMSModelOctetString(1, 48);
          }
          break;
        case "0000600105FF":
          switch (pElement.Element)
          {
            case 2:
              return EGCommsCommon.NewDLMSModelOctetString(1, 16);
          }
          break;
        case "0000600106FF":
          switch (pElement.Element)
          {
            case 2:
              return EGCommsCommon.NewDLMSModelOctetString(1, 16);
          }
          break;
        case "0000600107FF":
          switch (pElement.Element)
          {
            case 2:
              return EGCommsCommon.NewDLMSModelOctetString(1, 16);
          }
          break;
        case "0000600108FF":
          switch (pElement.Element)
          {
            case 2:
              return EGCommsCommon.NewDLMSModelUnsigned8(1);
          }
          break;
        case "0000600109FF":
          switch (pElement.Element)
          {
            case 2:
              return EGCommsCommon.NewDLMSModelOctetString(1, 16);
          }
          break;
        case "000060010AFF":
          switch (pElement.Element)
          {
            case 2:
              return EGCommsCommon.NewDLMSModelOctetString(1, 16);
          }
          break;

        // Element -1 is given 17 as its second argument and element 2 is given 7; the three
        // versioned ids below use the same pair.
        case "0700000200FF": //MetrologyCode
          switch (pElement.Element)
          {
            case -1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 17);
            case 2:
              return EGCommsCommon.NewDLMSModelOctetString(1, 7);
          }
          break;
          // Attribute 3 is a structure of an Integer8 and an Unsigned8; the next id, 0000616201FF,
          // uses two Integer8 items instead.
          case "0000616100FF":
          case "0000616200FF":
              switch (pElement.Element)
              {
                  case 1: // COSEM Logical device name
                      return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                  case 2:
                      return EGCommsCommon.NewDLMSModelUnsigned32(1);
                  case 3:
                      IEDLMSModelStructure aStructmodel = EGCommsCommon.NewDLMSModelStructure();
                      aStructmodel.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                      aStructmodel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
                      return aStructmodel;
              }
              break;


          case "0000616201FF":
              switch (pElement.Element)
              {
                  case 1: // COSEM Logical device name
                      return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                  case 2:
                      return EGCommsCommon.NewDLMSModelUnsigned32(1);
                  case 3:
                      IEDLMSModelStructure aStructmodel = EGCommsCommon.NewDLMSModelStructure();
                      aStructmodel.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
                      aStructmodel.Items.Add(EGCommsCommon.NewDLMSModelInteger8(2));
                      return aStructmodel;
                  default:
                      break;
              }
              break;

          // Attribute 2 here is built LSB-leading, whereas the two GFC alarm ids below are
          // MSB-leading; switching one changes the bit order of that attribute only.
          case "000061610AFF": //DFC Alarm
              switch (pElement.Element)
              {
                  case 1:
                      return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                  case 2:
                      return EGCommsCommon.NewDLMSModelBitStringLSBLeading(1, 512);

              }
              break;

          case "000061620AFF": //GFC Alarm
              switch (pElement.Element)
              {
                  case 1:
                      return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                  case 2:
                      return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1, 512);

              }
              break;
          case "000161620AFF": //GFC Alarm
              switch (pElement.Element)
              {
                  case 1:
                      return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                  case 2:
                      return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1, 512);

              }
              break;

          // Both last-error objects share the same shape: an octet string then an Unsigned16.
          case "0000600B04FF": //AG Data Pos Last DFC Err
              switch (pElement.Element)
              {
                  case 1:
                      return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                  case 2:
                      return EGCommsCommon.NewDLMSModelUnsigned16(1);

              }
              break;

          case "0000600F04FF": //AG Data Pos Last GFC Err
              switch (pElement.Element)
              {
                  case 1:
                      return EGCommsCommon.NewDLMSModelOctetString(1, 6);
                  case 2:
                      return EGCommsCommon.NewDLMSModelUnsigned16(1);

              }
              break;

          // The five profile ids share attributes 5 to 7, but 0002190900FF and 0002190901FF differ
          // in attribute 3, where the octet string gets 48 instead of 24, and in attribute 4,
          // where the array gets 3 instead of 1.
          case "0000190900FF":
                  switch (pElement.Element)
                  {
                      case 3:
                          // The first arguments run 1, 2, 3 in item order, as in every fixed
                          // structure in this method.
                          IEDLMSModelStructure aCaptureObjectDefinitionStruct = EGCommsCommon.NewDLMSModelStructure();
                          aCaptureObjectDefinitionStruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(1));//class id
                          aCaptureObjectDefinitionStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 24));
                          aCaptureObjectDefinitionStruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(3));
                          return aCaptureObjectDefinitionStruct;
                      case 4:
                          IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0, 1);
                          IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                          aStruct.Items.Add(EGCommsCommon.NewDLMSModelDateTime(1));
                          aStruct.Items.Add(EGCommsCommon.NewDLMSModelDateTime(2));
                          aArray.Items.Add(aStruct);
                          return aArray;
                      case 5:
                          return EGCommsCommon.NewDLMSModelUnsigned16(1);
                      case 6:
                          return EGCommsCommon.NewDLMSModelUnsigned8(1);
                      case 7:
                          return EGCommsCommon.NewDLMSModelUnsigned16(1);        

                  }
                  break;
              case "0001190900FF":

                  switch (pElement.Element)
                  {
                      case 3:
                          IEDLMSModelStructure aCaptureObjectDefinitionStruct = EGCommsCommon.NewDLMSModelStructure();

                          aCaptureObjectDefinitionStruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(1));//class id
                          aCaptureObjectDefinitionStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 24));
                          aCaptureObjectDefinitionStruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(3));
                          return aCaptureObjectDefinitionStruct;
                      case 4:
                          IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0, 1);
                          IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                          aStruct.Items.Add(EGCommsCommon.NewDLMSModelDateTime(1));
                          aStruct.Items.Add(EGCommsCommon.NewDLMSModelDateTime(2));
                          aArray.Items.Add(aStruct);
                          return aArray;
                      case 5:
                          return EGCommsCommon.NewDLMSModelUnsigned16(1);
                      case 6:
                          return EGCommsCommon.NewDLMSModelUnsigned8(1);
                      case 7:
                          return EGCommsCommon.NewDLMSModelUnsigned16(1);    

                  }
                  break;
              
              // Two ids share this model, matching the pair that shares rules in the access
              // switches.
              case "0002190900FF":
              case "0002190901FF":

                  switch (pElement.Element)
                  {
                      case 3:
                          IEDLMSModelStructure aCaptureObjectDefinitionStruct = EGCommsCommon.NewDLMSModelStructure();

                          aCaptureObjectDefinitionStruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(1));//class id
                          aCaptureObjectDefinitionStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 48));
                          aCaptureObjectDefinitionStruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(3));
                          return aCaptureObjectDefinitionStruct;
                      case 4:
                          IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0, 3);
                          IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                          aStruct.Items.Add(EGCommsCommon.NewDLMSModelDateTime(1));
                          aStruct.Items.Add(EGCommsCommon.NewDLMSModelDateTime(2));
                          aArray.Items.Add(aStruct);
                          return aArray;
                      case 5:
                          return EGCommsCommon.NewDLMSModelUnsigned16(1);
                      case 6:
                          return EGCommsCommon.NewDLMSModelUnsigned8(1);
                      case 7:
                          return EGCommsCommon.NewDLMSModelUnsigned16(1);                  

                  }
                  break;

                  case "0003190900FF":

                  switch (pElement.Element)
                  {
                      case 3:
                          IEDLMSModelStructure aCaptureObjectDefinitionStruct = EGCommsCommon.NewDLMSModelStructure();

                          aCaptureObjectDefinitionStruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(1));//class id
                          aCaptureObjectDefinitionStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 24));
                          aCaptureObjectDefinitionStruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(3));
                          return aCaptureObjectDefinitionStruct;
                      case 4:
                          IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0, 1);
                          IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                          aStruct.Items.Add(EGCommsCommon.NewDLMSModelDateTime(1));
                          aStruct.Items.Add(EGCommsCommon.NewDLMSModelDateTime(2));
                          aArray.Items.Add(aStruct);
                          return aArray;
                      case 5:
                          return EGCommsCommon.NewDLMSModelUnsigned16(1);
                      case 6:
                          return EGCommsCommon.NewDLMSModelUnsigned8(1);
                      case 7:
                          return EGCommsCommon.NewDLMSModelUnsigned16(1);

                  }
                  break;
              case "0004190900FF":

                  switch (pElement.Element)
                  {
                      case 3:
                          IEDLMSModelStructure aCaptureObjectDefinitionStruct = EGCommsCommon.NewDLMSModelStructure();

                          aCaptureObjectDefinitionStruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(1));//class id
                          aCaptureObjectDefinitionStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 24));
                          aCaptureObjectDefinitionStruct.Items.Add(EGCommsCommon.NewDLMSModelEnum(3));
                          return aCaptureObjectDefinitionStruct;
                      case 4:
                          IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0, 1);
                          IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                          aStruct.Items.Add(EGCommsCommon.NewDLMSModelDateTime(1));
                          aStruct.Items.Add(EGCommsCommon.NewDLMSModelDateTime(2));
                          aArray.Items.Add(aStruct);
                          return aArray;
                      case 5:
                          return EGCommsCommon.NewDLMSModelUnsigned16(1);
                      case 6:
                          return EGCommsCommon.NewDLMSModelUnsigned8(1);
                      case 7:
                          return EGCommsCommon.NewDLMSModelUnsigned16(1);

                  }
                  break;
          case "0700000201FF":
          switch (pElement.Element)
          {
            case -1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 17);
            case 2:
              return EGCommsCommon.NewDLMSModelOctetString(1, 7);
          }
          break;
        case "0700000202FF":
          switch (pElement.Element)
          {
            case -1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 17);
            case 2:
              return EGCommsCommon.NewDLMSModelOctetString(1, 7);
          }
          break;
        case "0700000203FF":
          switch (pElement.Element)
          {
            case -1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 17);
            case 2:
              return EGCommsCommon.NewDLMSModelOctetString(1, 7);
          }
          break;

        // Five identifier ids share attributes 1 and 2; their -1 element, present in the access
        // switch, is not described here and goes to the base.
        case "0004000200FF":
        case "0005000200FF":
        case "0006000200FF":
        case "0007000200FF":
        case "0008000200FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 2:
              return EGCommsCommon.NewDLMSModelOctetString(1, 16);

          }
          break;
        case "0700000208FF":
          switch (pElement.Element)
          {
            case 2:
              return EGCommsCommon.NewDLMSModelOctetString(1, 8);
          }
          break;

        // Attribute 2 is Unsigned16 here, while the three ids after it use Unsigned32.
        case "0000600200FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 2:
              return EGCommsCommon.NewDLMSModelUnsigned16(1);
          }
          break;
        case "0000600132FF":
        case "0000600133FF":
        case "0000600134FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 2:
              return EGCommsCommon.NewDLMSModelUnsigned32(1);



          }
          break;

        // Attribute 2 is an array of three bit strings; the loop numbers them 1, 2 and 3 by adding
        // one to the index, each with 8 as second argument.
        case "0100024100FF":
        case "0100014100FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 2:
              IEDLMSModelArray aObjectCOS = EGCommsCommon.NewDLMSModelArray(0, 3);
              for (var i = 0; i < 3; i++)
              {
                aObjectCOS.Items.Add(EGCommsCommon.NewDLMSModelBitStringLSBLeading((UInt32)(i + 1), 8));
              }
              return aObjectCOS;

          }
          break;

        //CF and CV
        case "0700340000FF":
        // Attributes 2 and 4 share the Unsigned32 shape and 3 and 5 the structure shape, while 6
        // is a date-time.
        case "0700360000FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 2:
            case 4:
              return EGCommsCommon.NewDLMSModelUnsigned32(1);
            case 6:
              return EGCommsCommon.NewDLMSModelDateTime(1);
            case 3:
            case 5:
              IEDLMSModelStructure aStructmodel = EGCommsCommon.NewDLMSModelStructure();
              aStructmodel.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
              aStructmodel.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
              return aStructmodel;
          }
          break;

        #region Disconnector

        case "00005D2C00FF":
        case "00005D2C01FF":
        case "00005D2C03FF":
        case "00005D2C08FF":
        case "00005D2C09FF":
        case "00005D2C0BFF":
        case "00005D2C05FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 2:
              return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1, 512);
          }
          break;
        #endregion

        #region Clock Attributes
        // Attribute 2 uses a current-UTC date-time model while 5 and 6 use a plain date-time; -120
        // and -121, opened in GetCustomCOSEMAttributeAccessMode, share the plain shape. Attribute
        // 1 is not listed and falls to the base.
        case "0000010000FF":
          switch (pElement.Element)
          {
            case 2:
              return EGCommsCommon.NewDLMSModelCurrentUTCDateTime(1);
            case 3:
              return EGCommsCommon.NewDLMSModelInteger16(1);
            case 4:
              return EGCommsCommon.NewDLMSModelUnsigned8(1);
            case 5:
              return EGCommsCommon.NewDLMSModelDateTime(1);
            case 6:
              return EGCommsCommon.NewDLMSModelDateTime(1);
            case 7:
              return EGCommsCommon.NewDLMSModelInteger8(1);
            case 8:
              return EGCommsCommon.NewDLMSModelBoolean(1);
            case 9:
              return EGCommsCommon.NewDLMSModelEnum(1);
            case -121:
            case -120:
              return EGCommsCommon.NewDLMSModelDateTime(1);

          }
          break;
        #endregion
        #region Firmware Revision Display or No display
        case "070000090BFF":
          switch (pElement.Element)
          {
            case 2:
              return EGCommsCommon.NewDLMSModelUnsigned8(1); //Attribute 2 value type Revision Version

            case 3:
              IEDLMSModelStructure aCaptureObjectDefinitionStruct = EGCommsCommon.NewDLMSModelStructure();
              aCaptureObjectDefinitionStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
              aCaptureObjectDefinitionStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
              return aCaptureObjectDefinitionStruct;
          }
          break;
        // Attribute 2 is Unsigned16 here but Unsigned8 for 070000090BFF above; attribute 3 is the
        // same in both.
        case "0700000909FF":
          switch (pElement.Element)
          {
            case 2:
              return EGCommsCommon.NewDLMSModelUnsigned16(1); //Attribute 2 value type Revision Version

            case 3:
              IEDLMSModelStructure aMBusCaptureObjectDefinitionStruct = EGCommsCommon.NewDLMSModelStructure();
              aMBusCaptureObjectDefinitionStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
              aMBusCaptureObjectDefinitionStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
              return aMBusCaptureObjectDefinitionStruct;
          }
          break;
        #endregion
        #region Association
        // Attribute 3 passes 0 as the bit string's second argument and attribute 7 passes 0 to
        // both octet strings, unlike the fixed figures used elsewhere.
        case "00002C0000FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 2:
              return EGCommsCommon.NewDLMSModelUnsigned32(1);
            case 3:
              return EGCommsCommon.NewDLMSModelBitStringLSBLeading(1, 0);
            case 4:
              return EGCommsCommon.NewDLMSModelUnsigned32(1);
            case 5:
              return EGCommsCommon.NewDLMSModelBoolean(1);
            case 6:
              return EGCommsCommon.NewDLMSModelEnum(1);
            case 7:
              IEDLMSModelArray aVersionArray = EGCommsCommon.NewDLMSModelArray(0, 1);
              IEDLMSModelStructure aVersionStruct = EGCommsCommon.NewDLMSModelStructure();
              aVersionStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(1));
              aVersionStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 0));
              aVersionStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString(3, 0));
              aVersionArray.Items.Add(aVersionStruct);
              return aVersionArray;
          }

          break;
        #endregion
        // Both ids share their shapes; attribute 2 is a structure of an octet string and an
        // Unsigned16.
        case "00000F0002FF":
        case "00000F0001FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 2:
              IEDLMSModelStructure aScriptStruct = EGCommsCommon.NewDLMSModelStructure();
              aScriptStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 6));
              aScriptStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(2));
              return aScriptStruct;
            case 3:
              return EGCommsCommon.NewDLMSModelEnum(1);
            case 4:
              // Attribute 4 is a one-item array holding a Time followed by a Date.
              IEDLMSModelArray aListOfTypeArray = EGCommsCommon.NewDLMSModelArray(0, 1);
              IEDLMSModelStructure aListOfTypeStruct = EGCommsCommon.NewDLMSModelStructure();
              aListOfTypeStruct.Items.Add(EGCommsCommon.NewDLMSModelTime(1));
              aListOfTypeStruct.Items.Add(EGCommsCommon.NewDLMSModelDate(2));
              aListOfTypeArray.Items.Add(aListOfTypeStruct);
              return aListOfTypeArray;

          }
          break;

        #region disable and enable Threshold Monitor
        // Attributes 3 and 4 share the Enum shape; the method switch below models methods 1 and 2
        // of this id as Integer8.
        case "000060030AFF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 2:
              return EGCommsCommon.NewDLMSModelBoolean(1);
            case 3:
            case 4:
              return EGCommsCommon.NewDLMSModelEnum(1);
          }
          break;
        #endregion 
        

        // Attribute 2 is a 12-entry array; each entry holds an Unsigned16 and a two-item array of
        // five-field structures. Numbers come from i * 144 (12 * 2 * 6) plus an offset, so each
        // entry gets its own block: for i = 1, j = 1 the Unsigned16 is 145 and the five fields are
        // 152 to 156. Within a block the numbers stop at 12, so blocks never overlap.
        case "00000A006AFF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 2:
              IEDLMSModelArray aActivationSchedulerArray = EGCommsCommon.NewDLMSModelArray(0, 12);
              for (var i = 0; i < 12; i++)
              {
                IEDLMSModelStructure aActivationSchedulerStruct = EGCommsCommon.NewDLMSModelStructure();
                aActivationSchedulerStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((UInt32)(i * 12 * 2 * 6 + 1)));
                IEDLMSModelArray aActivationScheduleItemArray = EGCommsCommon.NewDLMSModelArray(0, 2);
                for (var j = 0; j < 2; j++)
                {
                  IEDLMSModelStructure aActivationScheduleItemStruct = EGCommsCommon.NewDLMSModelStructure();
                  aActivationScheduleItemStruct.Items.Add(EGCommsCommon.NewDLMSModelEnum((UInt32)(i * 12 * 2 * 6 + j * 6 + 2)));
                  aActivationScheduleItemStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((UInt32)(i * 12 * 2 * 6 + j * 6 + 3)));
                  aActivationScheduleItemStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((UInt32)(i * 12 * 2 * 6 + j * 6 + 4), 6));
                  aActivationScheduleItemStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8((UInt32)(i * 12 * 2 * 6 + j * 6 + 5)));
                  aActivationScheduleItemStruct.Items.Add(EGCommsCommon.NewDLMSModelGeneric((UInt32)(i * 12 * 2 * 6 + j * 6 + 6)));
                  aActivationScheduleItemArray.Items.Add(aActivationScheduleItemStruct);
                }
                aActivationSchedulerStruct.Items.Add(aActivationScheduleItemArray);
                aActivationSchedulerArray.Items.Add(aActivationSchedulerStruct);
              }
              return aActivationSchedulerArray;
          }
          break;
        case "0000600A01FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 2:
              return EGCommsCommon.NewDLMSModelUnsigned8(1);
          }
          break;

        // Attribute 3 is four structures of four items numbered i * 4 + 0 to 3, so numbering
        // starts at 0 and the last structure holds 12 to 15. Attribute 2 is not listed and falls
        // to the base.
        case "0700630100FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 3:
              IEDLMSModelArray aNotificationArray = EGCommsCommon.NewDLMSModelArray(0, 4);
              for (var i = 0; i < 4; i++)
              {
                IEDLMSModelStructure aNotificationStruct = EGCommsCommon.NewDLMSModelStructure();
                aNotificationStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((UInt32)(i * 4 + 0)));
                aNotificationStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((UInt32)(i * 4 + 1), 6));
                aNotificationStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8((UInt32)(i * 4 + 2)));
                aNotificationStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((UInt32)(i * 4 + 3)));
                aNotificationArray.Items.Add(aNotificationStruct);
              }
              return aNotificationArray;
            case 4:
              return EGCommsCommon.NewDLMSModelUnsigned32(1);
          }
          break;

        case "0700011900FF": //Last_AverageGas
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 2:
              return EGCommsCommon.NewDLMSModelInteger32(1);
            case 3:
              IEDLMSModelStructure aNotificationStruct = EGCommsCommon.NewDLMSModelStructure();
              aNotificationStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1)); //Scaler
              aNotificationStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2)); //DefiningAttribute
              return aNotificationStruct;
          }
          break;

        // Attributes 2 to 5 and 6 to 9 get identical shapes in pairs, 10 is a date-time, and 1
        // falls to the base.
        case "00000D0000FF":
          switch (pElement.Element)
          {
            case 2:
            case 6:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 3:
            case 7:
              // Four season entries numbered i * 3 + 1 to 3, so the last entry, i = 3, holds 10 to
              // 12.
              IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0, 4);
              for (var i = 0; i < 4; i++)
              {
                IEDLMSModelStructure aItemStruct = EGCommsCommon.NewDLMSModelStructure();
                aItemStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((UInt32)(i * 3 + 1), 1)); //season profile name 1-4
                aItemStruct.Items.Add(EGCommsCommon.NewDLMSModelDateTime((UInt32)(i * 3 + 2))); //current start
                aItemStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((UInt32)(i * 3 + 3), 1)); //week profile name 1-4
                aArray.Items.Add(aItemStruct);
              }
              return aArray;
            case 4:
            case 5:
            case 8:
            case 9:
              // A nested switch on the same element splits the week-profile pair 4 and 8 from the
              // day-profile pair 5 and 9.
              switch (pElement.Element)
              {
                case 4:
                case 8:
                  // Each of the four week entries takes eight numbers, j * 8 + 1 for the name and
                  // j * 8 + 2 + i for the seven days; for j = 1 that is 9, then 10 to 16.
                  IEDLMSModelArray aWeekProfileArray = EGCommsCommon.NewDLMSModelArray(0, 4);
                  for (var j = 0; j < 4; j++)
                  {
                    IEDLMSModelStructure aWeekProfileStruct = EGCommsCommon.NewDLMSModelStructure();
                    aWeekProfileStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((UInt32)(j * 8 + 1), 1)); //week profile name
                    for (var i = 0; i < 7; i++)
                    {
                      aWeekProfileStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((UInt32)(j * 8 + 2) + (UInt32)i)); //wday1-7
                    }
                    aWeekProfileArray.Items.Add(aWeekProfileStruct);
                  }
                  return aWeekProfileArray;
                case 5:
                case 9:
                  // Sixteen day entries, each with a block of 500 numbers: i * 500 + 1 for the
                  // entry and i * 500 + j * 5 + 2 to 4 for its 48 time slots. The highest slot, j
                  // = 47, reaches 239 within the block, so blocks do not collide; for i = 1, j = 2
                  // the three items are 512, 513 and 514.
                  IEDLMSModelArray aDayProfileArray = EGCommsCommon.NewDLMSModelArray(0, 16);
                  for (var i = 0; i < 16; i++)
                  {
                    IEDLMSModelStructure aDayProfileStruct = EGCommsCommon.NewDLMSModelStructure();
                    aDayProfileStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((UInt32)(i * 500 + 1)));
                    // This inner array gets 1 as its first argument, where every other array in
                    // this method gets 0.
                    IEDLMSModelArray aTimeProfileArray = EGCommsCommon.NewDLMSModelArray(1, 48);
                    for (var j = 0; j < 48; j++)
                    {
                      IEDLMSModelStructure aTimeProfileStruct = EGCommsCommon.NewDLMSModelStructure();
                      aTimeProfileStruct.Items.Add(EGCommsCommon.NewDLMSModelTime((UInt32)(i * 500 + j * 5 + 2))); //time
                      aTimeProfileStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((UInt32)(i * 500 + j * 5 + 3), 6)); //script name
                      aTimeProfileStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((UInt32)(i * 500 + j * 5 + 4))); //script selector
                      aTimeProfileArray.Items.Add(aTimeProfileStruct);
                    }
                    aDayProfileStruct.Items.Add(aTimeProfileArray);
                    aDayProfileArray.Items.Add(aDayProfileStruct);
                  }
                  return aDayProfileArray;
              }
              break;
            case 10:
              return EGCommsCommon.NewDLMSModelDateTime(1);
              default:
              break;
          }
          break;

        case "00000B0000FF":
        case "00010B0000FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 2:
              // Fifty entries of three items numbered i * 3 + 1 to 3, so the last entry, i = 49,
              // holds 148 to 150.
              IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0, 50);
              for (var i = 0; i < 50; i++)
              {
                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((UInt32)(i * 3 + 1)));
                aStruct.Items.Add(EGCommsCommon.NewDLMSModelDate((UInt32)(i * 3 + 2)));
                aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((UInt32)(i * 3 + 3)));
                aArray.Items.Add(aStruct);
              }
              return aArray;
          }
          break;

        case "00000A0064FF":
        case "00000A0164FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 2:
              // Forty-nine entries, each with a block of 150 numbers: i * 150 + 1 for the
              // Unsigned16 and i * 150 + j * 10 + 2 to 6 for eight inner structures. The last
              // inner structure, j = 7, reaches 76 within its block; for i = 2, j = 3 the fields
              // are 332 to 336.
              IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0, 49);
              for (var i = 0; i < 49; i++)
              {
                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((UInt32)(i * 150 + 1)));
                IEDLMSModelArray bArray = EGCommsCommon.NewDLMSModelArray(0, 8);
                for (var j = 0; j < 8; j++)
                {
                  IEDLMSModelStructure bStruct = EGCommsCommon.NewDLMSModelStructure();
                  bStruct.Items.Add(EGCommsCommon.NewDLMSModelEnum((UInt32)(i * 150 + j * 10 + 2)));
                  bStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((UInt32)(i * 150 + j * 10 + 3)));
                  bStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((UInt32)(i * 150 + j * 10 + 4), 6));
                  bStruct.Items.Add(EGCommsCommon.NewDLMSModelInteger8((UInt32)(i * 150 + j * 10 + 5)));
                  bStruct.Items.Add(EGCommsCommon.NewDLMSModelGeneric((UInt32)(i * 150 + j * 10 + 6)));
                  bArray.Items.Add(bStruct);
                }
                aStruct.Items.Add(bArray);
                aArray.Items.Add(aStruct);
              }
              return aArray;
          }
          break;

        case "0000600E00FF": //ThresholdNormal
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 2:
              return EGCommsCommon.NewDLMSModelUnsigned16(1);
          }
          break;

        // Only attribute 4 is described for both register activation ids.
        case "00000E0001FF":
        case "00000E0007FF":
          switch (pElement.Element)
          {
            case 4:
              return EGCommsCommon.NewDLMSModelOctetString(1, 2);
          }
          break;

      #region Price Script
        case "00003F0001FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 2:
            case 4:
              // Attributes 2 and 4 are 48 pairs of octet strings numbered i * 2 + 1 and i * 2 + 2,
              // with 12 and 6 as second arguments; the last pair is 95 and 96.
              IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0, 48);
              for (var i = 0; i < 48; i++)
              {
                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                aStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((UInt32)(i * 2 + 1), 12));
                aStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((UInt32)(i * 2 + 2), 6));
                aArray.Items.Add(aStruct);
              }
              return aArray;
            case 3:
            case 5:
              IEDLMSModelStructure aStructmodel = EGCommsCommon.NewDLMSModelStructure();
              aStructmodel.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
              aStructmodel.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
              return aStructmodel;
            case 6:
              return EGCommsCommon.NewDLMSModelDateTime(1);
          }
          break;
        // Attributes 2 and 4 of this id are one nine-item structure rather than an array, with a
        // bit string in sixth place among Booleans.
        case "00003F0101FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 3:
            case 5:
              IEDLMSModelStructure aStructTOS = EGCommsCommon.NewDLMSModelStructure();
              aStructTOS.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
              aStructTOS.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
              return aStructTOS;
            case 2:
            case 4:
              IEDLMSModelStructure aStructTOSConfig = EGCommsCommon.NewDLMSModelStructure();
              aStructTOSConfig.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 24));
              aStructTOSConfig.Items.Add(EGCommsCommon.NewDLMSModelBoolean(2));
              aStructTOSConfig.Items.Add(EGCommsCommon.NewDLMSModelBoolean(3));
              aStructTOSConfig.Items.Add(EGCommsCommon.NewDLMSModelBoolean(4));
              aStructTOSConfig.Items.Add(EGCommsCommon.NewDLMSModelBoolean(5));
              aStructTOSConfig.Items.Add(EGCommsCommon.NewDLMSModelBitStringLSBLeading(6, 9));
              aStructTOSConfig.Items.Add(EGCommsCommon.NewDLMSModelBoolean(7));
              aStructTOSConfig.Items.Add(EGCommsCommon.NewDLMSModelBoolean(8));
              aStructTOSConfig.Items.Add(EGCommsCommon.NewDLMSModelBoolean(9));
              return aStructTOSConfig;
            case 6:
              return EGCommsCommon.NewDLMSModelDateTime(1);
          }
          break;
      #endregion

      #region Tariff

        // Attributes 2 and 4 are 48 Unsigned32 items numbered 0 to 47 by the loop index, unlike
        // the next two ids, where attributes 2 and 4 are a single Unsigned32.
        case "00003D0001FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 2:
            case 4:
              IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0, 48);
              for (var i = 0; i < 48; i++)
              {
                aArray.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((UInt32)(i)));
              }
              return aArray;
            case 3:
            case 5:
              IEDLMSModelStructure aStructmodel = EGCommsCommon.NewDLMSModelStructure();
              aStructmodel.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
              aStructmodel.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
              return aStructmodel;
            case 6:
              return EGCommsCommon.NewDLMSModelDateTime(1);
          }
          break;
        case "00003D0100FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 2:
            case 4:
              return EGCommsCommon.NewDLMSModelUnsigned32(1);
            case 3:
            case 5:
              IEDLMSModelStructure aStructmodel = EGCommsCommon.NewDLMSModelStructure();
              aStructmodel.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
              aStructmodel.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
              return aStructmodel;
            case 6:
              return EGCommsCommon.NewDLMSModelDateTime(1);
          }
          break;
        case "00003D0200FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 2:
            case 4:
              return EGCommsCommon.NewDLMSModelUnsigned32(1);
            case 3:
            case 5:
              IEDLMSModelStructure aStructmodel = EGCommsCommon.NewDLMSModelStructure();
              aStructmodel.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
              aStructmodel.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
              return aStructmodel;
            case 6:
              return EGCommsCommon.NewDLMSModelDateTime(1);
          }
          break;
        #endregion
        // The five register ids share an Unsigned32 value and an Integer8 plus Unsigned8
        // structure, while the forty-five ids below pair Integer8 with Enum.
        case "0700010800FF":
        case "0700010801FF":
        case "0700010802FF":
        case "0700010803FF":
        case "0700010804FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 2:
              return EGCommsCommon.NewDLMSModelUnsigned32(1);
            case 3:
              IEDLMSModelStructure aStructmodel = EGCommsCommon.NewDLMSModelStructure();
              aStructmodel.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
              aStructmodel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
              return aStructmodel;

          }
          break;
        #region IODevice
          // Attributes 2 and 4 share one five-item structure, and 3 and 5 another.
          case "0000600D00FF": //IOdevice
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 2:
              IEDLMSModelStructure aStruct2 = EGCommsCommon.NewDLMSModelStructure();
              aStruct2.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(1));
              aStruct2.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 128));
              aStruct2.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(3));
              aStruct2.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading(4, 8));
              aStruct2.Items.Add(EGCommsCommon.NewDLMSModelOctetString(5, 8));
              return aStruct2;
            case 3:
              IEDLMSModelStructure aStruct3 = EGCommsCommon.NewDLMSModelStructure();
              aStruct3.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
              aStruct3.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
              return aStruct3;
            case 4:
              IEDLMSModelStructure aStruct4 = EGCommsCommon.NewDLMSModelStructure();
              aStruct4.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(1));
              aStruct4.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 128));
              aStruct4.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(3));
              aStruct4.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading(4, 8));
              aStruct4.Items.Add(EGCommsCommon.NewDLMSModelOctetString(5, 8));
              return aStruct4;
            case 5:
              IEDLMSModelStructure aStruct5 = EGCommsCommon.NewDLMSModelStructure();
              aStruct5.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
              aStruct5.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
              return aStruct5;
            case 6:
              return EGCommsCommon.NewDLMSModelDateTime(1);
          }
          break;
          #endregion
        //IOdevice Msg code set bit 3
        case "0000600D02FF":
          // Attribute 2's model starts its numbering at 2 rather than 1.
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 2:
              return EGCommsCommon.NewDLMSModelOctetString(2, 64);
          }
          break;

        // Attribute 4 is twelve Time and Date pairs numbered i * 2 + 1 and i * 2 + 2, so the last
        // pair is 23 and 24; the next id has the same shape.
        case "00000F0000FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 4:
              IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0, 12);
              for (var i = 0; i < 12; i++)
              {
                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                aStruct.Items.Add((EGCommsCommon.NewDLMSModelTime((UInt32)(i * 2 + 1))));
                aStruct.Items.Add((EGCommsCommon.NewDLMSModelDate((UInt32)(i * 2 + 2))));
                aArray.Items.Add(aStruct);
              }
              return aArray;

          }
          break;
        case "00000F0100FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 4:
              IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0, 12);
              for (var i = 0; i < 12; i++)
              {
                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                aStruct.Items.Add(EGCommsCommon.NewDLMSModelTime((UInt32)(i * 2 + 1)));
                aStruct.Items.Add(EGCommsCommon.NewDLMSModelDate((UInt32)(i * 2 + 2)));
                aArray.Items.Add(aStruct);
              }
              return aArray;

          }
          break;

        case "0100000900FF":
          switch (pElement.Element)
          {
            case 2:
              return EGCommsCommon.NewDLMSModelUnsigned16(1);

          }
          break;

        // Attributes 2 and 4 are octet strings here, while the next id uses Unsigned32 for the
        // same positions.
        case "0700014000FF": //Supplier Name
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 2:
              return EGCommsCommon.NewDLMSModelOctetString(1, 16);
            case 3:
              IEDLMSModelStructure aStruct3 = EGCommsCommon.NewDLMSModelStructure();
              aStruct3.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
              aStruct3.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
              return aStruct3;
            case 4:
              return EGCommsCommon.NewDLMSModelOctetString(1, 16);
            case 5:
              IEDLMSModelStructure aStruct5 = EGCommsCommon.NewDLMSModelStructure();
              aStruct5.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
              aStruct5.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
              return aStruct5;
            case 6:
              return EGCommsCommon.NewDLMSModelDateTime(1);
          }

          break;
        case "0700014001FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 2:
              return EGCommsCommon.NewDLMSModelUnsigned32(1);
            case 3:
              IEDLMSModelStructure aStruct3 = EGCommsCommon.NewDLMSModelStructure();
              aStruct3.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
              aStruct3.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
              return aStruct3;
            case 4:
              return EGCommsCommon.NewDLMSModelUnsigned32(1);
            case 5:
              IEDLMSModelStructure aStruct5 = EGCommsCommon.NewDLMSModelStructure();
              aStruct5.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
              aStruct5.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
              return aStruct5;
            case 6:
              return EGCommsCommon.NewDLMSModelDateTime(1);
          }
          break;
          #region Meter Supply Management Activate and Deactivate
        // Attributes 2, 4 and 6 are date-times and 3 and 5 structures of Integer8 and Enum; the
        // two scheduler ids further down use Unsigned32 and an Integer8 plus Unsigned8 structure
        // instead.
        case "0000230A00FF":
        case "0080800100FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 2:
              return EGCommsCommon.NewDLMSModelDateTime(1);
            case 3:
              IEDLMSModelStructure aStruct3 = EGCommsCommon.NewDLMSModelStructure();
              aStruct3.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
              aStruct3.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
              return aStruct3;
            case 4:
              return EGCommsCommon.NewDLMSModelDateTime(1);
            case 5:
              IEDLMSModelStructure aStruct5 = EGCommsCommon.NewDLMSModelStructure();
              aStruct5.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
              aStruct5.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
              return aStruct5;
            case 6:
              return EGCommsCommon.NewDLMSModelDateTime(1);
          }
          break;
      #endregion
        case "00005D2C0EFF": //prepaymentschedule 
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 2:
              return EGCommsCommon.NewDLMSModelUnsigned32(1);
            case 3:
              IEDLMSModelStructure aStruct3 = EGCommsCommon.NewDLMSModelStructure();
              aStruct3.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
              aStruct3.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
              return aStruct3;
            case 4:
              return EGCommsCommon.NewDLMSModelUnsigned32(1);
            case 5:
              IEDLMSModelStructure aStruct5 = EGCommsCommon.NewDLMSModelStructure();
              aStruct5.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
              aStruct5.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
              return aStruct5;
            case 6:
              return EGCommsCommon.NewDLMSModelDateTime(1);
          }
          break;

        case "00003F0301FF": //singleActionPriceTable
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 2:
              return EGCommsCommon.NewDLMSModelUnsigned32(1);
            case 3:
              IEDLMSModelStructure aStruct3 = EGCommsCommon.NewDLMSModelStructure();
              aStruct3.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
              aStruct3.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
              return aStruct3;
            case 4:
              return EGCommsCommon.NewDLMSModelUnsigned32(1);
            case 5:
              IEDLMSModelStructure aStruct5 = EGCommsCommon.NewDLMSModelStructure();
              aStruct5.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
              aStruct5.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
              return aStruct5;
            case 6:
              return EGCommsCommon.NewDLMSModelDateTime(1);
          }
          break;
        // Element -1 gets the same Boolean shape as attribute 2, pairing with the -1 case in the
        // access switch.
        case "0080000005FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 2:
            case -1:
              return EGCommsCommon.NewDLMSModelBoolean(1);

          }
          break;

        // Attributes 3 and 9 are 64 pairs numbered i * 2 + 1 and i * 2 + 2, so the last pair is
        // 127 and 128; the remaining attributes are grouped by shape rather than by order.
        case "0000410000FF":
        case "0000410101FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 3:
            case 9:
              IEDLMSModelArray aArray = EGCommsCommon.NewDLMSModelArray(0, 64);
              for (var i = 0; i < 64; i++)
              {
                IEDLMSModelStructure aStruct = EGCommsCommon.NewDLMSModelStructure();
                aStruct.Items.Add(EGCommsCommon.NewDLMSModelOctetString((UInt32)(i * 2 + 1), 6));
                aStruct.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((UInt32)(i * 2 + 2)));
                aArray.Items.Add(aStruct);
              }
              return aArray;
            case 4:
            case 6:
            case 10:
            case 12:
              return EGCommsCommon.NewDLMSModelOctetString(1, 12);
            case 5:
            case 7:
            case 11:
            case 13:
              return EGCommsCommon.NewDLMSModelUnsigned16(1);
            case 2:
            case 8:
            case 14:
              return EGCommsCommon.NewDLMSModelDateTime(1);

          }
          break;
        #region Registers
        case "0700010000FF":
        case "0700010001FF":
        case "0700010002FF":
        case "0700010003FF":
        case "0700010004FF":
        case "0700010005FF":
        case "0700010006FF":
        case "0700010007FF":
        case "0700010008FF":
        case "0701010801FF":
        case "0701010802FF":
        case "0701010803FF":
        case "0701010804FF":
        case "0701010805FF":
        case "0701010806FF":
        case "0701010807FF":
        case "0701010808FF":
        case "07010108C0FF":
        case "0702010801FF":
        case "0702010802FF":
        case "0702010803FF":
        case "0702010804FF":
        case "0702010805FF":
        case "0702010806FF":
        case "0702010807FF":
        case "0702010808FF":
        case "07020108C0FF":
        case "0703010801FF":
        case "0703010802FF":
        case "0703010803FF":
        case "0703010804FF":
        case "0703010805FF":
        case "0703010806FF":
        case "0703010807FF":
        case "0703010808FF":
        case "07030108C0FF":
        case "0704010801FF":
        case "0704010802FF":
        case "0704010803FF":
        case "0704010804FF":
        case "0704010805FF":
        case "0704010806FF":
        case "0704010807FF":
        case "0704010808FF":
        case "07040108C0FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 2:
              return EGCommsCommon.NewDLMSModelUnsigned32(1);
            case 3:
              IEDLMSModelStructure aStruct3 = EGCommsCommon.NewDLMSModelStructure();
              aStruct3.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
              aStruct3.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
              return aStruct3;
          }
          break;
        #endregion
        // Adds an Unsigned8 attribute 4 and a date-time attribute 5 to the register shape above.
        case "0700010600FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 2:
              return EGCommsCommon.NewDLMSModelUnsigned32(1);
            case 3:
              IEDLMSModelStructure aStruct3 = EGCommsCommon.NewDLMSModelStructure();
              aStruct3.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
              aStruct3.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
              return aStruct3;
            case 4:
              return EGCommsCommon.NewDLMSModelUnsigned8(1);
            case 5:
              return EGCommsCommon.NewDLMSModelDateTime(1);
          }
          break;

        // Only attribute 4 is described for this id; the other eight elements listed in the access
        // switch fall to the base model.
        case "0700011200FF":
          switch (pElement.Element)
          {
            case 4:
              IEDLMSModelStructure aStruct4 = EGCommsCommon.NewDLMSModelStructure();
              aStruct4.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
              aStruct4.Items.Add(EGCommsCommon.NewDLMSModelEnum(2));
              return aStruct4;

          }
          break;
      }

      // Any id or element not described above is modelled by the base.
      return base.GetDLMSAttributeModel(pElement);
    }

    /// <summary>
    /// Describes the parameter shape of one method. Most entries are a single Integer8; the
    /// structure shared by two ids and the Unsigned16 of 00000A0001FF are the exceptions, and
    /// unlisted methods go to the base.
    /// </summary>
    public override IEDLMSModelItem GetDLMSMethodModel(ESElement pElement)
    {
      switch (pElement.InstanceID)
      {
        case "000060030AFF":
          switch (pElement.Element)
          {
            case 1:
            case 2:
              return EGCommsCommon.NewDLMSModelInteger8(1);
          }
          break;
        // 0700230307FF shares this model but is not handled by the access or object methods in
        // this class.
        case "0000600D00FF":
        case "0700230307FF":
          switch (pElement.Element)
          {
            case 1:
              IEDLMSModelStructure aStruct1 = EGCommsCommon.NewDLMSModelStructure();
              aStruct1.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(1));
              aStruct1.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading(2, 8));
              return aStruct1;
            case 2:
              return EGCommsCommon.NewDLMSModelInteger8(1);
          }
          break;
        case "00000A0001FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelUnsigned16(1);

          }
          break;

        case "0000616100FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelInteger8(1);
          }
          break;
        case "0000616200FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelInteger8(1);
          }
          break;
        case "0000616201FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelInteger8(1);
          }
          break;
        case "0002190900FF":
        case "0002190901FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelInteger8(1);

          }
          break;
        case "0001190900FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelInteger8(1);

          }
          break;
        case "0000190900FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelInteger8(1);

          }
          break;
        case "0003190900FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelInteger8(1);

          }
          break;
        case "0004190900FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelInteger8(1);
          }
          break;
        // Six ids share the Integer8 shape for method 1; 008063621FFF and 00C0C1C1C2FF appear
        // nowhere else in this class.
        case "0000636200FF":
        case "0000636203FF":
        case "0000636205FF":
        case "008063621FFF":
        case "000063620BFF":
        case "00C0C1C1C2FF":
          switch (pElement.Element)
          {
            case 1:
              return EGCommsCommon.NewDLMSModelInteger8(1);
          }
          break;
      }

      return base.GetDLMSMethodModel(pElement);
    }

    #endregion IODeviceResponse

    /// <summary>
    /// Gives each of four clients its own reference id, from 00002B0102FF for data collection to
    /// 00002B0105FF for firmware update, with the other arguments identical. Like
    /// GetAssociationName, it ignores the logical device, authentication, mode and connection type
    /// for these clients.
    /// </summary>
    public override IEFrameCounterReference GetFrameCounterReference(System.UInt16 pLogicalDevice,
     System.Byte pClientID,
     ENDLMSAuthentication pAuthentication,
      CosemMode pCOSEMMode,
     ENConnectionType pConnectionType)
    {
      switch (pClientID)
      {
          case RELDClientIDs.Data_Collection:
              return EGCommsCommon.NewFrameCounterReference(true, false, 1, "00002B0102FF", 2, EGCommsCommon.NewDLMSModelUnsigned32(1), 1);
          case RELDClientIDs.Extended_Data_Collection:
              return EGCommsCommon.NewFrameCounterReference(true, false, 1, "00002B0103FF", 2, EGCommsCommon.NewDLMSModelUnsigned32(1), 1);
          case RELDClientIDs.Management:
              return EGCommsCommon.NewFrameCounterReference(true, false, 1, "00002B0104FF", 2, EGCommsCommon.NewDLMSModelUnsigned32(1), 1);
          case RELDClientIDs.Firmware_Update:
              return EGCommsCommon.NewFrameCounterReference(true, false, 1, "00002B0105FF", 2, EGCommsCommon.NewDLMSModelUnsigned32(1), 1);
      }
      // The public client and any other client id take the base reference.
      return base.GetFrameCounterReference(pLogicalDevice, pClientID, pAuthentication, pCOSEMMode, pConnectionType);
    }

    /// <summary>
    /// Returns a new one-item list on every read, so a caller that changes its copy does not affect
    /// later reads.
    /// </summary>
    public override IList<ENCommsMethod> SupportedCommsMethods
    {
      get { return new List<ENCommsMethod>() { ENCommsMethod.DLMS }; }
    }
  }
}
