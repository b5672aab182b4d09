/*
 * Links an IEDBColumn to a correlation name and a result name, with a MakeUnique member.
 */
namespace TELLERA.AppFwk
{

    public interface IEDBColumnMapping
    {

        void MakeUnique();


        IEDBColumn Column { get; }

        string CorrelationName { get; }

        bool IsNameAltered { get; }

        string ResultName { get; }

   }

}
