/*
 * Holds one report interval with its flags and a fixed number of value slots, filled by SetValue
 * and read back as text by GetValue.
 */
#region Using Directives
using System;
using System.Windows.Forms;

#endregion

namespace TELLERA.PMU
{
	internal struct ESInstrumentationProfileReport
	{
		private readonly TimeSpan FStartTime;

		public TimeSpan StartTime
		{
			get { return FStartTime; }
		}

		private readonly TimeSpan FEndTime;

		public TimeSpan EndTime
		{
			get { return FEndTime; }
		}

		private readonly string FFlags;

		public string Flags
		{
			get { return FFlags; }
		}
		
		/// <summary>
		/// These three arrays run in parallel and are sized once by the constructor. Copies of the
		/// struct share them, so SetValue on a copy changes the original too.
		/// </summary>
		private readonly double[] FValues;
		
		private readonly byte[] FQuadrants;
		
		private readonly bool[] FHasValue;
		
		#region Constructor
		
		public ESInstrumentationProfileReport(TimeSpan pStartTime, TimeSpan pEndTime, string pFlags, int pValueCount)
		{
			FStartTime = pStartTime;
			FEndTime = pEndTime;
			FFlags = pFlags;
			
			FValues = new double[pValueCount];
			FQuadrants = new byte[pValueCount];
			FHasValue = new bool[pValueCount];
			
			for ( int i = 0 ; i < pValueCount ; i++ ) {
				FHasValue[i] = false;
			}
		}
		
		#endregion

		/// <summary>
		/// Unset slots give an empty string. Value 1.5 with quadrant 2 gives "1.500000 (Q2)", and
		/// quadrant 0 drops the suffix.
		/// </summary>
		public string GetValue(int pIdx)
		{
			string value = "";
			if ( FHasValue[pIdx] ) {
				value = FValues[pIdx].ToString("0.000000");
				if(FQuadrants[pIdx] > 0) {
					value += String.Format(" (Q{0})", FQuadrants[pIdx]);
				}
			}
			return value;
		}
		
		public void SetValue(int pIdx, double pValue, byte pQuadrant)
		{
			this.FValues[pIdx] = pValue;
			this.FQuadrants[pIdx] = pQuadrant;
			this.FHasValue[pIdx] = true;
		}
	}
}
