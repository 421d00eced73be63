/*
 * Carries one Nvtgc string as event data; it is set in the constructor and cannot be changed from
 * outside.
 */
using System;

namespace RalbeTec.ILLiad.CustomizationManager
{
  public class NvtgcChangedEventArgs : EventArgs
  {
    public string Nvtgc { get; private set; }

    public NvtgcChangedEventArgs(string nvtgc)
    {
      Nvtgc = nvtgc;
    }

  }


}
