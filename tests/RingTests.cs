/*
 * Checks ring objects built from atom paths or bit sets: their members, root atom, parent, type,
 * copies, and the state of a ring made where a freed one stood. It also covers ring centres and
 * normals on built benzene, ring data containers, ring search and typing, aromatic flags and
 * steps, SMARTS matching with a null pattern, and null arguments. Path and Atom turn plain indexes
 * into a native vector and atoms. NativeOutput points the process's file descriptor 1 at a
 * temporary file through libc calls, so text printed by native code can be compared as a string.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using OpenBabel;
using Xunit;

namespace OpenBabel.Tests {

  public class RingTests {
    static VectorInt Path(params int[] atoms) {
      VectorInt path = new VectorInt();
      foreach (int a in atoms) path.Add(a);
      return path;
    }

    static OBAtom Atom(OBMol mol, uint idx) {
      // A depth-first walk started at idx yields that atom first, so a single MoveNext lands on
      // it.
      OBMolAtomDFSIter it = new OBMolAtomDFSIter(mol, (int)idx);
      it.MoveNext();
      return it.Current;
    }

    [Fact]
    public void RingFromAPathReportsItsSizeAndMembers() {
      OBMol benzene = Molecules.Benzene();
      OBRing ring = new OBRing(Path(1, 2, 3, 4, 5, 6), 13);
      Assert.Equal(6u, ring.Size());
      Assert.Equal(6u, ring.PathSize());
      // _path holds the atoms as given, so element 3 is atom 4.
      Assert.Equal(4, ring._path[3]);
      Assert.True(ring.IsInRing(6));
      Assert.False(ring.IsInRing(7));
      // C3 lies on the path, while H9 does not.
      Assert.True(ring.IsMember(Atom(benzene, 3)));
      Assert.False(ring.IsMember(Atom(benzene, 9)));
      OBMolBondIter bonds = new OBMolBondIter(benzene);
      bonds.MoveNext();
      // The first two bonds added to benzene are C1=C2, which is in the ring, and C1-H7, which is
      // not.
      Assert.True(ring.IsMember(bonds.Current));
      bonds.MoveNext();
      Assert.False(ring.IsMember(bonds.Current));
      // In a ring with a heteroatom, the root atom is the heteroatom: pyridine's N 4.
      OBMol pyridine = Molecules.Make(new[] { 6, 6, 6, 7, 6, 6 },
        new[] { 1, 2, 2 }, new[] { 2, 3, 1 }, new[] { 3, 4, 2 }, new[] { 4, 5, 1 }, new[] { 5, 6, 2 }, new[] { 6, 1, 1 });
      // With the same path laid on pyridine, the root atom is 4, the nitrogen.
      ring.SetParent(pyridine);
      Assert.Equal(4u, ring.GetRootAtom());
      // GetParent returns pyridine, whose six atoms the walk counts.
      OBMolAtomBFSIter parentAtoms = new OBMolAtomBFSIter(ring.GetParent());
      int n = 0;
      while (parentAtoms.MoveNext()) n++;
      Assert.Equal(6, n);
      ring.SetType("myring");
      Assert.Equal("myring", ring.GetRingType());
      Assert.Equal(6u, new OBRing(ring).Size());
      OBBitVec set = new OBBitVec();
      set.SetBitOn(2);
      // The set has only bit 2 on, and _pathset keeps it.
      OBRing fromSet = new OBRing(Path(2), set);
      Assert.True(fromSet._pathset.BitIsSet(2));
      Assert.Equal(0u, new OBRing().Size());
      // A ring made where a freed one stood has neither its parent nor its type.
      foreach (Func<OBRing> make in new Func<OBRing>[] { () => new OBRing(), () => new OBRing(Path(1, 2, 3), 4), () => new OBRing(Path(2), set) }) {
        OBRing used = new OBRing(Path(1, 2, 3), 4);
        used.SetParent(pyridine);
        used.SetType("stale");
        used.Dispose();
        OBRing fresh = make();
        // Every constructor form is checked: default, path with a number, and path with a set.
        Assert.Null(fresh.GetParent());
        Assert.Equal("", fresh.GetRingType());
      }
    }

    [Fact]
    public void CenterAndNormalOfBuiltBenzene() {
      OBMol benzene = Molecules.Benzene();
      new OBBuilder().Build(benzene);
      OBRing ring = new OBMolRingIter(benzene).__ref__();
      OBVector3 center = new OBVector3(0, 0, 0), n1 = new OBVector3(0, 0, 0), n2 = new OBVector3(0, 0, 0);
      // The call fills the centre and two normals, and reports success.
      Assert.True(ring.findCenterAndNormal(center, n1, n2));
      OBVector3[] c = Enumerable.Range(1, 6).Select(i => Atom(benzene, (uint)i).GetVector()).ToArray();
      // The centre matches the mean of the six carbons in x and z.
      Assert.Equal(c.Average(v => v.GetX()), center.GetX(), 6);
      Assert.Equal(c.Average(v => v.GetZ()), center.GetZ(), 6);
      // n1 has unit length.
      Assert.Equal(1.0, Math.Sqrt(n1.GetX() * n1.GetX() + n1.GetY() * n1.GetY() + n1.GetZ() * n1.GetZ()), 6);
      double dot = n1.GetX() * (c[1].GetX() - c[0].GetX()) + n1.GetY() * (c[1].GetY() - c[0].GetY()) + n1.GetZ() * (c[1].GetZ() - c[0].GetZ());
      // n1 is perpendicular to the C1-C2 bond, within 0.1.
      Assert.InRange(dot, -0.1, 0.1);
      // n2 points opposite to n1, as checked on the y component.
      Assert.Equal(-n1.GetY(), n2.GetY(), 6);
      Assert.Throws<ArgumentNullException>(() => ring.findCenterAndNormal(null, n1, n2));
    }

    [Fact]
    public void RingDataGivesBackItsRings() {
      OBRing first = new OBRing(Path(1, 2, 3), 4), second = new OBRing(Path(1, 2, 3, 4), 5), third = new OBRing(Path(1, 2, 3, 4, 5), 6);
      VectorpRing rings = new VectorpRing();
      rings.Add(first);
      rings.Add(second);
      OBRingData data = new OBRingData();
      data.SetData(rings);
      // PushBack appends after the two rings given to SetData, which gives sizes 3, 4, 5.
      data.PushBack(third);
      VectorpRing back = data.GetData();
      Assert.Equal(new uint[] { 3, 4, 5 }, Enumerable.Range(0, back.Count).Select(i => back[i].Size()));
      // The copy holds all three rings, and its second ring has 4 atoms.
      OBRingData copy = new OBRingData(data);
      Assert.Equal(3, copy.GetData().Count);
      Assert.Equal(4u, copy.GetData()[1].Size());
      Assert.Throws<ArgumentNullException>(() => data.SetData(null));
      // The data holds copies: freeing it and then the rings it was given frees each ring once.
      copy.Dispose();
      data.Dispose();
      foreach (OBRing r in new[] { first, second, third }) r.Dispose();
    }

    [DllImport("libc")] static extern int dup(int fd);
    [DllImport("libc")] static extern int dup2(int fd, int fd2);
    [DllImport("libc")] static extern int close(int fd);
    [DllImport("libc")] static extern int fflush(IntPtr stream);
    [DllImport("libc")] static extern int open(string path, int flags);

    // What native code writes to its standard output while action runs.
    static string NativeOutput(Action action) {
      string file = System.IO.Path.GetTempFileName();
      // Flushing all C streams first keeps earlier buffered output out of the file.
      fflush(IntPtr.Zero);
      // dup(1) saves the real standard output. The temporary file already exists, so it is opened
      // with flag 1, write-only, and no create flag.
      int saved = dup(1), fd = open(file, 1);
      // Descriptor 1 now points at the file, so the extra descriptor can be closed.
      dup2(fd, 1);
      close(fd);
      try {
        action();
      } finally {
        // The flush inside finally moves buffered text into the file before standard output is
        // restored, even if action throws.
        fflush(IntPtr.Zero);
        dup2(saved, 1);
        close(saved);
      }
      // The file is read only after standard output is restored.
      return File.ReadAllText(file);
    }

    [Fact]
    public void RingSearchOverTheClosureBondFindsTheRing() {
      OBMol benzene = Molecules.Benzene();
      OBRingSearch search = new OBRingSearch();
      OBMolBondIter bonds = new OBMolBondIter(benzene);
      // Bonds are numbered as added; C6-C1, the eleventh, closes the ring.
      while (bonds.MoveNext()) if (bonds.Current.GetIdx() == 10) search.AddRingFromClosure(benzene, bonds.Current);
      search.SortRings();
      search.RemoveRedundant(0);
      // WriteRings prints each ring's atoms in brackets, and only the one ring is expected.
      Assert.Equal("[ 1 2 3 4 5 6 ]", NativeOutput(search.WriteRings).Trim());
      Assert.NotNull(search.BeginRings());
      Assert.NotNull(search.EndRings());
      Assert.Throws<ArgumentNullException>(() => search.SaveUniqueRing(null, null));
    }

    [Fact]
    public void RingTyperNamesBenzenesRing() {
      OBMol benzene = Molecules.Benzene();
      // AssignTypes names the six-carbon aromatic ring "benzene".
      new OBRingTyper().AssignTypes(benzene);
      Assert.Equal("benzene", new OBMolRingIter(benzene).__ref__().GetRingType());
    }

    [Fact]
    public void AromaticFlagsMarkBenzeneButNotCyclohexane() {
      OBAromaticTyper typer = new OBAromaticTyper();
      OBMol benzene = Molecules.Benzene(), cyclohexane = Molecules.Cyclohexane();
      typer.AssignAromaticFlags(benzene);
      typer.AssignAromaticFlags(cyclohexane);
      // Benzene's ring is flagged aromatic, while cyclohexane's all-single ring is not.
      Assert.True(new OBMolRingIter(benzene).__ref__().IsAromatic());
      Assert.False(new OBMolRingIter(cyclohexane).__ref__().IsAromatic());
      Assert.Throws<ArgumentNullException>(() => typer.AssignAromaticFlags(null));
    }

    [Fact]
    public void RemovedAromaticityStepsRunThePerceptionAndTraverseCycleAnswersForTheAtom() {
      OBAromaticTyper typer = new OBAromaticTyper();
      OBMol benzene = Molecules.Benzene(), cyclohexane = Molecules.Cyclohexane();
      // These steps run on benzene with no assertion, so they only need to return.
      typer.SelectRootAtoms(benzene);
      typer.SelectRootAtoms(benzene, true);
      typer.ExcludeSmallRing(benzene);
      typer.PropagatePotentialAromatic(Atom(benzene, 1));
      typer.CheckAromaticity(Atom(benzene, 1), 6);
      // Nothing in the API makes a std::pair<int,int>: the test hands native memory of its size.
      SWIGTYPE_p_std__pairT_int_int_t er = (SWIGTYPE_p_std__pairT_int_int_t)Activator.CreateInstance(typeof(SWIGTYPE_p_std__pairT_int_int_t),
        BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { Marshal.AllocHGlobal(8), false }, null);
      // TraverseCycle is true for the ring bond C1-C2 and false for C1-H7 and for cyclohexane's
      // C1-C2.
      Assert.True(typer.TraverseCycle(Atom(benzene, 1), Atom(benzene, 2), null, er, 0));
      Assert.False(typer.TraverseCycle(Atom(benzene, 1), Atom(benzene, 7), null, er, 0));
      Assert.False(typer.TraverseCycle(Atom(cyclohexane, 1), Atom(cyclohexane, 2), null, er, 0));
      Assert.Throws<ArgumentNullException>(() => typer.TraverseCycle(null, Atom(benzene, 2), null, null, 0));
    }

    [Fact]
    public void SmartsMatchWithTheNullPatternAnswersFalseAndLeavesTheListEmpty() {
      OBMol benzene = Molecules.Benzene();
      VectorVecInt matches = new VectorVecInt();
      OBSmartsMatcher matcher = new OBSmartsMatcher();
      // A null pattern gives false with or without the fourth argument, and the list stays empty.
      Assert.False(matcher.match(benzene, null, matches));
      Assert.False(matcher.match(benzene, null, matches, true));
      Assert.Equal(0, matches.Count);
      // A null list throws even though a null pattern alone is accepted.
      Assert.Throws<ArgumentNullException>(() => matcher.match(benzene, null, null));
      Assert.Throws<ArgumentNullException>(() => new OBSSMatch(null, null));
    }

    [Fact]
    public void NullPathThrowsArgumentNullException() {
      Assert.Throws<ArgumentNullException>(() => new OBRing(null, 6));
      Assert.Throws<ArgumentNullException>(() => new OBRing((OBRing)null));
    }
  }
}
