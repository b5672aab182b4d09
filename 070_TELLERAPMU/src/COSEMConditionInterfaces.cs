using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Represents a COSEM condition
    /// </summary>
    public interface IECOSEMCondition : IECOSEMDataBase, IEBase, IComparable<IECOSEMItem>
    {
        /// <summary>
        /// Gets the data index.
        /// </summary>
        uint DataIndex { get; }

        /// <summary>
        /// Gets the condition operator.
        /// </summary>
        ENConditionOperator Operator { get; }
    }

    /// <summary>
    /// Represents a COSEM assertion
    /// </summary>
    public interface IECOSEMAssertion : IECOSEMData, IEBase, IComparable<IECOSEMItem>
    {
        /// <summary>
        /// Gets the data index.
        /// </summary>
        uint DataIndex { get; }

        /// <summary>
        /// Gets the failure code.
        /// </summary>
        byte FailureCode { get; }

        /// <summary>
        /// Gets the failure message.
        /// </summary>
        string FailureMessage { get; }
    }

    /// <summary>
    /// Interface for COSEM assertion lists
    /// </summary>
    public interface IECOSEMAssertionList : IEList<IECOSEMAssertion>
    {
        /// <summary>
        /// Merges the specified items into this list.
        /// </summary>
        void Merge(IECOSEMAssertionList pItems);
    }

    /// <summary>
    /// Defines COSEM attributes that have been selectively read
    /// </summary>
    public interface IECOSEMDataRead : IECOSEMDataBase, IEBase, IComparable<IECOSEMItem> 
    {
        /// <summary>
        /// Gets the selective access.
        /// </summary>
        IECOSEMSelectiveAccess SelectiveAccess { get; }

        /// <summary>
        /// Gets the error type.
        /// </summary>
        ENCOSEMReadError ErrorType { get; }

        /// <summary>
        /// Gets the error message.
        /// </summary>
        string ErrorMessage { get; }
    }
}
