// Matrix, spectral, orbital, rotation and serial-number data, free grids, space groups,
// the fingerprint index and the small plug-in and random-number types.
#include "glue.h"
#include <openbabel/plugin.h>
#include <openbabel/fingerprint.h>
#include <openbabel/math/spacegroup.h>
#include "rand.h"

GLUE OBGenericData *OBMatrixData_SWIGUpcast(OBMatrixData *p) { return p; }
GLUE OBMatrixData *new_OBMatrixData() { return new OBMatrixData(); }
GLUE void delete_OBMatrixData(OBMatrixData *self) { delete self; }
GLUE void OBMatrixData_SetData(OBMatrixData *self, matrix3x3 *data) { CHECK(data); self->SetData(*data); }
GLUE matrix3x3 *OBMatrixData_GetData(OBMatrixData *self) { return new matrix3x3(self->GetData()); }

GLUE OBGenericData *OBDOSData_SWIGUpcast(OBDOSData *p) { return p; }
GLUE OBDOSData *new_OBDOSData() { return new OBDOSData(); }
GLUE void delete_OBDOSData(OBDOSData *self) { delete self; }
GLUE void OBDOSData_SetData(OBDOSData *self, double fermi, std::vector<double> *energies, std::vector<double> *densities, std::vector<double> *integration) {
  CHECK(energies); CHECK(densities); CHECK(integration);
  self->SetData(fermi, *energies, *densities, *integration);
}
GLUE double OBDOSData_GetFermiEnergy(OBDOSData *self) { return self->GetFermiEnergy(); }
GLUE std::vector<double> *OBDOSData_GetEnergies(OBDOSData *self) { return new std::vector<double>(self->GetEnergies()); }
GLUE std::vector<double> *OBDOSData_GetDensities(OBDOSData *self) { return new std::vector<double>(self->GetDensities()); }
GLUE std::vector<double> *OBDOSData_GetIntegration(OBDOSData *self) { return new std::vector<double>(self->GetIntegration()); }

typedef OBElectronicTransitionData ETData;
GLUE OBGenericData *OBElectronicTransitionData_SWIGUpcast(ETData *p) { return p; }
GLUE ETData *new_OBElectronicTransitionData() { return new ETData(); }
GLUE void delete_OBElectronicTransitionData(ETData *self) { delete self; }
GLUE void OBElectronicTransitionData_SetData(ETData *self, std::vector<double> *wavelengths, std::vector<double> *forces) {
  CHECK(wavelengths); CHECK(forces);
  self->SetData(*wavelengths, *forces);
}
GLUE void OBElectronicTransitionData_SetEDipole(ETData *self, std::vector<double> *v) { CHECK(v); self->SetEDipole(*v); }
GLUE void OBElectronicTransitionData_SetRotatoryStrengthsVelocity(ETData *self, std::vector<double> *v) { CHECK(v); self->SetRotatoryStrengthsVelocity(*v); }
GLUE void OBElectronicTransitionData_SetRotatoryStrengthsLength(ETData *self, std::vector<double> *v) { CHECK(v); self->SetRotatoryStrengthsLength(*v); }
GLUE std::vector<double> *OBElectronicTransitionData_GetWavelengths(ETData *self) { return new std::vector<double>(self->GetWavelengths()); }
GLUE std::vector<double> *OBElectronicTransitionData_GetForces(ETData *self) { return new std::vector<double>(self->GetForces()); }
GLUE std::vector<double> *OBElectronicTransitionData_GetEDipole(ETData *self) { return new std::vector<double>(self->GetEDipole()); }
GLUE std::vector<double> *OBElectronicTransitionData_GetRotatoryStrengthsVelocity(ETData *self) { return new std::vector<double>(self->GetRotatoryStrengthsVelocity()); }
GLUE std::vector<double> *OBElectronicTransitionData_GetRotatoryStrengthsLength(ETData *self) { return new std::vector<double>(self->GetRotatoryStrengthsLength()); }

GLUE OBOrbital *new_OBOrbital() { return new OBOrbital(); }
GLUE void delete_OBOrbital(OBOrbital *self) { delete self; }
GLUE void OBOrbital_SetData__SWIG_0(OBOrbital *self, double energy, double occupation, const char *symbol) { CHECK(symbol); self->SetData(energy, occupation, symbol); }
GLUE void OBOrbital_SetData__SWIG_1(OBOrbital *self, double energy, double occupation) { self->SetData(energy, occupation); }
GLUE void OBOrbital_SetData__SWIG_2(OBOrbital *self, double energy) { self->SetData(energy); }
GLUE double OBOrbital_GetEnergy(OBOrbital *self) { return self->GetEnergy(); }
GLUE double OBOrbital_GetOccupation(OBOrbital *self) { return self->GetOccupation(); }
GLUE char *OBOrbital_GetSymbol(OBOrbital *self) { return NewCString(self->GetSymbol()); }

GLUE OBGenericData *OBOrbitalData_SWIGUpcast(OBOrbitalData *p) { return p; }
GLUE OBOrbitalData *new_OBOrbitalData() { return new OBOrbitalData(); }
GLUE void delete_OBOrbitalData(OBOrbitalData *self) { delete self; }
GLUE void OBOrbitalData_SetAlphaOrbitals(OBOrbitalData *self, std::vector<OBOrbital> *list) { CHECK(list); self->SetAlphaOrbitals(*list); }
GLUE void OBOrbitalData_SetBetaOrbitals(OBOrbitalData *self, std::vector<OBOrbital> *list) { CHECK(list); self->SetBetaOrbitals(*list); }
GLUE void OBOrbitalData_SetHOMO__SWIG_0(OBOrbitalData *self, int alpha, int beta) { self->SetHOMO(alpha, beta); }
GLUE void OBOrbitalData_SetHOMO__SWIG_1(OBOrbitalData *self, int alpha) { self->SetHOMO(alpha); }
GLUE void OBOrbitalData_SetOpenShell(OBOrbitalData *self, cbool openShell) { self->SetOpenShell(openShell); }
GLUE cbool OBOrbitalData_IsOpenShell(OBOrbitalData *self) { return self->IsOpenShell(); }
GLUE unsigned int OBOrbitalData_GetAlphaHOMO(OBOrbitalData *self) { return self->GetAlphaHOMO(); }
GLUE unsigned int OBOrbitalData_GetBetaHOMO(OBOrbitalData *self) { return self->GetBetaHOMO(); }
GLUE std::vector<OBOrbital> *OBOrbitalData_GetAlphaOrbitals(OBOrbitalData *self) { return new std::vector<OBOrbital>(self->GetAlphaOrbitals()); }
GLUE std::vector<OBOrbital> *OBOrbitalData_GetBetaOrbitals(OBOrbitalData *self) { return new std::vector<OBOrbital>(self->GetBetaOrbitals()); }
GLUE void OBOrbitalData_LoadClosedShellOrbitals(OBOrbitalData *self, std::vector<double> *energies, std::vector<std::string> *symmetries, int alphaHOMO) {
  CHECK(energies); CHECK(symmetries);
  self->LoadClosedShellOrbitals(*energies, *symmetries, alphaHOMO);
}
GLUE void OBOrbitalData_LoadAlphaOrbitals(OBOrbitalData *self, std::vector<double> *energies, std::vector<std::string> *symmetries, int alphaHOMO) {
  CHECK(energies); CHECK(symmetries);
  self->LoadAlphaOrbitals(*energies, *symmetries, alphaHOMO);
}
GLUE void OBOrbitalData_LoadBetaOrbitals(OBOrbitalData *self, std::vector<double> *energies, std::vector<std::string> *symmetries, int betaHOMO) {
  CHECK(energies); CHECK(symmetries);
  self->LoadBetaOrbitals(*energies, *symmetries, betaHOMO);
}

GLUE OBGenericData *OBRotationData_SWIGUpcast(OBRotationData *p) { return p; }
GLUE OBRotationData *new_OBRotationData() { return new OBRotationData(); }
GLUE void delete_OBRotationData(OBRotationData *self) { delete self; }
GLUE void OBRotationData_SetData(OBRotationData *self, int rotorType, std::vector<double> *constants, int symmetryNumber) {
  CHECK(constants);
  self->SetData((OBRotationData::RType)rotorType, *constants, symmetryNumber);
}
GLUE std::vector<double> *OBRotationData_GetRotConsts(OBRotationData *self) { return new std::vector<double>(self->GetRotConsts()); }
GLUE int OBRotationData_GetSymmetryNumber(OBRotationData *self) { return self->GetSymmetryNumber(); }
GLUE int OBRotationData_GetRotorType(OBRotationData *self) { return self->GetRotorType(); }

GLUE OBGenericData *OBSerialNums_SWIGUpcast(OBSerialNums *p) { return p; }
GLUE OBSerialNums *new_OBSerialNums__SWIG_0() { return new OBSerialNums(); }
GLUE OBSerialNums *new_OBSerialNums__SWIG_1(OBSerialNums *cp) { CHECK(cp, nullptr); return new OBSerialNums(*cp); }
GLUE void delete_OBSerialNums(OBSerialNums *self) { delete self; }
GLUE std::map<int, OBAtom*> *OBSerialNums_GetData(OBSerialNums *self) { return &self->GetData(); }
GLUE void OBSerialNums_SetData(OBSerialNums *self, std::map<int, OBAtom*> *sm) { CHECK(sm); self->SetData(*sm); }

GLUE OBGenericData *OBFreeGrid_SWIGUpcast(OBFreeGrid *p) { return p; }
GLUE OBFreeGrid *new_OBFreeGrid() { return new OBFreeGrid(); }
GLUE void delete_OBFreeGrid(OBFreeGrid *self) { delete self; }
GLUE int OBFreeGrid_NumPoints(OBFreeGrid *self) { return self->NumPoints(); }
GLUE void OBFreeGrid_AddPoint(OBFreeGrid *self, double x, double y, double z, double V) { self->AddPoint(x, y, z, V); }
GLUE OBFreeGridPointIterator *OBFreeGrid_BeginPoints(OBFreeGrid *self) { return new OBFreeGridPointIterator(self->BeginPoints()); }
GLUE OBFreeGridPointIterator *OBFreeGrid_EndPoints(OBFreeGrid *self) { return new OBFreeGridPointIterator(self->EndPoints()); }
GLUE OBFreeGridPoint *OBFreeGrid_BeginPoint(OBFreeGrid *self, OBFreeGridPointIterator *i) { CHECK(i, nullptr); return self->BeginPoint(*i); }
GLUE OBFreeGridPoint *OBFreeGrid_NextPoint(OBFreeGrid *self, OBFreeGridPointIterator *i) { CHECK(i, nullptr); return self->NextPoint(*i); }

GLUE OBFreeGridPoint *new_OBFreeGridPoint__SWIG_0() { return new OBFreeGridPoint(); }
GLUE OBFreeGridPoint *new_OBFreeGridPoint__SWIG_1(double x, double y, double z, double V) { return new OBFreeGridPoint(x, y, z, V); }
GLUE void delete_OBFreeGridPoint(OBFreeGridPoint *self) { delete self; }
GLUE double OBFreeGridPoint_GetX(OBFreeGridPoint *self) { return self->GetX(); }
GLUE double OBFreeGridPoint_GetY(OBFreeGridPoint *self) { return self->GetY(); }
GLUE double OBFreeGridPoint_GetZ(OBFreeGridPoint *self) { return self->GetZ(); }
GLUE double OBFreeGridPoint_GetV(OBFreeGridPoint *self) { return self->GetV(); }
GLUE void OBFreeGridPoint_SetX(OBFreeGridPoint *self, double x) { self->SetX(x); }
GLUE void OBFreeGridPoint_SetY(OBFreeGridPoint *self, double y) { self->SetY(y); }
GLUE void OBFreeGridPoint_SetZ(OBFreeGridPoint *self, double z) { self->SetZ(z); }
GLUE void OBFreeGridPoint_SetV(OBFreeGridPoint *self, double V) { self->SetV(V); }

GLUE SpaceGroup *new_SpaceGroup() { return new SpaceGroup(); }
GLUE void delete_SpaceGroup(SpaceGroup *self) { delete self; }
GLUE void SpaceGroup_SetHMName__SWIG_0(SpaceGroup *self, const char *name) { self->SetHMName(name); }
GLUE void SpaceGroup_SetHallName__SWIG_0(SpaceGroup *self, const char *name) { self->SetHallName(name); }
GLUE void SpaceGroup_SetId(SpaceGroup *self, unsigned int n) { self->SetId(n); }
GLUE void SpaceGroup_AddTransform(SpaceGroup *self, const char *s) { CHECK(s); self->AddTransform(s); }
GLUE char *SpaceGroup_GetHMName(SpaceGroup *self) { return NewCString(self->GetHMName()); }
GLUE char *SpaceGroup_GetHallName(SpaceGroup *self) { return NewCString(self->GetHallName()); }
GLUE unsigned int SpaceGroup_GetId(SpaceGroup *self) { return self->GetId(); }
GLUE unsigned int SpaceGroup_GetOriginAlternative(SpaceGroup *self) { return self->GetOriginAlternative(); }
GLUE const SpaceGroup *SpaceGroup_GetSpaceGroup__SWIG_0(const char *name) { return SpaceGroup::GetSpaceGroup(name); }
GLUE const SpaceGroup *SpaceGroup_GetSpaceGroup__SWIG_2(unsigned int id) { return SpaceGroup::GetSpaceGroup(id); }
GLUE const SpaceGroup *SpaceGroup_Find(SpaceGroup *group) { return SpaceGroup::Find(group); }
GLUE cbool SpaceGroup_IsValid(SpaceGroup *self) { return self->IsValid(); }

// 3.1.1 keeps seekdata as unsigned long, which the wrapper reads as a VectorUInt: an index
// made here carries that view of it.
struct FptIndexWithSeekView : FptIndex { std::vector<unsigned int> seekview; };
GLUE FptIndex *new_FptIndex() { return new FptIndexWithSeekView(); }
GLUE void delete_FptIndex(FptIndex *self) { delete static_cast<FptIndexWithSeekView*>(self); }
GLUE void FptIndex_header_set(FptIndex *self, FptIndexHeader *value) { self->header = *value; }
GLUE FptIndexHeader *FptIndex_header_get(FptIndex *self) { return &self->header; }
GLUE void FptIndex_fptdata_set(FptIndex *self, std::vector<unsigned int> *value) { self->fptdata = *value; }
GLUE std::vector<unsigned int> *FptIndex_fptdata_get(FptIndex *self) { return &self->fptdata; }
GLUE void FptIndex_seekdata_set(FptIndex *self, std::vector<unsigned int> *value) { self->seekdata.assign(value->begin(), value->end()); }
GLUE std::vector<unsigned int> *FptIndex_seekdata_get(FptIndex *self) {
  std::vector<unsigned int> &view = static_cast<FptIndexWithSeekView*>(self)->seekview;
  view.assign(self->seekdata.begin(), self->seekdata.end());
  return &view;
}
GLUE cbool FptIndex_Read(FptIndex *self, std::istream *pIndexstream) { return self->Read(pIndexstream); }
GLUE OBFingerprint *FptIndex_CheckFP(FptIndex *self) { return self->CheckFP(); }

GLUE DoubleType *new_DoubleType() { return new DoubleType(); }
GLUE void delete_DoubleType(DoubleType *self) { delete self; }
GLUE void DoubleType_hi_set(DoubleType *self, unsigned int value) { self->hi = value; }
GLUE unsigned int DoubleType_hi_get(DoubleType *self) { return self->hi; }
GLUE void DoubleType_lo_set(DoubleType *self, unsigned int value) { self->lo = value; }
GLUE unsigned int DoubleType_lo_get(DoubleType *self) { return self->lo; }

GLUE CharPtrLess *new_CharPtrLess() { return new CharPtrLess(); }
GLUE void delete_CharPtrLess(CharPtrLess *self) { delete self; }
