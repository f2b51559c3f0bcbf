/*
 * Wraps a native CharPtrLess object behind a HandleRef. The object is freed at most once, by an
 * explicit Dispose call or by the finalizer, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace OpenBabel {

  public partial class CharPtrLess : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal CharPtrLess(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public CharPtrLess() : this(openbabel_csharpPINVOKE.new_CharPtrLess(), true) {
    }

    internal static HandleRef getCPtr(CharPtrLess obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~CharPtrLess() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        // A zero handle means the object was already disposed, so a repeat call only suppresses
        // finalization again.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            openbabel_csharpPINVOKE.delete_CharPtrLess(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

  }

}
