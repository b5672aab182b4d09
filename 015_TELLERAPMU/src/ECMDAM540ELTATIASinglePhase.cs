/*
 * Describes one meter type's DLMS/COSEM objects by overriding ECMDAM540Base: which access mode
 * each client association gets for chosen attributes, and what data shape certain attributes have.
 * Both access-mode methods work the same way. They first turn the logical device and client ID
 * into one flag per association, then match an exact instance ID string and an element number. A
 * matching rule returns at once, and every other combination falls through to the base class. The
 * model method builds nested structures and arrays of typed leaves from EGCommsCommon factories,
 * giving each leaf a running index.
 */
namespace TELLERA.PMU
{
    /// <summary>
    /// Adds only overrides to ECMDAM540Base and keeps no fields, so all state comes from the
    /// arguments of each call. Any instance ID or element not listed here is answered by the base
    /// class.
    /// </summary>
    public class ECMDAM540ELTATIASinglePhase : ECMDAM540Base
    {
        /// <summary>
        /// Gives the access mode for a fixed set of instance IDs and elements. Each rule checks a
        /// few association flags and returns NoAccess, ReadOnly or ReadAndWrite. When no listed
        /// flag is true, the case breaks and the base class answers, so a rule that names no
        /// association for a client leaves that client to the base.
        /// </summary>
        protected override ENAttributeAccessMode GetAutoCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            // Every flag here needs logical device 1, so any other logical device makes all flags
            // false and sends every request to the base class. Each flag tests a different client
            // ID, so at most one is true for a call, and the order of the checks below never
            // changes the result.
            var lAssociationLow = (pLogicalDevice == 1 && pClientID == 16);
            var lAssociationHighElectricity = (pLogicalDevice == 1 && pClientID == 6);
            var lAssociationPublic = (pLogicalDevice == 1 && pClientID == 1);
            var lAssociationNone = (pLogicalDevice == 1 && pClientID == 0);
            var lAssociationHighGurux = (pLogicalDevice == 1 && pClientID == 2);
            var lAssociationHighMrIC = (pLogicalDevice == 1 && pClientID == 5);
            var lAssociationHighDRATEVIK = (pLogicalDevice == 1 && pClientID == 7);
            var lAssociationHighLN = (pLogicalDevice == 1 && pClientID == 3);


            // The instance ID is compared as an exact string, so a different letter case or length
            // matches none of these branches and goes to the base class.
            if (pElement.InstanceID == "0000110000FF")
            {
                switch (pElement.Element)
                {
                    case 1:
                    case 2:
                    case 3:
                    case 10:
                    case 11:
                        // For elements 1, 2, 3, 10 and 11, client 16, 2, 7 or 3 on device 1 is
                        // denied, and client 5, 6 or 1 may only read. For example, client 5 asking
                        // for element 2 gets ReadOnly. Client 0 matches neither check and falls
                        // through to the base class.
                        if (lAssociationLow || lAssociationHighGurux || lAssociationHighDRATEVIK || lAssociationHighLN) return ENAttributeAccessMode.NoAccess;
                        if (lAssociationHighMrIC || lAssociationHighElectricity || lAssociationPublic) return ENAttributeAccessMode.ReadOnly;
                    break;

                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                        // Elements 4 to 9 deny the same four associations as above but give the
                        // other three write access as well. For example, client 6 asking for
                        // element 7 gets ReadAndWrite here instead of ReadOnly.
                        if (lAssociationLow || lAssociationHighGurux || lAssociationHighDRATEVIK || lAssociationHighLN) return ENAttributeAccessMode.NoAccess;
                        if (lAssociationHighMrIC || lAssociationHighElectricity || lAssociationPublic) return ENAttributeAccessMode.ReadAndWrite;
                    break;
                }
            }
            else if (pElement.InstanceID == "00002C0000FF")
            {
                switch (pElement.Element)
                {
                    case 1:
                    case 2:
                        // Only client 6 gets a rule for elements 1 and 2. Every other client,
                        // including 16 and 1, breaks out and is answered by the base class.
                        if (lAssociationHighElectricity) return ENAttributeAccessMode.ReadAndWrite;
                    break;

                    case 3:
                    case 4:
                    case 6:
                    case 7:
                        // Client 6 is not named for elements 3, 4, 6 and 7, so it falls through to
                        // the base class there, though it has write access to elements 1, 2 and 5.
                        if (lAssociationLow) return ENAttributeAccessMode.NoAccess;
                        if (lAssociationPublic) return ENAttributeAccessMode.ReadOnly;
                    break;

                    case 5:
                        if (lAssociationLow) return ENAttributeAccessMode.NoAccess;
                        // Element 5 differs from 3, 4, 6 and 7 in two ways: client 1 may write it,
                        // and client 6 gets a rule instead of going to the base class.
                        if (lAssociationPublic || lAssociationHighElectricity) return ENAttributeAccessMode.ReadAndWrite;
                    break;
                }
            }
            else if (pElement.InstanceID == "00000F0002FF")
            {
                switch (pElement.Element)
                {
                    case 1:
                       // Elements 1 and 2 deny clients 6 and 1. Client 16 has no rule here and
                       // goes to the base class, while for elements 3 and 4 it is denied outright.
                       if (lAssociationHighElectricity || lAssociationPublic) return ENAttributeAccessMode.NoAccess;
                    break;

                    case 2:
                        if (lAssociationHighElectricity || lAssociationPublic) return ENAttributeAccessMode.NoAccess;
                    break;

                    case 3:
                        // Elements 3 and 4 share the same deny rule for client 16 and differ only
                        // in whether clients 6 and 1 get ReadOnly or ReadAndWrite.
                        if (lAssociationLow) return ENAttributeAccessMode.NoAccess;
                        if (lAssociationHighElectricity || lAssociationPublic) return ENAttributeAccessMode.ReadOnly;
                    break;

                    case 4:
                        if (lAssociationLow) return ENAttributeAccessMode.NoAccess;
                        if (lAssociationHighElectricity || lAssociationPublic) return ENAttributeAccessMode.ReadAndWrite;
                    break;
                }
            }
            else if (pElement.InstanceID == "0101000200FF")
            {
                // Only elements 1 and 2 have rules for this instance. Any other element of it goes
                // straight to the base class.
                if (pElement.Element == 1 || pElement.Element == 2)
                {
                    // Five associations get read access. Client 16, client 3 and client 0 are not
                    // listed, so for them the base class decides.
                    if (lAssociationHighElectricity || lAssociationPublic || lAssociationHighMrIC || lAssociationHighDRATEVIK || lAssociationHighGurux)
                        return ENAttributeAccessMode.ReadOnly;
                    
                }
            }
            // Reached for every combination that no rule above returned for, including known
            // instances whose element or client had no matching check.
            return base.GetAutoCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
        }

        /// <summary>
        /// Tells callers which meter type this definition describes. The value is fixed and does
        /// not depend on any state.
        /// </summary>
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.AM540ELTATIASinglePhase;
        }

        #region IEDeviceDefinitionType properties
        
        /// <summary>
        /// Returns a fixed name taken from ERMDAM540ELTATIA rather than one built per instance.
        /// </summary>
        public override string Name { get { return ERMDAM540ELTATIA.AM540SinglePhase; } }
        #endregion

        #region public methods
        #region COSEMABSTRACTED methods
        /// <summary>
        /// Returns the data shape of one attribute, picked by instance ID and then by element
        /// number. Simple attributes are a single typed leaf with index 1. List-like attributes are
        /// arrays of structures, where each leaf's index is computed from the loop counter so
        /// indexes keep running across entries. An element that is not listed breaks out of its
        /// inner switch, and that case and any instance ID not listed are both answered by the base
        /// class.
        /// </summary>
        public override IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement)
        {
            switch (pElement.InstanceID)
            {
                    // Each factory call takes the leaf's index as its first argument. Inside one
                    // attribute the indexes run without gaps, so the leaf count can be read off
                    // the highest index.
                    case "00001D0100FF":
		                switch (pElement.Element)
		                {
		                    case 1: //Logical Name
		                        return EGCommsCommon.NewDLMSModelOctetString(1, 6);
		                    case 2:
                                return EGCommsCommon.NewDLMSModelUnsigned16(1);
		                    case 3:
                                return EGCommsCommon.NewDLMSModelUnsigned16(1);
		                    case 4:
                                return EGCommsCommon.NewDLMSModelUnsigned16(1);
		                    case 5:
                                // Two structures of two leaves each: i=0 gives indexes 1 and 2,
                                // and i=1 gives 3 and 4. The array's second argument matches the
                                // loop count.
                                IEDLMSModelArray listObjects = EGCommsCommon.NewDLMSModelArray(0, 2);
                                for (int i = 0; i < 2; i++)
                                {
                                    IEDLMSModelStructure objectModel = EGCommsCommon.NewDLMSModelStructure();
                                    objectModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 2 + 1)));
                                    objectModel.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 2 + 2), 16));
                                    listObjects.Items.Add(objectModel);
                                }

                                return listObjects;
		                    case 6:
                                return EGCommsCommon.NewDLMSModelUnsigned32(1);
		                    case 7:
                                return EGCommsCommon.NewDLMSModelBitStringMSBLeading(1, 72);
		                    case 8:
                                return EGCommsCommon.NewDLMSModelUnsigned8(1);
		                    case 9:
                                return EGCommsCommon.NewDLMSModelUnsigned8(1);
		                    case 10:
                                return EGCommsCommon.NewDLMSModelUnsigned8(1);
		                    case 11:
                                // Twenty columns of eleven leaves each use index i*11+1 to
                                // i*11+11. Column 0 spans 1 to 11, column 1 spans 12 to 22, and
                                // column 19 ends at 220. The stride must stay equal to the number
                                // of leaves added in each pass, or indexes from neighbouring
                                // columns would overlap.
                                IEDLMSModelArray listColumns = EGCommsCommon.NewDLMSModelArray(0, 20);
                                for (int i = 0; i < 20; i++)
                                {
                                    IEDLMSModelStructure columnModel = EGCommsCommon.NewDLMSModelStructure();
                                    columnModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 11 + 1)));
                                    columnModel.Items.Add(EGCommsCommon.NewDLMSModelBoolean((uint)(i * 11 + 2)));
                                    columnModel.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading((uint)(i * 11 + 3), 8));
                                    columnModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 11 + 4)));
                                    columnModel.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 11 + 5)));
                                    columnModel.Items.Add(EGCommsCommon.NewDLMSModelBoolean((uint)(i * 11 + 6)));
                                    columnModel.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading((uint)(i * 11 + 7), 24));
                                    columnModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 11 + 8)));
                                    columnModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 11 + 9)));
                                    columnModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 11 + 10)));
                                    columnModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 11 + 11)));
                                    listColumns.Items.Add(columnModel);
                                }

                                return listColumns;
		                    case 12:
                                return EGCommsCommon.NewDLMSModelUnsigned8(1);
		                    case 13:
                                return EGCommsCommon.NewDLMSModelUnsigned8(1);
		                    case 14:
                                return EGCommsCommon.NewDLMSModelUnsigned8(1);
		                    case 15:
                                return EGCommsCommon.NewDLMSModelUnsigned8(1);
		                    case 16:
                                return EGCommsCommon.NewDLMSModelUnsigned8(1);
		                    case 17:
                                return EGCommsCommon.NewDLMSModelUnsigned8(1);
		                    case 18:
                                return EGCommsCommon.NewDLMSModelUnsigned8(1);
		                    case 19:
                                return EGCommsCommon.NewDLMSModelUnsigned8(1);
		                    case 20:
                                return EGCommsCommon.NewDLMSModelUnsigned8(1);
		                    case 21:
                                return EGCommsCommon.NewDLMSModelUnsigned8(1);
		                    case 22:
                                return EGCommsCommon.NewDLMSModelUnsigned8(1);
                        }
                    // Elements not listed for this instance leave the inner switch, reach this
                    // break and fall through to the base class.
                    break;
                    case "00001D0200FF":
		                switch (pElement.Element)
		                {
		                    case 1: //Logical Name
		                       return EGCommsCommon.NewDLMSModelOctetString(1, 6);
		                    case 2:
                               return EGCommsCommon.NewDLMSModelUnsigned8(1);
		                    case 3:
                               return EGCommsCommon.NewDLMSModelUnsigned8(1);
		                    case 4:
                               return EGCommsCommon.NewDLMSModelUnsigned8(1);
		                    case 5:
                               // Seventy-five entries of six leaves each take indexes i*6+1 to
                               // i*6+6, so entry 0 is 1 to 6 and entry 74 is 445 to 450.
                               IEDLMSModelArray listObjects = EGCommsCommon.NewDLMSModelArray(0, 75);
                               for (int i = 0; i < 75; i++)
                               {
                                   IEDLMSModelStructure objectModel = EGCommsCommon.NewDLMSModelStructure();
                                   objectModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 6 + 1)));
                                   objectModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 6 + 2)));
                                   objectModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 6 + 3)));
                                   objectModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 6 + 4)));
                                   objectModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 6 + 5)));
                                   objectModel.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 6 + 6), 16));                                   
                                   listObjects.Items.Add(objectModel);
                               }
                               return listObjects;
		                    case 6:
                               // A one-entry array that holds a single structure of fourteen
                               // leaves with fixed indexes 1 to 14. The indexes are written out
                               // because there is no loop counter to build them from.
                               IEDLMSModelArray listSag = EGCommsCommon.NewDLMSModelArray(0, 1);
                               IEDLMSModelStructure sagModel = EGCommsCommon.NewDLMSModelStructure();
                               sagModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)1));
                               sagModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)2));
                               sagModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)3));
                               sagModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)4));
                               sagModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)5));
                               sagModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)6));
                               sagModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)7));
                               sagModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)8));
                               sagModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)9));
                               sagModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)10));
                               sagModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)11));
                               sagModel.Items.Add(EGCommsCommon.NewDLMSModelBoolean((uint)12));
                               sagModel.Items.Add(EGCommsCommon.NewDLMSModelBoolean((uint)13));
                               sagModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)14));
                               listSag.Items.Add(sagModel);
                               return listSag;
		                    case 7:
                                return EGCommsCommon.NewDLMSModelUnsigned16(1);
		                    case 8:
                                // One hundred fifty entries of six leaves each cover indexes 1 to
                                // 900. Entry 1, for example, starts at 7 and ends at 12.
                                IEDLMSModelArray listValues = EGCommsCommon.NewDLMSModelArray(0, 150);
                                for (int i = 0; i < 150; i++)
                                {
                                    IEDLMSModelStructure valuesModel = EGCommsCommon.NewDLMSModelStructure();
                                    valuesModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 6 + 1)));
                                    valuesModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 6 + 2)));
                                    valuesModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 6 + 3)));
                                    valuesModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 6 + 4)));
                                    valuesModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 6 + 5)));
                                    valuesModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 6 + 6)));
                                    listValues.Items.Add(valuesModel);
                                }
                                return listValues;
		                    case 9:
                                // Sixteen entries of five leaves each, using stride 5, cover
                                // indexes 1 to 80. Entry 15 starts at 76.
                                IEDLMSModelArray listEntries = EGCommsCommon.NewDLMSModelArray(0, 16);
                                for (int i = 0; i < 16; i++)
                                {
                                    IEDLMSModelStructure entryModel = EGCommsCommon.NewDLMSModelStructure();
                                    entryModel.Items.Add(EGCommsCommon.NewDLMSModelBitStringMSBLeading((uint)(i * 5 + 1), 1));
                                    entryModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 5 + 2)));
                                    entryModel.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 5 + 3), 16));
                                    entryModel.Items.Add(EGCommsCommon.NewDLMSModelBoolean((uint)(i * 5 + 4)));
                                    entryModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 5 + 5)));
                                    listEntries.Items.Add(entryModel);
                                }
                                return listEntries;
		                    case 10:
                                // Twenty pairs of two leaves each cover indexes 1 to 40. Pair 3
                                // holds 7 and 8.
                                IEDLMSModelArray listPairs = EGCommsCommon.NewDLMSModelArray(0, 20);
                                for (int i = 0; i < 20; i++)
                                {
                                    IEDLMSModelStructure pairModel = EGCommsCommon.NewDLMSModelStructure();
                                    pairModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 2 + 1)));
                                    pairModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 2 + 2)));
                                    listPairs.Items.Add(pairModel);
                                }
                                return listPairs;
		                    case 11:
                                // Twenty columns of three leaves each cover indexes 1 to 60.
                                // Column 2 holds 7, 8 and 9.
                                IEDLMSModelArray listColumns = EGCommsCommon.NewDLMSModelArray(0, 20);
                                for (int i = 0; i < 20; i++)
                                {
                                    IEDLMSModelStructure columnModel = EGCommsCommon.NewDLMSModelStructure();
                                    columnModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 3 + 1)));
                                    columnModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8((uint)(i * 3 + 2)));
                                    columnModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 3 + 3)));
                                    listColumns.Items.Add(columnModel);
                                }
                                return listColumns;
		                    case 12:
                                // Each of the sixteen structures holds one leaf, so the index is
                                // simply i+1 and runs from 1 to 16.
                                IEDLMSModelArray listItems = EGCommsCommon.NewDLMSModelArray(0, 16);
                                for (int i = 0; i < 16; i++)
                                {
                                    IEDLMSModelStructure itemModel = EGCommsCommon.NewDLMSModelStructure();
                                    itemModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i + 1)));
                                    listItems.Items.Add(itemModel);
                                }
                                return listItems;
		                    case 13:
                                return EGCommsCommon.NewDLMSModelUnsigned16(1);
		                    case 14:
                                return EGCommsCommon.NewDLMSModelUnsigned8(1);
		                    case 15:
                                return EGCommsCommon.NewDLMSModelUnsigned8(1);
		                    case 16:
                                return EGCommsCommon.NewDLMSModelUnsigned8(1);
		                    case 17:
                                return EGCommsCommon.NewDLMSModelUnsigned16(1);
		                    case 18:
                                return EGCommsCommon.NewDLMSModelBoolean(1);
		                    case 19:
                                return EGCommsCommon.NewDLMSModelEnum(1);
                    }
                break;
                // Unlike the other list attributes, both arrays in this instance number their
                // leaves from 0.
                case "0000620100FF":
		                switch (pElement.Element)
		                {
		                    case 1: //Logical Name
		                        return EGCommsCommon.NewDLMSModelOctetString(1, 6);
		                    case 2:
                                IEDLMSModelArray listRecords = EGCommsCommon.NewDLMSModelArray(0, 12);
                                for (int i = 0; i < 12; i++)
                                {
                                    IEDLMSModelStructure recordModel = EGCommsCommon.NewDLMSModelStructure();
                                    // Indexes here start at 0 rather than 1. Each record takes i*9
                                    // to i*9+8, so record 0 ends at 8 and record 1 starts at 9.
                                    recordModel.Items.Add(EGCommsCommon.NewDLMSModelDateTime((uint)(i * 9)));
                                    recordModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 9 + 1)));
                                    recordModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 9 + 2)));
                                    recordModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 9 + 3)));
                                    recordModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 9 + 4)));
                                    recordModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 9 + 5)));
                                    recordModel.Items.Add(EGCommsCommon.NewDLMSModelDateTime((uint)(i * 9 + 6)));
                                    recordModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)(i * 9 + 7)));
                                    recordModel.Items.Add(EGCommsCommon.NewDLMSModelDateTime((uint)(i * 9 + 8)));
                                    listRecords.Items.Add(recordModel);
                                }
                                return listRecords;
		                    case 3:
                                // Like element 2, these columns start at index 0. Seventeen
                                // columns of four leaves each cover 0 to 67, and column 1 spans 4
                                // to 7.
                                IEDLMSModelArray listColumns = EGCommsCommon.NewDLMSModelArray(0, 17);
                                for (int i = 0; i < 17; i++)
                                {
                                    IEDLMSModelStructure columnModel = EGCommsCommon.NewDLMSModelStructure();
                                    columnModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4)));
                                    columnModel.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 4 + 1), 6));
                                    columnModel.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)(i * 4 + 2)));
                                    columnModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 4 + 3)));
                                    listColumns.Items.Add(columnModel);
                                }

                                return listColumns;
		                    case 4:
		                        return EGCommsCommon.NewDLMSModelUnsigned32(1);
                        }
                break;
                case "0000110000FF":
		                switch (pElement.Element)
		                {
		                    case 1: //Logical Name
		                        return EGCommsCommon.NewDLMSModelOctetString(1, 6);
		                    case 2:
                                // This attribute is a single structure, not an array, with three
                                // leaves at indexes 1 to 3.
                                IEDLMSModelStructure monitoredModel = EGCommsCommon.NewDLMSModelStructure();
                                monitoredModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)1));
                                monitoredModel.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)2, 6));
                                monitoredModel.Items.Add(EGCommsCommon.NewDLMSModelInteger8((uint)3));
                                return monitoredModel;
		                    case 3:
		                        return EGCommsCommon.NewDLMSModelUnsigned32(1);
		                    case 4:
		                        return EGCommsCommon.NewDLMSModelUnsigned32(1);
		                    case 5:
		                        return EGCommsCommon.NewDLMSModelUnsigned32(1);
		                    case 6:
		                        return EGCommsCommon.NewDLMSModelUnsigned32(1);
		                    case 7:
		                        return EGCommsCommon.NewDLMSModelUnsigned32(1);
		                    case 8:
                                IEDLMSModelStructure profileModel = EGCommsCommon.NewDLMSModelStructure();
                                profileModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)1));
                                profileModel.Items.Add(EGCommsCommon.NewDLMSModelDateTime((uint)2));
                                profileModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32((uint)3));
                                return profileModel;
		                    case 9:
                                // The loop counter is already uint, so i+1 goes to the factory
                                // without a cast. The array gets five plain leaves with indexes 1
                                // to 5 and no wrapping structure.
                                IEDLMSModelArray listIds = EGCommsCommon.NewDLMSModelArray(0, 5);
                                for (uint i = 0; i < 5; i++)
                                {
                                    listIds.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(i + 1));
                                }
                                return listIds;
		                    case 10:
		                        return EGCommsCommon.NewDLMSModelBoolean(1);
		                    case 11:
                                // The outer container is a structure, not an array, so it always
                                // holds exactly two inner structures. Their leaves take indexes 1
                                // and 2, then 3 and 4.
                                IEDLMSModelStructure actionsModel = EGCommsCommon.NewDLMSModelStructure();
                                for (int i = 0; i < 2; i++)
                                {
                                    IEDLMSModelStructure actionModel = EGCommsCommon.NewDLMSModelStructure();
                                    actionModel.Items.Add(EGCommsCommon.NewDLMSModelOctetString((uint)(i * 2 + 1), 6));
                                    actionModel.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16((uint)(i * 2 + 2)));
                                    actionsModel.Items.Add(actionModel);
                                }
                                return actionsModel;
                        }
                break;
            }
            // Reached for instance IDs not listed here and for listed instances whose element had
            // no case.
            return base.GetDLMSAttributeModel(pElement);
        }

        /// <summary>
        /// Gives access modes for a single instance ID on logical device 1 or 0x2D. Anything else,
        /// and any association a case does not name, is answered by the base class.
        /// </summary>
        protected override ENAttributeAccessMode GetCustomCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
        {
            // These flags accept logical device 1 or 0x2D and map client IDs to names differently
            // from the auto method. For example, client 6 sets lAssociationHighDRATEVIK here. Each
            // flag still tests a distinct client ID, so at most one is true.
            var lAssociationLow = ((pLogicalDevice == 1 || pLogicalDevice == 0x2D) && pClientID == 16);
            var lAssociationHighDLMSSecurity = ((pLogicalDevice == 1 || pLogicalDevice == 0x2D) && pClientID == 2);
            var lAssociationHighMrIC = ((pLogicalDevice == 1 || pLogicalDevice == 0x2D) && pClientID == 5);
            var lAssociationHighDRATEVIK = ((pLogicalDevice == 1 || pLogicalDevice == 0x2D) && pClientID == 6);
            var lAssociationHighLN = ((pLogicalDevice == 1 || pLogicalDevice == 0x2D) && pClientID == 7);
            var lAssociationHighPPALN = ((pLogicalDevice == 1 || pLogicalDevice == 0x2D) && pClientID == 0x67);
            var lAssociationPublic = ((pLogicalDevice == 1 || pLogicalDevice == 0x2D) && pClientID == 1);

            if (pElement.InstanceID == "0000010000FF")
            {
                switch (pElement.Element)
                {
                    case 1: //Logical Name
                    case 4:
                    case 9:
                        // Elements 1, 4 and 9 are read-only for five associations. Client 16 is
                        // not listed, so the base class decides for it.
                        if (lAssociationHighDLMSSecurity || lAssociationHighLN ||
                            lAssociationPublic ||
                            lAssociationHighDRATEVIK ||
                            lAssociationHighMrIC) return ENAttributeAccessMode.ReadOnly;
                        break;
                    case 2: 
                        // Element 2 is the only element here that also grants client 16 write
                        // access. All six listed associations get ReadAndWrite.
                        if (lAssociationHighDLMSSecurity || lAssociationHighLN ||
                            lAssociationPublic ||
                            lAssociationHighDRATEVIK ||
                            lAssociationHighMrIC || lAssociationLow) return ENAttributeAccessMode.ReadAndWrite;
                        break;
                    case 3: 
                    case 5:
                    case 6:
                    case 7:
                    case 8: 
                    // Elements 3 and 5 to 8 give the same five associations as elements 1, 4 and 9
                    // write access instead of read access. Client 16 again falls through to the
                    // base class.
                    if (lAssociationHighDLMSSecurity || lAssociationHighLN ||
                        lAssociationPublic ||
                        lAssociationHighDRATEVIK ||
                        lAssociationHighMrIC) return ENAttributeAccessMode.ReadAndWrite;
                    break;
                }
            }
            // Reached for other instance IDs, for elements outside 1 to 9, and for associations
            // that no case named.
            return base.GetCustomCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
        }
        #endregion COSEMABSTRACTED methods
        #endregion public methods
    }
}
