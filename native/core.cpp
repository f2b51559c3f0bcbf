// Start-up, the small types that the wrappers hand in and read back, 3x3 matrices and message logging.
#include "glue.h"
#include <openbabel/plugin.h>
#include <openbabel/oberror.h>
#include <openbabel/data.h>
#include <openbabel/fingerprint.h>
#include <openbabel/math/matrix3x3.h>
#include "rand.h"

typedef void (*ArgumentNullCallback)(const char *message, const char *paramName);
static ArgumentNullCallback argumentNullCallback;

void SetPendingArgumentNull(const char *paramName) {
  argumentNullCallback("null reference passed where the native call needs an object", paramName);
}

// Called once by the P/Invoke class when it starts; Open Babel's plug-ins are loaded with it.
GLUE void SWIGRegisterArgumentNullCallback(ArgumentNullCallback callback) {
  argumentNullCallback = callback;
  OBPlugin::LoadAllPlugins();
}

GLUE OBMol *new_OBMol() { return new OBMol(); }
GLUE void delete_OBMol(OBMol *self) { delete self; }
GLUE OBAtom *OBMol_NewAtom(OBMol *self) { return self->NewAtom(); }
GLUE cbool OBMol_AddBond(OBMol *self, int beginIdx, int endIdx, int order) { return self->AddBond(beginIdx, endIdx, order); }
GLUE OBResidue *OBMol_NewResidue(OBMol *self) { return self->NewResidue(); }
GLUE void OBAtom_SetAtomicNum(OBAtom *self, int n) { self->SetAtomicNum(n); }
GLUE unsigned int OBAtom_GetIdx(OBAtom *self) { return self->GetIdx(); }
GLUE vector3 *OBAtom_GetVector(OBAtom *self) { return new vector3(self->GetVector()); }
GLUE unsigned int OBBond_GetIdx(OBBond *self) { return self->GetIdx(); }
GLUE unsigned int OBResidue_GetIdx(OBResidue *self) { return self->GetIdx(); }

GLUE vector3 *new_OBVector3(double x, double y, double z) { return new vector3(x, y, z); }
GLUE void delete_OBVector3(vector3 *self) { delete self; }
GLUE double OBVector3_GetX(vector3 *self) { return self->GetX(); }
GLUE double OBVector3_GetY(vector3 *self) { return self->GetY(); }
GLUE double OBVector3_GetZ(vector3 *self) { return self->GetZ(); }

GLUE std::vector<int> *new_VectorInt() { return new std::vector<int>(); }
GLUE void delete_VectorInt(std::vector<int> *self) { delete self; }
GLUE void VectorInt_Add(std::vector<int> *self, int x) { self->push_back(x); }
GLUE int VectorInt_size(std::vector<int> *self) { return (int)self->size(); }
GLUE int VectorInt_getitem(std::vector<int> *self, int index) { return (*self)[index]; }

GLUE std::vector<double> *new_VectorDouble() { return new std::vector<double>(); }
GLUE void delete_VectorDouble(std::vector<double> *self) { delete self; }
GLUE void VectorDouble_Add(std::vector<double> *self, double x) { self->push_back(x); }
GLUE int VectorDouble_size(std::vector<double> *self) { return (int)self->size(); }
GLUE double VectorDouble_getitem(std::vector<double> *self, int index) { return (*self)[index]; }

GLUE std::vector<std::string> *new_VectorString() { return new std::vector<std::string>(); }
GLUE void delete_VectorString(std::vector<std::string> *self) { delete self; }
GLUE void VectorString_Add(std::vector<std::string> *self, const char *x) { CHECK(x); self->push_back(x); }
GLUE int VectorString_size(std::vector<std::string> *self) { return (int)self->size(); }
GLUE char *VectorString_getitem(std::vector<std::string> *self, int index) { return NewCString((*self)[index]); }

GLUE std::vector<OBRing*> *new_VectorpRing() { return new std::vector<OBRing*>(); }
GLUE void delete_VectorpRing(std::vector<OBRing*> *self) { delete self; }
GLUE void VectorpRing_Add(std::vector<OBRing*> *self, OBRing *x) { self->push_back(x); }
GLUE int VectorpRing_size(std::vector<OBRing*> *self) { return (int)self->size(); }
GLUE OBRing *VectorpRing_getitem(std::vector<OBRing*> *self, int index) { return (*self)[index]; }

GLUE void delete_VectorUInt(std::vector<unsigned int> *self) { delete self; }
GLUE int VectorUInt_size(std::vector<unsigned int> *self) { return (int)self->size(); }
GLUE unsigned int VectorUInt_getitem(std::vector<unsigned int> *self, int index) { return (*self)[index]; }

GLUE std::vector<OBAtom*> *new_VectorpAtom() { return new std::vector<OBAtom*>(); }
GLUE void delete_VectorpAtom(std::vector<OBAtom*> *self) { delete self; }
GLUE int VectorpAtom_size(std::vector<OBAtom*> *self) { return (int)self->size(); }
GLUE OBAtom *VectorpAtom_getitem(std::vector<OBAtom*> *self, int index) { return (*self)[index]; }

GLUE std::vector<std::vector<int> > *new_VectorVecInt() { return new std::vector<std::vector<int> >(); }
GLUE void delete_VectorVecInt(std::vector<std::vector<int> > *self) { delete self; }
GLUE int VectorVecInt_size(std::vector<std::vector<int> > *self) { return (int)self->size(); }
GLUE std::vector<int> *VectorVecInt_getitem(std::vector<std::vector<int> > *self, int index) { return &(*self)[index]; }

GLUE OBBitVec *new_OBBitVec() { return new OBBitVec(); }
GLUE void delete_OBBitVec(OBBitVec *self) { delete self; }
GLUE void OBBitVec_SetBitOn(OBBitVec *self, unsigned int bit) { self->SetBitOn(bit); }
GLUE cbool OBBitVec_BitIsSet(OBBitVec *self, int bit) { return self->BitIsSet(bit); }

GLUE double *new_CDoubleArray(int nelements) { return new double[nelements](); }
GLUE void delete_CDoubleArray(double *self) { delete[] self; }
GLUE double CDoubleArray_getitem(double *self, int index) { return self[index]; }
GLUE void CDoubleArray_setitem(double *self, int index, double value) { self[index] = value; }
GLUE double *CDoubleArray_cast(double *self) { return self; }

GLUE OBRandom *new_OBRandom() { return new OBRandom(); }
GLUE void delete_OBRandom(OBRandom *self) { delete self; }
GLUE OBError *new_OBError(const char *method, const char *errorMsg) {
  CHECK(method, nullptr); CHECK(errorMsg, nullptr);
  return new OBError(method, errorMsg);
}
GLUE void delete_OBError(OBError *self) { delete self; }
GLUE void delete_OBGenericData(OBGenericData *self) { delete self; }
GLUE void delete_OBGlobalDataBase(OBGlobalDataBase *self) { delete self; }
GLUE void delete_OBFingerprint(OBFingerprint *self) { delete self; }
GLUE void delete_FptIndexHeader(FptIndexHeader *self) { delete self; }

GLUE matrix3x3 *new_OBMatrix3x3__SWIG_0() { return new matrix3x3(); }
GLUE matrix3x3 *new_OBMatrix3x3__SWIG_1(double s) { return new matrix3x3(s); }
GLUE matrix3x3 *new_OBMatrix3x3__SWIG_2(vector3 *row1, vector3 *row2, vector3 *row3) {
  CHECK(row1, nullptr); CHECK(row2, nullptr); CHECK(row3, nullptr);
  return new matrix3x3(*row1, *row2, *row3);
}
GLUE void delete_OBMatrix3x3(matrix3x3 *self) { delete self; }
GLUE void OBMatrix3x3_GetArray(matrix3x3 *self, double *m) { self->GetArray(m); }
GLUE matrix3x3 *OBMatrix3x3_inverse(matrix3x3 *self) { return new matrix3x3(self->inverse()); }
GLUE matrix3x3 *OBMatrix3x3_transpose(matrix3x3 *self) { return new matrix3x3(self->transpose()); }
GLUE void OBMatrix3x3_randomRotation(matrix3x3 *self, OBRandom *rnd) { CHECK(rnd); randomRotation(*self, *rnd); }
GLUE double OBMatrix3x3_determinant(matrix3x3 *self) { return self->determinant(); }
GLUE cbool OBMatrix3x3_isSymmetric(matrix3x3 *self) { return self->isSymmetric(); }
GLUE cbool OBMatrix3x3_isOrthogonal(matrix3x3 *self) { return self->isOrthogonal(); }
GLUE cbool OBMatrix3x3_isDiagonal(matrix3x3 *self) { return self->isDiagonal(); }
GLUE cbool OBMatrix3x3_isUnitMatrix(matrix3x3 *self) { return self->isUnitMatrix(); }
GLUE double OBMatrix3x3_Get(matrix3x3 *self, int row, int column) { return self->Get(row, column); }
GLUE void OBMatrix3x3_Set(matrix3x3 *self, int row, int column, double v) { self->Set(row, column, v); }
GLUE void OBMatrix3x3_SetColumn(matrix3x3 *self, int column, vector3 *v) { CHECK(v); self->SetColumn(column, *v); }
GLUE void OBMatrix3x3_SetRow(matrix3x3 *self, int row, vector3 *v) { CHECK(v); self->SetRow(row, *v); }
GLUE vector3 *OBMatrix3x3_GetColumn(matrix3x3 *self, unsigned int col) { return new vector3(self->GetColumn(col)); }
GLUE vector3 *OBMatrix3x3_GetRow(matrix3x3 *self, unsigned int row) { return new vector3(self->GetRow(row)); }
GLUE void OBMatrix3x3_SetupRotMat(matrix3x3 *self, double x, double y, double z) { self->SetupRotMat(x, y, z); }
GLUE void OBMatrix3x3_PlaneReflection(matrix3x3 *self, vector3 *norm) { CHECK(norm); self->PlaneReflection(*norm); }
GLUE void OBMatrix3x3_RotAboutAxisByAngle(matrix3x3 *self, vector3 *axis, double angle) { CHECK(axis); self->RotAboutAxisByAngle(*axis, angle); }
GLUE void OBMatrix3x3_FillOrth(matrix3x3 *self, double alpha, double beta, double gamma, double a, double b, double c) {
  self->FillOrth(alpha, beta, gamma, a, b, c);
}
GLUE matrix3x3 *OBMatrix3x3_findEigenvectorsIfSymmetric(matrix3x3 *self, vector3 *eigenvals) {
  CHECK(eigenvals, nullptr);
  return new matrix3x3(self->findEigenvectorsIfSymmetric(*eigenvals));
}
GLUE void OBMatrix3x3_jacobi(unsigned int n, double *a, double *d, double *v) { matrix3x3::jacobi(n, a, d, v); }

GLUE OBMessageHandler *new_OBMessageHandler() { return new OBMessageHandler(); }
GLUE void delete_OBMessageHandler(OBMessageHandler *self) { delete self; }
GLUE void OBMessageHandler_ThrowError__SWIG_0(OBMessageHandler *self, OBError *err, int qualifier) {
  CHECK(err); self->ThrowError(*err, (errorQualifier)qualifier);
}
GLUE void OBMessageHandler_ThrowError__SWIG_1(OBMessageHandler *self, OBError *err) { CHECK(err); self->ThrowError(*err); }
GLUE void OBMessageHandler_ThrowError__SWIG_2(OBMessageHandler *self, const char *method, const char *errorMsg, int level, int qualifier) {
  CHECK(method); CHECK(errorMsg);
  self->ThrowError(method, errorMsg, (obMessageLevel)level, (errorQualifier)qualifier);
}
GLUE void OBMessageHandler_ThrowError__SWIG_3(OBMessageHandler *self, const char *method, const char *errorMsg, int level) {
  CHECK(method); CHECK(errorMsg);
  self->ThrowError(method, errorMsg, (obMessageLevel)level);
}
GLUE void OBMessageHandler_ThrowError__SWIG_4(OBMessageHandler *self, const char *method, const char *errorMsg) {
  CHECK(method); CHECK(errorMsg);
  self->ThrowError(method, errorMsg);
}
GLUE std::vector<std::string> *OBMessageHandler_GetMessagesOfLevel(OBMessageHandler *self, int level) {
  return new std::vector<std::string>(self->GetMessagesOfLevel((obMessageLevel)level));
}
GLUE void OBMessageHandler_StartLogging(OBMessageHandler *self) { self->StartLogging(); }
GLUE void OBMessageHandler_StopLogging(OBMessageHandler *self) { self->StopLogging(); }
GLUE void OBMessageHandler_SetMaxLogEntries(OBMessageHandler *self, unsigned int max) { self->SetMaxLogEntries(max); }
GLUE unsigned int OBMessageHandler_GetMaxLogEntries(OBMessageHandler *self) { return self->GetMaxLogEntries(); }
GLUE void OBMessageHandler_ClearLog(OBMessageHandler *self) { self->ClearLog(); }
GLUE void OBMessageHandler_SetOutputLevel(OBMessageHandler *self, int level) { self->SetOutputLevel((obMessageLevel)level); }
GLUE int OBMessageHandler_GetOutputLevel(OBMessageHandler *self) { return self->GetOutputLevel(); }
GLUE void OBMessageHandler_SetOutputStream(OBMessageHandler *self, std::ostream *os) { self->SetOutputStream(os); }
GLUE std::ostream *OBMessageHandler_GetOutputStream(OBMessageHandler *self) { return self->GetOutputStream(); }
GLUE cbool OBMessageHandler_StartErrorWrap(OBMessageHandler *self) { return self->StartErrorWrap(); }
GLUE cbool OBMessageHandler_StopErrorWrap(OBMessageHandler *self) { return self->StopErrorWrap(); }
GLUE unsigned int OBMessageHandler_GetErrorMessageCount(OBMessageHandler *self) { return self->GetErrorMessageCount(); }
GLUE unsigned int OBMessageHandler_GetWarningMessageCount(OBMessageHandler *self) { return self->GetWarningMessageCount(); }
GLUE unsigned int OBMessageHandler_GetInfoMessageCount(OBMessageHandler *self) { return self->GetInfoMessageCount(); }
GLUE unsigned int OBMessageHandler_GetAuditMessageCount(OBMessageHandler *self) { return self->GetAuditMessageCount(); }
GLUE unsigned int OBMessageHandler_GetDebugMessageCount(OBMessageHandler *self) { return self->GetDebugMessageCount(); }
GLUE char *OBMessageHandler_GetMessageSummary(OBMessageHandler *self) { return NewCString(self->GetMessageSummary()); }
