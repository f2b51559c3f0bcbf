/*
 * Wraps a native builder object in a managed class. Each instance holds a handle to native memory
 * and forwards its calls through the openbabel_csharpPINVOKE interop class. Instance methods pass
 * the stored handle, while static methods pass only the handles of their OBMol, OBAtom, OBVector3
 * or OBBitVec arguments, obtained through getCPtr. Most calls then check a pending-exception slot
 * and rethrow any managed exception recorded during the native call. Native memory is released by
 * Dispose or the finalizer, and only when this instance owns it.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

public class OBBuilder : IDisposable {
  /// <summary>
  /// Holds the native pointer together with this wrapper, so the wrapper stays reachable during
  /// interop calls. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose must delete the native object. When false, the wrapper only borrows a
  /// pointer whose lifetime is managed elsewhere.
  /// </summary>
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Wraps an existing native pointer. The caller decides through cMemoryOwn whether this wrapper
  /// becomes responsible for deleting it.
  /// </summary>
  internal OBBuilder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It frees owned
  /// native memory when the wrapper is collected.
  /// </summary>
  ~OBBuilder() {
    Dispose();
  }
  public virtual void Dispose() {
    // Serializes concurrent Dispose calls so the native object is deleted at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before deleting, so a repeated call cannot reach the delete again.
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_OBBuilder(swigCPtr);
        }
        // A zero handle makes later Dispose calls skip the delete. Later method calls would then
        // pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  
  /// <summary>
  /// Maps a null wrapper to a zero handle, so passing null reaches native code as a null pointer
  /// rather than throwing here.
  /// </summary>
  internal static HandleRef getCPtr(OBBuilder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Creates a new native builder and takes ownership of it.
  /// </summary>
  public OBBuilder() : this(openbabel_csharpPINVOKE.new_OBBuilder(), true) {
  }

  public bool Build(OBMol mol, bool stereoWarnings) {
    bool ret = openbabel_csharpPINVOKE.OBBuilder_Build__SWIG_0(swigCPtr, OBMol.getCPtr(mol), stereoWarnings);
    // Rethrows an exception stored while the native call ran; otherwise the failure would be
    // silently lost.
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Build(OBMol mol) {
    bool ret = openbabel_csharpPINVOKE.OBBuilder_Build__SWIG_1(swigCPtr, OBMol.getCPtr(mol));
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetKeepRings() {
    openbabel_csharpPINVOKE.OBBuilder_SetKeepRings(swigCPtr);
  }

  public void UnsetKeepRings() {
    openbabel_csharpPINVOKE.OBBuilder_UnsetKeepRings(swigCPtr);
  }

  public void LoadFragments() {
    openbabel_csharpPINVOKE.OBBuilder_LoadFragments(swigCPtr);
  }

  public static OBVector3 GetNewBondVector(OBAtom atom) {
    // The returned vector wrapper owns its native memory, so disposing it frees that vector.
    OBVector3 ret = new OBVector3(openbabel_csharpPINVOKE.OBBuilder_GetNewBondVector__SWIG_0(OBAtom.getCPtr(atom)), true);
    return ret;
  }

  public static OBVector3 GetNewBondVector(OBAtom atom, double length) {
    OBVector3 ret = new OBVector3(openbabel_csharpPINVOKE.OBBuilder_GetNewBondVector__SWIG_1(OBAtom.getCPtr(atom), length), true);
    return ret;
  }

  /// <summary>
  /// The overloads differ only in which optional arguments are sent. The integers a and b are
  /// forwarded unchanged.
  /// </summary>
  public static bool Connect(OBMol mol, int a, int b, OBVector3 newpos, int bondOrder) {
    bool ret = openbabel_csharpPINVOKE.OBBuilder_Connect__SWIG_0(OBMol.getCPtr(mol), a, b, OBVector3.getCPtr(newpos), bondOrder);
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Connect(OBMol mol, int a, int b, OBVector3 newpos) {
    bool ret = openbabel_csharpPINVOKE.OBBuilder_Connect__SWIG_1(OBMol.getCPtr(mol), a, b, OBVector3.getCPtr(newpos));
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Connect(OBMol mol, int a, int b, int bondOrder) {
    bool ret = openbabel_csharpPINVOKE.OBBuilder_Connect__SWIG_2(OBMol.getCPtr(mol), a, b, bondOrder);
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Connect(OBMol mol, int a, int b) {
    bool ret = openbabel_csharpPINVOKE.OBBuilder_Connect__SWIG_3(OBMol.getCPtr(mol), a, b);
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Swap(OBMol mol, int a, int b, int c, int d) {
    bool ret = openbabel_csharpPINVOKE.OBBuilder_Swap(OBMol.getCPtr(mol), a, b, c, d);
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool CorrectStereoBonds(OBMol mol) {
    bool ret = openbabel_csharpPINVOKE.OBBuilder_CorrectStereoBonds(OBMol.getCPtr(mol));
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool CorrectStereoAtoms(OBMol mol, bool warn) {
    bool ret = openbabel_csharpPINVOKE.OBBuilder_CorrectStereoAtoms__SWIG_0(OBMol.getCPtr(mol), warn);
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool CorrectStereoAtoms(OBMol mol) {
    bool ret = openbabel_csharpPINVOKE.OBBuilder_CorrectStereoAtoms__SWIG_1(OBMol.getCPtr(mol));
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The atom id goes through as an unsigned value, unlike the int indices used by Connect and
  /// Swap.
  /// </summary>
  public static bool IsSpiroAtom(uint atomId, OBMol mol) {
    bool ret = openbabel_csharpPINVOKE.OBBuilder_IsSpiroAtom(atomId, OBMol.getCPtr(mol));
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OBBitVec GetFragment(OBAtom atom) {
    // The returned bit vector wrapper takes ownership of the native result.
    OBBitVec ret = new OBBitVec(openbabel_csharpPINVOKE.OBBuilder_GetFragment(OBAtom.getCPtr(atom)), true);
    return ret;
  }

  /// <summary>
  /// Passes the fragment by handle and returns nothing; any result stays in the native object
  /// behind that handle.
  /// </summary>
  public static void AddNbrs(OBBitVec fragment, OBAtom atom) {
    openbabel_csharpPINVOKE.OBBuilder_AddNbrs(OBBitVec.getCPtr(fragment), OBAtom.getCPtr(atom));
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

} // namespace OpenBabel
