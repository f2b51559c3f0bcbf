// Stand-in: the five steps of aromaticity perception that Open Babel 3.1.1 folded into
// OBAromaticTyper::AssignAromaticFlags and no longer has. Each runs the library's own
// perception on the molecule it is given (for an atom, its parent molecule).
#ifndef OPENBABEL_CSHARP_STUB_AROMATIC_STEPS_H
#define OPENBABEL_CSHARP_STUB_AROMATIC_STEPS_H

#include <utility>
#include <openbabel/mol.h>
#include <openbabel/typer.h>

namespace OpenBabel {
  void PropagatePotentialAromatic(OBAromaticTyper &typer, OBAtom *atom);
  void SelectRootAtoms(OBAromaticTyper &typer, OBMol &mol, bool avoidInnerRingAtoms = true);
  void ExcludeSmallRing(OBAromaticTyper &typer, OBMol &mol);
  void CheckAromaticity(OBAromaticTyper &typer, OBAtom *root, int searchDepth);
  // Answers whether atom is aromatic once its molecule's aromaticity is perceived.
  bool TraverseCycle(OBAromaticTyper &typer, OBAtom *root, OBAtom *atom, OBBond *prev, std::pair<int,int> &er, int depth);
}

#endif
