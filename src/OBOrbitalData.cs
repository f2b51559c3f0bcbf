/*
 * Wraps native orbital data, a kind of OBGenericData, that holds alpha and beta orbital lists,
 * their HOMO indices and an open-shell flag. Each method forwards this wrapper's handle to
 * openbabel_csharpPINVOKE. Setters that take lists or strings then rethrow any pending native
 * exception. The constructor gives the base class an upcast pointer and keeps the derived pointer
 * itself. Dispose deletes the derived native object before the base class releases its own handle.
 */
using System;
using System.Runtime.InteropServices;

namespace OpenBabel {

public class OBOrbitalData : OBGenericData {
  /// <summary>
  /// Pointer typed as the derived class, separate from the upcast pointer kept by the base class.
  /// </summary>
  private HandleRef swigCPtr;

  internal OBOrbitalData(IntPtr cPtr, bool cMemoryOwn) : base(openbabel_csharpPINVOKE.OBOrbitalData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OBOrbitalData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OBOrbitalData() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited from the base class and is cleared before the native delete, so
        // the shared flag no longer reads as owning when base.Dispose runs.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_OBOrbitalData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs last, after the derived handle has been zeroed.
      base.Dispose();
    }
  }

  public OBOrbitalData() : this(openbabel_csharpPINVOKE.new_OBOrbitalData(), true) {
  }

  public void SetAlphaOrbitals(SWIGTYPE_p_std__vectorT_OpenBabel__OBOrbital_t orbitalList) {
    // Passes the list's native handle, then rethrows any exception the native setter left pending.
    openbabel_csharpPINVOKE.OBOrbitalData_SetAlphaOrbitals(swigCPtr, SWIGTYPE_p_std__vectorT_OpenBabel__OBOrbital_t.getCPtr(orbitalList));
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetBetaOrbitals(SWIGTYPE_p_std__vectorT_OpenBabel__OBOrbital_t orbitalList) {
    openbabel_csharpPINVOKE.OBOrbitalData_SetBetaOrbitals(swigCPtr, SWIGTYPE_p_std__vectorT_OpenBabel__OBOrbital_t.getCPtr(orbitalList));
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetHOMO(int alpha, int beta) {
    openbabel_csharpPINVOKE.OBOrbitalData_SetHOMO__SWIG_0(swigCPtr, alpha, beta);
  }

  public void SetHOMO(int alpha) {
    openbabel_csharpPINVOKE.OBOrbitalData_SetHOMO__SWIG_1(swigCPtr, alpha);
  }

  public void SetOpenShell(bool openShell) {
    openbabel_csharpPINVOKE.OBOrbitalData_SetOpenShell(swigCPtr, openShell);
  }

  public bool IsOpenShell() {
    bool ret = openbabel_csharpPINVOKE.OBOrbitalData_IsOpenShell(swigCPtr);
    return ret;
  }

  /// <summary>
  /// SetHOMO takes int but this getter returns uint; this wrapper does no conversion or range
  /// check.
  /// </summary>
  public uint GetAlphaHOMO() {
    uint ret = openbabel_csharpPINVOKE.OBOrbitalData_GetAlphaHOMO(swigCPtr);
    return ret;
  }

  public uint GetBetaHOMO() {
    uint ret = openbabel_csharpPINVOKE.OBOrbitalData_GetBetaHOMO(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_OpenBabel__OBOrbital_t GetAlphaOrbitals() {
    // The returned wrapper is created with ownership set to true, so disposing it frees the native
    // vector this call produced; each call yields a separate wrapper.
    SWIGTYPE_p_std__vectorT_OpenBabel__OBOrbital_t ret = new SWIGTYPE_p_std__vectorT_OpenBabel__OBOrbital_t(openbabel_csharpPINVOKE.OBOrbitalData_GetAlphaOrbitals(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_OpenBabel__OBOrbital_t GetBetaOrbitals() {
    SWIGTYPE_p_std__vectorT_OpenBabel__OBOrbital_t ret = new SWIGTYPE_p_std__vectorT_OpenBabel__OBOrbital_t(openbabel_csharpPINVOKE.OBOrbitalData_GetBetaOrbitals(swigCPtr), true);
    return ret;
  }

  public void LoadClosedShellOrbitals(VectorDouble energies, VectorString symmetries, int alphaHOMO) {
    // The energy and symmetry lists are passed as native vector handles along with the HOMO index,
    // and any exception raised during loading is rethrown as a managed one.
    openbabel_csharpPINVOKE.OBOrbitalData_LoadClosedShellOrbitals(swigCPtr, VectorDouble.getCPtr(energies), VectorString.getCPtr(symmetries), alphaHOMO);
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LoadAlphaOrbitals(VectorDouble energies, VectorString symmetries, int alphaHOMO) {
    openbabel_csharpPINVOKE.OBOrbitalData_LoadAlphaOrbitals(swigCPtr, VectorDouble.getCPtr(energies), VectorString.getCPtr(symmetries), alphaHOMO);
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LoadBetaOrbitals(VectorDouble energies, VectorString symmetries, int betaHOMO) {
    openbabel_csharpPINVOKE.OBOrbitalData_LoadBetaOrbitals(swigCPtr, VectorDouble.getCPtr(energies), VectorString.getCPtr(symmetries), betaHOMO);
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
