// Stub: randomRotation, which matrix3x3 lacks in Open Babel 3.1.1 (see rand.h).
#include "rand.h"
#include <openbabel/math/vector3.h>

namespace OpenBabel {

  void randomRotation(matrix3x3 &m, OBRandom &rnd) {
    vector3 axis;
    do {
      axis.Set(2.0 * rnd.NextFloat() - 1.0, 2.0 * rnd.NextFloat() - 1.0, 2.0 * rnd.NextFloat() - 1.0);
    } while (axis.length() < 1.0e-3 || axis.length() > 1.0);
    m.RotAboutAxisByAngle(axis.normalize(), 360.0 * rnd.NextFloat());
  }
}
