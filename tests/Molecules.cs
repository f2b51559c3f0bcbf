using OpenBabel;

namespace OpenBabel.Tests {

  // Test molecules made as a caller makes them: atoms by atomic number, bonds by 1-based index.
  static class Molecules {
    public static OBMol Make(int[] elements, params int[][] bonds) {
      OBMol mol = new OBMol();
      foreach (int z in elements) mol.NewAtom().SetAtomicNum(z);
      foreach (int[] b in bonds) mol.AddBond(b[0], b[1], b[2]);
      return mol;
    }

    // Carbons 1-6 in a Kekulé ring with hydrogens 7-12 on them; as phenol, O 7 on C1, H 8-12 on C2-C6
    // and H 13 on the oxygen.
    public static OBMol Benzene(bool phenol = false) {
      OBMol mol = Make(phenol ? new[] { 6, 6, 6, 6, 6, 6, 8, 1, 1, 1, 1, 1, 1 } : new[] { 6, 6, 6, 6, 6, 6, 1, 1, 1, 1, 1, 1 });
      for (int i = 1; i <= 6; i++) {
        mol.AddBond(i, i % 6 + 1, i % 2 == 1 ? 2 : 1);
        mol.AddBond(i, i + 6, 1);
      }
      if (phenol) mol.AddBond(7, 13, 1);
      return mol;
    }

    public static OBMol Cyclohexane() {
      OBMol mol = Make(new[] { 6, 6, 6, 6, 6, 6 });
      for (int i = 1; i <= 6; i++) mol.AddBond(i, i % 6 + 1, 1);
      for (int i = 1; i <= 6; i++) {
        for (int h = 0; h < 2; h++) {
          mol.NewAtom().SetAtomicNum(1);
          mol.AddBond(i, 7 + 2 * (i - 1) + h, 1);
        }
      }
      return mol;
    }
  }
}
