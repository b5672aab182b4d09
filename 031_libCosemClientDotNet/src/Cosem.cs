/*
 * Wraps the native COSEM client and turns each of its operations into a text result. Initialise
 * must come first: it parses the parameters, takes a native client from Module1 and binds it to an
 * already initialised port and authentication. Get, Set, Action, Read and Write each build a
 * one-use XML request that parses the caller's XML and reaches the client through GetManagedCosem.
 * The time of each exchange is kept for GetLastElapsedTime. The security context is held both here
 * and on the native client, and the server system title is captured after a successful Open.
 */
using System;
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace libCosemClientDotNet
{
    internal class Cosem : ICosem
    {
        /// <summary>
        /// Prefix of every result string, as in "Cosem::Open: " followed by the error text.
        /// </summary>
        private static string sig = "Cosem::";
        private CosemParams @params;
        private CosemClient.CCosem pCosem;
        private CosemClient.CCosem.TCosemParameters pCosemParams;
        private CosemClient.CCosem.TCosemSecurityContext pSecCtx;
        /// <summary>
        /// Title arrays kept alongside the context; the server title is filled only by a successful
        /// Open while a context is set.
        /// </summary>
        private byte[] pClientSystemTitle;
        private byte[] pServerSystemTitle;
        private ILogger pLogger;
        private unsafe sbyte* pTraceName;
        /// <summary>
        /// Milliseconds taken by the last timed call, truncated to uint.
        /// </summary>
        private uint lastElapsed;
        /// <summary>
        /// Stopwatch ticks per second; zero until Initialise sets it.
        /// </summary>
        private ulong countsPerSecond;
        private ulong startCount;

        private void OnFinalize()
        {
            this.Cleanup();
        }

        public virtual unsafe void* GetManagedCosem()
        {
            return this.pCosem == null ? null : this.pCosem.Pointer;
        }

        public virtual uint GetLastElapsedTime()
        {
            return this.lastElapsed;
        }

        protected virtual unsafe void Cleanup()
        {
            CosemClient.CCosem pInstance = this.pCosem;
            if (pInstance != null)
            {
                Module1.Release_Cosem_Instance(pInstance);
                this.pCosem = null;
            }
            this.pCosemParams = null;
            // pCosem is already null at this point, so only the managed copies of the context are
            // dropped here.
            this.CleanupSecurityContext();
            sbyte* pTrace = this.pTraceName;
            if (pTrace != null)
            {
                MarshallUtils.DisposeOfCharPointer(pTrace);
                this.pTraceName = null;
            }
        }
        /// <summary>
        /// Drops the context and both system titles, so this can also be called on its own to
        /// drop the context.
        /// </summary>
        private void CleanupSecurityContext()
        {
            this.pSecCtx = null;
            this.pClientSystemTitle = null;
            this.pServerSystemTitle = null;
            // When a native client exists its context is cleared too, so the native copy and the
            // managed copy stay in step.
            if (this.pCosem != null)
            {
                this.pCosem.SecurityContext = null;
            }
        }

        private string Result(string pFunction, CosemClient.CCosem.EResult pResult)
        {
            return sig + pFunction + ": " + ErrorStrings.GetErrorString(pResult);
        }

        private void StartTiming()
        {
            this.startCount = (ulong)Stopwatch.GetTimestamp();
        }

        private void StopTiming()
        {
            // Multiplying by 1000 before dividing keeps sub-second resolution: at 10,000,000 ticks
            // per second, 25,000,000 elapsed ticks give 25,000,000,000 / 10,000,000 = 2500 ms.
            // Before Initialise, countsPerSecond is zero and the division throws.
            this.lastElapsed = (uint)(((ulong)Stopwatch.GetTimestamp() - this.startCount) * 1000 / this.countsPerSecond);
        }

        /// <summary>
        /// Parameters come as CosemParams or as their JSON. The port and authentication must have
        /// been initialised, as their native instances are handed to the client here.
        /// </summary>
        public virtual unsafe string Initialise(object parameters, IPort port, IAuth auth, ILogger log)
        {
            this.Cleanup();
            // A string is parsed as JSON; any other non-string object must be a CosemParams.
            this.@params = parameters is string ? CosemParams.FromJSON((string)parameters) : (CosemParams)parameters;
            this.pLogger = log;
            this.countsPerSecond = (ulong)Stopwatch.Frequency;
            this.pCosem = Module1.Get_Cosem_Instance(this.pTraceName);
            this.pCosemParams = new CosemClient.CCosem.TCosemParameters
            {
                Mode = this.@params.Mode,
                MaxServerPDUSize = this.@params.MaxServerPDUSize,
                ResponseTimeout = this.@params.ResponseTimeout,
                MaxTries = this.@params.MaxTries
            };
            // The port and authentication pointers are rewrapped as the base types the native
            // Initialise takes; an auth wrapper that was never initialised yields a null pointer
            // here.
            return Result("Initialise", this.pCosem.Initialise(this.pCosemParams, CosemClient.CInstance.FromPointer<CosemClient.CPort>(port.GetManagedPort()),
                                                              CosemClient.CInstance.FromPointer<CosemClient.CAuth>(auth.GetManagedAuth())));
        }

        public virtual string SetConfirmedMode([MarshalAs(UnmanagedType.U1)] bool mode)
        {
            // Only stores the flag on the native client, so the result is always the success text.
            this.pCosem.ConfirmedMode = mode;
            return Result("SetConfirmedMode", CosemClient.CCosem.EResult.LIB_SUCCESS);
        }

        public virtual string Open()
        {
            StartTiming();
            CosemClient.CCosem.EResult result = this.pCosem.Open();
            StopTiming();
            // The server title is copied only when Open succeeded and a context is set; otherwise
            // the earlier value stays.
            if ((result == CosemClient.CCosem.EResult.LIB_SUCCESS) && (this.pSecCtx != null))
            {
                this.pServerSystemTitle = this.pSecCtx.ServerSystemTitle;
            }
            return Result("Open", result);
        }

        public virtual string Close()
        {
            return Result("Close", this.pCosem.Close());
        }

        private string Process(XMLRequest pRequest, string pXml)
        {
            // The request is disposed when processing ends, even when it throws. The timing covers
            // parsing, the native call and the reply, and a throw leaves lastElapsed unchanged.
            using (pRequest)
            {
                StartTiming();
                string result = pRequest.Process(pXml);
                StopTiming();
                return result;
            }
        }

        public virtual string Get(string getp)
        {
            // Get and Read share XMLGetRequest, and Set and Write share XMLSetRequest; the
            // function name makes ParseRequest take the logical-name or the short-name path.
            return Process(new XMLGetRequest(this, this.pLogger, "Get"), getp);
        }

        public virtual string Set(string setp)
        {
            return Process(new XMLSetRequest(this, this.pLogger, "Set"), setp);
        }

        public virtual string Action(string actp)
        {
            return Process(new XMLActionRequest(this, this.pLogger), actp);
        }

        public virtual string Read(string readp)
        {
            return Process(new XMLGetRequest(this, this.pLogger, "Read"), readp);
        }

        public virtual string Write(string writep)
        {
            return Process(new XMLSetRequest(this, this.pLogger, "Write"), writep);
        }

        public virtual string Version()
        {
            return Constants.VERSION();
        }

        /// <summary>
        /// Takes a SecurityContext: keys, frame counters and the client system title go to the
        /// native client for the next association.
        /// </summary>
        public virtual string SetSecurityContext(object securityctx)
        {
            // The argument must be a SecurityContext or the cast throws. The old context is
            // dropped before the new one is built, so if a later line throws, no context remains
            // set.
            SecurityContext context = (SecurityContext)securityctx;
            this.CleanupSecurityContext();
            this.pClientSystemTitle = context.ClientSystemTitle.Title;
            this.pSecCtx = new CosemClient.CCosem.TCosemSecurityContext
            {
                GlobalEncryptionKey = context.GlobalEncryptionKey.Key,
                DedicatedEncryptionKey = context.DedicatedEncryptionKey.Key,
                AuthenticationKey = context.AuthenticationKey.Key,
                ClientSystemTitle = this.pClientSystemTitle,
                DedicatedEncryptionKeyPresent = context.DedicatedEncryptionKeyPresent,
                GlobalTxFrameCounter = context.GlobalTxFrameCounter,
                GlobalRxFrameCounter = context.GlobalRxFrameCounter,
                DedicatedTxFrameCounter = context.DedicatedTxFrameCounter,
                DedicatedRxFrameCounter = context.DedicatedRxFrameCounter
            };
            // The native client receives the same record kept in pSecCtx, which GetSecurityContext
            // reads back.
            this.pCosem.SecurityContext = this.pSecCtx;
            return Result("SetSecurityContext", CosemClient.CCosem.EResult.LIB_SUCCESS);
        }

        /// <summary>
        /// A new SecurityContext with the client and server system titles of the association; keys
        /// and counters are those last set.
        /// </summary>
        public virtual object GetSecurityContext()
        {
            SecurityContext result = new SecurityContext();
            // Without a context, the keys and counters keep whatever a new SecurityContext holds.
            if (this.pSecCtx != null)
            {
                result.GlobalEncryptionKey.Key = this.pSecCtx.GlobalEncryptionKey;
                result.DedicatedEncryptionKey.Key = this.pSecCtx.DedicatedEncryptionKey;
                result.AuthenticationKey.Key = this.pSecCtx.AuthenticationKey;
                result.DedicatedEncryptionKeyPresent = this.pSecCtx.DedicatedEncryptionKeyPresent;
                result.GlobalTxFrameCounter = this.pSecCtx.GlobalTxFrameCounter;
                result.GlobalRxFrameCounter = this.pSecCtx.GlobalRxFrameCounter;
                result.DedicatedTxFrameCounter = this.pSecCtx.DedicatedTxFrameCounter;
                result.DedicatedRxFrameCounter = this.pSecCtx.DedicatedRxFrameCounter;
            }
            // A title that is not set is returned as an empty array, not as null.
            result.ClientSystemTitle.Title = this.pClientSystemTitle ?? new byte[0];
            result.ServerSystemTitle.Title = this.pServerSystemTitle ?? new byte[0];
            return result;
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Cleanup();
                return;
            }
            this.OnFinalize();
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

}
