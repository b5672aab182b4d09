/*
 * Returns one CSV line as a string array per call, and is IDisposable, so it suits a using block.
 */
using System;

namespace TELLERA.AppFwk
{

    public interface IECSVReader : IDisposable
    {

        string[] GetCSVLine();

   }

}
