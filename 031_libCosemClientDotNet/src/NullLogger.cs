/*
 * Implements ILogger with no output: Open, Write and Close return at once and Dispose releases
 * nothing. Code that holds an ILogger can therefore call it without first checking whether logging
 * is wanted.
 */
using System;
using System.Runtime.ExceptionServices;

namespace libCosemClientDotNet
{
	public class NullLogger : ILogger
	{
		public NullLogger()
		{
		}
		
		private bool enabled = false;
		
		public virtual void Open(string name)
		{
		}
		
		public virtual void Enable()
		{
			this.enabled = true;
		}
		
		public virtual void Disable()
		{
			this.enabled = false;
		}
		
		public virtual void Write(string line)
		{
		}
		
		public virtual void Close()
		{
		}
		
		[HandleProcessCorruptedStateExceptions]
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
