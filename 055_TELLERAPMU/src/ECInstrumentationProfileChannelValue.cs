/*
 * Holds one decoded instrumentation profile reading: its channel configuration, numeric value and
 * quadrant. AddDebugData writes all three to an XML debug node, logging the channel under the
 * "Index" label.
 */
using System.Xml;
using TELLERA.AppFwk;

// ReSharper disable once CheckNamespace
namespace TELLERA.PMU
{
	internal class ECInstrumentationProfileChannelValue : ECBase
	{
		private ECInstrumentationProfileChannelConfig	FChannel;
		private double FDataVal;
		private byte FQuadrant;

		protected override void AddDebugData( XmlNode pNode )
		{
			AddDebugData( pNode, "Index", FChannel );
			AddDebugData( pNode, "Value", FDataVal );
			AddDebugData( pNode, "Quadrant", FQuadrant );
		}

		#region Properties

		public ECInstrumentationProfileChannelConfig Channel
		{
			get => FChannel;
			set => FChannel = value;
		}

		public double Value
		{
			get => FDataVal;
			set => FDataVal = value;
		}

		public byte Quadrant
		{
			get => FQuadrant;
			set => FQuadrant = value;
		}

		#endregion
	}
}
