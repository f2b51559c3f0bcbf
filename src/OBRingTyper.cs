/*
 * Wraps a native ring typer that inherits global-data behavior from OBGlobalDataBase. A caller
 * creates one and hands a molecule to AssignTypes. Dispose deletes the owned native object, zeroes
 * the handle and then runs the base disposal.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

public class OBRingTyper : OBGlobalDataBase {
  private HandleRef swigCPtr;

  internal OBRingTyper(IntPtr cPtr, bool cMemoryOwn) : base(openbabel_csharpPINVOKE.OBRingTyper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OBRingTyper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OBRingTyper() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_OBRingTyper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public OBRingTyper() : this(openbabel_csharpPINVOKE.new_OBRingTyper(), true) {
  }

  public void AssignTypes(OBMol arg0) {
    openbabel_csharpPINVOKE.OBRingTyper_AssignTypes(swigCPtr, OBMol.getCPtr(arg0));
    // Any native error recorded while typing is rethrown here as a managed exception.
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
