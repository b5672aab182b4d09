/*
 * Holds the image transfer attributes read from the meter plus the block counts used during an
 * upload; ImageTransferStatusName turns the numeric status into display text.
 */
using System;

namespace TELLERA.PMU {

	public class ECImageTransferData {
		
		public UInt32 ImageBlockSize;
		public UInt32 ImageFirstNotTransferredBlockNumber;
		public Boolean ImageTransferEnabled;
		public Int32 ImageTransferStatus;
		public UInt32 ImageToActivateSize;
		public String ImageToActivateIdentification;
		public String ImageToActivateSignature;
		/// <summary>
		/// TotalImageBlocks is the image length divided by block size, rounded up;
		/// TransferredBlocks counts blocks already accepted by the meter.
		/// </summary>
		public UInt32 TotalImageBlocks;
		public UInt32 TransferredBlocks;

		public ECImageTransferData() {
			ImageBlockSize = 0;
			ImageFirstNotTransferredBlockNumber = 0;
			ImageTransferEnabled = false;
			ImageTransferStatus = 0;
			ImageToActivateSize = 0;
			ImageToActivateIdentification = "";
			ImageToActivateSignature = "";
			TotalImageBlocks = 0;
			TransferredBlocks = 0;
		}

		/// <summary>
		/// Maps status codes 1 to 7 to their texts; 0 and any other value read as not initiated.
		/// </summary>
		public String ImageTransferStatusName {
			get {
				switch(ImageTransferStatus) {
					case 1:
						return ELCommsCommon.ImageTransferInitiated;

					case 2:
						return ELCommsCommon.ImageVerificationInitiated;

					case 3:
						return ELCommsCommon.ImageVerificationSuccessful;

					case 4:
						return ELCommsCommon.ImageVerificationFailed;

					case 5:
						return ELCommsCommon.ImageActivationInitiated;

					case 6:
						return ELCommsCommon.ImageActivationSuccessful;

					case 7:
						return ELCommsCommon.ImageActivationFailed;

					default:
						return ELCommsCommon.ImageTransferNotInitated;
				}
			}
		}
	}
}
