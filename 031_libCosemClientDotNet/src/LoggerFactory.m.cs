using System;

namespace libCosemClientDotNet
{
	public class LoggerFactory : IDisposable
	{
		public LoggerFactory()
		{
		}
		
		/// <summary>
		/// Each call makes a new logger that the caller owns. An unrecognised type returns null, so
		/// check the result.
		/// </summary>
		public ILogger MakeLogger(LoggerType type)
		{
			ILogger functionReturnValue = default(ILogger);
            switch (type)
			{
				case LoggerType.None:
                {
                    functionReturnValue = new NullLogger();
                    break;
                }
				case LoggerType.ConsoleLogger:
                {
                    functionReturnValue = new ConsoleLogger();
                    break;
                }
				case LoggerType.PipeLogger:
                {
                    functionReturnValue = new PipeLogger();
                    break;
                }
				default:
                {
                    break;
                }
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// There is nothing to release here. The factory does not track the loggers it made, so
		/// disposing it leaves them open.
		/// </summary>
		protected virtual void Dispose(bool n)
		{
		}
		
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
