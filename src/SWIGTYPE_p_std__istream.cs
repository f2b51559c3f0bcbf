/*
 * Wraps a native pointer in an opaque handle; getCPtr returns that handle, or a zero pointer when
 * given null, for native calls.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__istream {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__istream(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__istream() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__istream obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
