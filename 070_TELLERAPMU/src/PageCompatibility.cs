using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Interface for compatible page view class
    /// </summary>
    public interface IECompatiblePage : IEView, IEBase, IComparable<IECompatiblePage>
    {
        /// <summary>
        /// Gets the name.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets the scheme type.
        /// </summary>
        ENSchemeType SchemeType { get; }

        /// <summary>
        /// Gets the scheme type name.
        /// </summary>
        string SchemeTypeName { get; }
    }

    /// <summary>
    /// Provides an interface for lists of compatible page views
    /// </summary>
    /// <remarks>
    /// Used in universal data selection user interfaces
    /// </remarks>
    public interface IECompatiblePageList : IEViewList<IECompatiblePage>
    {
        /// <summary>
        /// Gets the pages compatible with the specified page.
        /// </summary>
        void GetCompatiblePages(IEPage pPage);
    }
}
