/*
 * Lazily splits a sequence into consecutive lists of a fixed size, with a shorter final list for
 * any remainder.
 */
using System.Collections.Generic;

namespace RalbeTec.ILLiad.DomainLogic.Extensions
{
    public static class IEnumerableChunk
    {
        public static IEnumerable<List<T>> Chunk<T>(this IEnumerable<T> source, int chunkSize)
        {
            var current = new List<T>(chunkSize);
            foreach (var item in source)
            {
                current.Add(item);
                if (current.Count == chunkSize)
                {
                    yield return current;
                    // A fresh list is started after each yield, so a list already handed to the
                    // caller is never changed afterwards.
                    current = new List<T>(chunkSize);
                }
            }

            // Example: seven items with a chunkSize of three give lists of 3, 3 and 1 items, and
            // an empty source yields nothing.
            if (current.Count > 0)
            {
                yield return current;
            }
        }
    }
}
