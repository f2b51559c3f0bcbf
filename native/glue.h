// Shared declarations of the native glue that openbabel_csharpPINVOKE calls.
// Every entry point is a plain C function named as the P/Invoke declaration names it.
#ifndef OPENBABEL_CSHARP_GLUE_H
#define OPENBABEL_CSHARP_GLUE_H

#include <cstdlib>
#include <cstring>
#include <string>
#include <vector>
#include <openbabel/babelconfig.h>
#include <openbabel/mol.h>
#include <openbabel/atom.h>
#include <openbabel/bond.h>
#include <openbabel/residue.h>
#include <openbabel/generic.h>
#include <openbabel/bitvec.h>

#define GLUE extern "C" __attribute__((visibility("default")))

// A C# bool crosses as a 4-byte value.
typedef unsigned int cbool;

// Sets the pending ArgumentNullException through the callback that the P/Invoke class registered.
void SetPendingArgumentNull(const char *paramName);

// A null reference, by-value object or std::string argument returns at once with the exception pending.
#define CHECK(p, ...) if (!(p)) { SetPendingArgumentNull(#p); return __VA_ARGS__; }

// A returned string is freed by the runtime with free().
inline char *NewCString(const std::string &s) { return strdup(s.c_str()); }

using namespace OpenBabel;

#endif
