/*
 * Event data through which a handler supplies the grid columns to show.
 */
using System;

using Utilities;

namespace TELLERA.Base {
	public class ECSetupColumnsEventArgs : EventArgs {
		private IEGridColumn[] FColumns;

		public IEGridColumn[] Columns {
			get { return FColumns; }
			set { FColumns = value; }
		}
	}
}
