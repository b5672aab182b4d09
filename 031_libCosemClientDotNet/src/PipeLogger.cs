/*
 * Sends log lines to a local named pipe whose name is the given base name followed by the current
 * process id. Open tries to connect for one second. On a timeout or IO error it reports the
 * failure to standard error and stays inactive, so later Writes are dropped. Write sends a line
 * only while the logger is both enabled and active, and it flushes after each line. Close and
 * Dispose run Cleanup, which closes the pipe only if it was connected.
 */
using System;
using System.Runtime.ExceptionServices;
using System.IO;
using System.IO.Pipes;

namespace libCosemClientDotNet
{
	public class PipeLogger : ILogger
	{
		public PipeLogger()
		{
			this.active = false;
			this.enabled = true;
		}
		
		private void DisposeManaged()
		{
			this.Cleanup();
		}
		
		private void DisposeUnmanaged()
		{
			this.Cleanup();
		}
		
		private string pipeName;
		private NamedPipeClientStream pipe;
		private StreamWriter writer;
		private bool active = false;
		private bool enabled = true;
		
		public virtual void Open(string name)
		{
			uint processId = Module1.GetCurrentProcessId();
            // For example, base name "cosem" in process 4321 gives pipe "cosem4321", so each
            // process has its own pipe.
            string pipeName = name + processId.ToString();
            this.pipeName = pipeName;
            
            NamedPipeClientStream pipe = new NamedPipeClientStream(".", pipeName, PipeDirection.Out);
            this.pipe = pipe;
            try
            {
                // The timeout is in milliseconds, so a missing pipe server holds up Open for up to
                // one second.
                pipe.Connect(1000);
            }
            catch (TimeoutException)
            {
                this.WriteStandardError("PipeLogger: " + this.pipeName + ": Timeout connecting to named pipe!");
                return;
            }
            catch (IOException x)
            {
                this.WriteStandardError("PipeLogger: " + this.pipeName + ": " + x.ToString());
                return;
            }
            this.writer = new StreamWriter(pipe);
            this.active = true;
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
			// The writer exists only once Open has connected, and that is exactly when active is
			// set, so an inactive logger never touches it.
			if (this.enabled & this.active)
            {
                this.writer.WriteLine(line);
                this.writer.Flush();
            }
		}
		
		public virtual void Close()
		{
			this.Cleanup();
		}
		
		public string GetPipeName()
		{
			return this.pipeName;
		}
		
		protected virtual void Cleanup()
		{
			// Clearing active makes Write drop lines afterwards, and it makes a second Cleanup do
			// nothing.
			if (this.active)
            {
                this.pipe.Close();
                this.active = false;
            }
		}
		
		private void WriteStandardError(string line)
		{
			// Errors are reported only while enabled, so Disable also silences connection
			// failures.
			if (this.enabled)
            {
                TextWriter tw = Console.Error;
                tw.WriteLine(line);
                tw.Flush();
            }
		}
		
		[HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
		{
			// Both branches end in Cleanup, so a Dispose after Close does nothing more.
			if (disposing)
			{
				this.DisposeManaged();
			}
			else
			{
				this.DisposeUnmanaged();
			}
		}
		
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
