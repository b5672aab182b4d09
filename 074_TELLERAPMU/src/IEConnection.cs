/*
 * Persisted connection that loads by ID or from a data record and writes back to a record.
 * NameExists reports a name clash, giving the existing ID and connection type through out
 * parameters.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using TELLERA.Base;
using TELLERA.Database;

namespace TELLERA.PMU
{
    public interface IEConnection : IEPersisted
    {
        void Get(int pID);
        List<string> GetMPL();
        void LoadFromRecord(IEDataRecord pRecord);
        void WriteToRecord(IEDataRecord pRecord);

        string Name { get; set; }
        bool NameExists(out int pExistingID, out ENConnectionType pExistingType);
        ENConnectionType ConnectionType { get; }
        string ConnectionTypeDescription { get; }
        string MPLMethod { get; }
        bool UseDSM { get; set; }
    }

}
