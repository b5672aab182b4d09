using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// IECOSEMItem interface
    /// </summary>
    public interface IECOSEMItem : IEBase, IComparable<IECOSEMItem>
    {
        /// <summary>
        /// Checks whether the item matches a mapping.
        /// </summary>
        bool Matches(IEPMUMapping pMapping, byte pPriority);

        /// <summary>
        /// Checks whether the item matches another item.
        /// </summary>
        bool Matches(IECOSEMItem pItem);

        /// <summary>
        /// Gets the OBIS code.
        /// </summary>
        string OBISCode { get; }

        /// <summary>
        /// Gets the class.
        /// </summary>
        ushort Class { get; }

        /// <summary>
        /// Gets the SN reference.
        /// </summary>
        ushort SNReference { get; }

        /// <summary>
        /// Gets the priority.
        /// </summary>
        byte Priority { get; }
    }

    /// <summary>
    /// Provides COSEM items lists
    /// </summary>
    public interface IECOSEMItemList : IEList<IECOSEMItem>
    {
        /// <summary>
        /// Gets the item matching a mapping.
        /// </summary>
        IECOSEMItem GetMatch(IEPMUMapping pMapping, byte pPriority);

        /// <summary>
        /// Merges the specified items into this list.
        /// </summary>
        void Merge(IECOSEMItemList pItems);
    }

    /// <summary>
    /// Interface definition for COSEM attribute item
    /// </summary>
    public interface IECOSEMAttribute : IECOSEMItem, IEBase, IComparable<IECOSEMItem> 
    {
        /// <summary>
        /// Gets the attribute.
        /// </summary>
        sbyte Attribute { get; }
    }

    /// <summary>
    /// Represents a COSEM method
    /// </summary>
    public interface IECOSEMMethod : IECOSEMItem, IEBase, IComparable<IECOSEMItem>
    {
        /// <summary>
        /// Gets the conditions.
        /// </summary>
        IECOSEMConditionList Conditions { get; }

        /// <summary>
        /// Gets the method.
        /// </summary>
        sbyte Method { get; }

        /// <summary>
        /// Gets the parameters.
        /// </summary>
        IEDLMSModelItem Parameters { get; }
    }

    /// <summary>
    /// Represent a COSEM procedure (as distinct from a method)
    /// </summary>
    public interface IECOSEMProcedure : IECOSEMItem, IEBase, IComparable<IECOSEMItem> 
    {
        /// <summary>
        /// Gets the conditions.
        /// </summary>
        IECOSEMConditionList Conditions { get; }

        /// <summary>
        /// Gets the procedure number.
        /// </summary>
        sbyte ProcedureNumber { get; }

        /// <summary>
        /// Gets the parameters.
        /// </summary>
        IEDLMSModelItem Parameters { get; }
    }
}
