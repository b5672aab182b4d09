/*
 * Read-only column definition: name, ENDBDataType, size, and key and nullable flags.
 */
namespace TELLERA.AppFwk
{

    public interface IEDBColumn
    {

        string Name { get; }

        ENDBDataType Type { get; }

        int Size { get; }

        bool IsKey { get; }

        bool IsNullable { get; }

   }

}
