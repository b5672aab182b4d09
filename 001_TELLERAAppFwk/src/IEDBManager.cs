/*
 * Manager contract over IEBase. It creates connections, optionally keep-alive, and deletes them;
 * it looks up tables by name through an indexer and backs up to a location. It also exposes SQL
 * details such as the concatenation operator and date format, command timeout bounds, and the
 * OnOldStyleSchemaUpgrade event.
 */
namespace TELLERA.AppFwk
{

    public interface IEDBManager : IEBase
    {

        event EHOldStyleSchemaUpgrade OnOldStyleSchemaUpgrade;

        void Backup(string pLocation);

        IEDBConnection CreateConnection();

        IEDBConnection CreateConnection(bool pKeepAlive);

        void DeleteConnection(IEDBConnection pDB);

        string MakeValueCompatible(string pValue);

        IEDBTable this[string pName] { get; }

        string ConcatenationOperator { get; }

        string DateTimeFormat { get; }

        int DefaultCommandTimeout { get; }

        int MinimumCommandTimeout { get; }

        int MaximumCommandTimeout { get; }

        string Name { get; }

   }

}
