/*
 * Wraps a native OBAromaticTyper derived from OBGlobalDataBase and forwards aromaticity steps on
 * molecules, atoms and bonds to native code. Each instance holds two handles: its own pointer here
 * and an upcast pointer given to the base class. Dispose releases this level before calling
 * base.Dispose. Most methods rethrow a pending native exception after the call, but
 * PropagatePotentialAromatic and CheckAromaticity do not check for one.
 */
using System;
using System.Runtime.InteropServices;

namespace OpenBabel {

  public partial class OBAromaticTyper : OBGlobalDataBase {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base constructor receives the pointer converted by OBAromaticTyper_SWIGUpcast, while
    /// this class keeps the unconverted one, so each level hands its own native calls the pointer
    /// it stores.
    /// </summary>
    internal OBAromaticTyper(IntPtr cPtr, bool cMemoryOwn) : base(openbabel_csharpPINVOKE.OBAromaticTyper_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public OBAromaticTyper() : this(openbabel_csharpPINVOKE.new_OBAromaticTyper(), true) {
    }

    internal static HandleRef getCPtr(OBAromaticTyper obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OBAromaticTyper() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          // swigCMemOwn is not declared in this class, so it is the inherited field. Clearing it
          // here happens before base.Dispose reads it.
          if(swigCMemOwn) {
            swigCMemOwn = false;
            openbabel_csharpPINVOKE.delete_OBAromaticTyper(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public void AssignAromaticFlags(OBMol arg0) {
      openbabel_csharpPINVOKE.OBAromaticTyper_AssignAromaticFlags(swigCPtr, OBMol.getCPtr(arg0));
      if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void PropagatePotentialAromatic(OBAtom arg0) {
      openbabel_csharpPINVOKE.OBAromaticTyper_PropagatePotentialAromatic(swigCPtr, OBAtom.getCPtr(arg0));
    }

    public void SelectRootAtoms(OBMol arg0, bool avoidInnerRingAtoms) {
      openbabel_csharpPINVOKE.OBAromaticTyper_SelectRootAtoms__SWIG_0(swigCPtr, OBMol.getCPtr(arg0), avoidInnerRingAtoms);
      if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Calls a separate native entry point that takes no avoidInnerRingAtoms argument.
    /// </summary>
    public void SelectRootAtoms(OBMol arg0) {
      openbabel_csharpPINVOKE.OBAromaticTyper_SelectRootAtoms__SWIG_1(swigCPtr, OBMol.getCPtr(arg0));
      if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void ExcludeSmallRing(OBMol arg0) {
      openbabel_csharpPINVOKE.OBAromaticTyper_ExcludeSmallRing(swigCPtr, OBMol.getCPtr(arg0));
      if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void CheckAromaticity(OBAtom root, int searchDepth) {
      openbabel_csharpPINVOKE.OBAromaticTyper_CheckAromaticity(swigCPtr, OBAtom.getCPtr(root), searchDepth);
    }

    public bool TraverseCycle(OBAtom root, OBAtom atom, OBBond prev, SWIGTYPE_p_std__pairT_int_int_t er, int depth) {
      bool ret = openbabel_csharpPINVOKE.OBAromaticTyper_TraverseCycle(swigCPtr, OBAtom.getCPtr(root), OBAtom.getCPtr(atom), OBBond.getCPtr(prev), SWIGTYPE_p_std__pairT_int_int_t.getCPtr(er), depth);
      if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
