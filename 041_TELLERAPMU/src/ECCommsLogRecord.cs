/*
 * Holds the details of one communications log entry in plain read-write fields with non-null
 * defaults: empty strings, 1 January 1970 and zero packet counts. Status is not stored; each read
 * looks up a description of the achievement code through EGComms.Manager. AddDebugData writes
 * every stored field under a readable label into a debug XML node.
 */
using System;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	public class ECCommsLogRecord : ECBase, IECommsLogRecord
	{
		private DateTime FTimestamp = new DateTime(1970, 1, 1);
		private string FSignOn = "";
		private string FSerialNumber = "";
		private string FSchemeID = "";
		private int FTransmittedPackets;
		private int FReceivedPackets;
		private string FAchievementCode = "";
		protected override void AddDebugData(XmlNode pNode)
		{
			AddDebugData(pNode, "TimeStamp", FTimestamp);
			AddDebugData(pNode, "SignOn", FSignOn);
			AddDebugData(pNode, "Serial Number", FSerialNumber);
			AddDebugData(pNode, "Scheme ID", FSchemeID);
			AddDebugData(pNode, "Transmitted Packets", FTransmittedPackets);
			AddDebugData(pNode, "Received Packets", FReceivedPackets);
			AddDebugData(pNode, "Achievement Code", FAchievementCode);
		}

		public string AchievementCode
		{
			get { return FAchievementCode; }
			set { FAchievementCode = value; }
		}

		public int ReceivedPackets
		{
			get { return FReceivedPackets; }
			set { FReceivedPackets = value; }
		}

		public string SchemeID
		{
			get { return FSchemeID; }
			set { FSchemeID = value; }
		}

		public string SerialNumber
		{
			get { return FSerialNumber; }
			set { FSerialNumber = value; }
		}

		public string SignOn
		{
			get { return FSignOn; }
			set { FSignOn = value; }
		}

		public string Status
		{
			// Derived on each read, so it follows any change to AchievementCode.
			get { return EGComms.Manager.GetAchievementDescription(FAchievementCode); }
		}

		public DateTime Timestamp
		{
			get { return FTimestamp; }
			set { FTimestamp = value; }
		}

		public int TransmittedPackets
		{
			get { return FTransmittedPackets; }
			set { FTransmittedPackets = value; }
		}
	}
}
