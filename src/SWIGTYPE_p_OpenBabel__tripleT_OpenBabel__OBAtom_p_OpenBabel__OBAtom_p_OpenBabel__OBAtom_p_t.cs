/*
 * Opaque holder for a native pointer, passed on only through getCPtr, which turns null into a zero
 * handle.
 */
using System;
using System.Runtime.InteropServices;

namespace OpenBabel {

  public class SWIGTYPE_p_OpenBabel__tripleT_OpenBabel__OBAtom_p_OpenBabel__OBAtom_p_OpenBabel__OBAtom_p_t {
    private HandleRef swigCPtr;

    internal static HandleRef getCPtr(SWIGTYPE_p_OpenBabel__tripleT_OpenBabel__OBAtom_p_OpenBabel__OBAtom_p_OpenBabel__OBAtom_p_t obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
