/*
 * Declares a version constant of 51 and a persisted view contract carrying a group and page type.
 */
#region using directive(s)

using System;
using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    internal static class EGSchemeManagerVersion
    {
        public const UInt32 VERSION = 51;
    }

    public interface IEPageToRead : IEPersisted, IEView, IEBase
    {
        IEPMUGroup Group { get; set; }
        /// <summary>
        /// Read-only for callers, unlike Group, which they may reassign.
        /// </summary>
        ENPageType PageType { get; }
    }
}
