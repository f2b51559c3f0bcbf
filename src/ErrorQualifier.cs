/*
 * Two reporting qualifiers: always, or onceOnly.
 */
namespace OpenBabel {

public enum ErrorQualifier {
  always,
  onceOnly
}

}
