/*
 * Each MakeCosem call returns a new Cosem, and disposing the factory releases nothing because
 * Dispose(bool) is empty.
 */
using System;

namespace libCosemClientDotNet
{
	public class CosemFactory : IDisposable
	{
		public CosemFactory()
		{
		}
		
		public ICosem MakeCosem()
		{
			return new Cosem();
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
