/*
 * An EXException subtype with a message-only constructor and one that wraps an inner exception.
 */
using System;

namespace TELLERA.AppFwk
{
	public class EXSortException : EXException
	{
		#region Constructores
		public EXSortException(String pMessage) : base(pMessage) { }
		public EXSortException(String pMessage, Exception pInnerException) : base(pMessage, pInnerException) { }
		#endregion
	}
}
