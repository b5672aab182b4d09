/*
 * Declares an exception derived from EXStorageException whose two constructors pass their message,
 * and optionally an inner exception, unchanged to the base.
 */
#region Using
using System;
using System.Runtime.Remoting;
using System.Security.Cryptography;
using System.Windows.Forms;
using TELLERA.Base;
#endregion

namespace TELLERA.Base
{
	public class EXSchemaDowngrade : EXStorageException
	{
		#region Constructor(s)
		public EXSchemaDowngrade(string pMessage) : base(pMessage)
		{}
		/// <summary>
		/// Use this overload to keep the underlying exception attached as the cause when wrapping
		/// it.
		/// </summary>
		public EXSchemaDowngrade(string pMessage, Exception pInnerException) : base(pMessage, pInnerException)
		{}
		#endregion
	}
}
