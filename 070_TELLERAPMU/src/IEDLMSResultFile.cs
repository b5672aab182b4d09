/*
 * Exposes a result's creation time, name, originator, scheme name, serial number, script version
 * and failure flag, and can create a scheme under a tree item. A result is looked up either by
 * OBIS code plus attribute or by a short-name reference.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEDLMSResultFile : IEBase
    {
        DateTime Created { get; }
        string Name { get; }
        string Originator { get; }
        bool CreateScheme(IESchemeTreeItem pParent);
        string SchemeName { get; }
        string SerialNumber { get; }
        bool HasFailedResult { get; }
        string ScriptVersion { get; }
        IECOSEMDataRead GetResult(string pOBISCode, sbyte pAttribute);
        IECOSEMDataRead GetResult(ushort pSNReference);
    }
}
