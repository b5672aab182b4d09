/*
 * Join description: the target IEDBMapping, from and to column names, and a join type.
 */
namespace TELLERA.AppFwk
{

    public interface IEDBJoin
    {

        IEDBMapping DataSet { get; }

        string[] FromColumns { get; }

        string[] ToColumns { get; }

        ENDBJoinType Type { get; }

   }

}
