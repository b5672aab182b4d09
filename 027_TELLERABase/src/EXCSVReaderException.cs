/*
 * Exception type for CSV reading errors, carrying only a message.
 */
using System;

namespace TELLERA.Base {
	public class EXCSVReaderException : ApplicationException {
		public EXCSVReaderException(String message) : base(message) {}
	}
}
