/*
 * Session contract over a comms link. Open takes ten connection settings, nine of them strings;
 * packets are read and written by identifier; security sequences are sent; command and comms logs
 * and open, command and close events are exposed.
 */
using TELLERA.PMU;
using SelteTra.CommsAppDotNet;
using System.Collections;
namespace TELLERA.PMU
{
	public interface IEMiniMeterManager
	{
		void Close();
		ArrayList CommandLog { get; }
		ArrayList CommsLog { get; }
		event ECMeterClosed OnClose;
		event ECMeterCommand OnCommand;
		event ECMeterOpened OnOpen;
		void Open(string pHost, int pPortNumber, string pPassword, string pBaud, string pBits, string pParity, string pPort, string pOutstation, string pTelephone, string pMethod);
		void ReadPacket(string pIdent, string pPacket, uint pLength);
		void SendHashSequence(byte[] pSecurity, ENMeterFamily pMeterFamily);
		void SendP2Sequence(string pPassword);
        ICommsAppSession SessionIntf { get; }
        void WritePacket(string pIdent, string pPacket, string pData, uint pLength);
     }
}
