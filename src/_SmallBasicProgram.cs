/*
 * Drives two EV3 motors in a fixed order, each move finishing before the next: port 2C turns 80
 * degrees at speed -30, port 2D turns out and partly back, 2C returns, and then a marker line goes
 * to a text file.
 */
using Microsoft.SmallBasic.Library;

internal sealed class _SmallBasicProgram
{
  private static Primitive port_midc;
  private static Primitive port_larc;
  private static Primitive x;

  internal static void _Main()
  {
    Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
    _SmallBasicProgram.port_midc = (Primitive) "2C";
    _SmallBasicProgram.port_larc = (Primitive) "2D";
    _SmallBasicProgram.x = (Primitive) 98.0;
    SmallBasicEV3Extension.Motor.Move(_SmallBasicProgram.port_midc, -(Primitive) 30.0, (Primitive) 80.0, (Primitive) "False");
    // x becomes 458 (98 + 360), so this turn covers one full revolution plus the 98 degrees that
    // the turn back undoes.
    _SmallBasicProgram.x += (Primitive) 360.0;
    SmallBasicEV3Extension.Motor.Move(_SmallBasicProgram.port_larc, -(Primitive) 40.0, _SmallBasicProgram.x, (Primitive) "True");
    // Resetting x to 98 makes the reverse turn undo only the extra part, so port 2D ends one full
    // revolution (360 degrees) from its start.
    _SmallBasicProgram.x = (Primitive) 98.0;
    SmallBasicEV3Extension.Motor.Move(_SmallBasicProgram.port_larc, (Primitive) 40.0, _SmallBasicProgram.x, (Primitive) "True");
    // Same speed and angle as the first move with the sign flipped, so port 2C returns to where it
    // began.
    SmallBasicEV3Extension.Motor.Move(_SmallBasicProgram.port_midc, (Primitive) 30.0, (Primitive) 80.0, (Primitive) "True");
    Microsoft.SmallBasic.Library.File.WriteLine((Primitive) "C:\\Users\\jdoe\\Desktop\\Rubik'sCubeSolverPROJECT\\EV3 small basic\\attempt.txt", (Primitive) 1.0, (Primitive) "done5");
    Microsoft.SmallBasic.Library.Program.End();
    Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
    Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
  }
}
