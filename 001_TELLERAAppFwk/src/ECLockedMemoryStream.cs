/*
 * A MemoryStream whose two write overrides lock on the stream instance, so concurrent writes
 * through them run one at a time and the bytes of a single call do not interleave.
 */
using System.IO;
using System.Threading;

namespace TELLERA.AppFwk
{
    public class ECLockedMemoryStream : MemoryStream
    {
        public override void Write(byte[] pBuffer, int pOffset, int pCount)
        {
            try
            {
                lock (this)
                {
                    base.Write(pBuffer, pOffset, pCount);
                }
            }
            catch (System.OutOfMemoryException lException)
            {
                Thread.CurrentThread.Abort(lException);
            }
        }

        public override void WriteByte(byte pValue)
        {
            lock (this)
            {
                base.WriteByte(pValue);
            }
        }
    }
}
