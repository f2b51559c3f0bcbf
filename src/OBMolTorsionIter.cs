/*
 * Wraps a native torsion iterator over an OBMol as a disposable handle with no .NET enumerator
 * support. The torsion under the cursor is read with __ref__, and whether the native iterator is
 * freed depends on the ownership flag set at construction.
 */
namespace OpenBabel {
using System;
using System.Runtime.InteropServices;

public class OBMolTorsionIter : IDisposable {
	private HandleRef swigCPtr;
	protected bool swigCMemOwn;

	internal OBMolTorsionIter(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	internal static HandleRef getCPtr(OBMolTorsionIter obj) {
		// Passing null produces a zero handle for the native call.
		return obj != null ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
	}

	~OBMolTorsionIter() {
	  Dispose();
	}

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_OBMolTorsionIter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }



	public OBMolTorsionIter() : this(openbabel_csharpPINVOKE.new_OBMolTorsionIter__SWIG_0(), true) {
	}

	public OBMolTorsionIter(OBMol mol) : this(openbabel_csharpPINVOKE.new_OBMolTorsionIter__SWIG_1(OBMol.getCPtr(mol)), true) {
	}

	public OBMolTorsionIter(OBMolTorsionIter ai) : this(openbabel_csharpPINVOKE.new_OBMolTorsionIter__SWIG_2(OBMolTorsionIter.getCPtr(ai)), true) {
	  if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
	}

	public VectorUInt __ref__() {
		// The returned VectorUInt owns its native vector, so disposing it frees that memory,
		// unlike the non-owning wrappers returned for atoms and rings.
		VectorUInt ret = new VectorUInt(openbabel_csharpPINVOKE.OBMolTorsionIter___ref__(swigCPtr), true);
		return ret;
	}

}

}
