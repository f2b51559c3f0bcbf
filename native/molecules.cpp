// 3D coordinates, the iterators over a molecule and the ring search tree.
#include "glue.h"
#include <openbabel/builder.h>
#include <openbabel/obiter.h>
#include <openbabel/ring.h>

GLUE OBBuilder *new_OBBuilder() { return new OBBuilder(); }
GLUE void delete_OBBuilder(OBBuilder *self) { delete self; }
GLUE cbool OBBuilder_Build__SWIG_0(OBBuilder *self, OBMol *mol, cbool stereoWarnings) { CHECK(mol, 0); return self->Build(*mol, stereoWarnings); }
GLUE cbool OBBuilder_Build__SWIG_1(OBBuilder *self, OBMol *mol) { CHECK(mol, 0); return self->Build(*mol); }
GLUE void OBBuilder_SetKeepRings(OBBuilder *self) { self->SetKeepRings(); }
GLUE void OBBuilder_UnsetKeepRings(OBBuilder *self) { self->UnsetKeepRings(); }
GLUE void OBBuilder_LoadFragments(OBBuilder *self) { self->LoadFragments(); }
GLUE vector3 *OBBuilder_GetNewBondVector__SWIG_0(OBAtom *atom) { return new vector3(OBBuilder::GetNewBondVector(atom)); }
GLUE vector3 *OBBuilder_GetNewBondVector__SWIG_1(OBAtom *atom, double length) { return new vector3(OBBuilder::GetNewBondVector(atom, length)); }
GLUE cbool OBBuilder_Connect__SWIG_0(OBMol *mol, int a, int b, vector3 *newpos, int bondOrder) {
  CHECK(mol, 0); CHECK(newpos, 0);
  return OBBuilder::Connect(*mol, a, b, *newpos, bondOrder);
}
GLUE cbool OBBuilder_Connect__SWIG_1(OBMol *mol, int a, int b, vector3 *newpos) {
  CHECK(mol, 0); CHECK(newpos, 0);
  return OBBuilder::Connect(*mol, a, b, *newpos);
}
GLUE cbool OBBuilder_Connect__SWIG_2(OBMol *mol, int a, int b, int bondOrder) { CHECK(mol, 0); return OBBuilder::Connect(*mol, a, b, bondOrder); }
GLUE cbool OBBuilder_Connect__SWIG_3(OBMol *mol, int a, int b) { CHECK(mol, 0); return OBBuilder::Connect(*mol, a, b); }
GLUE cbool OBBuilder_Swap(OBMol *mol, int a, int b, int c, int d) { CHECK(mol, 0); return OBBuilder::Swap(*mol, a, b, c, d); }
GLUE cbool OBBuilder_CorrectStereoBonds(OBMol *mol) { CHECK(mol, 0); return OBBuilder::CorrectStereoBonds(*mol); }
GLUE cbool OBBuilder_CorrectStereoAtoms__SWIG_0(OBMol *mol, cbool warn) { CHECK(mol, 0); return OBBuilder::CorrectStereoAtoms(*mol, warn); }
GLUE cbool OBBuilder_CorrectStereoAtoms__SWIG_1(OBMol *mol) { CHECK(mol, 0); return OBBuilder::CorrectStereoAtoms(*mol); }
GLUE cbool OBBuilder_IsSpiroAtom(unsigned int atomId, OBMol *mol) { CHECK(mol, 0); return OBBuilder::IsSpiroAtom(atomId, *mol); }
GLUE OBBitVec *OBBuilder_GetFragment(OBAtom *atom) { return new OBBitVec(OBBuilder::GetFragment(atom)); }
GLUE void OBBuilder_AddNbrs(OBBitVec *fragment, OBAtom *atom) { CHECK(fragment); OBBuilder::AddNbrs(*fragment, atom); }

GLUE OBMolAtomBFSIter *new_OBMolAtomBFSIter__SWIG_0(OBMol *mol, int startIndex) { return new OBMolAtomBFSIter(mol, startIndex); }
GLUE OBMolAtomBFSIter *new_OBMolAtomBFSIter__SWIG_1(OBMol *mol) { return new OBMolAtomBFSIter(mol); }
GLUE OBMolAtomBFSIter *new_OBMolAtomBFSIter__SWIG_2(OBMolAtomBFSIter *ai) { CHECK(ai, nullptr); return new OBMolAtomBFSIter(*ai); }
GLUE void delete_OBMolAtomBFSIter(OBMolAtomBFSIter *self) { delete self; }
GLUE cbool OBMolAtomBFSIter_obHasNext(OBMolAtomBFSIter *self) { return (bool)*self; }
GLUE OBMolAtomBFSIter *OBMolAtomBFSIter_obAdvance__SWIG_0(OBMolAtomBFSIter *self) { return &++(*self); }
GLUE OBMolAtomBFSIter *OBMolAtomBFSIter_obAdvance__SWIG_1(OBMolAtomBFSIter *self, int) { return new OBMolAtomBFSIter((*self)++); }
GLUE OBAtom *OBMolAtomBFSIter___ref__(OBMolAtomBFSIter *self) { return self->operator->(); }
GLUE int OBMolAtomBFSIter_CurrentDepth(OBMolAtomBFSIter *self) { return self->CurrentDepth(); }

GLUE OBMolAtomDFSIter *new_OBMolAtomDFSIter__SWIG_0(OBMol *mol, int startIndex) { return new OBMolAtomDFSIter(mol, startIndex); }
GLUE OBMolAtomDFSIter *new_OBMolAtomDFSIter__SWIG_1(OBMol *mol) { return new OBMolAtomDFSIter(mol); }
GLUE OBMolAtomDFSIter *new_OBMolAtomDFSIter__SWIG_2(OBMolAtomDFSIter *ai) { CHECK(ai, nullptr); return new OBMolAtomDFSIter(*ai); }
GLUE void delete_OBMolAtomDFSIter(OBMolAtomDFSIter *self) { delete self; }
GLUE cbool OBMolAtomDFSIter_obHasNext(OBMolAtomDFSIter *self) { return (bool)*self; }
GLUE OBMolAtomDFSIter *OBMolAtomDFSIter_obAdvance__SWIG_0(OBMolAtomDFSIter *self) { return &++(*self); }
GLUE OBMolAtomDFSIter *OBMolAtomDFSIter_obAdvance__SWIG_1(OBMolAtomDFSIter *self, int) { return new OBMolAtomDFSIter((*self)++); }
GLUE OBAtom *OBMolAtomDFSIter___ref__(OBMolAtomDFSIter *self) { return self->operator->(); }
GLUE OBAtom *OBMolAtomDFSIter_next(OBMolAtomDFSIter *self) { return self->next(); }

GLUE OBMolBondIter *new_OBMolBondIter__SWIG_0(OBMol *mol) { return new OBMolBondIter(mol); }
GLUE OBMolBondIter *new_OBMolBondIter__SWIG_1(OBMolBondIter *bi) { CHECK(bi, nullptr); return new OBMolBondIter(*bi); }
GLUE void delete_OBMolBondIter(OBMolBondIter *self) { delete self; }
GLUE cbool OBMolBondIter_obHasNext(OBMolBondIter *self) { return (bool)*self; }
GLUE OBMolBondIter *OBMolBondIter_obAdvance__SWIG_0(OBMolBondIter *self) { return &++(*self); }
GLUE OBMolBondIter *OBMolBondIter_obAdvance__SWIG_1(OBMolBondIter *self, int) { return new OBMolBondIter((*self)++); }
GLUE OBBond *OBMolBondIter___ref__(OBMolBondIter *self) { return self->operator->(); }

GLUE OBMolPairIter *new_OBMolPairIter__SWIG_0(OBMol *mol) { return new OBMolPairIter(mol); }
GLUE OBMolPairIter *new_OBMolPairIter__SWIG_1(OBMolPairIter *ai) { CHECK(ai, nullptr); return new OBMolPairIter(*ai); }
GLUE void delete_OBMolPairIter(OBMolPairIter *self) { delete self; }
GLUE cbool OBMolPairIter_obHasNext(OBMolPairIter *self) { return (bool)*self; }
GLUE OBMolPairIter *OBMolPairIter_obAdvance(OBMolPairIter *self) { return &++(*self); }
GLUE std::vector<unsigned int> *OBMolPairIter___ref__(OBMolPairIter *self) { return new std::vector<unsigned int>(**self); }

GLUE OBMolRingIter *new_OBMolRingIter__SWIG_0() { return new OBMolRingIter(); }
GLUE OBMolRingIter *new_OBMolRingIter__SWIG_1(OBMol *mol) { return new OBMolRingIter(mol); }
GLUE OBMolRingIter *new_OBMolRingIter__SWIG_2(OBMolRingIter *ri) { CHECK(ri, nullptr); return new OBMolRingIter(*ri); }
GLUE void delete_OBMolRingIter(OBMolRingIter *self) { delete self; }
GLUE OBRing *OBMolRingIter___ref__(OBMolRingIter *self) { return self->operator->(); }

GLUE OBMolTorsionIter *new_OBMolTorsionIter__SWIG_0() { return new OBMolTorsionIter(); }
GLUE OBMolTorsionIter *new_OBMolTorsionIter__SWIG_1(OBMol *mol) { return new OBMolTorsionIter(mol); }
GLUE OBMolTorsionIter *new_OBMolTorsionIter__SWIG_2(OBMolTorsionIter *ai) { CHECK(ai, nullptr); return new OBMolTorsionIter(*ai); }
GLUE void delete_OBMolTorsionIter(OBMolTorsionIter *self) { delete self; }
GLUE std::vector<unsigned int> *OBMolTorsionIter___ref__(OBMolTorsionIter *self) { return new std::vector<unsigned int>(**self); }

GLUE OBResidueIter *new_OBResidueIter__SWIG_0(OBMol *mol) { return new OBResidueIter(mol); }
GLUE OBResidueIter *new_OBResidueIter__SWIG_1(OBResidueIter *ri) { CHECK(ri, nullptr); return new OBResidueIter(*ri); }
GLUE void delete_OBResidueIter(OBResidueIter *self) { delete self; }
GLUE cbool OBResidueIter_obHasNext(OBResidueIter *self) { return (bool)*self; }
GLUE OBResidueIter *OBResidueIter_obAdvance__SWIG_0(OBResidueIter *self) { return &++(*self); }
GLUE OBResidueIter *OBResidueIter_obAdvance__SWIG_1(OBResidueIter *self, int) { return new OBResidueIter((*self)++); }
GLUE OBResidue *OBResidueIter___ref__(OBResidueIter *self) { return self->operator->(); }

GLUE OBRTree *new_OBRTree(OBAtom *atom, OBRTree *prv) { return new OBRTree(atom, prv); }
GLUE void delete_OBRTree(OBRTree *self) { delete self; }
GLUE int OBRTree_GetAtomIdx(OBRTree *self) { return self->GetAtomIdx(); }
GLUE void OBRTree_PathToRoot(OBRTree *self, std::vector<OBAtom*> *path) { CHECK(path); self->PathToRoot(*path); }
