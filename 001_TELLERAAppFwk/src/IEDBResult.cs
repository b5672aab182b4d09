/*
 * One result row over IEBase: typed reads with a default, null checks by index or name, a column
 * list and SQL text, and a settable deletion flag.
 */
namespace TELLERA.AppFwk
{

    public interface IEDBResult : IEBase
    {

        ETDataType GetValue<ETDataType>(string pColumnName, ETDataType pDefault);

        string ToColumnList();

        string ToSQL(IEDBConnection pDB);

        bool IsDeleted { get; set; }

        bool IsNull(int pColumnIndex);

        bool IsNull(string pColumnName);
    }

}
