/*
 * Adapts a comparison delegate to IComparer<T>, so that a lambda can be passed wherever a comparer
 * object is needed.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.CustomizationManager
{
  /// <summary>
  /// Comparer class for generic use.
  /// </summary>
  /// <typeparam name="T">Underlying Type.</typeparam>
  public class GenericCompare<T> : IComparer<T>
  {
    public delegate int AnonymousSortHandler(T first, T second);
    private AnonymousSortHandler _handler;

    public GenericCompare(AnonymousSortHandler handler)
    {
      _handler = handler;
    }

    /// <summary>
    /// Returns the handler's result unchanged: negative, zero or positive, by the usual IComparer
    /// convention.
    /// </summary>
    public int Compare(T first, T second)
    {
      return _handler.Invoke(first, second);
    }
  }
}
