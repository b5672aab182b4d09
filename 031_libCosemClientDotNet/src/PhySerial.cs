/*
 * Wraps a CosemClient serial port object obtained from Module1 and owns the unmanaged strings
 * passed to it. Initialise releases any earlier object, turns PhySerialParams (or their JSON) into
 * the CosemClient parameter block and initialises a fresh object. Open then marshals the port name
 * and opens the port, and Close closes it; each returns text prefixed with the class signature and
 * method name. GetManagedPhy exposes the object's pointer so that an HDLC port can run over this
 * line. Cleanup, reached from Initialise and Dispose, frees each resource and nulls its field.
 */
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
		
		private CosemClient.CPhyPort_Serial pPhy_Serial;
		private CosemClient.CPhyPort_Serial.TParameters pPhy_SerialParams;
		private unsafe sbyte* pPortName;
		private unsafe sbyte* pTraceName;
		private static string sig = "PhySerial::";
		
		public virtual PhyType GetType()
		{
			return PhyType.PHYSerial;
		}
		
		public virtual unsafe void* GetManagedPhy()
		{
			// Gives null before Initialise and after Cleanup, so a caller can tell that no object
			// exists yet.
			return this.pPhy_Serial == null ? null : this.pPhy_Serial.Pointer;
		}

		/// <summary>
		/// Parameters come as PhySerialParams or as their JSON; the port name is given to Open.
		/// </summary>
		public virtual unsafe string Initialise(object parameters)
		{
			this.Cleanup();
			// A string is parsed as JSON and anything else is cast directly; an argument of
			// another type throws InvalidCastException.
			PhySerialParams lParams = (PhySerialParams)(parameters is string ? ParameterBase.FromJSON((string)parameters) : parameters);
			this.pPhy_Serial = Module1.Get_PhyPort_Serial_Instance(this.pTraceName);
			this.pPhy_SerialParams = new CosemClient.CPhyPort_Serial.TParameters { BaudRate = lParams.BaudRate, IntercharTimeout = lParams.IntercharTimeout };
			// The return code becomes text, so a call yields "PhySerial::Initialise: " followed by
			// the matching error string.
			return sig + "Initialise: " + ErrorStrings.GetErrorString(this.pPhy_Serial.Initialise(this.pPhy_SerialParams));
		}

		public virtual unsafe string Open(object portName)
		{
			// The name from an earlier Open is freed before it is replaced, so repeated Opens do
			// not pile up marshalled strings.
			if (this.pPortName != null)
			{
				MarshallUtils.DisposeOfCharPointer(this.pPortName);
			}
			this.pPortName = MarshallUtils.CharPointer((string)portName);
			// Open needs Initialise first, because until then pPhy_Serial is null and this call
			// throws NullReferenceException.
			return sig + "Open: " + ErrorStrings.GetErrorString(this.pPhy_Serial.Open(this.pPortName));
		}

		public virtual string Close()
		{
			return sig + "Close: " + ErrorStrings.GetErrorString(this.pPhy_Serial.Close());
		}

		public virtual string Version()
		{
			return Constants.VERSION();
		}
		
		protected virtual unsafe void Cleanup()
		{
			// Each resource is released once and its field is nulled, so Cleanup can run again
			// from Initialise or Dispose without freeing anything twice.
			CosemClient.CPhyPort_Serial pPhy = this.pPhy_Serial;
            if (pPhy != null)
            {
                Module1.Release_PhyPort_Serial_Instance(pPhy);
                this.pPhy_Serial = null;
            }
            // This parameter block holds only numbers, so dropping the reference is enough.
            this.pPhy_SerialParams = null;
            sbyte * pMarshalledStr = this.pPortName;
            if (pMarshalledStr != null)
            {
                MarshallUtils.DisposeOfCharPointer(pMarshalledStr);
                this.pPortName = null;
            }
            sbyte * pTrace = this.pTraceName;
            if (pTrace != null)
            {
                MarshallUtils.DisposeOfCharPointer(pTrace);
                this.pTraceName = null;
            }
		}
		
		[HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
		{
			// Both branches end in Cleanup, so the outcome does not depend on disposing.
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
