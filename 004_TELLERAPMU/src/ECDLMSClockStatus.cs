/*
 * Wraps the DLMS clock status byte. It raises OnChanged whenever Status takes a new value and
 * turns the flag bits into a readable list.
 */
using System;

namespace TELLERA.PMU
{
	internal class ECDLMSClockStatus : IEDLMSClockStatus
	{
		#region Class Methods

		#region Private Methods

		private void NotifyChange()
		{
            if (OnChanged != null)
            {
                OnChanged(this, null);
            }
		}

		#endregion

		#region Public Methods

		public override String ToString()
		{
			String vString = "";
			// Bits 0x01, 0x02, 0x04 and 0x08 each add a label, joined with commas; other bits
			// below 0x80 are ignored.
			if ((FStatus & 0x01) > 0)
			{
				vString += ELCommsCommon.DLMSClockStatusInvalidValue;
			}
			if ((FStatus & 0x02) > 0)
			{
				if (vString != "")
				{
					vString += ", ";
				}
				vString += ELCommsCommon.DLMSClockStatusDoubtfulValue;
			}
			if ((FStatus & 0x04) > 0)
			{
				if (vString != "")
				{
					vString += ", ";
				}
				vString += ELCommsCommon.DLMSClockStatusDifferentBase;
			}
			if ((FStatus & 0x08) > 0)
			{
				if (vString != "")
				{
					vString += ", ";
				}
				vString += ELCommsCommon.DLMSClockStatusInvalid;
			}
			// The daylight-saving label is always appended, so 0x00 yields only the not-DLS label.
			// 0x81 yields the invalid-value label, a comma, then the DLS label.
			if (vString != "")
			{
				vString += ", ";
			}
			if ((FStatus & 0x80) > 0)
			{
				vString += ELCommsCommon.DLMSClockStatusDLS;
			}
			else
			{
				vString += ELCommsCommon.DLMSClockStatusNotDLS;
			}
			return vString;
		}

		#endregion

		#endregion

		#region Class Properties

		#region Public Properties

		public Byte Status
		{
			get
			{
				return FStatus;
			}
			set
			{
				// Assigning the current value raises no event.
				if (FStatus != value)
				{
					FStatus = value;
					NotifyChange();
				}
			}
		}

		#endregion

		#endregion

		#region Class Events

		public event System.EventHandler OnChanged;

		#endregion

		#region Class Attributes

		private Byte FStatus = 0;

		#endregion
	}
}
