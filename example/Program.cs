using System;
using OpenBabel;

// Uses the bindings as a caller would and prints what Open Babel computed.
class Program {
  static void Main() {
    OBMatrix3x3 m = new OBMatrix3x3(new OBVector3(2, 1, 0), new OBVector3(0, 1, 3), new OBVector3(1, 0, 1));
    OBMatrix3x3 inv = m.inverse();
    Console.WriteLine("determinant: {0}", m.determinant());
    Console.WriteLine("inverse, first row: {0:F3} {1:F3} {2:F3}", inv.Get(0, 0), inv.Get(0, 1), inv.Get(0, 2));

    OBMatrix3x3 rotation = new OBMatrix3x3();
    rotation.randomRotation(new OBRandom());
    Console.WriteLine("random rotation: orthogonal {0}, determinant {1:F6}", rotation.isOrthogonal(), rotation.determinant());

    OBMessageHandler log = new OBMessageHandler();
    log.SetOutputLevel(OBMessageLevel.obError);
    log.ThrowError("Example", "a warning to count", OBMessageLevel.obWarning);
    Console.WriteLine(log.GetMessageSummary().Trim());
  }
}
