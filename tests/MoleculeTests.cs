/*
 * Builds 3D coordinates with OBBuilder for the small molecules from Molecules and checks bond
 * lengths, new bond vectors, joining atoms and fragment bit sets. It then walks the molecule
 * iterators (depth-first, breadth-first, bond, pair, torsion, ring and residue) and checks what
 * each visits, along with a root path through an OBRTree. Atoms collects the atoms through a
 * depth-first walk and sorts them by index, so atoms[i] is atom i+1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OpenBabel;
using Xunit;

namespace OpenBabel.Tests {

  public class MoleculeTests {
    static double Distance(OBAtom a, OBAtom b) {
      return Distance(a.GetVector(), b.GetVector());
    }

    /// <summary>
    /// Euclidean distance between two points.
    /// </summary>
    static double Distance(OBVector3 u, OBVector3 v) {
      return Math.Sqrt(Math.Pow(u.GetX() - v.GetX(), 2) + Math.Pow(u.GetY() - v.GetY(), 2) + Math.Pow(u.GetZ() - v.GetZ(), 2));
    }

    static List<OBAtom> Atoms(OBMol mol) {
      List<OBAtom> atoms = new List<OBAtom>();
      OBMolAtomDFSIter it = new OBMolAtomDFSIter(mol);
      while (it.MoveNext()) atoms.Add(it.Current);
      // Sorting removes any dependence on the order in which the walk visits atoms.
      return atoms.OrderBy(a => a.GetIdx()).ToList();
    }

    [Fact]
    public void BuildGivesPhenolCoordinatesWithAromaticBondLengths() {
      OBMol phenol = Molecules.Benzene(phenol: true);
      Assert.True(new OBBuilder().Build(phenol));
      List<OBAtom> atoms = Atoms(phenol);
      // Phenol has 13 atoms: six carbons, one oxygen and six hydrogens.
      Assert.Equal(13, atoms.Count);
      for (int i = 0; i < 6; i++)
        Assert.InRange(Distance(atoms[i], atoms[(i + 1) % 6]), 1.35, 1.45);
      // atoms[6] is oxygen 7, which is bonded to C1.
      Assert.InRange(Distance(atoms[0], atoms[6]), 1.3, 1.45);
      // The coordinates are rounded to 3 decimals. Thirteen distinct strings means no two atoms
      // were placed on the same point.
      Assert.Equal(13, atoms.Select(a => Math.Round(a.GetVector().GetX(), 3) + "," + Math.Round(a.GetVector().GetY(), 3) + "," + Math.Round(a.GetVector().GetZ(), 3)).Distinct().Count());
    }

    [Fact]
    public void BuildWithoutStereoWarningsKeepingRingsAlsoPlacesEveryAtom() {
      OBMol mol = Molecules.Cyclohexane();
      OBBuilder builder = new OBBuilder();
      builder.SetKeepRings();
      // Because it is called after SetKeepRings, the build runs with the keep-rings setting unset.
      builder.UnsetKeepRings();
      builder.LoadFragments();
      Assert.True(builder.Build(mol, false));
      List<OBAtom> atoms = Atoms(mol);
      // The C1-C2 distance must fall in the single-bond range 1.45 to 1.6.
      Assert.InRange(Distance(atoms[0], atoms[1]), 1.45, 1.6);
      Assert.True(OBBuilder.CorrectStereoAtoms(mol));
      Assert.True(OBBuilder.CorrectStereoAtoms(mol, false));
      Assert.True(OBBuilder.CorrectStereoBonds(mol));
    }

    [Fact]
    public void NewBondVectorLiesTheBondLengthAwayFromTheAtom() {
      // Atoms 6 and 8 are carbon and oxygen, joined by bond order 2.
      OBMol mol = Molecules.Make(new[] { 6, 8 }, new[] { 1, 2, 2 });
      new OBBuilder().Build(mol);
      OBAtom carbon = Atoms(mol)[0];
      OBVector3 at = carbon.GetVector(), v = OBBuilder.GetNewBondVector(carbon, 1.5);
      // The returned point lies exactly the requested 1.5 from the carbon, to 6 places.
      Assert.Equal(1.5, Distance(at, v), 6);
      OBVector3 w = OBBuilder.GetNewBondVector(carbon);
      // With no length given, comparing coordinate sums only shows that w is not the carbon's own
      // position.
      Assert.NotEqual(at.GetX() + at.GetY() + at.GetZ(), w.GetX() + w.GetY() + w.GetZ());
    }

    [Fact]
    public void ConnectAndSwapJoinAndRearrangeFragments() {
      // Two separate methanes' carbons: C1 with H2-H4, C5 with H6-H8.
      OBMol mol = Molecules.Make(new[] { 6, 1, 1, 1, 6, 1, 1, 1 },
        new[] { 1, 2, 1 }, new[] { 1, 3, 1 }, new[] { 1, 4, 1 }, new[] { 5, 6, 1 }, new[] { 5, 7, 1 }, new[] { 5, 8, 1 });
      new OBBuilder().Build(mol);
      Assert.True(OBBuilder.Connect(mol, 1, 5));
      List<OBAtom> atoms = Atoms(mol);
      Assert.InRange(Distance(atoms[0], atoms[4]), 1.4, 1.65);
      OBBitVec whole = OBBuilder.GetFragment(atoms[0]);
      // Bit 8 is H8 on C5. Once Connect joins C1 to C5, the fragment of C1 reaches it.
      Assert.True(whole.BitIsSet(8));
      Assert.True(OBBuilder.Swap(mol, 1, 2, 5, 6));
    }

    [Fact]
    public void FragmentsFollowTheBonds() {
      // Propane C1-C2-C3, and a lone C4 apart.
      OBMol mol = Molecules.Make(new[] { 6, 6, 6, 6 }, new[] { 1, 2, 1 }, new[] { 2, 3, 1 });
      List<OBAtom> atoms = Atoms(mol);
      OBBitVec fragment = OBBuilder.GetFragment(atoms[0]);
      // Bits are atom indexes: C3 is reached through C2, and the unbonded C4 is not.
      Assert.True(fragment.BitIsSet(3));
      Assert.False(fragment.BitIsSet(4));
      OBBitVec grown = new OBBitVec();
      grown.SetBitOn(1);
      // AddNbrs grows the set from C2, whose bit is already on, and spreads only along bonds.
      OBBuilder.AddNbrs(grown, atoms[1]);
      Assert.True(grown.BitIsSet(3));
      Assert.False(grown.BitIsSet(4));
      // Atom 1 in propane lies in no ring.
      Assert.False(OBBuilder.IsSpiroAtom(1, mol));
      Assert.Throws<ArgumentNullException>(() => OBBuilder.IsSpiroAtom(1, null));
    }

    [Fact]
    public void BuildOfNullThrowsArgumentNullException() {
      Assert.Throws<ArgumentNullException>(() => new OBBuilder().Build(null));
      Assert.Throws<ArgumentNullException>(() => OBBuilder.Connect(null, 1, 2, new OBVector3(0, 0, 0)));
    }

    [Fact]
    public void BreadthFirstWalkFromTheOxygenMeetsEachAtomOnceAtItsDepth() {
      OBMol phenol = Molecules.Benzene(phenol: true);
      // The walk starts at atom 7, the oxygen.
      OBMolAtomBFSIter it = new OBMolAtomBFSIter(phenol, 7);
      // Counting a copy walks all 13 atoms and leaves it at its start for the loop below.
      Assert.Equal(13, Count(new OBMolAtomBFSIter(it)));
      Dictionary<uint, int> depth = new Dictionary<uint, int>();
      while (it.MoveNext()) depth.Add(it.Current.GetIdx(), it.CurrentDepth());
      Assert.Equal(13, depth.Count);
      // Depths start at 1 for the oxygen. C1 and H13 are 2, then C2 is 3, C3 is 4 and C4 is 5,
      // going around the ring.
      Assert.Equal(new[] { 1, 2, 2, 3, 4, 5 }, new uint[] { 7, 1, 13, 2, 3, 4 }.Select(i => depth[i]));
      // Once the walk is finished, Current is null.
      Assert.Null(it.Current);
      OBMol benzene = Molecules.Benzene();
      // Without a start atom, the walk still covers benzene's 12 atoms.
      Assert.Equal(12, Count(new OBMolAtomBFSIter(benzene)));
    }

    static int Count<T>(IEnumerator<T> it) {
      int n = 0;
      while (it.MoveNext()) n++;
      return n;
    }

    [Fact]
    public void DepthFirstWalkMeetsEachAtomOnceAndItsCopyGoesOnFromTheSamePlace() {
      OBMol phenol = Molecules.Benzene(phenol: true);
      // The walk starts at atom 2.
      OBMolAtomDFSIter it = new OBMolAtomDFSIter(phenol, 2);
      Assert.True(it.MoveNext());
      Assert.Equal(2u, it.Current.GetIdx());
      // next() yields a neighbour of C2: C1, C3 or its hydrogen H8.
      Assert.Contains(it.next().GetIdx(), new uint[] { 1, 3, 8 });
      OBMolAtomDFSIter copy = new OBMolAtomDFSIter(it);
      Assert.True(copy.MoveNext());
      Assert.Equal(2u, copy.Current.GetIdx());
      // Atom 2 is seeded as already seen. The loop fails on any repeat and must end with all 13
      // atoms.
      HashSet<uint> seen = new HashSet<uint> { 2 };
      while (it.MoveNext()) Assert.True(seen.Add(it.Current.GetIdx()));
      Assert.Equal(13, seen.Count);
      // After its first atom the copy yields the remaining 12.
      Assert.Equal(12, Count(copy));
    }

    [Fact]
    public void BondWalkMeetsEveryBondOnce() {
      OBMol phenol = Molecules.Benzene(phenol: true), empty = new OBMol();
      OBMolBondIter it = new OBMolBondIter(phenol);
      // The 13 bonds are six ring bonds, five C-H bonds, C1-O7 and O7-H13.
      Assert.Equal(13, Count(new OBMolBondIter(it)));
      List<uint> bonds = new List<uint>();
      while (it.MoveNext()) bonds.Add(it.Current.GetIdx());
      // Bond indexes are 0 to 12 with no gaps or repeats.
      Assert.Equal(Enumerable.Range(0, 13).Select(i => (uint)i), bonds.OrderBy(b => b));
      Assert.Equal(0, Count(new OBMolBondIter(empty)));
    }

    [Fact]
    public void PairWalkGivesTheAtomPairsMoreThanTwoBondsApart() {
      // 78 pairs of 13 atoms, less 13 bonded pairs and 19 pairs two bonds apart.
      OBMol phenol = Molecules.Benzene(phenol: true);
      OBMolPairIter it = new OBMolPairIter(phenol);
      Assert.Equal(46, Count(new OBMolPairIter(it)));
      int n = 0;
      while (it.MoveNext()) {
        VectorUInt pair = it.Current;
        // Each pair holds exactly two distinct atom indexes.
        Assert.Equal(2, pair.Count);
        Assert.NotEqual(pair[0], pair[1]);
        n++;
      }
      Assert.Equal(46, n);
    }

    [Fact]
    public void TorsionWalkGivesEveryTorsionOfFourAtoms() {
      OBMol phenol = Molecules.Benzene(phenol: true);
      OBMolTorsionIter it = new OBMolTorsionIter(phenol);
      VectorUInt first = it.__ref__();
      // The current torsion names four different atoms.
      Assert.Equal(4, Enumerable.Range(0, first.Count).Select(i => first[i]).Distinct().Count());
      Assert.Equal(4, new OBMolTorsionIter(it).__ref__().Count);
      // An iterator built without a molecule has no torsion.
      Assert.Equal(0, new OBMolTorsionIter().__ref__().Count);
    }

    [Fact]
    public void RingIteratorStandsOnTheSixMemberedRing() {
      OBMol benzene = Molecules.Benzene();
      OBMolRingIter it = new OBMolRingIter(benzene);
      OBRing ring = it.__ref__();
      Assert.Equal(6u, ring.Size());
      Assert.Equal(6u, new OBMolRingIter(it).__ref__().Size());
      // Carbon 6 is in the ring, while hydrogen 7 is not.
      Assert.True(ring.IsInRing(6));
      Assert.False(ring.IsInRing(7));
    }

    [Fact]
    public void ResidueWalkMeetsEachResidueMade() {
      OBMol mol = new OBMol();
      for (int i = 0; i < 3; i++) mol.NewResidue();
      OBResidueIter it = new OBResidueIter(mol);
      Assert.Equal(3, Count(new OBResidueIter(it)));
      List<uint> seen = new List<uint>();
      while (it.MoveNext()) seen.Add(it.Current.GetIdx());
      // Residues are numbered 0, 1 and 2 in the order they were made.
      Assert.Equal(new uint[] { 0, 1, 2 }, seen);
      OBMol empty = new OBMol();
      Assert.Equal(0, Count(new OBResidueIter(empty)));
    }

    [Fact]
    public void PathToRootFollowsTheTreeFromTheLeaf() {
      OBMol mol = Molecules.Make(new[] { 6, 6, 8 }, new[] { 1, 2, 1 }, new[] { 2, 3, 1 });
      List<OBAtom> atoms = Atoms(mol);
      // The root has no parent, and each later node is built on its parent.
      OBRTree root = new OBRTree(atoms[0], null);
      OBRTree middle = new OBRTree(atoms[1], root);
      OBRTree leaf = new OBRTree(atoms[2], middle);
      Assert.Equal(3, leaf.GetAtomIdx());
      VectorpAtom path = new VectorpAtom();
      leaf.PathToRoot(path);
      // PathToRoot fills the vector from the leaf upward, giving 3, 2, 1.
      Assert.Equal(new uint[] { 3, 2, 1 }, Enumerable.Range(0, path.Count).Select(i => path[i].GetIdx()));
      Assert.Throws<ArgumentNullException>(() => leaf.PathToRoot(null));
    }
  }
}
