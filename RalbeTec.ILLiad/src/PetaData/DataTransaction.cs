/*
 * Adapts PetaPoco's transaction to IDataTransaction: Commit completes it, and Rollback disposes it
 * without completing, which aborts the pending work.
 */
using RalbeTec.ILLiad.DataInterfaces;
using PetaPoco;

namespace RalbeTec.ILLiad.PetaData
{
    public class DataTransaction : Transaction, IDataTransaction
    {
        public DataTransaction(Database db)
            : base(db)
        { }

        #region IDataTransaction Members

        public void Commit()
        {
            Complete();
        }

        public void Rollback()
        {
            Dispose();
        }
        #endregion
    }
}
