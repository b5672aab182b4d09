/*
 * Declares a disposable comms session that is connected and disconnected by explicit calls. Get,
 * set and action requests are addressed by class ID, instance ID string and a signed-byte
 * attribute or method. Read and write requests are addressed by a ushort short-name reference.
 * Each request overload takes its payload either as an IEDLMSModelItem or as an XmlNode, and each
 * returns an XmlNode. Image transfer members, a device type check and a frame counter validity
 * flag complete the contract.
 */
using System;
using System.Xml;
using libCosemClientDotNet;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEDLMSCommsSession : IEBase, IDisposable
    {
        bool IsFrameCounterValid { get; }

        XmlNode Action(ushort pClassID, string pInstanceID, sbyte pMethod, IEDLMSModelItem pParameters);

        XmlNode Action(ushort pClassID, string pInstanceID, sbyte pMethod, XmlNode pParameters);
        /// <summary>
        /// Takes an IPort and connect and disconnect parameters typed as object, next to the
        /// pReconnect flag.
        /// </summary>
        void ActivateImage(bool pReconnect, IPort pPort, object pPortConnectParam, object pPortDisconnectParam);
        void Connect();
        void Disconnect();

        XmlNode Get(ushort pClassID, string pInstanceID, sbyte pAttribute);
        IEDeviceTypeCheck GetDeviceTypeCheck();
        XmlNode GetWithSelectiveAccess(ushort pClassID, string pInstanceID, sbyte pAttribute, byte pAccessSelector, IEDLMSModelItem pParameters);
        XmlNode GetWithSelectiveAccess(ushort pClassID, string pInstanceID, sbyte pAttribute, byte pAccessSelector, XmlNode pParameters);
        void InitialiseImageTransfer(string pOBISCode, bool pInteractive);

        XmlNode Read(ushort pSNReference);
        XmlNode ReadWithSelectiveAccess(ushort pSNReference, byte pAccessSelector, IEDLMSModelItem pParameters);
        XmlNode ReadWithSelectiveAccess(ushort pSNReference, byte pAccessSelector, XmlNode pParameters);
        XmlNode Set(ushort pClassID, string pInstanceID, sbyte pAttribute, IEDLMSModelItem pValue);
        XmlNode Set(ushort pClassID, string pInstanceID, sbyte pAttribute, XmlNode pValue);
        void TransferImage(string pIdentifier, byte[] pBuffer);
        XmlNode Write(ushort pSNReference, IEDLMSModelItem pValue);
        XmlNode Write(ushort pSNReference, XmlNode pValue);
    }
}
