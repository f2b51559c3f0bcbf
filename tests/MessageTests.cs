/*
 * Drives a message handler through logging at several levels, per-level counts, the summary text,
 * the entry limit, stopping and restarting logging, and null message text. Each test makes its own
 * handler, so every count starts from zero.
 */
using System;
using OpenBabel;
using Xunit;

namespace OpenBabel.Tests {

  public class MessageTests {
    [Fact]
    public void ErrorsAtTwoLevelsShowInTheCountsTheLogAndTheSummary() {
      OBMessageHandler log = new OBMessageHandler();
      log.SetOutputLevel(OBMessageLevel.obError);
      log.ThrowError("Test", "first problem", OBMessageLevel.obError);
      log.ThrowError("Test", "a warning", OBMessageLevel.obWarning, ErrorQualifier.always);
      // An OBError given only a method and a text is counted at debug level, as the debug count of
      // 1 below shows.
      log.ThrowError(new OBError("Test", "second problem"), ErrorQualifier.always);
      // The three messages each land in a different level's count.
      Assert.Equal(1u, log.GetErrorMessageCount());
      Assert.Equal(1u, log.GetWarningMessageCount());
      Assert.Equal(1u, log.GetDebugMessageCount());
      VectorString errors = log.GetMessagesOfLevel(OBMessageLevel.obError);
      Assert.Equal(1, errors.Count);
      Assert.Contains("first problem", errors[0]);
      Assert.Contains("a warning", log.GetMessagesOfLevel(OBMessageLevel.obWarning)[0]);
      string summary = log.GetMessageSummary();
      Assert.Contains("1 errors", summary);
      Assert.Contains("1 warnings", summary);
    }

    [Fact]
    public void StoppedLoggingAndTheEntryLimitKeepMessagesOutOfTheLog() {
      OBMessageHandler log = new OBMessageHandler();
      log.SetOutputLevel(OBMessageLevel.obError);
      log.SetMaxLogEntries(2);
      // Four warnings are thrown with a limit of 2, so the log keeps only two of them.
      for (int i = 0; i < 4; i++) log.ThrowError("Test", "entry " + i, OBMessageLevel.obWarning);
      Assert.Equal(2, log.GetMessagesOfLevel(OBMessageLevel.obWarning).Count);
      // The log is cleared first, so the zero below is due to StopLogging alone and not to the
      // entry limit.
      log.ClearLog();
      log.StopLogging();
      log.ThrowError("Test", "not logged", OBMessageLevel.obWarning);
      Assert.Equal(0, log.GetMessagesOfLevel(OBMessageLevel.obWarning).Count);
      log.StartLogging();
      log.ThrowError(new OBError("Test", "logged"));
      // After StartLogging, the default-level OBError is logged again at debug level.
      Assert.Equal(1, log.GetMessagesOfLevel(OBMessageLevel.obDebug).Count);
    }

    [Fact]
    public void NullMessageTextThrowsArgumentNullException() {
      OBMessageHandler log = new OBMessageHandler();
      Assert.Throws<ArgumentNullException>(() => log.ThrowError("Test", null));
      Assert.Throws<ArgumentNullException>(() => log.ThrowError(null));
      // The rejected calls add nothing to any count.
      Assert.Equal(0u, log.GetDebugMessageCount());
    }
  }
}
