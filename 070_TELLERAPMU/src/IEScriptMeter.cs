/*
 * Exposes read-only meter details used by scripts: connection, meter type, chirps mode, three
 * password levels, schemes, serial number and security list. SchemeID is a string here, unlike the
 * int SchemeID on scheme tree items.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEScriptMeter
    {
        ENChirpsMode ChirpsMode { get; }
        IEConnection Connection { get; }
        string Level1Password { get; }
        string Level2Password { get; }
        string Level3Password { get; }
        ENMeterType MeterType { get; }
        List<IESchemeBase> Schemes { get; }
        string SchemeID { get; }
        string SerialNumber { get; }
        bool UseDSM { get; }
        IEMeterSecurityList Security { get; }
    }
}
