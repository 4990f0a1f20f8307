using System;
using System.Windows.Forms;
using Xunit;
namespace DuplicateFileFinder.Tests {
public class TmpProbeE {
  [Fact] public void Twice() {
    var w1 = TestUi.OpenMainWindow();
    Console.Error.WriteLine("PROBE open dropdownVisible=" + w1.m_action.DropDown.Visible);
    TestUi.CloseMainWindow();
    Console.Error.WriteLine("PROBE closed dropdownVisible=" + w1.m_action.DropDown.Visible + " disposed=" + w1.m_action.DropDown.IsDisposed);
    var w2 = TestUi.OpenMainWindow();
    w1.m_action.DropDown.Invalidate(); Application.DoEvents();
    Console.Error.WriteLine("PROBE w2disposed=" + w2.IsDisposed);
    TestUi.CloseMainWindow();
  }
}}
