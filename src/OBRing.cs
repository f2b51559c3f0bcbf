/*
 * Wraps a native ring record of a molecule: an integer id, an atom path held as a VectorInt and
 * the same membership as an OBBitVec, plus queries for size, aromaticity, ring type, membership
 * and parent molecule. Every member forwards a native call through the handle in swigCPtr.
 * Property getters hand back wrappers that view native storage rather than own it. Calls that can
 * raise a native error rethrow it as a managed exception once the native call returns.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

public class OBRing : IDisposable {
  /// <summary>
  /// Native handle; Dispose zeroes it, after which calls pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper created the native ring, so Dispose deletes it; wrappers built
  /// over borrowed pointers leave deletion to the owner.
  /// </summary>
  protected bool swigCMemOwn;

  internal OBRing(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OBRing obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OBRing() {
    Dispose();
  }

  /// <summary>
  /// A second call finds the handle zero and only suppresses finalization again; the finalizer
  /// reaches this same path.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_OBRing(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int ring_id {
    set {
      openbabel_csharpPINVOKE.OBRing_ring_id_set(swigCPtr, value);
    } 
    get {
      int ret = openbabel_csharpPINVOKE.OBRing_ring_id_get(swigCPtr);
      return ret;
    } 
  }

  public VectorInt _path {
    set {
      openbabel_csharpPINVOKE.OBRing__path_set(swigCPtr, VectorInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = openbabel_csharpPINVOKE.OBRing__path_get(swigCPtr);
      // A zero native pointer becomes null. Otherwise the VectorInt is a non-owning view of the
      // ring's own path, so it must not outlive this ring.
      VectorInt ret = (cPtr == IntPtr.Zero) ? null : new VectorInt(cPtr, false);
      return ret;
    } 
  }

  public OBBitVec _pathset {
    set {
      // The setter passes the value's native handle; per getCPtr, a null value passes a zero
      // pointer.
      openbabel_csharpPINVOKE.OBRing__pathset_set(swigCPtr, OBBitVec.getCPtr(value));
    } 
    get {
      IntPtr cPtr = openbabel_csharpPINVOKE.OBRing__pathset_get(swigCPtr);
      OBBitVec ret = (cPtr == IntPtr.Zero) ? null : new OBBitVec(cPtr, false);
      return ret;
    } 
  }

  public OBRing() : this(openbabel_csharpPINVOKE.new_OBRing__SWIG_0(), true) {
  }

  public OBRing(VectorInt path, int size) : this(openbabel_csharpPINVOKE.new_OBRing__SWIG_1(VectorInt.getCPtr(path), size), true) {
    // A native error raised during construction is stored as pending and rethrown here, after the
    // native call has returned.
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OBRing(VectorInt path, OBBitVec set) : this(openbabel_csharpPINVOKE.new_OBRing__SWIG_2(VectorInt.getCPtr(path), OBBitVec.getCPtr(set)), true) {
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OBRing(OBRing src) : this(openbabel_csharpPINVOKE.new_OBRing__SWIG_3(OBRing.getCPtr(src)), true) {
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = openbabel_csharpPINVOKE.OBRing_Size(swigCPtr);
    return ret;
  }

  public uint PathSize() {
    uint ret = openbabel_csharpPINVOKE.OBRing_PathSize(swigCPtr);
    return ret;
  }

  public bool IsAromatic() {
    bool ret = openbabel_csharpPINVOKE.OBRing_IsAromatic(swigCPtr);
    return ret;
  }

  public void SetType(string type) {
    openbabel_csharpPINVOKE.OBRing_SetType(swigCPtr, type);
  }

  public string GetRingType() {
    string ret = openbabel_csharpPINVOKE.OBRing_GetRingType(swigCPtr);
    return ret;
  }

  public uint GetRootAtom() {
    uint ret = openbabel_csharpPINVOKE.OBRing_GetRootAtom(swigCPtr);
    return ret;
  }

  public bool IsMember(OBAtom a) {
    bool ret = openbabel_csharpPINVOKE.OBRing_IsMember__SWIG_0(swigCPtr, OBAtom.getCPtr(a));
    return ret;
  }

  public bool IsMember(OBBond b) {
    bool ret = openbabel_csharpPINVOKE.OBRing_IsMember__SWIG_1(swigCPtr, OBBond.getCPtr(b));
    return ret;
  }

  public bool IsInRing(int i) {
    bool ret = openbabel_csharpPINVOKE.OBRing_IsInRing(swigCPtr, i);
    return ret;
  }

  public void SetParent(OBMol m) {
    openbabel_csharpPINVOKE.OBRing_SetParent(swigCPtr, OBMol.getCPtr(m));
  }

  public OBMol GetParent() {
    IntPtr cPtr = openbabel_csharpPINVOKE.OBRing_GetParent(swigCPtr);
    // Returns null for a ring with no parent pointer; a non-null result does not own the molecule,
    // so disposing it leaves the molecule alive.
    OBMol ret = (cPtr == IntPtr.Zero) ? null : new OBMol(cPtr, false);
    return ret;
  }

  public bool findCenterAndNormal(OBVector3 center, OBVector3 norm1, OBVector3 norm2) {
    bool ret = openbabel_csharpPINVOKE.OBRing_findCenterAndNormal(swigCPtr, OBVector3.getCPtr(center), OBVector3.getCPtr(norm1), OBVector3.getCPtr(norm2));
    // The three vectors are passed by native handle, and any pending native error is rethrown
    // before the boolean result is returned.
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
