/*
 * Validation exception that can carry the offending item, an index and a reason, and can chain to
 * another validation exception passed as its inner exception.
 */
using System;

namespace TELLERA.AppFwk {
	public class EXValidationException : EXException {
		private Object FItem = null;
		/// <summary>
		/// -1 means no index was given; only the constructor that takes pIdx sets it.
		/// </summary>
		private int FIdx = -1;
		private String FReason = "";

		public EXValidationException(String pMessage)
			: base(pMessage) {
		}

		public EXValidationException(String pMessage, Exception pInnerException)
			: base(pMessage, pInnerException) {
		}

		public EXValidationException(String pMessage, String pReason, Object pItem)
			: base(pMessage) {
			this.FReason = pReason;
			this.FItem = pItem;
		}

		public EXValidationException(String pMessage, String pReason, Object pItem, int pIdx, EXValidationException pRoot)
			: base(pMessage, pRoot) {
			this.FReason = pReason;
			this.FItem = pItem;
			this.FIdx = pIdx;
		}

		public int Idx { get { return FIdx; } }

		public Object Item { get { return FItem; } }

		public String Reason { get { return FReason; } }

		public EXValidationException Root {
			get {
				// Returns null when there is no inner exception or it is of another type.
				if ((InnerException is EXValidationException) && (InnerException != null)) return InnerException as EXValidationException;
				return null;
			}
		}
	}
}
