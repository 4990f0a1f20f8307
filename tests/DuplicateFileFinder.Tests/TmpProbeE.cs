using System;
using Xunit;
namespace DuplicateFileFinder.Tests {
public class TmpProbeE {
  [Fact] public void Twice() {
    var w1 = TestUi.OpenMainWindow(); TestUi.CloseMainWindow();
    var w2 = TestUi.OpenMainWindow();
    Console.Error.WriteLine("PROBE same=" + ReferenceEquals(w1, w2) + " w2disposed=" + w2.IsDisposed);
    TestUi.CloseMainWindow();
  }
}}
