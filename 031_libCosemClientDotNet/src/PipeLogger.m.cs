using System;
using System.Runtime.ExceptionServices;
using System.IO;
using System.IO.Pipes;

namespace libCosemClientDotNet
{
	/// <summary>
	/// Sends lines to a named pipe that the host process serves. A write is dropped unless Open
	/// connected and the logger is enabled.
	/// </summary>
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
		
		private string pn;
		private NamedPipeClientStream pc;
		private StreamWriter sw;
		private bool active = false;
		private bool enabled = true;
		
		public virtual void Open(string n)
		{
			uint cp = Module1.GetCurrentProcessId();
            // The process id is appended to the given name. For example, Open("CosemLog") in
            // process 4242 connects to "CosemLog4242".
            string pn = n + cp.ToString();
            this.pn = pn;
            
            NamedPipeClientStream pc = new NamedPipeClientStream(".", pn, PipeDirection.Out);
            this.pc = pc;
            try
            {
                // Waits at most 1000 ms for the server. On a timeout or an I/O failure, the error
                // goes to standard error and active stays false, so later writes do nothing.
                pc.Connect(1000);
            }
            catch (TimeoutException)
            {
                this.WriteStandardError("PipeLogger: " + this.pn + ": Timeout connecting to named pipe!");
                return;
            }
            catch (IOException x)
            {
                this.WriteStandardError("PipeLogger: " + this.pn + ": " + x.ToString());
                return;
            }
            this.sw = new StreamWriter(pc);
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
		
		public virtual void Write(string s)
		{
			if (this.enabled & this.active)
            {
                this.sw.WriteLine(s);
                // Each line is flushed so the host sees it at once.
                this.sw.Flush();
            }
		}
		
		public virtual void Close()
		{
			this.Cleanup();
		}
		
		public string GetPipeName()
		{
			return this.pn;
		}
		
		protected virtual void Cleanup()
		{
			// Clearing active makes repeated Close or Dispose calls do nothing.
			if (this.active)
            {
                this.pc.Close();
                this.active = false;
            }
		}
		
		private void WriteStandardError(string s)
		{
			if (this.enabled)
            {
                TextWriter tw = Console.Error;
                tw.WriteLine(s);
                tw.Flush();
            }
		}
		
		[HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool n)
		{
			if (n)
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
