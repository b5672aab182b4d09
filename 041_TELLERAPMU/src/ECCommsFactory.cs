/*
 * Creates communications objects. Each method passes its arguments unchanged to the matching
 * constructor and returns the new DLMS session, mini-meter manager or mini-meter event-args
 * object. When the DLMS session's dedicated-key and frame-counter options are omitted, they
 * default to false.
 */
using System;
using System.Collections;

namespace TELLERA.PMU
{
	internal class ECCommsFactory: IECommsFactory
	{
		public IEDLMSCommsSession NewDLMSCommsSession(IEConnection pConnection, IEDLMSAssociation pAssociation, string pPassword, string pGlobalKey, string pAuthKey, bool pDedicatedKey = false, bool pIsFrameCounterMethod = false)
		{
			return new ECDLMSCommsSession(pConnection, pAssociation, pPassword, pGlobalKey, pAuthKey, pDedicatedKey, pIsFrameCounterMethod);
		}

		public IEMiniMeterManager NewMiniMeterManager()
		{
			return new ECMiniMeterManager();
		}

		public ECMiniMeterManagerCommandEventArgs NewMiniMeterManagerCommandEventArgs(Object pTag, string pCommand, string pResult, string pLog, string pStatus, bool pHasError, ArrayList pErrors)
		{
			return new ECMiniMeterManagerCommandEventArgs(pTag, pCommand, pResult, pLog, pStatus, pHasError, pErrors);
		}

		public ECMiniMeterManagerCloseEventArgs NewMiniMeterManagerCloseEventArgs(bool pIsLoggedOff, ArrayList pErrors)
		{
			return new ECMiniMeterManagerCloseEventArgs(pIsLoggedOff, pErrors);
		}

		public ECMiniMeterManagerOpenEventArgs NewMiniMeterManagerOpenEventArgs(bool pIsLoggedOn, string pSerialNumber, string pSchemeID, string pSignOn, ArrayList pErrors)
		{
			return new ECMiniMeterManagerOpenEventArgs(pIsLoggedOn, pSerialNumber, pSchemeID, pSignOn, pErrors);
		}

	}
}
