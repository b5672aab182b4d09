/*
 * Holds a fixed description of one display element (class, OBIS code, attribute, data index and
 * text), plus a list of child elements created on first use.
 */
namespace TELLERA.PMU
{
    using System.Collections.Generic;
    using System.Xml;

    using TELLERA.AppFwk;


    internal class ECDisplayElement : ECBase, IEDisplayElement
    {
        #region Private Fields

        private readonly uint FID;
        private readonly ushort FClass;
        private readonly string FOBISCode;
        private readonly sbyte FAttribute;
        private readonly ushort FDataIndex;

        private readonly string FDescription;

        /// <summary>
        /// Stays null until SubItems is first read, so debug output omits sub-items for elements
        /// whose list was never requested.
        /// </summary>
        private List<IEDisplayElement> FSubItems;

        #endregion

        #region Constructors

        public ECDisplayElement(uint pID, ushort pClass, string pOBISCode,sbyte pAttribute, ushort pDataIndex,  string pDescription)
        {
            FID = pID;
            FClass = pClass;
            FOBISCode = pOBISCode;
            FAttribute = pAttribute;
            FDataIndex = pDataIndex;
            FDescription = pDescription;

           
        }

        /// <summary>
        /// Builds an element with data index 0.
        /// </summary>
        public ECDisplayElement(uint pID, ushort pClass, string pOBISCode, sbyte pAttribute, string pDescription)
            :this(pID,pClass,pOBISCode,pAttribute,0 , pDescription)
        {

        }

        #endregion

        #region Methods

        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "ID", FID);
            AddDebugData(pNode, "Class", FClass);
            AddDebugData(pNode, "OBISCode", FOBISCode);
            AddDebugData(pNode, "Attribute", FAttribute);
            AddDebugData(pNode, "DataIndex", FDataIndex);
            AddDebugData(pNode, "Description", FDescription);
            if (FSubItems != null)
                AddDebugData(pNode, "SubItems", FSubItems);
        }

        #endregion

        #region Properties

        public uint ID
        {
            get { return FID; }
        }

        public ushort Class
        {
            get { return FClass; }
        }

        public string OBISCode
        {
            get { return FOBISCode; }
        }

         public sbyte Attribute
        {
            get { return FAttribute; }
        }

        public ushort DataIndex
        {
            get { return FDataIndex; }
        }

        public string Description
        {
            get { return FDescription; }
        }

        public List<IEDisplayElement> SubItems
        {
            // Creates and stores an empty list on first access, so callers can add to it directly
            // and always get the same list back.
            get { return FSubItems ?? (FSubItems = new List<IEDisplayElement>()); }
        }

        #endregion
    }
}
