/*
 * Event data holding two items to compare, with a Match flag that stays false unless a handler
 * sets it to true.
 */
using System;

namespace TELLERA.Base {
	public class ECBrowserCompareEventArgs : EventArgs {
		private IEBase FObject1, FObject2;
		private bool FMatch;

		public ECBrowserCompareEventArgs(IEBase pObject1, IEBase pObject2) {
			FObject1 = pObject1;
			FObject2 = pObject2;
		}

		public IEBase Object1 { get { return FObject1; } }

		public IEBase Object2 { get { return FObject2; } }

		public bool Match {
			get { return FMatch; }
			set { FMatch = value; }
		}
	}
}
