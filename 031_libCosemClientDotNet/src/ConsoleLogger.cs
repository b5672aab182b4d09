/*
 * Writes each logged line to standard output while enabled, which is the state every new logger
 * starts in. Disable silences Write and the private WriteStandardError until Enable is called
 * again. Open ignores its path, and Close, Dispose and the finalizer all lead to Cleanup, which
 * has nothing to release.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace libCosemClientDotNet
{
    public class ConsoleLogger : ILogger
    {
        private bool enabled = true;
        public ConsoleLogger()
        {
        }

        // Destructor invokes Dispose(false)
        ~ConsoleLogger()
        {
            Dispose(false);
        }

        private void OnFinalize()
        {
            this.Cleanup();
        }

        // Overriding the Logger virtual methods
        public virtual void Open(string path_name)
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
        /// <summary>
        /// Each call writes one whole line and nothing is buffered here, so lines written while
        /// disabled are dropped, not held back.
        /// </summary>
        public virtual void Write(string line)
        {
            if (this.enabled)
            {
                Console.WriteLine(line);
            }

        }
        public virtual void Close()
        {
            this.Cleanup();
        }
        protected virtual void Cleanup()
        {
        }

        //  Members for extra functionality
        private void WriteStandardError(string line)
        {
            if (this.enabled)
            {
                // Flushes at once, so the line reaches standard error even if the process stops
                // right after.
                System.IO.TextWriter standardError = System.Console.Error;
                standardError.WriteLine(line);
                standardError.Flush();
            }
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.Cleanup();
                return;
            }
            OnFinalize();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }


        // Dispose() calls Dispose(true)
    }
}
