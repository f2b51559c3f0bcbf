// The ring model, ring data, ring search, ring and aromatic typing, and SMARTS matching.
#include "glue.h"
#include <openbabel/ring.h>
#include <openbabel/typer.h>
#include <openbabel/parsmart.h>
#include "aromatic_steps.h"

// 3.1.1's constructors leave the parent, and some the type, unset: a ring made here starts with neither.
static OBRing *Unset(OBRing *r) { char none[] = ""; r->SetParent(nullptr); r->SetType(none); return r; }
GLUE OBRing *new_OBRing__SWIG_0() { return Unset(new OBRing()); }
GLUE OBRing *new_OBRing__SWIG_1(std::vector<int> *path, int size) { CHECK(path, nullptr); return Unset(new OBRing(*path, size)); }
GLUE OBRing *new_OBRing__SWIG_2(std::vector<int> *path, OBBitVec *set) {
  CHECK(path, nullptr); CHECK(set, nullptr);
  return Unset(new OBRing(*path, *set));
}
GLUE OBRing *new_OBRing__SWIG_3(OBRing *src) { CHECK(src, nullptr); return new OBRing(*src); }
GLUE void delete_OBRing(OBRing *self) { delete self; }
GLUE void OBRing_ring_id_set(OBRing *self, int value) { self->ring_id = value; }
GLUE int OBRing_ring_id_get(OBRing *self) { return self->ring_id; }
GLUE void OBRing__path_set(OBRing *self, std::vector<int> *value) { self->_path = *value; }
GLUE std::vector<int> *OBRing__path_get(OBRing *self) { return &self->_path; }
GLUE void OBRing__pathset_set(OBRing *self, OBBitVec *value) { self->_pathset = *value; }
GLUE OBBitVec *OBRing__pathset_get(OBRing *self) { return &self->_pathset; }
GLUE unsigned int OBRing_Size(OBRing *self) { return self->Size(); }
GLUE unsigned int OBRing_PathSize(OBRing *self) { return self->PathSize(); }
GLUE cbool OBRing_IsAromatic(OBRing *self) { return self->IsAromatic(); }
GLUE void OBRing_SetType(OBRing *self, char *type) { self->SetType(type); }
GLUE char *OBRing_GetRingType(OBRing *self) { return NewCString(self->GetType()); }
GLUE unsigned int OBRing_GetRootAtom(OBRing *self) { return self->GetRootAtom(); }
GLUE cbool OBRing_IsMember__SWIG_0(OBRing *self, OBAtom *a) { return self->IsMember(a); }
GLUE cbool OBRing_IsMember__SWIG_1(OBRing *self, OBBond *b) { return self->IsMember(b); }
GLUE cbool OBRing_IsInRing(OBRing *self, int i) { return self->IsInRing(i); }
GLUE void OBRing_SetParent(OBRing *self, OBMol *m) { self->SetParent(m); }
GLUE OBMol *OBRing_GetParent(OBRing *self) { return self->GetParent(); }
GLUE cbool OBRing_findCenterAndNormal(OBRing *self, vector3 *center, vector3 *norm1, vector3 *norm2) {
  CHECK(center, 0); CHECK(norm1, 0); CHECK(norm2, 0);
  return self->findCenterAndNormal(*center, *norm1, *norm2);
}

GLUE OBGenericData *OBRingData_SWIGUpcast(OBRingData *p) { return p; }
GLUE OBRingData *new_OBRingData__SWIG_0() { return new OBRingData(); }
GLUE OBRingData *new_OBRingData__SWIG_1(OBRingData *src) { CHECK(src, nullptr); return new OBRingData(*src); }
GLUE void delete_OBRingData(OBRingData *self) { delete self; }
// The ring data deletes the rings it holds, so it is handed copies: the caller's rings stay the caller's.
GLUE void OBRingData_SetData(OBRingData *self, std::vector<OBRing*> *vr) {
  CHECK(vr);
  std::vector<OBRing*> copies;
  for (OBRing *r : *vr) copies.push_back(r ? new OBRing(*r) : r);
  self->SetData(copies);
}
GLUE void OBRingData_PushBack(OBRingData *self, OBRing *r) { self->PushBack(r ? new OBRing(*r) : r); }
GLUE std::vector<OBRing*> *OBRingData_GetData(OBRingData *self) { return &self->GetData(); }

GLUE OBRingSearch *new_OBRingSearch() { return new OBRingSearch(); }
GLUE void delete_OBRingSearch(OBRingSearch *self) { delete self; }
GLUE void OBRingSearch_SortRings(OBRingSearch *self) { self->SortRings(); }
GLUE void OBRingSearch_RemoveRedundant(OBRingSearch *self, int frj) { self->RemoveRedundant(frj); }
GLUE void OBRingSearch_AddRingFromClosure(OBRingSearch *self, OBMol *mol, OBBond *bond) { CHECK(mol); self->AddRingFromClosure(*mol, bond); }
GLUE cbool OBRingSearch_SaveUniqueRing(OBRingSearch *self, std::deque<int> *d1, std::deque<int> *d2) {
  CHECK(d1, 0); CHECK(d2, 0);
  return self->SaveUniqueRing(*d1, *d2);
}
GLUE void OBRingSearch_WriteRings(OBRingSearch *self) { self->WriteRings(); }
GLUE std::vector<OBRing*>::iterator *OBRingSearch_BeginRings(OBRingSearch *self) { return new std::vector<OBRing*>::iterator(self->BeginRings()); }
GLUE std::vector<OBRing*>::iterator *OBRingSearch_EndRings(OBRingSearch *self) { return new std::vector<OBRing*>::iterator(self->EndRings()); }

GLUE OBGlobalDataBase *OBRingTyper_SWIGUpcast(OBRingTyper *p) { return p; }
GLUE OBRingTyper *new_OBRingTyper() { return new OBRingTyper(); }
GLUE void delete_OBRingTyper(OBRingTyper *self) { delete self; }
GLUE void OBRingTyper_AssignTypes(OBRingTyper *self, OBMol *mol) { CHECK(mol); self->AssignTypes(*mol); }

// 3.1.1's OBAromaticTyper has no OBGlobalDataBase base: the pointer goes on unchanged.
GLUE void *OBAromaticTyper_SWIGUpcast(OBAromaticTyper *p) { return p; }
GLUE OBAromaticTyper *new_OBAromaticTyper() { return new OBAromaticTyper(); }
GLUE void delete_OBAromaticTyper(OBAromaticTyper *self) { delete self; }
GLUE void OBAromaticTyper_AssignAromaticFlags(OBAromaticTyper *self, OBMol *mol) { CHECK(mol); self->AssignAromaticFlags(*mol); }
GLUE void OBAromaticTyper_PropagatePotentialAromatic(OBAromaticTyper *self, OBAtom *atom) { PropagatePotentialAromatic(*self, atom); }
GLUE void OBAromaticTyper_SelectRootAtoms__SWIG_0(OBAromaticTyper *self, OBMol *mol, cbool avoidInnerRingAtoms) {
  CHECK(mol); SelectRootAtoms(*self, *mol, avoidInnerRingAtoms);
}
GLUE void OBAromaticTyper_SelectRootAtoms__SWIG_1(OBAromaticTyper *self, OBMol *mol) { CHECK(mol); SelectRootAtoms(*self, *mol); }
GLUE void OBAromaticTyper_ExcludeSmallRing(OBAromaticTyper *self, OBMol *mol) { CHECK(mol); ExcludeSmallRing(*self, *mol); }
GLUE void OBAromaticTyper_CheckAromaticity(OBAromaticTyper *self, OBAtom *root, int searchDepth) { CheckAromaticity(*self, root, searchDepth); }
GLUE cbool OBAromaticTyper_TraverseCycle(OBAromaticTyper *self, OBAtom *root, OBAtom *atom, OBBond *prev, std::pair<int,int> *er, int depth) {
  CHECK(er, 0);
  return TraverseCycle(*self, root, atom, prev, *er, depth);
}

GLUE OBSmartsMatcher *new_OBSmartsMatcher() { return new OBSmartsMatcher(); }
GLUE void delete_OBSmartsMatcher(OBSmartsMatcher *self) { delete self; }
GLUE cbool OBSmartsMatcher_match__SWIG_0(OBSmartsMatcher *self, OBMol *mol, Pattern *pat, std::vector<std::vector<int> > *mlist, cbool single) {
  CHECK(mol, 0); CHECK(mlist, 0);
  return self->match(*mol, pat, *mlist, single);
}
GLUE cbool OBSmartsMatcher_match__SWIG_1(OBSmartsMatcher *self, OBMol *mol, Pattern *pat, std::vector<std::vector<int> > *mlist) {
  CHECK(mol, 0); CHECK(mlist, 0);
  return self->match(*mol, pat, *mlist);
}
GLUE OBSSMatch *new_OBSSMatch(OBMol *mol, Pattern *pat) { CHECK(mol, nullptr); return new OBSSMatch(*mol, pat); }
GLUE void delete_OBSSMatch(OBSSMatch *self) { delete self; }
GLUE void OBSSMatch_Match__SWIG_0(OBSSMatch *self, std::vector<std::vector<int> > *v, int bidx) { CHECK(v); self->Match(*v, bidx); }
GLUE void OBSSMatch_Match__SWIG_1(OBSSMatch *self, std::vector<std::vector<int> > *v) { CHECK(v); self->Match(*v); }
