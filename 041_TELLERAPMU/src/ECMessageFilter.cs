using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TELLERA.PMU
{
    /// <summary>
    /// Any message not in the ignore list counts as user activity and resets the idle counter.
    /// </summary>
    public class ECMessageFilter : IMessageFilter
    {
        /// <summary>
        /// Painting, timer and hover traffic arrives without user input, so it must not reset idle
        /// time.
        /// </summary>
        private readonly List<int> FIgnore = new List<int>(new int[]
        {
            0x000f, //WM_PAINT
            0x00a0, //WM_NCMOUSEMOVE
            0x0113, //WM_TIMER
            0x0118, //WM_SYSTIMER
            0x0121, //WM_ENTERIDLE (Mono posts it whenever its message loop waits)
            0x0200, //WM_MOUSEMOVE
            0x02a1, //WM_MOUSEHOVER
            0x02a2, //WM_NCMOUSELEAVE
            0x02a3, //WM_MOUSELEAVE
            0xc0da,
            0xc0df,
            0xc156,
            0xc280,
        });
        public bool PreFilterMessage(ref Message pMsg)
        {
            if (!FIgnore.Contains(pMsg.Msg))
            {
                EGPMU.EnteredIdleTicks = 0;
            }
            // Returning false lets every message continue to its normal handler.
            return false;
        }
    }
}
