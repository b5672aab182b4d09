using System;

namespace libCosemClientDotNet
{
	public class PortFactory : IDisposable
	{
		public PortFactory()
		{
		}
        
		/// <summary>
		/// Each call makes a new port that the caller owns. Types other than the HDLC, TCP and
		/// Euridis2 clients return null, so check the result.
		/// </summary>
		public IPort MakePort(PortType type)
		{
			IPort functionReturnValue = default(IPort);
            switch (type)
			{
				case PortType.HDLCClient:
                {
                    functionReturnValue = new PortHDLCClient();
                    break;
                }
				case PortType.TCPClient:
                {
                    functionReturnValue = new PortTCPClient();
                    break;
                }
				case PortType.Euridis2Client:
                {
                    functionReturnValue = new PortEuridis2Client();
                    break;
                }
				default:
                {
               		break;
                }
				
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Nothing to release. Ports made by this factory are not tracked and stay alive after it
		/// is disposed.
		/// </summary>
		protected virtual void Dispose(bool n)
		{
		}
		
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
