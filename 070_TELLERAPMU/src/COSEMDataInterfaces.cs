using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Base interface for COSEM data attributes
    /// </summary>
    public interface IECOSEMDataBase : IECOSEMAttribute, IEBase, IComparable<IECOSEMItem>
    {
        /// <summary>
        /// Gets the data.
        /// </summary>
        IEDLMSModelItem Data { get; }
    }

    /// <summary>
    /// Represents COSEM data with conditions
    /// </summary>
    public interface IECOSEMData : IECOSEMDataBase, IEBase, IComparable<IECOSEMItem>
    {
        /// <summary>
        /// Gets the conditions.
        /// </summary>
        IECOSEMConditionList Conditions { get; }
    }

    /// <summary>
    /// Describes an attribute to be read
    /// </summary>
    public interface IECOSEMAttributeToRead : IECOSEMAttribute, IEBase, IComparable<IECOSEMItem>
    {
        /// <summary>
        /// Gets the parameters.
        /// </summary>
        IEDLMSModelItem Parameters { get; }

        /// <summary>
        /// Gets the selective access.
        /// </summary>
        IECOSEMSelectiveAccess SelectiveAccess { get; }
    }

    /// <summary>
    /// Interface for lists of attributes to be read
    /// </summary>
    public interface IECOSEMAttributeToReadList : IEList<IECOSEMAttributeToRead>
    {
        /// <summary>
        /// Merges the specified items into this list.
        /// </summary>
        void Merge(IECOSEMAttributeToReadList pItems);
    }

    /// <summary>
    /// Describes selective access to an attribute
    /// </summary>
    public interface IECOSEMSelectiveAccess : IEBase
    {
        /// <summary>
        /// Checks whether the selective access matches another.
        /// </summary>
        bool Matches(IECOSEMSelectiveAccess pItem);

        /// <summary>
        /// Gets the access selector.
        /// </summary>
        byte AccessSelector { get; }

        /// <summary>
        /// Gets the parameters.
        /// </summary>
        IEDLMSModelItem Parameters { get; }
    }
}
