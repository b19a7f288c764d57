// Stand-in for the EV3 brick: prints each motor move instead of driving a motor.
using Microsoft.SmallBasic.Library;

namespace SmallBasicEV3Extension
{
  public static class Motor
  {
    public static void Move(Primitive ports, Primitive speed, Primitive degrees, Primitive brake)
    {
      System.Console.WriteLine($"Motor.Move {ports} speed {speed} degrees {degrees} brake {brake}");
    }
  }
}
