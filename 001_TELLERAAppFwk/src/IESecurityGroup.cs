/*
 * Read-only security group with a numeric ID, a name and its security items.
 */
using System.Collections.Generic;

namespace TELLERA.AppFwk
{

    public interface IESecurityGroup
    {

        int ID { get; }

        string Name { get; }

        List<IESecurityItem> Items { get; }
    }

}
