// Stand-in for PetaPoco's Transaction scope: begun on construction, committed by Complete, rolled back
// when disposed without Complete. Scopes nest on one Database; an aborted inner scope rolls back the whole.
using System;

namespace PetaPoco
{
    public class Transaction : IDisposable
    {
        private Database _db;

        public Transaction(Database db)
        {
            _db = db;
            _db.BeginTransaction();
        }

        public virtual void Complete()
        {
            _db.CompleteTransaction();
            _db = null;
        }

        public void Dispose()
        {
            if (_db != null)
            {
                _db.AbortTransaction();
                _db = null;
            }
        }
    }
}
