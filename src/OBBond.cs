namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A bond of a molecule, owned by the molecule.
/// </summary>
public class OBBond {
  private HandleRef swigCPtr;

  internal OBBond(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OBBond obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public uint GetIdx() {
    uint ret = openbabel_csharpPINVOKE.OBBond_GetIdx(swigCPtr);
    return ret;
  }
}

}
