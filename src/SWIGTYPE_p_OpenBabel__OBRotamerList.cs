/*
 * Opaque holder for a native pointer. getCPtr returns its handle, or a zero handle for null.
 */
using System;
using System.Runtime.InteropServices;

namespace OpenBabel {

  public class SWIGTYPE_p_OpenBabel__OBRotamerList {
    private HandleRef swigCPtr;

    internal static HandleRef getCPtr(SWIGTYPE_p_OpenBabel__OBRotamerList obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
