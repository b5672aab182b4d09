/*
 * Drives a DLMS/COSEM image transfer object (interface class 18) on a meter through XML-encoded
 * Get and Action requests sent over an ICosem connection. The constructor reads the object's
 * attributes into one ECImageTransferData, and every later step refreshes and tests that shared
 * cache. Transfer starts or resumes a block-by-block upload and then asks the meter to verify it.
 * Activate verifies when needed, activates, and can reconnect to poll for the outcome. Every
 * request goes through DoGet or DoAction, which report the raw exchange through WriteResult and
 * turn any failure into EXImageTransferException, while PrintMessage receives progress text.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using libCosemClientDotNet;

namespace TELLERA.PMU {

	internal class ECImageTransfer : IEImageTransfer {

		public event EHShowPythonMessage PrintMessage;
		public event EHWriteResult WriteResult;

		private readonly ICosem FConnection;
		private readonly String FOBISCode = "";
		/// <summary>
		/// Block index the upload loop starts from: zero for a fresh transfer, or the meter's
		/// reported count when resuming.
		/// </summary>
		private UInt32 FStartBlock;
		/// <summary>
		/// Set by Transfer when the meter reports a partly finished upload and, in interactive
		/// mode, the user agrees to continue.
		/// </summary>
		private Boolean FResumeTransfer;
		/// <summary>
		/// Attribute cache shared with callers through Data; GetAttribute overwrites its fields
		/// after each read.
		/// </summary>
		private readonly ECImageTransferData FData = new ECImageTransferData();
		/// <summary>
		/// When true, failures and questions are also shown in message boxes before exceptions are
		/// thrown.
		/// </summary>
		private readonly Boolean FInteractive;
		/// <summary>
		/// Handed unchanged to every WriteResult call, together with FLevel.
		/// </summary>
		private readonly Object FResultNode;
        private readonly ENResultLoggingLevel FLevel;
		private const ushort CLASS_IMAGE_TRANSFER = 18;
		private const String UNSIGNED32_TYPE = "Unsigned32";
		private const String INTEGER8_TYPE = "Integer8";
		private const String BOOLEAN_TYPE = "Boolean";
		private const String ENUMERATED_TYPE = "Enumerated";
		private const String OCTET_STRING_TYPE = "OctetString";
		/// <summary>
		/// Attribute numbers read by GetAttribute; each one selects one case there.
		/// </summary>
		private const SByte BLOCK_SIZE_ATTR = 2;
		private const SByte FIRST_NOT_TRANSFERRED_BLOCK_NUMBER_ATTR = 4;
		private const SByte TRANSFER_ENABLED_ATTR = 5;
		private const SByte TRANSFER_STATUS_ATTR = 6;
		private const SByte ACTIVATION_INFO_ATTR = 7;

		/// <summary>
		/// Reads block size, enabled flag, first missing block, status and activation info, in that
		/// order. A Get that fails throws out of the constructor, so no instance is created. The
		/// enabled flag is read only here.
		/// </summary>
		public ECImageTransfer(ICosem pConnection,String pOBISCode, Boolean pInteractive, Object pResultNode, ENResultLoggingLevel pLevel) {
			FConnection = pConnection;
			FOBISCode = pOBISCode;
			FInteractive = pInteractive;
			FResultNode = pResultNode;
            FLevel = pLevel;
			GetAttribute(BLOCK_SIZE_ATTR);
			GetAttribute(TRANSFER_ENABLED_ATTR);
			GetAttribute(FIRST_NOT_TRANSFERRED_BLOCK_NUMBER_ATTR);            
			GetAttribute(TRANSFER_STATUS_ATTR);
			GetAttribute(ACTIVATION_INFO_ATTR);
		}

		/// <summary>
		/// Formats the call as an ActionRequest with the class ID as four hex digits and the method
		/// as two (class 18 and method 3 give "0012" and "03"), embeds the parameter node's outer
		/// XML, sends it, logs the exchange and returns the data node chosen by ProcessResult.
		/// </summary>
		private XmlNode DoAction(ushort pClassID, String pInstanceID, sbyte pMethod, XmlNode pParameters) {
			try {
				XmlDocument data = new XmlDocument();

				String temprequest = String.Format("<ActionRequest><ActionRequestNormal><InvokeIdAndPriority Value=\"02\" />" +
									 "<MethodDescriptor><ClassId Value=\"{0:X4}\" /><InstanceId Value=\"{1}\" />" +
									 "<MethodId Value=\"{2:X2}\" /></MethodDescriptor><MethodInvocationParameters>" +
									 "{3}</MethodInvocationParameters></ActionRequestNormal></ActionRequest>",
									 pClassID, pInstanceID, pMethod, pParameters.OuterXml);
				String tempresult = FConnection.Action(temprequest);
				data.LoadXml(tempresult);
				// The exchange is reported before ProcessResult runs, so a response that
				// ProcessResult rejects is still logged.
				if(WriteResult != null) {
					WriteResult.Invoke(FResultNode, temprequest, tempresult, HasActionFailed(data), ExtractActionError(data), false, FLevel);
				}
				return ProcessResult(data);
			} catch(Exception exception) {
				throw new EXImageTransferException(String.Format(ELCommsCommon.DLMSActionFailed,
													pMethod, pInstanceID, exception.Message), exception);
			}
		}

		/// <summary>
		/// Same pattern as DoAction, for a GetRequest naming a single attribute.
		/// </summary>
		private XmlNode DoGet(ushort pClassID, String pInstanceID, SByte pAttribute) {
			try {
				XmlDocument data = new XmlDocument();
				String temprequest = String.Format("<GetRequest><GetRequestNormal><InvokeIdAndPriority Value=\"02\" />" +
									 "<AttributeDescriptor><ClassId Value=\"{0:X4}\" /><InstanceId Value=\"{1}\" />" +
									 "<AttributeId Value=\"{2:X2}\" /></AttributeDescriptor></GetRequestNormal></GetRequest>",
									 pClassID, pInstanceID, pAttribute);
				String tempresult = FConnection.Get(temprequest);
				data.LoadXml(tempresult);
				if(WriteResult != null) {
					WriteResult.Invoke(FResultNode, temprequest, tempresult, HasGetFailed(data), ExtractGetError(data), false, FLevel);
				}
				return ProcessResult(data);
			} catch(Exception exception) {
				throw new EXImageTransferException(String.Format(ELCommsCommon.DLMSGetFailed,
													pAttribute, pInstanceID, exception.Message), exception);
			}
		}

		/// <summary>
		/// Reads the result code three levels below the response root and returns any value other
		/// than "success" as the error text; a null or differently shaped response gives "Unknown".
		/// </summary>
		private static String ExtractActionError(XmlNode pData) {
			try {
				if(pData == null) {
					return "Unknown";
				}
				if(pData.ChildNodes[0].ChildNodes[0].ChildNodes[0].Attributes["Value"].Value != "success") {
					return pData.ChildNodes[0].ChildNodes[0].ChildNodes[0].Attributes["Value"].Value;
				}
			} catch {
				return "Unknown";
			}
			return "No error";
		}

		/// <summary>
		/// Returns the value of a DataAccessError found directly under the response root; a null or
		/// unexpected node gives "Unknown".
		/// </summary>
		private static String ExtractGetError(XmlNode pData) {
			try {
				if(pData == null) {
					return "Unknown";
				}
				if(pData.ChildNodes[0].Name == "DataAccessError") {
					return pData.ChildNodes[0].Attributes["Value"].Value;
				}
			} catch {
				return "Unknown";
			}
			return "No error";
		}

		/// <summary>
		/// Each case first stores a fallback (block size 100, first missing block 1000, disabled,
		/// status 0), so a value of the wrong type or one that cannot be parsed leaves that
		/// fallback instead of a stale reading.
		/// </summary>
		private void GetAttribute(SByte pAttribute) {
			XmlNode data = DoGet(CLASS_IMAGE_TRANSFER, FOBISCode, pAttribute);
			switch(pAttribute) {
				case BLOCK_SIZE_ATTR:
					FData.ImageBlockSize = 100;
					if(data.Name == UNSIGNED32_TYPE) {
						try {
							// For example, "000000C8" parses to 200.
							FData.ImageBlockSize = UInt32.Parse(data.Attributes["Value"].Value, System.Globalization.NumberStyles.HexNumber);
						} catch {
						}
					}
					break;

				case FIRST_NOT_TRANSFERRED_BLOCK_NUMBER_ATTR:
					FData.ImageFirstNotTransferredBlockNumber = 1000;
					if(data.Name == UNSIGNED32_TYPE) {
						try {
							FData.ImageFirstNotTransferredBlockNumber =
								UInt32.Parse(data.Attributes["Value"].Value, System.Globalization.NumberStyles.AllowHexSpecifier);
							// TransferredBlocks follows the meter only when parsing succeeds; the
							// fallback of 1000 is not copied into it.
							FData.TransferredBlocks = FData.ImageFirstNotTransferredBlockNumber;
						} catch {
						}
					}
					break;

				case TRANSFER_ENABLED_ATTR:
					FData.ImageTransferEnabled = false;
					if(data.Name == BOOLEAN_TYPE) {
						try {
							// "00" means false; any other value means true.
							FData.ImageTransferEnabled = (data.Attributes["Value"].Value == "00" ? 0 : 1) != 0;
						} catch {
						}
					}
					break;

				case TRANSFER_STATUS_ATTR:
					FData.ImageTransferStatus = 0;
					if(data.Name == ENUMERATED_TYPE) {
						try {
							// Parsed as decimal; the result is compared against the status codes
							// named in ImageTransferStatusName.
							FData.ImageTransferStatus = Int32.Parse(data.Attributes["Value"].Value);
						} catch {
						}
					}
					break;

				case ACTIVATION_INFO_ATTR:
					// Expects a structure whose first child holds size, identification and
					// signature in that order. On any mismatch the earlier values stay, because
					// this case sets no fallback.
					try {
						FData.ImageToActivateSize = UInt32.Parse(data.ChildNodes[0].ChildNodes[0].Attributes["Value"].Value, System.Globalization.NumberStyles.AllowHexSpecifier);
						FData.ImageToActivateIdentification = data.ChildNodes[0].ChildNodes[1].Attributes["Value"].Value;
						FData.ImageToActivateSignature = data.ChildNodes[0].ChildNodes[2].Attributes["Value"].Value;
					} catch {
					}
					break;
			}
		}

		/// <summary>
		/// Mirrors ExtractActionError, returning true wherever that method would report an error.
		/// </summary>
		private static Boolean HasActionFailed(XmlNode pData) {
			try {
				if(pData == null) {
					return true;
				}
				if(pData.ChildNodes[0].ChildNodes[0].ChildNodes[0].Attributes["Value"].Value != "success") {
					return true;
				}
			} catch {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Mirrors ExtractGetError, returning true wherever that method would report an error.
		/// </summary>
		private static Boolean HasGetFailed(XmlNode pData) {
			try {
				if(pData == null) {
					return true;
				}
				if(pData.ChildNodes[0].Name == "DataAccessError") {
					return true;
				}
			} catch {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Turns pairs of hex digits into bytes: "0A1B" gives {0x0A, 0x1B}, and a trailing odd
		/// digit is ignored.
		/// </summary>
		private static byte[] HexToBytes(String pHex) {
			byte[] asciiBytes = new byte[pHex.Length / 2];
			for(int i = 0; i < asciiBytes.Length; i++) {
				asciiBytes[i] = byte.Parse(pHex.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
			}
			return asciiBytes;
		}

		/// <summary>
		/// Picks the node that carries the outcome: the root's first child when it is a CosemError
		/// or XmlError, otherwise the node three levels down. Error nodes throw. A node whose Value
		/// is "success" yields its first child, and any other attributed node throws. A node
		/// without attributes yields its first child, and null is returned when there is none.
		/// </summary>
		private static XmlNode ProcessResult(XmlNode pResult) {
			XmlNode node = null, current = null;
			try {
				if(pResult.ChildNodes[0].Name == "CosemError") {
					current = pResult.ChildNodes[0];
				} else if(pResult.ChildNodes[0].Name == "XmlError") {
					current = pResult.ChildNodes[0];
				} else {
					current = pResult.ChildNodes[0].ChildNodes[0].ChildNodes[0];
				}
			} catch(Exception exception) {
				throw new EXImageTransferException(ELCommsCommon.CannotExtractResultNode, exception);
			}
			if(current != null) {
				// For both error kinds the message uses the Value of the error element's first
				// child.
				if(current.Name == "CosemError") {
					throw new EXImageTransferException(String.Format(ELCommsCommon.COSEMErrorOccurred,
						pResult.ChildNodes[0].ChildNodes[0].Attributes["Value"].Value));
				} else if(current.Name == "XmlError") {
					throw new EXImageTransferException(String.Format(ELCommsCommon.XmlErrorOccurred,
						pResult.ChildNodes[0].ChildNodes[0].Attributes["Value"].Value));
				} else if(current.HasChildNodes && (current.ChildNodes[0].Name == "DataAccessError")) {
					throw new EXImageTransferException(String.Format(ELCommsCommon.COSEMErrorOccurred,
						current.ChildNodes[0].Attributes["Value"].Value));
				} else if(current.Attributes.Count > 0) {
					if(current.Attributes["Value"].Value == "success") {
						node = current.HasChildNodes ? current.ChildNodes[0] : null;
					} else {
						throw new EXImageTransferException(String.Format(ELCommsCommon.COSEMErrorOccurred,
							current.Attributes["Value"].Value));
					}
				} else if(current.ChildNodes.Count > 0) {
					node = current.ChildNodes[0];
				}
			}
			return node;
		}

		/// <summary>
		/// Refreshes status and activation info, asks for verification if it has not yet succeeded,
		/// then invokes activation. With pReconnect it reopens the link and polls the status.
		/// </summary>
		public void Activate(Boolean pReconnect, IPort pPort, Object pPortConnectParam, Object pPortDisconnectParam) {
			GetAttribute(TRANSFER_STATUS_ATTR);
			GetAttribute(ACTIVATION_INFO_ATTR);
			// A zero size or an empty identification means the meter holds no image ready, so
			// nothing is sent.
			if((FData.ImageToActivateSize == 0) || (FData.ImageToActivateIdentification == "")) {
				if(FInteractive) {
					MessageBox.Show(ELCommsCommon.NoImageToActivate);
				}
				throw new EXImageTransferException(ELCommsCommon.NoImageToActivate);
			}
			// The same Integer8 zero parameter serves both the verify call (method 3) and the
			// activate call (method 4).
			XmlDocument objDoc = new XmlDocument();
			XmlNode methodParameters = objDoc.CreateElement(INTEGER8_TYPE);
			XmlAttribute attribute = objDoc.CreateAttribute("Value");
			attribute.Value = "00";
			methodParameters.Attributes.Append(attribute);
			// Verification is requested only when the status is not already the
			// verification-successful code; the status is then re-read to see the outcome.
			if(FData.ImageTransferStatus != EGCommsCommon.STATUS_VERIFICATION_SUCCESSFUL) {
				DoAction(CLASS_IMAGE_TRANSFER, FOBISCode, 3, methodParameters);
				GetAttribute(TRANSFER_STATUS_ATTR);
			}
			if(FData.ImageTransferStatus != EGCommsCommon.STATUS_VERIFICATION_SUCCESSFUL) {
				if(FInteractive) {
					MessageBox.Show(ELCommsCommon.ImageVerificationFailed);
				}
				throw new EXImageTransferException(ELCommsCommon.ImageVerificationFailed);
			}
			// Without pReconnect the method returns right after this call, without reading the
			// resulting status.
			DoAction(CLASS_IMAGE_TRANSFER, FOBISCode, 4, methodParameters);
			if(pReconnect) {
				// Up to three rounds: drop the link, wait 20 s, then try up to ten times, 3 s
				// apart, to connect the port and open the association. A round that cannot
				// reconnect throws, so one round can take over 50 s.
				for(Int32 retries = 0; retries < 3; retries++) {
					try {
						FConnection.Close();
						pPort.Disconnect(pPortDisconnectParam);
					} catch {
					}
					Boolean irsOpen = false;
					Thread.Sleep(20000);
					String result = "";
					for(Int32 retries2 = 0; retries2 < 10; retries2++) {
						try {
							result = pPort.Connect(pPortConnectParam);
							// Both the port and the association must return a result ending in
							// LIBSUCCESS; a half-open attempt is torn down before the next try.
							if(result.EndsWith(Constants.LIBSUCCESS)) {
								result = FConnection.Open();
								if(result.EndsWith(Constants.LIBSUCCESS)) {
									irsOpen = true;
									break;
								}
							}
							if(!irsOpen) {
								FConnection.Close();
								pPort.Disconnect(pPortDisconnectParam);
							}
						} catch(Exception exception) {
							result = exception.Message;
						}
						Thread.Sleep(3000);
					}
					if(!irsOpen) {
						throw new EXImageTransferException(String.Format(ELCommsCommon.ReconnectionFailure, result));
					}
					GetAttribute(TRANSFER_STATUS_ATTR);
					if(PrintMessage != null) {
						PrintMessage.Invoke(ELCommsCommon.ScriptTransferStatus + " = " + Data.ImageTransferStatusName);
					}
					GetAttribute(ACTIVATION_INFO_ATTR);
					// Status 7 and status 6 are activation failed and activation successful in
					// ImageTransferStatusName, so polling stops on either.
					if((FData.ImageTransferStatus == 7) || (FData.ImageTransferStatus == 6)) {
						break;
					}
				}
				if(FInteractive) {
					if((FData.ImageTransferStatus == 7) || (FData.ImageTransferStatus == 6)) {
						MessageBox.Show(FData.ImageTransferStatusName);
					}
				}
				// Only status 6 counts as success; a final 7, or a status still pending after
				// three rounds, throws.
				if(FData.ImageTransferStatus != 6) {
					throw new EXImageTransferException(ELCommsCommon.ImageActivationFailed);
				}
			}
		}

		/// <summary>
		/// Expects the first byte to be the identifier length n, followed by n identifier bytes. A
		/// file starting 03 41 42 43 gives the hex "414243", printed as "ABC". The hex form is sent
		/// as the identifier, and the whole file, header included, is uploaded.
		/// </summary>
		public void Transfer(String pFileName) {			
			byte[] maintenanceScript = File.ReadAllBytes(pFileName);
			Byte identifierLength = maintenanceScript[0];
			String tempHexIdentifier = BitConverter.ToString(maintenanceScript, 1, identifierLength).Replace("-", "");
			String tempImageIdentifier = "";
			for(int index = 0; index < tempHexIdentifier.Length; index += 2) {
				tempImageIdentifier += (Char)Byte.Parse(tempHexIdentifier.Substring(index, 2), System.Globalization.NumberStyles.HexNumber);
			}
			if(PrintMessage != null) {
				PrintMessage.Invoke(String.Format(ELCommsCommon.ScriptImageIdentifier + " = {0}", tempImageIdentifier));
			}
			Transfer(tempHexIdentifier, maintenanceScript);
		}

		/// <summary>
		/// Accepts the image as a hex string and converts it with HexToBytes before the upload.
		/// </summary>
		public void Transfer(String pIdentifier, String pBuffer) {
			Transfer(pIdentifier, HexToBytes(pBuffer));
		}

		/// <summary>
		/// Checks that transfer is enabled, decides between resuming and a fresh start (method 1),
		/// sends each remaining block (method 2), then requests verification if the meter has not
		/// begun it.
		/// </summary>
		public void Transfer(String pIdentifier, Byte[] pBuffer) {
			// The enabled flag comes from the constructor's read and is not refreshed here.
			if(!FData.ImageTransferEnabled) {
				if(FInteractive) {
					MessageBox.Show(ELCommsCommon.ImageTransferDisabled);
				}
				throw new EXImageTransferException(ELCommsCommon.ImageTransferDisabled);
			}
			// Reading the first missing block also updates TransferredBlocks, which the resume
			// decision below depends on.
			GetAttribute(FIRST_NOT_TRANSFERRED_BLOCK_NUMBER_ATTR);
			GetAttribute(TRANSFER_STATUS_ATTR);
			// The block count rounds up: 250 bytes at block size 100 give 3 blocks.
			FData.TotalImageBlocks = (UInt32) Math.Ceiling(pBuffer.Length/ (Double) FData.ImageBlockSize);
			if(PrintMessage != null) {
				PrintMessage.Invoke(String.Format(ELCommsCommon.ScriptTotalBlockCount + " = {0}", Data.TotalImageBlocks));
			}
			// A reported count at or past the end of this image leaves nothing to resume, so
			// counting restarts at zero.
			if(FData.TransferredBlocks >= FData.TotalImageBlocks) {
				FData.TransferredBlocks = 0;
			}
			// Resumes only while the meter is mid-transfer (status 1) with some, but not all,
			// blocks in place.
			FResumeTransfer = ((FData.TransferredBlocks > 0) && (FData.TransferredBlocks < FData.TotalImageBlocks)) && (FData.ImageTransferStatus == 1);
			if(FResumeTransfer && FInteractive) {
				if(DialogResult.Yes != MessageBox.Show(ELCommsCommon.ResumeTransferQuestion, "", MessageBoxButtons.YesNo)) {
					FResumeTransfer = false;
				}
			}
			// A fresh start sends method 1 with the identifier as an OctetString and the byte
			// length as eight hex digits (250 bytes gives "000000FA").
			if(!FResumeTransfer) {
				XmlDocument objDoc = new XmlDocument();
				XmlNode dataElement = objDoc.CreateElement("Structure");
				XmlAttribute attribute = objDoc.CreateAttribute("Qty");
				attribute.Value = "0002";
				dataElement.Attributes.Append(attribute);
				XmlNode imageIdentifierElement = objDoc.CreateElement(OCTET_STRING_TYPE);
				attribute = objDoc.CreateAttribute("Value");
				attribute.Value = pIdentifier;
				imageIdentifierElement.Attributes.Append(attribute);
				XmlNode imageSizeElement = objDoc.CreateElement(UNSIGNED32_TYPE);
				attribute = objDoc.CreateAttribute("Value");
				attribute.Value = String.Format("{0:X8}", pBuffer.Length);
				imageSizeElement.Attributes.Append(attribute);
				dataElement.AppendChild(imageIdentifierElement);
				dataElement.AppendChild(imageSizeElement);
				DoAction(CLASS_IMAGE_TRANSFER, FOBISCode, 1, dataElement);
				FData.TransferredBlocks = 0;
			}
			FStartBlock = FData.TransferredBlocks;
			// If the meter is not in status 1 here, the method returns without an exception;
			// interactive users see a message.
			GetAttribute(TRANSFER_STATUS_ATTR);
			if(FData.ImageTransferStatus != 1) {
				if(FInteractive) {
					MessageBox.Show(ELCommsCommon.ImageTransferCouldNotBeInitiated);
				}
				return;
			}
			if(PrintMessage != null) {
				PrintMessage.Invoke(ELCommsCommon.ScriptTransferStatus + " = " + Data.ImageTransferStatusName);
			}
			if(PrintMessage != null) {
				PrintMessage.Invoke(String.Format(ELCommsCommon.ScriptTransferredBlocks + " = {0}", Data.TransferredBlocks));
			}
			UInt32 currentBlockNumber;
			// Each block goes as method 2 with its index and the hex of its bytes. With 250 bytes
			// and size 100, block 2 starts at offset 200 and holds min(100, 50) = 50 bytes.
			for(currentBlockNumber = FStartBlock; currentBlockNumber < FData.TotalImageBlocks; currentBlockNumber++) {
				XmlDocument objDoc = new XmlDocument();
				XmlNode dataElement = objDoc.CreateElement("Structure");
				XmlAttribute attribute = objDoc.CreateAttribute("Qty");
				attribute.Value = "0002";
				dataElement.Attributes.Append(attribute);
				XmlNode imageBlockNumberElement = objDoc.CreateElement(UNSIGNED32_TYPE);
				attribute = objDoc.CreateAttribute("Value");
				attribute.Value = String.Format("{0:X8}", currentBlockNumber);
				imageBlockNumberElement.Attributes.Append(attribute);
				XmlNode imageBlockValueElement = objDoc.CreateElement(OCTET_STRING_TYPE);
				Int32 currentBlockSize = (Int32) Math.Min(FData.ImageBlockSize, pBuffer.Length - (currentBlockNumber * FData.ImageBlockSize));
				attribute = objDoc.CreateAttribute("Value");
				attribute.Value = BitConverter.ToString(pBuffer, (Int32) (currentBlockNumber * FData.ImageBlockSize), currentBlockSize).Replace("-", "");
				imageBlockValueElement.Attributes.Append(attribute);
				dataElement.AppendChild(imageBlockNumberElement);
				dataElement.AppendChild(imageBlockValueElement);
				DoAction(CLASS_IMAGE_TRANSFER, FOBISCode, 2, dataElement);
				// Counted only after the call returns, so after a DoAction exception
				// TransferredBlocks names the first block not confirmed.
				FData.TransferredBlocks = currentBlockNumber + 1;
				if(PrintMessage != null) {
					PrintMessage.Invoke(String.Format(ELCommsCommon.ScriptTransferredBlocks + " = {0}", Data.TransferredBlocks));
				}
			}
			GetAttribute(TRANSFER_STATUS_ATTR);
			GetAttribute(ACTIVATION_INFO_ATTR);
			// Still being in status 1 after the last block means verification has not started, so
			// method 3 is requested. Its failure is ignored because the status read afterwards
			// shows the outcome.
			if(FData.ImageTransferStatus == 1) {
				XmlDocument objDoc = new XmlDocument();
				XmlNode methodParameters = objDoc.CreateElement(INTEGER8_TYPE);
				XmlAttribute attribute = objDoc.CreateAttribute("Value");
				attribute.Value = "00";
				methodParameters.Attributes.Append(attribute);
				try {
					DoAction(CLASS_IMAGE_TRANSFER, FOBISCode, 3, methodParameters);
				} catch(EXImageTransferException) {
				}
				GetAttribute(TRANSFER_STATUS_ATTR);
				GetAttribute(ACTIVATION_INFO_ATTR);
			}
		}

		/// <summary>
		/// Returns the shared cache itself, so callers see every later update.
		/// </summary>
		public ECImageTransferData Data {
			get {
				return FData;
			}
		}
	}
}
