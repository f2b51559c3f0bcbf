/*
 * Wraps one native grid point holding x, y and z coordinates and a value V, with each getter and
 * setter forwarding to a native function through P/Invoke. Wrappers built by the public
 * constructors own their native point and delete it on Dispose, while the grid's BeginPoint and
 * NextPoint create them without ownership.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

public class OBFreeGridPoint : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native point; Dispose resets it so the delete runs
  /// at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal OBFreeGridPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OBFreeGridPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OBFreeGridPoint() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zeroed handle marks the wrapper as released, so later calls, including the finalizer's,
      // skip the delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_OBFreeGridPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public OBFreeGridPoint() : this(openbabel_csharpPINVOKE.new_OBFreeGridPoint__SWIG_0(), true) {
  }

  /// <summary>
  /// Stores the four values in a new native point owned by this wrapper.
  /// </summary>
  public OBFreeGridPoint(double x, double y, double z, double V) : this(openbabel_csharpPINVOKE.new_OBFreeGridPoint__SWIG_1(x, y, z, V), true) {
  }

  public double GetX() {
    double ret = openbabel_csharpPINVOKE.OBFreeGridPoint_GetX(swigCPtr);
    return ret;
  }

  public double GetY() {
    double ret = openbabel_csharpPINVOKE.OBFreeGridPoint_GetY(swigCPtr);
    return ret;
  }

  public double GetZ() {
    double ret = openbabel_csharpPINVOKE.OBFreeGridPoint_GetZ(swigCPtr);
    return ret;
  }

  public double GetV() {
    double ret = openbabel_csharpPINVOKE.OBFreeGridPoint_GetV(swigCPtr);
    return ret;
  }

  public void SetX(double x) {
    openbabel_csharpPINVOKE.OBFreeGridPoint_SetX(swigCPtr, x);
  }

  public void SetY(double y) {
    openbabel_csharpPINVOKE.OBFreeGridPoint_SetY(swigCPtr, y);
  }

  public void SetZ(double z) {
    openbabel_csharpPINVOKE.OBFreeGridPoint_SetZ(swigCPtr, z);
  }

  public void SetV(double V) {
    openbabel_csharpPINVOKE.OBFreeGridPoint_SetV(swigCPtr, V);
  }
}

}
