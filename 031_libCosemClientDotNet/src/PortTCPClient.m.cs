using System;
using System.Runtime.ExceptionServices;

namespace libCosemClientDotNet
{
	internal unsafe class PortTCPClient : IPort
	{
		public unsafe PortTCPClient()
		{
			this.pPort_TCPClient = null;
			this.pPort_TCPClientParams = null;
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
		
		private unsafe CosemClient.CPort_TCPClient* pPort_TCPClient;
		private unsafe CosemClient.CPort_TCPClient.TParameters* pPort_TCPClientParams;
		private unsafe sbyte* pTraceName;
		private static string sig = "PortTCPClient::";
		
		/// <summary>
		/// This hides Object.GetType rather than overriding it. Called through an object reference,
		/// the runtime Type comes back instead.
		/// </summary>
		public virtual PortType GetType()
		{
			PortType functionReturnValue = default(PortType);
            functionReturnValue = PortType.TCPClient;
            return functionReturnValue;
		}
		
		/// <summary>
		/// Null before a port is attached and after Cleanup. Ownership stays with this object.
		/// </summary>
		public virtual unsafe void* GetManagedPort()
		{
			void * functionReturnValue = null;
            functionReturnValue = (void *) this.pPort_TCPClient;
            return functionReturnValue;
		}
		
		/// <summary>
		/// Order: the native instance, then the parameter block with its strings, then the trace
		/// string. Each pointer is nulled after release, so repeat calls are harmless.
		/// </summary>
		protected virtual unsafe void Cleanup()
		{
			CosemClient.CPort_TCPClient * pPort = this.pPort_TCPClient;
            if (pPort != null)
            {
                CosemClient.CPort_TCPClient * argu1 = pPort;
                Module1.Release_Port_TCPClient_Instance(argu1);
                this.pPort_TCPClient = null;
            }
            CosemClient.CPort_TCPClient.TParameters * pPortParams = this.pPort_TCPClientParams;
            if (pPortParams != null)
            {
                CosemClient.CPort_TCPClient.TParameters * p__1 = pPortParams;
                // Two string pointers sit in the parameter block, at byte offsets 0 and 8, and
                // each is read as a 32-bit value. Both are freed before the block is deleted,
                // because deleting it first would lose them.
                sbyte * argParameters1_PhysParams_PortName1 = (sbyte *) *((int *) p__1);
                MarshallUtils.DisposeOfCharPointer(argParameters1_PhysParams_PortName1);
                sbyte * argu2 = (sbyte *) *((int *) (((byte *) this.pPort_TCPClientParams) + 8));
                MarshallUtils.DisposeOfCharPointer(argu2);
                CosemClient.CPort_TCPClient.TParameters * p__2 = this.pPort_TCPClientParams;
                Module1.delete((void *) p__2);
                this.pPort_TCPClientParams = null;
            }
            sbyte * pTrace = this.pTraceName;
            if (pTrace != null)
            {
                sbyte * argu3 = pTrace;
                MarshallUtils.DisposeOfCharPointer(argu3);
                this.pTraceName = null;
            }
		}
		
		[HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool n)
		{
			// Either branch ends in Cleanup, so the outcome is the same.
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
