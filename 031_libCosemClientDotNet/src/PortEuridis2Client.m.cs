using System;
using System.Runtime.ExceptionServices;

namespace libCosemClientDotNet
{
	internal unsafe class PortEuridis2Client : IPort
	{
		public unsafe PortEuridis2Client()
		{
			this.pPort_Euridis2Client = null;
			this.pPort_Euridis2ClientParams = null;
			this.pPort_Euridis2ConnectParams = null;
			this.pTraceName = null;
		}
		
		private void DisposeUnmanaged()
		{
			this.Cleanup();
		}
		
		private unsafe CosemClient.CPort_Euridis2* pPort_Euridis2Client;
		private unsafe CosemClient.CPort_Euridis2.TParameters* pPort_Euridis2ClientParams;
		private unsafe CosemClient.CPort_Euridis2.TConnectParameters* pPort_Euridis2ConnectParams;
		private unsafe sbyte* pTraceName;
		
		private static string sig = "PortEuridis2Client::";
		
		/// <summary>
		/// This hides Object.GetType rather than overriding it. Through an object reference, the
		/// runtime Type is returned instead.
		/// </summary>
		public virtual PortType GetType()
		{
			PortType functionReturnValue = default(PortType);
            functionReturnValue = PortType.Euridis2Client;
            return functionReturnValue;
		}
		
		/// <summary>
		/// Null before a port is attached and after Cleanup. This object keeps ownership.
		/// </summary>
		public virtual unsafe void* GetManagedPort()
		{
			void * functionReturnValue = null;
            functionReturnValue = (void *) this.pPort_Euridis2Client;
            return functionReturnValue;
		}
		
		/// <summary>
		/// Releases the native instance first, then the parameter block, the connect parameters and
		/// the trace string. Each pointer is nulled after release, so repeat calls are harmless.
		/// </summary>
		protected virtual unsafe void Cleanup()
		{
			CosemClient.CPort_Euridis2 * pPort = this.pPort_Euridis2Client;
            if (pPort != null)
            {
                CosemClient.CPort_Euridis2 * argu1 = pPort;
                Module1.Release_Port_Euridis2_Instance(argu1);
                this.pPort_Euridis2Client = null;
            }
            CosemClient.CPort_Euridis2.TParameters * pPortParams = this.pPort_Euridis2ClientParams;
            if (pPortParams != null)
            {
                CosemClient.CPort_Euridis2.TParameters * p__1 = pPortParams;
                // The first field of the parameter block holds a string pointer that is freed
                // through MarshallUtils. It is read here as a 32-bit value before the block is
                // deleted, because once the block is gone it could no longer be reached.
                sbyte * argParameters1_PhysParams_PortName1 = (sbyte *) *((int *) p__1);
                MarshallUtils.DisposeOfCharPointer(argParameters1_PhysParams_PortName1);
                CosemClient.CPort_Euridis2.TParameters * p__2 = this.pPort_Euridis2ClientParams;
                Module1.delete((void *) p__2);
                this.pPort_Euridis2ClientParams = null;
            }
            CosemClient.CPort_Euridis2.TConnectParameters * pPortConnect = this.pPort_Euridis2ConnectParams;
            if (pPortConnect != null)
            {
                CosemClient.CPort_Euridis2.TConnectParameters * p__3 = pPortConnect;
                Module1.delete((void *) p__3);
                this.pPort_Euridis2ConnectParams = null;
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
			// Both paths run Cleanup, so the result is the same either way.
			if (n)
			{
				this.Cleanup();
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
