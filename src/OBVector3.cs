/*
 * Wraps a native three-component vector of doubles. The public constructor allocates and owns one
 * from x, y and z, and GetX, GetY and GetZ each read one component back with a native call.
 * Wrappers built internally with ownership off read the same way but never delete the native
 * vector.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

public class OBVector3 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal OBVector3(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OBVector3 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OBVector3() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_OBVector3(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public OBVector3(double x, double y, double z) : this(openbabel_csharpPINVOKE.new_OBVector3(x, y, z), true) {
  }

  public double GetX() {
    double ret = openbabel_csharpPINVOKE.OBVector3_GetX(swigCPtr);
    return ret;
  }

  public double GetY() {
    double ret = openbabel_csharpPINVOKE.OBVector3_GetY(swigCPtr);
    return ret;
  }

  public double GetZ() {
    double ret = openbabel_csharpPINVOKE.OBVector3_GetZ(swigCPtr);
    return ret;
  }
}

}
