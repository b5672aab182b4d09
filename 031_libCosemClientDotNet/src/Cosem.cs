using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace libCosemClientDotNet
{
    /// <summary>
    /// Owns the native COSEM instance, its parameters, and a security context with client and
    /// server system titles. Cleanup frees every native field and sets it to null.
    /// </summary>
    internal class Cosem : ICosem
    {
        private static string sig = "Cosem::";
        private CosemParams @params;
        private unsafe CosemClient.CCosem* pCosem;
        private unsafe CosemClient.CCosem.TCosemParameters* pCosemParams;
        private unsafe CosemClient.CCosem.TCosemSecurityContext* pSecCtx;
        private unsafe byte* pClientSystemTitle;
        private unsafe byte* pServerSystemTitle;
        private ILogger pLogger;
        private unsafe sbyte* pTraceName;
        private uint lastElapsed;
        private ulong countsPerSecond;
        private ulong startCount;

        private void OnFinalize()
        {
            this.Cleanup();
        }

        /// <summary>
        /// Null before a native instance is set and after Cleanup. The pointer is not valid once
        /// this object is disposed.
        /// </summary>
        public virtual unsafe void* GetManagedCosem()
        {
            return (void*)this.pCosem;
        }

        public virtual uint GetLastElapsedTime()
        {
            return this.lastElapsed;
        }

        /// <summary>
        /// Fields are set to null after release, so Cleanup may run more than once. The security
        /// context and both system titles go through CleanupSecurityContext.
        /// </summary>
        protected virtual unsafe void Cleanup()
        {
            CosemClient.CCosem* ptr = this.pCosem;
            bool flag = ptr != null;
            if (flag)
            {
                Module1.Release_Cosem_Instance(ptr);
                this.pCosem = null;
            }
            CosemClient.CCosem.TCosemParameters* ptr2 = this.pCosemParams;
            bool flag2 = ptr2 != null;
            if (flag2)
            {
                Module1.delete((void*)ptr2);
                this.pCosemParams = null;
            }
            this.CleanupSecurityContext();
            sbyte* ptr3 = this.pTraceName;
            bool flag3 = ptr3 != null;
            if (flag3)
            {
                MarshallUtils.DisposeOfCharPointer(ptr3);
                this.pTraceName = null;
            }
        }
        /// <summary>
        /// Each of the three is deleted only when non-null and then cleared, so this can also be
        /// called on its own to drop the context.
        /// </summary>
        private unsafe void CleanupSecurityContext()
        {
            CosemClient.CCosem.TCosemSecurityContext* ptr = this.pSecCtx;
            bool flag = ptr != null;
            if (flag)
            {
                Module1.delete((void*)ptr);
                this.pSecCtx = null;
            }
            byte* ptr2 = this.pClientSystemTitle;
            bool flag2 = ptr2 != null;
            if (flag2)
            {
                Module1.delete((void*)ptr2);
                this.pClientSystemTitle = null;
            }
            byte* ptr3 = this.pServerSystemTitle;
            bool flag3 = ptr3 != null;
            if (flag3)
            {
                Module1.delete((void*)ptr3);
                this.pServerSystemTitle = null;
            }
        }
        /// <summary>
        /// The disposing and finalizing paths both end in the same Cleanup, so native memory is
        /// freed either way.
        /// </summary>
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
