/*
 * Creates the transport port for a PortType: HDLCClient, TCPClient and Euridis2Client each get a
 * new instance of the matching class.
 */
using System;

namespace libCosemClientDotNet
{
	public class PortFactory : IDisposable
	{
		public PortFactory()
		{
		}
        
		public IPort MakePort(PortType type)
		{
			IPort result = default(IPort);
            switch (type)
			{
				case PortType.HDLCClient:
                {
                    result = new PortHDLCClient();
                    break;
                }
				case PortType.TCPClient:
                {
                    result = new PortTCPClient();
                    break;
                }
				case PortType.Euridis2Client:
                {
                    result = new PortEuridis2Client();
                    break;
                }
				// Any other PortType leaves result at its default, so MakePort returns null and
				// the caller must check before use.
				default:
                {
               		break;
                }
				
			}
			return result;
		}
		
		protected virtual void Dispose(bool disposing)
		{
		}
		
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
