/*
 * Uses the bindings end to end. It inverts a 3x3 matrix and checks a random rotation, counts a
 * warning through a message handler, then builds methanol atom by atom and prints each atom's
 * coordinates in breadth-first order.
 */
using System;
using OpenBabel;

// Uses the bindings as a caller would and prints what Open Babel computed.
class Program {
  static void Main() {
    // The determinant is the same whether the vectors are read as rows or as columns: 2*(1*1-3*0)
    // - 1*(0*1-3*1) + 0 = 2 + 3 = 5, so the matrix can be inverted.
    OBMatrix3x3 m = new OBMatrix3x3(new OBVector3(2, 1, 0), new OBVector3(0, 1, 3), new OBVector3(1, 0, 1));
    OBMatrix3x3 inv = m.inverse();
    Console.WriteLine("determinant: {0}", m.determinant());
    Console.WriteLine("inverse, first row: {0:F3} {1:F3} {2:F3}", inv.Get(0, 0), inv.Get(0, 1), inv.Get(0, 2));

    OBMatrix3x3 rotation = new OBMatrix3x3();
    rotation.randomRotation(new OBRandom());
    Console.WriteLine("random rotation: orthogonal {0}, determinant {1:F6}", rotation.isOrthogonal(), rotation.determinant());

    OBMessageHandler log = new OBMessageHandler();
    log.SetOutputLevel(OBMessageLevel.obError);
    log.ThrowError("Example", "a warning to count", OBMessageLevel.obWarning);
    Console.WriteLine(log.GetMessageSummary().Trim());

    // Methanol with explicit hydrogens: C1, O2, H3-H5 on the carbon, H6 on the oxygen.
    OBMol mol = new OBMol();
    foreach (int z in new[] { 6, 8, 1, 1, 1, 1 }) mol.NewAtom().SetAtomicNum(z);
    // AddBond takes the 1-based indices the atoms got in creation order, so each atom must exist
    // before a bond names it.
    foreach (int[] b in new[] { new[] { 1, 2 }, new[] { 1, 3 }, new[] { 1, 4 }, new[] { 1, 5 }, new[] { 2, 6 } }) mol.AddBond(b[0], b[1], 1);
    new OBBuilder().Build(mol);
    OBMolAtomBFSIter walk = new OBMolAtomBFSIter(mol);
    while (walk.MoveNext()) {
      OBVector3 v = walk.Current.GetVector();
      Console.WriteLine("atom {0} at depth {1}: {2,7:F3} {3,7:F3} {4,7:F3}", walk.Current.GetIdx(), walk.CurrentDepth(), v.GetX(), v.GetY(), v.GetZ());
    }
  }
}
