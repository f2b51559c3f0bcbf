namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// An atom of a molecule. The molecule owns it, so this wrapper never frees it.
/// </summary>
public class OBAtom {
  private HandleRef swigCPtr;

  internal OBAtom(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OBAtom obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void SetAtomicNum(int n) {
    openbabel_csharpPINVOKE.OBAtom_SetAtomicNum(swigCPtr, n);
  }

  public uint GetIdx() {
    uint ret = openbabel_csharpPINVOKE.OBAtom_GetIdx(swigCPtr);
    return ret;
  }

  public OBVector3 GetVector() {
    OBVector3 ret = new OBVector3(openbabel_csharpPINVOKE.OBAtom_GetVector(swigCPtr), true);
    return ret;
  }
}

}
