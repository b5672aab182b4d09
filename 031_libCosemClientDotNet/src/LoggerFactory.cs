/*
 * Maps a LoggerType to a new ILogger on each call: None gives a NullLogger, ConsoleLogger a
 * ConsoleLogger and PipeLogger a PipeLogger.
 */
using System;

namespace libCosemClientDotNet
{
	public class LoggerFactory : IDisposable
	{
		public LoggerFactory()
		{
		}
		
		public ILogger MakeLogger(LoggerType type)
		{
			ILogger result = default(ILogger);
            switch (type)
			{
				case LoggerType.None:
                {
                    result = new NullLogger();
                    break;
                }
				case LoggerType.ConsoleLogger:
                {
                    result = new ConsoleLogger();
                    break;
                }
				case LoggerType.PipeLogger:
                {
                    result = new PipeLogger();
                    break;
                }
				// Any other value leaves result at its default, so MakeLogger returns null for an
				// unlisted type and the caller must check before use.
				default:
                {
                    break;
                }
			}
			return result;
		}
		
		protected virtual void Dispose(bool disposing)
		{
		}
		
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
