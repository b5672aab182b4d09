/*
 * Wraps a CosemClient HDLC client port object from Module1 that runs over a serial physical line.
 * Initialise frees any earlier object, copies HDLCClientParams (or their JSON) field by field into
 * the parameter block and hands the given IPhy's object to the new port. The phy must therefore be
 * initialised before this call, or its pointer is null. Connect passes the object behind an IAuth,
 * and Disconnect ends the link; each returns text prefixed with the class signature and method
 * name. Cleanup releases the object and the trace name and runs from Initialise and Dispose.
 */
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
		
		private CosemClient.CPort_HdlcClient pPort_HDLCClient;
		private CosemClient.CPort_HdlcClient.TParameters pPort_HDLCClientParams;
		private unsafe sbyte* pTraceName;
		private static string sig = "PortHDLCClient::";
		
		public virtual PortType GetType()
		{
			return PortType.HDLCClient;
		}
		
		public virtual unsafe void* GetManagedPort()
		{
			// Gives null before Initialise and after Cleanup.
			return this.pPort_HDLCClient == null ? null : this.pPort_HDLCClient.Pointer;
		}

		/// <summary>
		/// parameters are HDLCClientParams or their JSON, phy the initialised serial line (IPhy).
		/// </summary>
		public virtual unsafe string Initialise(object parameters, object phy)
		{
			this.Cleanup();
			// A string is parsed as JSON and anything else is cast; an argument of the wrong type
			// throws InvalidCastException.
			HDLCClientParams lParams = (HDLCClientParams)(parameters is string ? ParameterBase.FromJSON((string)parameters) : parameters);
			this.pPort_HDLCClient = Module1.Get_Port_HdlcClient_Instance(this.pTraceName);
			// Each HDLC setting is copied one to one into the parameter block, with no conversion.
			this.pPort_HDLCClientParams = new CosemClient.CPort_HdlcClient.TParameters
			{
				ServerAddressLength = lParams.ServerAddressLength,
				ServerPhysicalAddress = lParams.ServerPhysicalAddress,
				MaxInformationFieldTransmit = lParams.MaxInformationFieldTransmit,
				MaxInformationFieldReceive = lParams.MaxInformationFieldReceive,
				WindowSizeTransmit = lParams.WindowSizeTransmit,
				WindowSizeReceive = lParams.WindowSizeReceive,
				MaxNumberOfRetries = lParams.MaxNumberOfRetries,
				KeepAliveTimer = lParams.KeepAliveTimer,
				ResponseTimeout = lParams.ResponseTimeout
			};
			// The as cast yields null for null or for any argument that is not an IPhy. The port
			// is then initialised with a null phy instead of throwing.
			IPhy lPhy = phy as IPhy;
			return sig + "Initialise: " + ErrorStrings.GetErrorString(this.pPort_HDLCClient.Initialise(this.pPort_HDLCClientParams,
				lPhy == null ? null : CosemClient.CInstance.FromPointer<CosemClient.CPhyPort_Serial>(lPhy.GetManagedPhy())));
		}

		/// <summary>
		/// auth is the IAuth of the association, which gives the HDLC client address.
		/// </summary>
		public virtual unsafe string Connect(object auth)
		{
			// In the same way, an argument that is not an IAuth becomes a null auth in the Connect
			// call.
			IAuth lAuth = auth as IAuth;
			return sig + "Connect: " + ErrorStrings.GetErrorString(this.pPort_HDLCClient.Connect(lAuth == null ? null : CosemClient.CInstance.FromPointer<CosemClient.CAuth>(lAuth.GetManagedAuth())));
		}

		public virtual string Disconnect(object disconnectParameters)
		{
			// disconnectParameters is ignored. This call needs Initialise first, because the port
			// object is null until then.
			return sig + "Disconnect: " + ErrorStrings.GetErrorString(this.pPort_HDLCClient.Disconnect());
		}

		public virtual string Version()
		{
			return Constants.VERSION();
		}
		
		protected virtual unsafe void Cleanup()
		{
			CosemClient.CPort_HdlcClient pPort = this.pPort_HDLCClient;
            if (pPort != null)
            {
                Module1.Release_Port_HdlcClient_Instance(pPort);
                this.pPort_HDLCClient = null;
            }
            // Unlike the TCP and Euridis2 blocks, this one holds only numbers, so no strings need
            // freeing.
            this.pPort_HDLCClientParams = null;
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
			// Both branches call Cleanup, so disposing makes no difference.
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
