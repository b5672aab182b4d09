/*
 * Event data that a create handler fills in: Created reports whether it succeeded and CreatedItem
 * holds the new item.
 */
using System;

namespace TELLERA.Base {
	public class ECBrowseCreateEventArgs : EventArgs {
		private bool FCreated;
		private IEBase FCreatedItem;

		public bool Created {
			get { return FCreated; }
			set { FCreated = value; }
		}

		public IEBase CreatedItem {
			get { return FCreatedItem; }
			set { FCreatedItem = value; }
		}
	}
}
