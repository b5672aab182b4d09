/*
 * Defines five marker attributes for classes. None takes arguments or holds data, so a class
 * carries the meaning only by having the attribute. Each may appear once per class. Subclasses
 * inherit it, so a subclass of a marked class counts as marked when attributes are looked up with
 * inheritance.
 */
using System;

namespace TELLERA.PMU
{
	/// <summary>
	/// Because Inherited is true, GetCustomAttributes with inherit set to true also finds this
	/// attribute on subclasses.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public sealed class ECMeterTypeFactoryAttribute : Attribute
	{

		// -------- Construction -----------------------------------------------
		public ECMeterTypeFactoryAttribute()
			: base() { }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public sealed class ECMeterTypeManagerAttribute : Attribute
	{

		// -------- Construction -----------------------------------------------
		public ECMeterTypeManagerAttribute()
			: base() { }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public sealed class ECPagePlugInAttribute : Attribute
	{

		// -------- Construction -----------------------------------------------
		public ECPagePlugInAttribute()
			: base() { }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public sealed class ECSchemeFactoryAttribute : Attribute
	{

		// -------- Construction -----------------------------------------------
		public ECSchemeFactoryAttribute()
			: base() { }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public sealed class ECSchemeManagerAttribute : Attribute
	{

		// -------- Construction -----------------------------------------------
		public ECSchemeManagerAttribute()
			: base() { }
	}
}
