using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU {

    /// <summary>
    /// Interface that defines EUIAction
    /// </summary>
    public interface IEUIAction: IEPersisted, IEView {

        /// <summary>
        /// Index
        /// </summary>
        int Index { get; }

        /// <summary>
        /// Index text
        /// </summary>
        string IndexText { get; set; }

        /// <summary>
        /// Main text
        /// </summary>
        string MainText { get; set; }

        /// <summary>
        /// Message control item
        /// </summary>
        IEPMUItem<byte> MessageControlItem { get; }

        /// <summary>
        /// Reserved #1 item
        /// </summary>
        IEPMUItem<byte> Reserved1Item { get; }

        /// <summary>
        /// Reserved #2 item
        /// </summary>
        IEPMUItem<byte> Reserved2Item { get; }

        /// <summary>
        /// Digit characters for index
        /// </summary>
        IEPMUItem<String> IndexDigitCharactersItem { get; }

        /// <summary>
        /// Reserved #3 item
        /// </summary>
        IEPMUItem<byte> Reserved3Item { get; }

        /// <summary>
        /// Digit characters for main
        /// </summary>
        IEPMUItem<String> MainDigitCharactersItem { get; }

        /// <summary>
        /// Digit points for index
        /// </summary>
        IEPMUItem<byte> IndexDigitPointsItem { get; }

        /// <summary>
        /// Digit points for main
        /// </summary>
        IEPMUItem<byte> MainDigitPointsItem { get; }
    }
}
