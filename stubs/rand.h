// Stub header: Open Babel 3.1.1 exports OBRandom but installs no rand.h, and its matrix3x3
// has no randomRotation. This declares the OBRandom members the glue calls, the DoubleType
// struct that the uninstalled header holds, and randomRotation, written in randomrotation.cpp.
#ifndef OPENBABEL_CSHARP_STUB_RAND_H
#define OPENBABEL_CSHARP_STUB_RAND_H

#include <openbabel/babelconfig.h>
#include <openbabel/math/matrix3x3.h>

namespace OpenBabel {

  struct DoubleType {
    unsigned int hi;
    unsigned int lo;
  };

  class OBAPI OBRandom {
    // The exported constructor writes 33 bytes of the object (measured by filling a buffer with
    // two patterns and constructing into it); this leaves room for the whole library object.
    unsigned char _room[64];
  public:
    OBRandom(bool useSysRand = false);
    double NextFloat();
  };

  // Makes m a rotation about a random axis by a random angle, both drawn from rnd.
  void randomRotation(matrix3x3 &m, OBRandom &rnd);
}

#endif
