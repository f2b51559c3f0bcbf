/*
 * Manages one native space-group object through a handle. The public constructor creates and owns
 * a new native object, while GetSpaceGroup and Find wrap existing ones without owning them.
 * Setters and getters forward the handle to openbabel_csharpPINVOKE, and Dispose, called directly
 * or from the finalizer, deletes the native object only when owned.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

public class SpaceGroup : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for wrappers that must delete their native object; Dispose clears it first, so the
  /// delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal SpaceGroup(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SpaceGroup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose if it was never called, so an owned native object is still freed when the wrapper
  /// is collected.
  /// </summary>
  ~SpaceGroup() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_SpaceGroup(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls no-ops; borrowed wrappers skip the delete
        // but are still zeroed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SpaceGroup() : this(openbabel_csharpPINVOKE.new_SpaceGroup(), true) {
  }

  public void SetHMName(string name) {
    openbabel_csharpPINVOKE.SpaceGroup_SetHMName__SWIG_0(swigCPtr, name);
  }

  public void SetHallName(string name) {
    openbabel_csharpPINVOKE.SpaceGroup_SetHallName__SWIG_0(swigCPtr, name);
  }

  public void SetId(uint n) {
    openbabel_csharpPINVOKE.SpaceGroup_SetId(swigCPtr, n);
  }

  public void AddTransform(string s) {
    openbabel_csharpPINVOKE.SpaceGroup_AddTransform(swigCPtr, s);
    // An error raised natively while adding the transform is held as pending and rethrown here as
    // a .NET exception.
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetHMName() {
    string ret = openbabel_csharpPINVOKE.SpaceGroup_GetHMName(swigCPtr);
    return ret;
  }

  public string GetHallName() {
    string ret = openbabel_csharpPINVOKE.SpaceGroup_GetHallName(swigCPtr);
    return ret;
  }

  public uint GetId() {
    uint ret = openbabel_csharpPINVOKE.SpaceGroup_GetId(swigCPtr);
    return ret;
  }

  public uint GetOriginAlternative() {
    uint ret = openbabel_csharpPINVOKE.SpaceGroup_GetOriginAlternative(swigCPtr);
    return ret;
  }

  public static SpaceGroup GetSpaceGroup(string name) {
    IntPtr cPtr = openbabel_csharpPINVOKE.SpaceGroup_GetSpaceGroup__SWIG_0(name);
    // A zero pointer means no match and yields null; otherwise the wrapper borrows the native
    // object, so disposing it never deletes it.
    SpaceGroup ret = (cPtr == IntPtr.Zero) ? null : new SpaceGroup(cPtr, false);
    return ret;
  }

  public static SpaceGroup GetSpaceGroup(uint id) {
    IntPtr cPtr = openbabel_csharpPINVOKE.SpaceGroup_GetSpaceGroup__SWIG_2(id);
    SpaceGroup ret = (cPtr == IntPtr.Zero) ? null : new SpaceGroup(cPtr, false);
    return ret;
  }

  public static SpaceGroup Find(SpaceGroup group) {
    // A null group is passed as a zero pointer; the result is a borrowed wrapper or null, as in
    // GetSpaceGroup.
    IntPtr cPtr = openbabel_csharpPINVOKE.SpaceGroup_Find(SpaceGroup.getCPtr(group));
    SpaceGroup ret = (cPtr == IntPtr.Zero) ? null : new SpaceGroup(cPtr, false);
    return ret;
  }

  public bool IsValid() {
    bool ret = openbabel_csharpPINVOKE.SpaceGroup_IsValid(swigCPtr);
    return ret;
  }

}

}
