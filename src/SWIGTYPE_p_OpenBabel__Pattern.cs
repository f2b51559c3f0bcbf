/*
 * Keeps a native pointer as an opaque handle with no members beyond construction and lookup, and
 * never frees what it points to.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OpenBabel__Pattern {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OpenBabel__Pattern(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OpenBabel__Pattern() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OpenBabel__Pattern obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
