/*
 * A transaction handle that callers end with Commit or Rollback and then dispose.
 */
using System;

namespace RalbeTec.ILLiad.DataInterfaces
{
    public interface IDataTransaction : IDisposable
    {
        void Commit();
        void Rollback();
    }
}
