using System;
using System.Runtime.ExceptionServices;

namespace libCosemClientDotNet
{
	internal unsafe class PortHDLCClient : IPort
	{
		public unsafe PortHDLCClient()
		{
			this.pPort_HDLCClient = null;
			this.pPort_HDLCClientParams = null;
			this.pTraceName = null;
		}
		
		private void DisposeManaged()
		{
			this.Cleanup();
		}
		
		private void DisposeUnmanaged()
		{
			this.Cleanup();
		}
		
		private unsafe CosemClient.CPort_HdlcClient* pPort_HDLCClient;
		private unsafe CosemClient.CPort_HdlcClient.TParameters* pPort_HDLCClientParams;
		private unsafe sbyte* pTraceName;
		private static string sig = "PortHDLCClient::";
		
		/// <summary>
		/// This hides Object.GetType rather than overriding it. A call through an object reference
		/// still returns the runtime Type.
		/// </summary>
		public virtual PortType GetType()
		{
			PortType functionReturnValue = default(PortType);
            functionReturnValue = PortType.HDLCClient;
            return functionReturnValue;
		}
		
		/// <summary>
		/// Null before a port is attached and after Cleanup. Cleanup releases it, so callers must
		/// not.
		/// </summary>
		public virtual unsafe void* GetManagedPort()
		{
			void * functionReturnValue = null;
            functionReturnValue = (void *) this.pPort_HDLCClient;
            return functionReturnValue;
		}
		
		/// <summary>
		/// Frees the native instance, then its parameter block, then the trace string. Nulling each
		/// field after release lets Cleanup run again without a double free.
		/// </summary>
		protected virtual unsafe void Cleanup()
		{
			CosemClient.CPort_HdlcClient * pPort = this.pPort_HDLCClient;
            if (pPort != null)
            {
                CosemClient.CPort_HdlcClient * argu1 = pPort;
                Module1.Release_Port_HdlcClient_Instance(argu1);
                this.pPort_HDLCClient = null;
            }
            CosemClient.CPort_HdlcClient.TParameters * pPortParams = this.pPort_HDLCClientParams;
            if (pPortParams != null)
            {
                CosemClient.CPort_HdlcClient.TParameters * p__1 = pPortParams;
                Module1.delete((void *) p__1);
                this.pPort_HDLCClientParams = null;
            }
            sbyte * pTrace = this.pTraceName;
            if (pTrace != null)
            {
                sbyte * argu2 = pTrace;
                MarshallUtils.DisposeOfCharPointer(argu2);
                this.pTraceName = null;
            }
		}
		
		[HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool n)
		{
			// Both branches call Cleanup, so n makes no difference.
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
