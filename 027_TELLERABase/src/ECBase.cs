namespace TELLERA.Base
{
	/// <summary>
	/// Abstract base class for all creatable objects that are frequently
	/// written to the debug log.
	/// </summary>
	
	public abstract class ECBase : IEBase
	{
		/// <summary>
		/// Base for objects written to the debug log; subclasses extend Dump.
		/// </summary>
		public ECBase ()
		{
		}


		#region IEDump Members

		/// <summary>
		/// Subclasses override to add their fields, each line prefixed with pIndent.
		/// </summary>
		public virtual string Dump(string pIndent)
		{
			return pIndent + "Class=" + GetType().FullName + "\n";
		}

		#endregion

		#region IEDump Members

		public string Dump()
		{
			return Dump("");
		}

		#endregion


	}
}
