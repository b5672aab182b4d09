/*
 * Declares a supported channel with a display index and a source, also offered as a capture object
 * item of the same enum type, and a list scoped by page.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IESupportedChannel : IEPersisted, IEView
    {
        int DisplayIndex { get; }
        ENPMUItemType Source { get; set; }
        IEPMUItem<ENPMUItemType> CaptureObjectItem { get; }
    }

    public interface IESupportedChannelsList :
                IEPersistedList<IESupportedChannel>,
                IEViewList<IESupportedChannel>
     {
         void GetForPage(int pPageID);
     }
 }
