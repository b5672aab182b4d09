/*
 * Parse walks a character string through one shared position that ReadBytes and PeekBytes both
 * advance, and the subclass handlers read through the same position. For each day it first scans
 * for a two-character "E4" marker and asks the subclass to build the day. It then keeps requesting
 * events, one integration interval at a time, until the subclass returns an empty list. The parse
 * ends when no further marker is found.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU {
	abstract class ECInstrumentationProfileParser : ECBase {
		protected string FInstData;
		protected int FCurrentStartTime;
		protected int FCurrentEndTime;
		protected int FIntegrationPeriod;
		protected bool FDLSIndicator;
		protected byte FStorageMode;
		private int FPos;
		protected bool FDLSEvent;
		protected bool FTimeChangeEvent;
		protected bool FNextIsPartial;
		protected const int MARKER_SIZE = 2;
		protected const int TIMESTAMP_SIZE = 8;

		protected abstract ECInstrumentationProfileDay HandleNewDayEvent();
		protected abstract void HandleNewEvent(List<ECInstrumentationProfileEvent> pList);

		private ECInstrumentationProfileDay GetNextDay() {
			ECInstrumentationProfileDay lRetVal = null;
			try {
				bool lFoundIt = false;
				// Characters are consumed in pairs, so a marker only matches when it starts an
				// even distance from the current position. Running out of data leaves the result
				// null, which ends the loop in Parse.
				while(!lFoundIt) {
					char[] lMarker;
					if(ReadBytes(MARKER_SIZE, out lMarker) != -1) {
						if(lMarker[0] == 'E' && lMarker[1] == '4') {
							lRetVal = HandleNewDayEvent();
							lFoundIt = true;
						}
					} else {
						lFoundIt = true;
					}
				}
			} catch(Exception lException) {
				// Any failure, including one thrown by the subclass, is rethrown as a parser
				// exception that carries the original message.
				throw new EXInstrumentationProfileParserException(string.Format(ELInstrumentationProfile.InstParseError, lException.Message), lException);
			}
			return lRetVal;
		}
		private List<ECInstrumentationProfileEvent> GetNextEvent() {
			List<ECInstrumentationProfileEvent> lRetVal = new List<ECInstrumentationProfileEvent>();
			try {
				FCurrentStartTime = FCurrentEndTime;
				// The end time moves up to the next multiple of the period: start 17 with period
				// 15 gives (1+1)*15 = 30, and start 30 gives 45.
				FCurrentEndTime = ((FCurrentStartTime / FIntegrationPeriod) + 1) * FIntegrationPeriod;
				HandleNewEvent(lRetVal);
			} catch(Exception lException) {
				throw new EXInstrumentationProfileParserException(string.Format(ELInstrumentationProfile.InstParseError, lException.Message), lException);
			}
			return lRetVal;
		}
		protected int PeekBytes(int pByteCount, out char[] pChars) {
			pChars = new char[pByteCount];
			int lRetVal = 0;
			// The method returns the number of characters copied, or -1 if the data ends before
			// the count is reached.
			while(pByteCount-- > 0) {
				if(FPos < FInstData.Length) {
					pChars[lRetVal++] = FInstData[FPos++];
				} else {
					lRetVal = -1;
					break;
				}
			}
			// Moving the position back lets the next read see the same characters again.
			if(lRetVal > 0) {
				FPos -= lRetVal;
			}
			return lRetVal;
		}
		protected int ReadBytes(int pByteCount, out char[] pChars) {
			pChars = new char[pByteCount];
			int lRetVal = 0;
			while(pByteCount-- > 0) {
				if(FPos < FInstData.Length) {
					pChars[lRetVal++] = FInstData[FPos++];
				} else {
					lRetVal = -1;
					break;
				}
			}
			return lRetVal;
		}
		public List<ECInstrumentationProfileDay> Parse(string pData) {
			FInstData = pData;
			FPos = 0;
			// The end time is set to zero here once per parse, so the first interval starts at
			// zero.
			FCurrentEndTime = 0;
			List<ECInstrumentationProfileDay> lRetVal = new List<ECInstrumentationProfileDay>();
			ECInstrumentationProfileDay lDay;
			while((lDay = GetNextDay()) != null) {
				bool lDone = false;
				while(!lDone) {
					List<ECInstrumentationProfileEvent> lEventList = GetNextEvent();
					// An empty event list from the subclass ends the current day.
					lDone = (lEventList.Count == 0);
					foreach(ECInstrumentationProfileEvent lEvent in lEventList) {
						lEvent.Day = lDay;
						lDay.AddEvent(lEvent);
					}
				}
				lRetVal.Add(lDay);
			}
			return lRetVal;
		}
	}
}
