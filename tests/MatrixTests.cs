/*
 * Checks the 3x3 matrix wrapper against values worked out by hand: inverse and determinant,
 * transpose and row-major export, two eigen solvers, random and axis rotations, reflections, cell
 * matrices and matrix data. Rows builds each matrix row by row. Product recomputes one entry of a
 * product independently, so the inverse check does not go through any multiplication the wrapper
 * offers. The last test passes null arguments, expects ArgumentNullException, and expects the
 * matrix to stay unchanged.
 */
using System;
using System.Linq;
using OpenBabel;
using Xunit;

namespace OpenBabel.Tests {

  public class MatrixTests {
    static OBMatrix3x3 Rows(double[] r1, double[] r2, double[] r3) {
      return new OBMatrix3x3(new OBVector3(r1[0], r1[1], r1[2]), new OBVector3(r2[0], r2[1], r2[2]), new OBVector3(r3[0], r3[1], r3[2]));
    }

    /// <summary>
    /// Entry (i,j) of a*b is the dot product of row i of a with column j of b. With b the inverse,
    /// this sum is 1 when i equals j and 0 otherwise.
    /// </summary>
    static double Product(OBMatrix3x3 a, OBMatrix3x3 b, int i, int j) {
      double s = 0;
      for (int k = 0; k < 3; k++) s += a.Get(i, k) * b.Get(k, j);
      return s;
    }

    [Fact]
    public void MatrixTimesItsInverseIsTheUnitMatrix() {
      // Expanding the determinant along the first row gives 2*(1*1-3*0) - 1*(0*1-3*1) + 0 = 2 + 3
      // = 5. The determinant is nonzero, so the inverse exists.
      OBMatrix3x3 m = Rows(new[] { 2.0, 1, 0 }, new[] { 0.0, 1, 3 }, new[] { 1.0, 0, 1 });
      OBMatrix3x3 inv = m.inverse();
      for (int i = 0; i < 3; i++)
        for (int j = 0; j < 3; j++)
          Assert.Equal(i == j ? 1.0 : 0.0, Product(m, inv, i, j), 10);
      Assert.Equal(5.0, m.determinant(), 10);
      Assert.False(m.isUnitMatrix());
    }

    [Fact]
    public void TransposeSwapsRowsAndColumnsAndGetArrayIsRowMajor() {
      OBMatrix3x3 m = Rows(new[] { 1.0, 2, 3 }, new[] { 4.0, 5, 6 }, new[] { 7.0, 8, 9 });
      OBMatrix3x3 t = m.transpose();
      Assert.Equal(4.0, t.Get(0, 1));
      Assert.False(m.isSymmetric());
      // m holds 1 to 9 row by row, so a row-major export puts the value i+1 at index i.
      CDoubleArray a = new CDoubleArray(9);
      m.GetArray(a);
      for (int i = 0; i < 9; i++) Assert.Equal(i + 1.0, a.getitem(i));
      // Setting row 0 and column 0 to (1,4,7) makes them equal: (0,1)=(1,0)=4 and (0,2)=(2,0)=7.
      // Setting (1,2) to 8 then matches the existing (2,1)=8, so the whole matrix is symmetric.
      m.SetRow(0, new OBVector3(1, 4, 7));
      m.SetColumn(0, new OBVector3(1, 4, 7));
      m.Set(1, 2, 8);
      Assert.True(m.isSymmetric());
      // Row 1's z and column 2's y are both entry (1,2), which was just set to 8.
      Assert.Equal(8.0, m.GetRow(1).GetZ());
      Assert.Equal(8.0, m.GetColumn(2).GetY());
    }

    [Fact]
    public void JacobiGivesTheEigenvaluesOfASymmetricMatrix() {
      // Row-major form of [[2,1,0],[1,2,0],[0,0,3]]. The upper 2x2 block has eigenvalues 2-1=1 and
      // 2+1=3, and the third axis adds another 3.
      double[] values = { 2, 1, 0, 1, 2, 0, 0, 0, 3 };
      CDoubleArray a = new CDoubleArray(9), d = new CDoubleArray(3), v = new CDoubleArray(9);
      for (int i = 0; i < 9; i++) a.setitem(i, values[i]);
      OBMatrix3x3.jacobi(3, a, d, v);
      double[] eigen = { d.getitem(0), d.getitem(1), d.getitem(2) };
      // The values are sorted, so the assertions do not depend on the order jacobi writes them
      // into d.
      Array.Sort(eigen);
      Assert.Equal(1.0, eigen[0], 10);
      Assert.Equal(3.0, eigen[1], 10);
      Assert.Equal(3.0, eigen[2], 10);
    }

    [Fact]
    public void EigenvectorsOfASymmetricMatrixDiagonaliseIt() {
      OBMatrix3x3 m = Rows(new[] { 2.0, 1, 0 }, new[] { 1.0, 2, 0 }, new[] { 0.0, 0, 5 });
      OBVector3 eigenvals = new OBVector3(0, 0, 0);
      OBMatrix3x3 vectors = m.findEigenvectorsIfSymmetric(eigenvals);
      // The assertion expects the eigenvalues 1, 3 and 5 in ascending order. Rounding to 10 places
      // lets the arrays compare exactly.
      Assert.Equal(new[] { 1.0, 3.0, 5.0 }, new[] { eigenvals.GetX(), eigenvals.GetY(), eigenvals.GetZ() }.Select(x => Math.Round(x, 10)));
      Assert.True(vectors.isOrthogonal());
      // Each column is an eigenvector: m times it is the eigenvalue times it.
      OBVector3 column = vectors.GetColumn(1);
      // m times the column, written out from m's rows; the z part is 5*z.
      OBVector3 mv = new OBVector3(
        2 * column.GetX() + column.GetY(), column.GetX() + 2 * column.GetY(), 5 * column.GetZ());
      Assert.Equal(3 * column.GetX(), mv.GetX(), 10);
      Assert.Equal(3 * column.GetY(), mv.GetY(), 10);
    }

    [Fact]
    public void RandomRotationIsOrthogonalWithDeterminantOne() {
      OBRandom rnd = new OBRandom();
      OBMatrix3x3 m = new OBMatrix3x3();
      m.randomRotation(rnd);
      Assert.True(m.isOrthogonal());
      Assert.Equal(1.0, m.determinant(), 10);
      Assert.False(m.isUnitMatrix());
      OBMatrix3x3 n = new OBMatrix3x3();
      n.randomRotation(rnd);
      // Two draws from the same generator are expected to give different (0,0) entries.
      Assert.NotEqual(m.Get(0, 0), n.Get(0, 0));
    }

    [Fact]
    public void RotationsReflectionsAndCellMatricesFollowTheirGeometry() {
      OBMatrix3x3 r = new OBMatrix3x3();
      // The axis (0,0,2) is not of unit length. The expected result keeps z fixed, with (2,2)=1,
      // and puts cos 90° = 0 at (0,0).
      r.RotAboutAxisByAngle(new OBVector3(0, 0, 2), 90);
      Assert.Equal(1.0, r.determinant(), 10);
      Assert.Equal(1.0, r.Get(2, 2), 10);
      Assert.Equal(0.0, r.Get(0, 0), 10);
      OBMatrix3x3 s = new OBMatrix3x3();
      // Only the third angle is nonzero. The test checks only the size of (0,1), so its sign is
      // left open.
      s.SetupRotMat(0, 0, 90);
      Assert.Equal(1.0, Math.Abs(s.Get(0, 1)), 10);
      OBMatrix3x3 p = new OBMatrix3x3();
      p.PlaneReflection(new OBVector3(0, 0, 1));
      // Reflecting in the plane normal to z flips z, which gives determinant -1 and (2,2) = -1.
      Assert.Equal(-1.0, p.determinant(), 10);
      Assert.Equal(-1.0, p.Get(2, 2), 10);
      OBMatrix3x3 cell = new OBMatrix3x3();
      // With all cell angles at 90° the cell matrix is diagonal with 2, 3 and 4, so its
      // determinant is 2*3*4 = 24.
      cell.FillOrth(90, 90, 90, 2, 3, 4);
      Assert.True(cell.isDiagonal());
      Assert.Equal(24.0, cell.determinant(), 8);
      Assert.True(new OBMatrix3x3(1).isUnitMatrix());
    }

    [Fact]
    public void MatrixDataGivesBackItsMatrix() {
      OBMatrixData data = new OBMatrixData();
      data.SetData(Rows(new[] { 1.0, 2, 3 }, new[] { 4.0, 5, 6 }, new[] { 7.0, 8, 10 }));
      OBMatrix3x3 back = data.GetData();
      Assert.Equal(6.0, back.Get(1, 2));
      Assert.Equal(10.0, back.Get(2, 2));
      // Downcast is expected to throw NotImplementedException.
      Assert.Throws<NotImplementedException>(() => data.Downcast<OBMatrixData>());
    }

    [Fact]
    public void NullArgumentWhereTheWrapperChecksThrowsArgumentNullException() {
      OBMatrix3x3 m = new OBMatrix3x3(1);
      Assert.Throws<ArgumentNullException>(() => m.SetRow(0, null));
      Assert.Throws<ArgumentNullException>(() => new OBMatrix3x3(null, new OBVector3(0, 0, 0), new OBVector3(0, 0, 0)));
      Assert.Throws<ArgumentNullException>(() => m.randomRotation(null));
      // The failed calls must leave m as the unit matrix it was built as.
      Assert.True(m.isUnitMatrix());
    }
  }
}
