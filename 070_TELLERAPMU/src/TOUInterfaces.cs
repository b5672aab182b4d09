/*
 * Declares persisted, viewable contracts for TOU block thresholds, in plain and SSWG forms, and
 * for TOU sources. Each contract is paired with a persisted list type that fills itself through a
 * Get method keyed by page ID. The threshold lists are also keyed by energy type, and each entry
 * type can be reset with Clear.
 */
using TELLERA.AppFwk;
using System;

namespace TELLERA.PMU
{
    /// <summary>
    /// Comparable to its own type, so entries can be ordered through CompareTo; TOUIndex has no
    /// setter while BlockIndex can be reassigned.
    /// </summary>
    public interface IETOUBlockThresholdSSWG : IEPersisted, IEView, IComparable<IETOUBlockThresholdSSWG>
    {
        int TOUIndex { get; }
        int BlockIndex { get; set; }
        IEPMUItem<UInt32> ThresholdItem { get; }
        void Clear();
    }

    public interface IETOUBlockThresholdSSWGList : IEPersistedList<IETOUBlockThresholdSSWG>
    {
        void GetForPage(int pPageID);
    }

    public interface IETOUBlockThresholds : IEPersisted, IEView
    {
        int TOU { get; }
        IEPMUItem<int> ScalarItem { get; }
        IEPMUItem<byte> UnitItem { get; }
        IEBlockThresholdList ThresholdItems { get; }
        void Clear();
    }

    public interface IETOUBlockThresholdsList : IEPersistedList<IETOUBlockThresholds>
    {
        void GetForEnergyType(int pPageID, int pEnergyType);
    }

    public interface IETOUBlockThresholdsSSWG : IEPersisted, IEView
    {
        int TOU { get; }
        IEPMUItem<int> ScalarItem { get; }
        IEPMUItem<byte> UnitItem { get; }
        /// <summary>
        /// Holds a separate UInt32 first threshold item as well as the shared threshold list, which
        /// the plain thresholds contract lacks.
        /// </summary>
        IEPMUItem<UInt32> FirstThresholdItem { get; }
        IEBlockThresholdList ThresholdItems { get; }
        void Clear();
    }

    public interface IETOUBlockThresholdsSSWGList : IEPersistedList<IETOUBlockThresholdsSSWG>
    {
        void GetForEnergyType(int pPageID, int pEnergyType);
    }

    public interface IETOUSource : IEPersisted, IEView
    {
        byte Source { get; set; }
        int Index { get; }

        IEPMUItem<byte> TOUSourceItem { get; }
    }

    public interface IETOUSourceList : IEPersistedList<IETOUSource>
    {
        void GetForPage(int pPageID);
        /// <summary>
        /// Returns the sources as an ENA1120TOUSources array, the parameter type that
        /// GetA1120UnitsForDisplayID in the tariff manager takes.
        /// </summary>
        ENA1120TOUSources[] AsArray { get; }
    }
}
