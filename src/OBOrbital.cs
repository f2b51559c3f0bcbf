/*
 * Wraps a native orbital object that holds an energy, an occupation and a symbol, and reaches it
 * through a handle. Each method passes that handle to a P/Invoke entry point on
 * openbabel_csharpPINVOKE. Dispose, also run by the finalizer, deletes the native object only when
 * this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace OpenBabel {

public class OBOrbital : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before the delete, so a
  /// repeated Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal OBOrbital(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OBOrbital obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OBOrbital() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_OBOrbital(swigCPtr);
        }
        // The handle is zeroed even when not owned, so later Dispose calls skip this block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public void SetData(double energy, double occupation, string symbol) {
    openbabel_csharpPINVOKE.OBOrbital_SetData__SWIG_0(swigCPtr, energy, occupation, symbol);
    // Among the SetData overloads, only the one taking a string checks for a pending native
    // exception and rethrows it.
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetData(double energy, double occupation) {
    openbabel_csharpPINVOKE.OBOrbital_SetData__SWIG_1(swigCPtr, energy, occupation);
  }

  public void SetData(double energy) {
    openbabel_csharpPINVOKE.OBOrbital_SetData__SWIG_2(swigCPtr, energy);
  }

  public double GetEnergy() {
    double ret = openbabel_csharpPINVOKE.OBOrbital_GetEnergy(swigCPtr);
    return ret;
  }

  public double GetOccupation() {
    double ret = openbabel_csharpPINVOKE.OBOrbital_GetOccupation(swigCPtr);
    return ret;
  }

  public string GetSymbol() {
    string ret = openbabel_csharpPINVOKE.OBOrbital_GetSymbol(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it, so Dispose will delete it.
  /// </summary>
  public OBOrbital() : this(openbabel_csharpPINVOKE.new_OBOrbital(), true) {
  }

}

}
