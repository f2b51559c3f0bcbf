/*
 * Wraps a native ring iterator over an OBMol without implementing any .NET enumerator interface.
 * Callers construct, copy and dispose it, and read the current ring through __ref__.
 */
namespace OpenBabel {
using System;
using System.Runtime.InteropServices;

public class OBMolRingIter : IDisposable {
	private HandleRef swigCPtr;
	protected bool swigCMemOwn;

	internal OBMolRingIter(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	internal static HandleRef getCPtr(OBMolRingIter obj) {
		return obj != null ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
	}

	~OBMolRingIter() {
	  Dispose();
	}

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_OBMolRingIter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }



	public OBMolRingIter() : this(openbabel_csharpPINVOKE.new_OBMolRingIter__SWIG_0(), true) {
	}

	public OBMolRingIter(OBMol mol) : this(openbabel_csharpPINVOKE.new_OBMolRingIter__SWIG_1(OBMol.getCPtr(mol)), true) {
	}

	public OBMolRingIter(OBMolRingIter ri) : this(openbabel_csharpPINVOKE.new_OBMolRingIter__SWIG_2(OBMolRingIter.getCPtr(ri)), true) {
	  // A failure raised natively while copying is rethrown here as a .NET exception.
	  if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
	}

	public OBRing __ref__() {
		// The OBRing wrapper does not own the ring, so disposing it leaves the native ring alive.
		OBRing ret = new OBRing(openbabel_csharpPINVOKE.OBMolRingIter___ref__(swigCPtr), false);
		return ret;
	}

}

}
