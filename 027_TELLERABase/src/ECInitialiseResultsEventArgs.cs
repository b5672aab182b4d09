/*
 * Event data through which a handler supplies the result list to browse and the sorter used to
 * order it.
 */
using System;

namespace TELLERA.Base {
	public class ECInitialiseResultsEventArgs : EventArgs {
		private IEBrowsableList FResults;
		private IESorter FSorter;

		public IEBrowsableList Results {
			get { return FResults; }
			set { FResults = value; }
		}

		public IESorter Sorter {
			get { return FSorter; }
			set { FSorter = value; }
		}
	}
}
