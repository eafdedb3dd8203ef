/*
 * Tests the gesture event arguments by acting as the event source: a private event is raised with
 * fresh args, handlers write to them, and the test reads the same object back. Other tests check
 * that named gesture types are distinct single bits whose union is the all-types value, and that
 * positions can't change after construction.
 */
using System;
using System.Drawing;
using myHTPC_Web_Browser;
using Xunit;

namespace MouseGestureTests
{
  /// <summary>
  /// Plays the mouse gesture event source: raises the args to its handlers and reads them back
  /// </summary>
  public class MouseGestureTests
  {
    private event EventHandler<MouseGestureEventArgs> m_gesture;

    private MouseGestureEventArgs Raise(MouseGestureTypes gestureType)
    {
      MouseGestureEventArgs args = new MouseGestureEventArgs(gestureType,
        new Point(10, 10), new Point(60, -40));
      // An event with no subscribers is null, so SourceReadsBackWhatHandlerSets first raises with
      // no handler and sees AcceptGesture still false.
      if (m_gesture != null)
        m_gesture(this, args);
      return args;
    }

    [Fact]
    public void HandlerReadsGestureTypeAndPositions()
    {
      MouseGestureEventArgs seen = null;
      m_gesture += (sender, e) => seen = e;
      Raise(MouseGestureTypes.NorthThenEastGesture);
      Assert.Equal(MouseGestureTypes.NorthThenEastGesture, seen.GestureType);
      Assert.Equal(new Point(10, 10), seen.GestureStartPosition);
      Assert.Equal(new Point(60, -40), seen.GestureEndPosition);
    }

    [Fact]
    public void SourceReadsBackWhatHandlerSets()
    {
      Assert.False(Raise(MouseGestureTypes.EastGesture).AcceptGesture);
      m_gesture += (sender, e) => e.AcceptGesture = true;
      Assert.True(Raise(MouseGestureTypes.EastGesture).AcceptGesture);
    }

    [Fact]
    public void HandlerTestsGestureTypeAgainstMask()
    {
      MouseGestureTypes mask = MouseGestureTypes.NorthGesture | MouseGestureTypes.EastGesture;
      // East shares its bit with the mask, so the result is nonzero and accepted; South shares
      // none and gives zero.
      m_gesture += (sender, e) => e.AcceptGesture = (e.GestureType & mask) != 0;
      Assert.True(Raise(MouseGestureTypes.EastGesture).AcceptGesture);
      Assert.False(Raise(MouseGestureTypes.SouthGesture).AcceptGesture);
    }

    [Fact]
    public void EachNamedGestureIsDistinctBitInsideAll()
    {
      int seen = 0;
      foreach (MouseGestureTypes type in Enum.GetValues(typeof(MouseGestureTypes)))
      {
        int bit = (int)type;
        if (type == MouseGestureTypes.NoGesture || type == MouseGestureTypes.AllGestureTypes)
          continue;
        // Clearing the lowest set bit of a power of two leaves zero: 4 & 3 is 0, while 6 & 5 is 4
        // and fails.
        Assert.True((bit & (bit - 1)) == 0 && (seen & bit) == 0, type.ToString());
        Assert.Equal(type, type & MouseGestureTypes.AllGestureTypes);
        seen |= bit;
      }
      // The union equals the all-types value only if that value holds no bit beyond the named
      // types.
      Assert.Equal((int)MouseGestureTypes.AllGestureTypes, seen);
    }

    [Fact]
    public void NoGestureMatchesNoMask()
    {
      foreach (MouseGestureTypes mask in Enum.GetValues(typeof(MouseGestureTypes)))
        Assert.Equal(MouseGestureTypes.NoGesture, MouseGestureTypes.NoGesture & mask);
    }

    [Fact]
    public void PositionsAreCopies()
    {
      Point start = new Point(1, 2), end = new Point(3, 4);
      MouseGestureEventArgs args = new MouseGestureEventArgs(MouseGestureTypes.WestGesture, start, end);
      // Point is a struct, so the constructor got copies and changing these locals can't reach the
      // args.
      start.X = 9;
      end.Offset(5, 5);
      Assert.Equal(new Point(1, 2), args.GestureStartPosition);
      Assert.Equal(new Point(3, 4), args.GestureEndPosition);
    }
  }
}
