/*
 * Form that maintains one item, whose type must implement IEBase, in an ENMaintMode.
 */
using System;

namespace TELLERA.AppFwk
{

    public interface IUMaintainItem<ETItemType> : IUForm, IDisposable where ETItemType : IEBase
    {

        ETItemType Item { get; set; }

        ENMaintMode Mode { get; set; }

   }

}
