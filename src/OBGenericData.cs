namespace OpenBabel {

using System;
using System.Reflection;
using System.Runtime.InteropServices;

/// <summary>
/// Base of the data wrappers. It holds the pointer upcast to the native OBGenericData and the
/// ownership flag that the derived wrappers share.
/// </summary>
public class OBGenericData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal OBGenericData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OBGenericData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OBGenericData() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_OBGenericData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A DType wrapper over the same native object. It does not own it.
  /// </summary>
  public virtual DType Downcast<DType>() where DType : OBGenericData {
    DType ret = (DType)Activator.CreateInstance(typeof(DType), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { swigCPtr.Handle, false }, null);
    return ret;
  }
}

}
