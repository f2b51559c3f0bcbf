namespace OpenBabel {

/// <summary>
/// Crosses to native code as int, numbered as the library numbers its message levels.
/// </summary>
public enum OBMessageLevel {
  obError,
  obWarning,
  obInfo,
  obAuditMsg,
  obDebug
}

}
