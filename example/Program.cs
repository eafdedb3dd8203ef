using System;
using System.Drawing;
using myHTPC_Web_Browser;

/// <summary>
/// Plays a mouse gesture event source: raises one gesture to a handler that accepts it
/// when its type is in the mask, then prints what the handler decided
/// </summary>
static class Program
{
  private static event EventHandler<MouseGestureEventArgs> m_gesture;

  static int Main(string[] args)
  {
    MouseGestureTypes gestureType = MouseGestureTypes.NoGesture, mask = MouseGestureTypes.NoGesture;
    int[] xy = new int[4];
    bool ok = args.Length == 6 && Enum.TryParse(args[0], out gestureType)
      && Enum.TryParse(args[1], out mask);
    for (int i = 0; ok && i < 4; i++)
      ok = int.TryParse(args[i + 2], out xy[i]);
    if (!ok)
    {
      Console.Error.WriteLine("usage: Example.exe <gesture> <mask> <startX> <startY> <endX> <endY>");
      return 1;
    }
    m_gesture += (sender, e) => e.AcceptGesture = (e.GestureType & mask) != 0;
    MouseGestureEventArgs gesture = new MouseGestureEventArgs(gestureType,
      new Point(xy[0], xy[1]), new Point(xy[2], xy[3]));
    m_gesture(null, gesture);
    Console.WriteLine("{0} from {1} to {2}: {3}", gesture.GestureType, gesture.GestureStartPosition,
      gesture.GestureEndPosition, gesture.AcceptGesture ? "accepted" : "discarded");
    return 0;
  }
}
