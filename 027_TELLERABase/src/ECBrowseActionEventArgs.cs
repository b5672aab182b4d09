/*
 * Event data carrying the item a browse action applies to, with an Updated flag that a handler
 * sets to report a change.
 */
using System;

namespace TELLERA.Base {
	public class ECBrowseActionEventArgs : EventArgs {
		private IEBase FSelectedItem;
		private bool FUpdated;

		public ECBrowseActionEventArgs(IEBase pSelectedItem) {
			FSelectedItem = pSelectedItem;
		}

		public IEBase SelectedItem { get { return FSelectedItem; } }

		public bool Updated {
			get { return FUpdated; }
			set { FUpdated = value; }
		}
	}
}
