/*
 * Checks that the data wrappers give back through native code what they are given. Each test
 * builds an object, sets values and compares what the getters return. Several also check that null
 * inputs throw ArgumentNullException and how Downcast behaves. The space group and fingerprint
 * tests depend on tables and plugins the library finds at run time.
 */
using System;
using System.Linq;
using OpenBabel;
using Xunit;

namespace OpenBabel.Tests {

  public class DataTests {
    static VectorDouble Doubles(params double[] values) {
      VectorDouble v = new VectorDouble();
      foreach (double x in values) v.Add(x);
      return v;
    }

    /// <summary>
    /// Copies by index into a managed array so that Assert.Equal compares contents element by
    /// element.
    /// </summary>
    static double[] Items(VectorDouble v) {
      return Enumerable.Range(0, v.Count).Select(i => v[i]).ToArray();
    }

    [Fact]
    public void DensityOfStatesGivesBackWhatItWasSetWith() {
      OBDOSData dos = new OBDOSData();
      dos.SetData(-4.5, Doubles(-6, -5, -4), Doubles(0.5, 1.5, 2.5), Doubles(0.5, 2, 4.5));
      Assert.Equal(-4.5, dos.GetFermiEnergy());
      Assert.Equal(new[] { -6.0, -5, -4 }, Items(dos.GetEnergies()));
      Assert.Equal(new[] { 0.5, 1.5, 2.5 }, Items(dos.GetDensities()));
      Assert.Equal(new[] { 0.5, 2, 4.5 }, Items(dos.GetIntegration()));
      OBGenericData generic = dos;
      // Downcast builds a second, non-owning wrapper over the same native object, so it reads the
      // same Fermi energy, -4.5.
      Assert.Equal(-4.5, generic.Downcast<OBDOSData>().GetFermiEnergy());
      // A null energies vector is rejected with ArgumentNullException even though the other two
      // arguments are valid empty vectors.
      Assert.Throws<ArgumentNullException>(() => dos.SetData(0, null, Doubles(), Doubles()));
    }

    [Fact]
    public void ElectronicTransitionsGiveBackWhatTheyWereSetWith() {
      OBElectronicTransitionData et = new OBElectronicTransitionData();
      et.SetData(Doubles(250, 310), Doubles(0.1, 0.02));
      et.SetEDipole(Doubles(1.5, 0.3));
      et.SetRotatoryStrengthsVelocity(Doubles(-2, 3));
      et.SetRotatoryStrengthsLength(Doubles(-2.5, 3.5));
      Assert.Equal(new[] { 250.0, 310 }, Items(et.GetWavelengths()));
      Assert.Equal(new[] { 0.1, 0.02 }, Items(et.GetForces()));
      Assert.Equal(new[] { 1.5, 0.3 }, Items(et.GetEDipole()));
      Assert.Equal(new[] { -2.0, 3 }, Items(et.GetRotatoryStrengthsVelocity()));
      Assert.Equal(new[] { -2.5, 3.5 }, Items(((OBGenericData)et).Downcast<OBElectronicTransitionData>().GetRotatoryStrengthsLength()));
    }

    [Fact]
    public void RotationDataGivesBackWhatItWasSetWith() {
      OBRotationData rot = new OBRotationData();
      rot.SetData(OBRotationData.RType.SYMMETRIC, Doubles(5.2, 5.2, 9.8), 3);
      Assert.Equal(new[] { 5.2, 5.2, 9.8 }, Items(rot.GetRotConsts()));
      Assert.Equal(3, rot.GetSymmetryNumber());
      Assert.Equal(OBRotationData.RType.SYMMETRIC, rot.GetRotorType());
      // Downcast on rotation data is expected to throw NotImplementedException rather than return
      // a wrapper.
      Assert.Throws<NotImplementedException>(() => rot.Downcast<OBRotationData>());
    }

    [Fact]
    public void SerialNumbersCopyAndTakeAMap() {
      OBSerialNums serials = new OBSerialNums();
      OBSerialNums copy = new OBSerialNums(serials);
      // The map pointer read from one object is handed straight to the copy, which must still
      // return a non-null map afterwards.
      copy.SetData(serials.GetData());
      Assert.NotNull(copy.GetData());
      Assert.Throws<ArgumentNullException>(() => copy.SetData(null));
      Assert.Throws<ArgumentNullException>(() => new OBSerialNums(null));
      Assert.Throws<NotImplementedException>(() => copy.Downcast<OBSerialNums>());
    }

    [Fact]
    public void OrbitalKeepsItsDataAndDefaultsOccupationAndSymbol() {
      OBOrbital orbital = new OBOrbital();
      orbital.SetData(-10.5, 1, "B2");
      // Boxing into object arrays lets one assertion check a double energy, a double occupation
      // and a string symbol together.
      Assert.Equal(new object[] { -10.5, 1.0, "B2" }, new object[] { orbital.GetEnergy(), orbital.GetOccupation(), orbital.GetSymbol() });
      // With the symbol left out, SetData sets the symbol to "A". With the occupation also left
      // out, the occupation becomes 2.0.
      orbital.SetData(-3, 0);
      Assert.Equal("A", orbital.GetSymbol());
      orbital.SetData(-7);
      Assert.Equal(2.0, orbital.GetOccupation());
      Assert.Throws<ArgumentNullException>(() => orbital.SetData(-1, 2, null));
    }

    [Fact]
    public void ClosedShellOrbitalsSetTheHomo() {
      VectorString symmetries = new VectorString();
      foreach (string s in new[] { "A1", "B1", "A1", "B2" }) symmetries.Add(s);
      OBOrbitalData data = new OBOrbitalData();
      // The last argument, 3, is what GetAlphaHOMO then reports. Loading closed-shell orbitals
      // leaves IsOpenShell false.
      data.LoadClosedShellOrbitals(Doubles(-20, -12, -9, 2), symmetries, 3);
      Assert.Equal(3u, data.GetAlphaHOMO());
      Assert.False(data.IsOpenShell());
      data.SetOpenShell(true);
      data.LoadAlphaOrbitals(Doubles(-20, -12, -9, 2), symmetries, 2);
      data.LoadBetaOrbitals(Doubles(-19, -11, -8, 3), symmetries, 1);
      Assert.Equal(new uint[] { 2, 1 }, new[] { data.GetAlphaHOMO(), data.GetBetaHOMO() });
      Assert.True(data.IsOpenShell());
      data.SetBetaOrbitals(data.GetAlphaOrbitals());
      data.SetAlphaOrbitals(data.GetBetaOrbitals());
      data.SetHOMO(5, 4);
      Assert.Equal(new uint[] { 5, 4 }, new[] { data.GetAlphaHOMO(), data.GetBetaHOMO() });
      // The one-argument SetHOMO sets the alpha HOMO to 6 and the beta HOMO to 0.
      data.SetHOMO(6);
      Assert.Equal(new uint[] { 6, 0 }, new[] { data.GetAlphaHOMO(), data.GetBetaHOMO() });
      Assert.Throws<ArgumentNullException>(() => data.LoadClosedShellOrbitals(null, symmetries, 1));
      Assert.Throws<ArgumentNullException>(() => data.SetAlphaOrbitals(null));
    }

    [Fact]
    public void FreeGridWalksItsPointsInOrderAndEndsInNull() {
      OBFreeGrid grid = new OBFreeGrid();
      // Point i is (i, 2i, 3i) with value 0.5i, so the second point is (2, 4, 6) with value 1.
      for (int i = 1; i <= 3; i++) grid.AddPoint(i, 2 * i, 3 * i, 0.5 * i);
      Assert.Equal(3, grid.NumPoints());
      Assert.NotNull(grid.EndPoints());
      SWIGTYPE_p_std__vectorT_OpenBabel__OBFreeGridPoint_p_t__iterator it = grid.BeginPoints();
      OBFreeGridPoint p = grid.BeginPoint(it);
      for (int i = 1; i <= 3; i++) {
        Assert.Equal(new[] { i, 2.0 * i, 3.0 * i, 0.5 * i }, new[] { p.GetX(), p.GetY(), p.GetZ(), p.GetV() });
        // NextPoint advances the shared iterator it. After the third point it returns null, which
        // the assertion below checks.
        p = grid.NextPoint(it);
      }
      Assert.Null(p);
      Assert.Throws<ArgumentNullException>(() => grid.NextPoint(null));
      OBFreeGridPoint point = new OBFreeGridPoint();
      point.SetX(1);
      point.SetY(2);
      point.SetZ(3);
      point.SetV(4);
      Assert.Equal(new[] { 1.0, 2, 3, 4 }, new[] { point.GetX(), point.GetY(), point.GetZ(), point.GetV() });
    }

    [Fact]
    public void SpaceGroupsComeFromTheInstalledTable() {
      // Lookup by Hermann-Mauguin name and lookup by number both read the installed table. "P
      // 21/c" is number 14, with Hall name "-P 2ybc".
      SpaceGroup p21c = SpaceGroup.GetSpaceGroup("P 21/c");
      Assert.Equal(14u, p21c.GetId());
      Assert.Equal("-P 2ybc", p21c.GetHallName());
      SpaceGroup fm3m = SpaceGroup.GetSpaceGroup(225u);
      Assert.Equal("-F 4 2 3", fm3m.GetHallName());
      Assert.Contains(fm3m.GetHMName(), new[] { "F m -3 m", "F m 3 m" });
      Assert.True(fm3m.IsValid());
      // An unknown name gives null rather than an exception.
      Assert.Null(SpaceGroup.GetSpaceGroup("no such group"));
      SpaceGroup byHall = new SpaceGroup();
      byHall.SetHallName("-P 2ybc");
      // A group with only its Hall name set is enough for Find to return group 14.
      Assert.Equal(14u, SpaceGroup.Find(byHall).GetId());
    }

    [Fact]
    public void SpaceGroupMadeByHandKeepsItsNamesIdAndTransforms() {
      SpaceGroup group = new SpaceGroup();
      group.SetHMName("P -1");
      group.SetId(2);
      group.AddTransform("x,y,z");
      group.AddTransform("-x,-y,-z");
      Assert.Equal("P -1", group.GetHMName());
      Assert.Equal(2u, group.GetId());
      // The origin alternative was never set and reads as 0.
      Assert.Equal(0u, group.GetOriginAlternative());
      // Find resolves the hand-made group, with its name and two transforms, to the table entry
      // with id 2.
      Assert.Equal(2u, SpaceGroup.Find(group).GetId());
      Assert.Throws<ArgumentNullException>(() => group.AddTransform(null));
    }

    [Fact]
    public void FingerprintIndexFindsTheDefaultPluginAndKeepsItsData() {
      FptIndex index = new FptIndex();
      // A fresh index already finds a fingerprint plugin, and copying its header into another
      // index keeps that true.
      Assert.NotNull(index.CheckFP());
      OBMol butane = Molecules.Make(new[] { 6, 6, 6, 6 }, new[] { 1, 2, 1 }, new[] { 2, 3, 1 }, new[] { 3, 4, 1 });
      OBMolPairIter pairs = new OBMolPairIter(butane);
      pairs.MoveNext();
      VectorUInt pair = pairs.Current;
      // The same pair vector goes into both fields, and each field is read back element by
      // element.
      index.fptdata = pair;
      index.seekdata = pair;
      Assert.Equal(new uint[] { pair[0], pair[1] }, new[] { index.fptdata[0], index.fptdata[1] });
      Assert.Equal(new uint[] { pair[0], pair[1] }, new[] { index.seekdata[0], index.seekdata[1] });
      FptIndex other = new FptIndex();
      other.header = index.header;
      Assert.NotNull(other.CheckFP());
    }

    [Fact]
    public void DoubleTypeKeepsHiAndLoApart() {
      DoubleType d = new DoubleType();
      // Both fields are set and read back to show that writing one does not change the other.
      d.hi = 0xdeadbeef;
      d.lo = 7;
      Assert.Equal(0xdeadbeefu, d.hi);
      Assert.Equal(7u, d.lo);
    }
  }
}
