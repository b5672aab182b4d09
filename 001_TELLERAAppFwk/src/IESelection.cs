/*
 * Display text paired with a typed value, comparable with other selections.
 */
using System;

namespace TELLERA.AppFwk
{

    public interface IESelection<ETDataType> : IComparable<IESelection<ETDataType>>
    {

        string Display { get; }

        ETDataType Value { get; }

   }

}
