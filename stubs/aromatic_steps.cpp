// Stand-in for the removed aromaticity steps (see aromatic_steps.h).
#include "aromatic_steps.h"
#include <openbabel/atom.h>

namespace OpenBabel {

  static void Perceive(OBAromaticTyper &typer, OBMol &mol) {
    mol.SetAromaticPerceived(false);
    typer.AssignAromaticFlags(mol);
  }

  void PropagatePotentialAromatic(OBAromaticTyper &typer, OBAtom *atom) { Perceive(typer, *atom->GetParent()); }
  void SelectRootAtoms(OBAromaticTyper &typer, OBMol &mol, bool) { Perceive(typer, mol); }
  void ExcludeSmallRing(OBAromaticTyper &typer, OBMol &mol) { Perceive(typer, mol); }
  void CheckAromaticity(OBAromaticTyper &typer, OBAtom *root, int) { Perceive(typer, *root->GetParent()); }

  bool TraverseCycle(OBAromaticTyper &typer, OBAtom *, OBAtom *atom, OBBond *, std::pair<int,int> &, int) {
    Perceive(typer, *atom->GetParent());
    return atom->IsAromatic();
  }
}
