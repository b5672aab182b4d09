/*
 * Wraps a CosemClient Euridis2 port object from Module1 and owns the unmanaged strings handed to
 * it. Initialise frees any earlier object, marshals the port name from Euridis2ClientParams (or
 * their JSON) into the parameter block and initialises a new object. Connect then builds the
 * connect block from the station addresses and the baud rate. Each call returns text prefixed with
 * the class signature and method name. Cleanup releases the object, the marshalled port name and
 * the trace name, nulling each field, and it runs from both Initialise and Dispose.
 */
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
		
		private CosemClient.CPort_Euridis2 pPort_Euridis2Client;
		private CosemClient.CPort_Euridis2.TParameters pPort_Euridis2ClientParams;
		private CosemClient.CPort_Euridis2.TConnectParameters pPort_Euridis2ConnectParams;
		private unsafe sbyte* pTraceName;
		
		private static string sig = "PortEuridis2Client::";
		
		public virtual PortType GetType()
		{
			return PortType.Euridis2Client;
		}
		
		public virtual unsafe void* GetManagedPort()
		{
			// Gives null before Initialise and after Cleanup.
			return this.pPort_Euridis2Client == null ? null : this.pPort_Euridis2Client.Pointer;
		}

		/// <summary>
		/// parameters are Euridis2ClientParams or their JSON; phy is not used.
		/// </summary>
		public virtual unsafe string Initialise(object parameters, object phy)
		{
			this.Cleanup();
			// A string is parsed as JSON and anything else is cast; an argument of the wrong type
			// throws InvalidCastException.
			Euridis2ClientParams lParams = (Euridis2ClientParams)(parameters is string ? ParameterBase.FromJSON((string)parameters) : parameters);
			this.pPort_Euridis2Client = Module1.Get_Port_Euridis2_Instance(this.pTraceName);
			// A null PortName is marshalled as an empty string, so CharPointer never receives null
			// and Cleanup has a pointer to free.
			this.pPort_Euridis2ClientParams = new CosemClient.CPort_Euridis2.TParameters { PortName = MarshallUtils.CharPointer(lParams.PortName ?? "") };
			return sig + "Initialise: " + ErrorStrings.GetErrorString(this.pPort_Euridis2Client.Initialise(this.pPort_Euridis2ClientParams));
		}

		/// <summary>
		/// connectParameters are Euridis2ClientConnectParams (or their JSON): station addresses and speed.
		/// </summary>
		public virtual string Connect(object connectParameters)
		{
			// This follows the same JSON-or-object rule as Initialise.
			Euridis2ClientConnectParams lParams = (Euridis2ClientConnectParams)(connectParameters is string ? ParameterBase.FromJSON((string)connectParameters) : connectParameters);
			// The six secondary address bytes go into the array in order from Byte0 to Byte5, so
			// bytes 1 to 6 become {1,2,3,4,5,6}.
			this.pPort_Euridis2ConnectParams = new CosemClient.CPort_Euridis2.TConnectParameters
			{
				PrimaryStationAddress = lParams.PrimaryStationAddress,
				SecondaryStationAddress = new byte[] { lParams.SecondaryStationAddressByte0, lParams.SecondaryStationAddressByte1, lParams.SecondaryStationAddressByte2,
				                                       lParams.SecondaryStationAddressByte3, lParams.SecondaryStationAddressByte4, lParams.SecondaryStationAddressByte5 },
				BaudRate = lParams.BaudRate
			};
			// Connect needs Initialise first, because the port object is null until then and this
			// call would throw NullReferenceException.
			return sig + "Connect: " + ErrorStrings.GetErrorString(this.pPort_Euridis2Client.Connect(this.pPort_Euridis2ConnectParams));
		}

		public virtual string Disconnect(object disconnectParameters)
		{
			// disconnectParameters is ignored, because the Disconnect call takes no arguments.
			return sig + "Disconnect: " + ErrorStrings.GetErrorString(this.pPort_Euridis2Client.Disconnect());
		}

		public virtual string Version()
		{
			return Constants.VERSION();
		}
		
		protected virtual unsafe void Cleanup()
		{
			CosemClient.CPort_Euridis2 pPort = this.pPort_Euridis2Client;
            if (pPort != null)
            {
                Module1.Release_Port_Euridis2_Instance(pPort);
                this.pPort_Euridis2Client = null;
            }
            CosemClient.CPort_Euridis2.TParameters pPortParams = this.pPort_Euridis2ClientParams;
            if (pPortParams != null)
            {
                // The port name is a marshalled string of the parameter block, freed with it.
                MarshallUtils.DisposeOfCharPointer(pPortParams.PortName);
                this.pPort_Euridis2ClientParams = null;
            }
            // The connect block is rebuilt on each Connect and holds no marshalled strings, so it
            // is simply dropped.
            this.pPort_Euridis2ConnectParams = null;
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
			// Either branch ends in Cleanup, directly or through DisposeUnmanaged.
			if (disposing)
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
