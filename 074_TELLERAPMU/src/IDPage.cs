/*
 * Internal contract returning an integer reference count for a page ID.
 */
using System.Windows.Forms;
using ExtensionMethods;
using TELLERA.Base;
using TELLERA.Database;

namespace TELLERA.PMU
{
    internal interface IDPage
    {
        int GetReferenceCount(int pPageID);
    }
}
