using System;
using System.Collections.Specialized;
using System.ComponentModel;

namespace RalbeTec.Copyright.CCC.Controllers
{
    /// <summary>
    /// Keeps a gateway's pending background calls by the caller's task id. An id is present only
    /// while its call is pending and not cancelled; removing it is how cancellation is signalled.
    /// </summary>
    public class TaskController
    {
        private readonly HybridDictionary userStateToLifetime = new HybridDictionary();

        /// <summary>
        /// Registers a call under its task id, which must be unique among pending calls.
        /// </summary>
        public AsyncOperation Start(object taskId)
        {
            AsyncOperation asyncOp = AsyncOperationManager.CreateOperation(taskId);
            lock (userStateToLifetime.SyncRoot)
            {
                if (userStateToLifetime.Contains(taskId))
                {
                    throw new ArgumentException("Task ID parameter must be unique", "taskId");
                }

                userStateToLifetime[taskId] = asyncOp;
            }
            return asyncOp;
        }

        /// <summary>
        /// Whether the call was cancelled (or never registered).
        /// </summary>
        public bool IsCancelled(object taskId)
        {
            lock (userStateToLifetime.SyncRoot)
            {
                return userStateToLifetime[taskId] == null;
            }
        }

        /// <summary>
        /// Cancels a pending call; an unknown id does nothing.
        /// </summary>
        public void Cancel(object taskId)
        {
            lock (userStateToLifetime.SyncRoot)
            {
                userStateToLifetime.Remove(taskId);
            }
        }

        /// <summary>
        /// Ends a call and tells whether it was cancelled.
        /// </summary>
        public bool Finish(object taskId)
        {
            lock (userStateToLifetime.SyncRoot)
            {
                bool cancelled = userStateToLifetime[taskId] == null;
                userStateToLifetime.Remove(taskId);
                return cancelled;
            }
        }
    }
}
