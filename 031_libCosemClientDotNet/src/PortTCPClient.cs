/*
 * Wraps a CosemClient TCP client port object from Module1 and owns the marshalled address strings
 * passed to it. Initialise frees any earlier object, turns TCPClientParams (or their JSON) into
 * the parameter block and initialises a new object. Connect then opens the connection with a
 * timeout, and Disconnect closes it. Each call returns text prefixed with the class signature and
 * method name. Cleanup releases the object, both address strings and the trace name, nulling each
 * field so that a repeated call does nothing.
 */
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
		
		private CosemClient.CPort_TCPClient pPort_TCPClient;
		private CosemClient.CPort_TCPClient.TParameters pPort_TCPClientParams;
		private unsafe sbyte* pTraceName;
		private static string sig = "PortTCPClient::";
		
		public virtual PortType GetType()
		{
			return PortType.TCPClient;
		}
		
		public virtual unsafe void* GetManagedPort()
		{
			// Gives null before Initialise and after Cleanup.
			return this.pPort_TCPClient == null ? null : this.pPort_TCPClient.Pointer;
		}

		/// <summary>
		/// parameters are TCPClientParams or their JSON; phy is not used, a TCP port has no serial line.
		/// </summary>
		public virtual unsafe string Initialise(object parameters, object phy)
		{
			this.Cleanup();
			// A string is parsed as JSON and anything else is cast; an argument of the wrong type
			// throws InvalidCastException.
			TCPClientParams lParams = (TCPClientParams)(parameters is string ? ParameterBase.FromJSON((string)parameters) : parameters);
			this.pPort_TCPClient = Module1.Get_Port_TCPClient_Instance(this.pTraceName);
			// Null addresses become empty strings before marshalling, so both pointers exist and
			// Cleanup frees both. The ports and the timeout are copied as given.
			this.pPort_TCPClientParams = new CosemClient.CPort_TCPClient.TParameters
			{
				ServerAddress = MarshallUtils.CharPointer(lParams.ServerAddress ?? ""),
				ServerPort = lParams.ServerPort,
				LocalAddress = MarshallUtils.CharPointer(lParams.LocalAddress ?? ""),
				LocalPort = lParams.LocalPort,
				IntercharacterTimeout = lParams.IntercharacterTimeout
			};
			return sig + "Initialise: " + ErrorStrings.GetErrorString(this.pPort_TCPClient.Initialise(this.pPort_TCPClientParams));
		}

		/// <summary>
		/// timeoutSeconds is the connection timeout in seconds.
		/// </summary>
		public virtual string Connect(object timeoutSeconds)
		{
			// Convert.ToUInt32 accepts any convertible value: an int 30 and the string "30" both
			// give 30, a negative number throws OverflowException and null gives 0. The call needs
			// Initialise first, because the port object is null until then.
			return sig + "Connect: " + ErrorStrings.GetErrorString(this.pPort_TCPClient.Connect(Convert.ToUInt32(timeoutSeconds)));
		}

		public virtual string Disconnect(object disconnectParameters)
		{
			// disconnectParameters is ignored, because the Disconnect call takes no arguments.
			return sig + "Disconnect: " + ErrorStrings.GetErrorString(this.pPort_TCPClient.Disconnect());
		}

		public virtual string Version()
		{
			return Constants.VERSION();
		}
		
		protected virtual unsafe void Cleanup()
		{
			CosemClient.CPort_TCPClient pPort = this.pPort_TCPClient;
            if (pPort != null)
            {
                Module1.Release_Port_TCPClient_Instance(pPort);
                this.pPort_TCPClient = null;
            }
            CosemClient.CPort_TCPClient.TParameters pPortParams = this.pPort_TCPClientParams;
            if (pPortParams != null)
            {
                // Both addresses are marshalled strings of the parameter block, freed with it.
                MarshallUtils.DisposeOfCharPointer(pPortParams.ServerAddress);
                MarshallUtils.DisposeOfCharPointer(pPortParams.LocalAddress);
                this.pPort_TCPClientParams = null;
            }
            // The trace name is freed last, after the port object and its parameter block are
            // gone.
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
