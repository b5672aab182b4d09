using System;
using System.Runtime.ExceptionServices;

namespace libCosemClientDotNet
{
	internal unsafe class PhySerial : IPhy
	{
		public unsafe PhySerial()
		{
			this.pPhy_Serial = null;
			this.pPhy_SerialParams = null;
			this.pPortName = null;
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
		
		private unsafe CosemClient.CPhyPort_Serial* pPhy_Serial;
		private unsafe CosemClient.CPhyPort_Serial.TParameters* pPhy_SerialParams;
		private unsafe sbyte* pPortName;
		private unsafe sbyte* pTraceName;
		private static string sig = "PhySerial::";
		
		/// <summary>
		/// This hides Object.GetType rather than overriding it. Called through an object reference,
		/// it still returns the runtime Type.
		/// </summary>
		public virtual PhyType GetType()
		{
			PhyType functionReturnValue = default(PhyType);
            functionReturnValue = PhyType.PHYSerial;
            return functionReturnValue;
		}
		
		/// <summary>
		/// Returns the raw native pointer, which is null before a port is attached and after
		/// Cleanup. Cleanup releases it, so callers must not free it.
		/// </summary>
		public virtual unsafe void* GetManagedPhy()
		{
			void * functionReturnValue = null;
            functionReturnValue = (void *) this.pPhy_Serial;
            return functionReturnValue;
		}
		
		/// <summary>
		/// Releases in a fixed order: the native instance, then its parameter block, then the two
		/// marshalled strings. Each field is nulled after release, so a second call frees nothing
		/// twice.
		/// </summary>
		protected virtual unsafe void Cleanup()
		{
			CosemClient.CPhyPort_Serial * pPhy = this.pPhy_Serial;
            if (pPhy != null)
            {
                CosemClient.CPhyPort_Serial * argu1 = pPhy;
                Module1.Release_PhyPort_Serial_Instance(argu1);
                this.pPhy_Serial = null;
            }
            CosemClient.CPhyPort_Serial.TParameters * pPhyParams = this.pPhy_SerialParams;
            if (pPhyParams != null)
            {
                CosemClient.CPhyPort_Serial.TParameters * p__1 = pPhyParams;
                Module1.delete((void *) p__1);
                this.pPhy_SerialParams = null;
            }
            sbyte * pMarshalledStr = this.pPortName;
            if (pMarshalledStr != null)
            {
                sbyte * argu2 = pMarshalledStr;
                MarshallUtils.DisposeOfCharPointer(argu2);
                this.pPortName = null;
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
			// Both branches end in Cleanup, so the outcome does not depend on n.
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
