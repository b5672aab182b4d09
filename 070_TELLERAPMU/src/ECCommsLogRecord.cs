/*
 * Holds one communications log entry in plain settable fields, and works out its status text only
 * when asked, from the stored achievement code.
 */
using System;
using System.Windows.Forms;
using MILENEX.Communications;
using TELLERA.Base;

namespace TELLERA.PMU
{
    public class ECCommsLogRecord:ECBase
    {
        /// <summary>
        /// An unset record reads as 1 January 1970, not DateTime.MinValue. Strings start empty and
        /// packet counts start at zero, so nothing returns null unless a caller assigns null.
        /// </summary>
        private DateTime FTimestamp = new DateTime(1970, 1, 1);
        private string FSignOn = "";
        private string FSerialNumber = "";
        private string FSchemeID = "";
        private string FAchievementCode="";
        private int FTransmittedPackets;
        private int FReceivedPackets;

        public ECCommsLogRecord()
        {}

        public string AchievementCode
        {
            get {return FAchievementCode;}
            set {FAchievementCode=value;}
        }

        public int ReceivedPackets
        {
            get {return FReceivedPackets;}
            set {FReceivedPackets=value;}
        }

        public string SchemeID
        {
            get {return FSchemeID;}
            set {FSchemeID=value;}
        }

        public string SerialNumber
        {
            get {return FSerialNumber;}
            set {FSerialNumber=value;}
        }

        public string SignOn
        {
            get {return FSignOn;}
            set {FSignOn=value;}
        }

        /// <summary>
        /// Status is never stored: each read passes FAchievementCode to
        /// EGComms.Manager.GetAchievementDescription. A new AchievementCode therefore shows up in
        /// Status on the next read.
        /// </summary>
        public string Status
        {
            get {return EGComms.Manager.GetAchievementDescription(FAchievementCode);}
        }

        public DateTime Timestamp
        {
            get {return FTimestamp;}
            set {FTimestamp=value;}
        }

        public int TransmittedPackets
        {
            get {return FTransmittedPackets;}
            set {FTransmittedPackets = value;}
        }
    }
}
