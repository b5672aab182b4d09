/*
 * Builds the physical-layer object for a PhyType: PHYSerial yields a new PhySerial, and every
 * other type yields null.
 */
using System;

namespace libCosemClientDotNet
{
	public class PhyFactory : IDisposable
	{
		public PhyFactory()
		{
		}
		
		public IPhy MakePhy(PhyType type)
		{
			return type == PhyType.PHYSerial ? new PhySerial() : null;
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
