using System;
using System.Windows.Forms;

namespace TELLERA.PMU
{
	/// <summary>
	/// Summary description for ECActivityCalendarControlRalmevel.
	/// </summary>
	public partial class ECActivityCalendarControlRalmevel : UserControl
	{
		#region Private members
		/// <summary>
		/// Save active season selection across all instances
		/// </summary>
		private static ushort FLastValueSelected = 1;
		#endregion

		#region Event handling

		/// <summary>
		/// Event arguments to socialize current selection
		/// </summary>
		public class RadioButtonEventArgs: EventArgs
		{
			/// <summary>
			/// Set once in the constructor and readonly, so listeners receive the radio-button
			/// state as it stood when the event was raised.
			/// </summary>
			public readonly string rbState;
			/// <summary>
			/// A null state is stored as given.
			/// </summary>
			public RadioButtonEventArgs(string radiobuttonState)
			{
				rbState= radiobuttonState;
			}
		}
		#endregion
	}	
}
