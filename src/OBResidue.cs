namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A residue of a molecule, owned by the molecule.
/// </summary>
public class OBResidue {
  private HandleRef swigCPtr;

  internal OBResidue(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OBResidue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public uint GetIdx() {
    uint ret = openbabel_csharpPINVOKE.OBResidue_GetIdx(swigCPtr);
    return ret;
  }
}

}
