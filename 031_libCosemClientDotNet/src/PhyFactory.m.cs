using System;

namespace libCosemClientDotNet
{
	public class PhyFactory : IDisposable
	{
		public PhyFactory()
		{
		}
		
		/// <summary>
		/// Only PHYSerial yields a link. Any other type returns null.
		/// </summary>
		public IPhy MakePhy(PhyType type)
		{
			PhySerial pPhy = (type == PhyType.PHYSerial ? new PhySerial() : null);
            return (IPhy) pPhy;
		}
		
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
