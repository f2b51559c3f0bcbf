/*
 * Opaque holder for a native ring iterator pointer, created by OBRingSearch.BeginRings and
 * EndRings and passed back through getCPtr.
 */
using System;
using System.Runtime.InteropServices;

namespace OpenBabel {

  public class SWIGTYPE_p_std__vectorT_OpenBabel__OBRing_p_t__iterator {
    private HandleRef swigCPtr;

    /// <summary>
    /// futureUse is accepted but not stored, and nothing here frees the pointer.
    /// </summary>
    internal SWIGTYPE_p_std__vectorT_OpenBabel__OBRing_p_t__iterator(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_OpenBabel__OBRing_p_t__iterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
