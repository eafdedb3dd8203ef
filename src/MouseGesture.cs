using System;
using System.Windows.Forms;
using System.Drawing;
namespace myHTPC_Web_Browser
{
  /// <summary>
  /// Event arguments passed to MouseGesture event handlers
  /// </summary>
  public class MouseGestureEventArgs : EventArgs
  {
    /// <summary>
    /// Holds a MouseGestureTypes value. Each named gesture is a single bit, so a handler can test
    /// it against a mask such as AllGestureTypes with a bitwise AND, e.g. (type &amp; mask) != 0.
    /// </summary>
    private MouseGestureTypes m_gestureType;
    /// <summary>
    /// Point is a value type, so the start and end positions are copies, and later changes to the
    /// caller's variables do not reach these fields.
    /// </summary>
    private Point m_gestureStartPosition;
    private Point m_gestureEndPosition;
    private bool m_acceptGesture;

    /// <summary>
    /// Gets the gesture type
    /// </summary>
    public MouseGestureTypes GestureType
    {
      get
      {
        return m_gestureType;
      }
    }

    /// <summary>
    /// Gets the position at which gesture started
    /// </summary>
    public Point GestureStartPosition
    {
      get
      {
        return m_gestureStartPosition;
      }
    }

    /// <summary>
    /// Gets the position at which gesture ended
    /// </summary>
    public Point GestureEndPosition
    {
      get
      {
        return m_gestureEndPosition;
      }
    }

    /// <summary>
    /// Gets or sets whether mouse gesture event source should accept 
    /// or discard the mouse gesture
    /// </summary>
    public bool AcceptGesture
    {
      get
      {
        return m_acceptGesture;
      }
      // This is the only writable member, so it is the only way a handler reports its decision
      // back to the event source.
      set
      {
        m_acceptGesture = value;
      }
    }

    /// <summary>
    /// Construct with gesture type and gesture start and end positions
    /// </summary>
    /// <param name="gestureType">Gesture type</param>
    /// <param name="gestureStartPosition">Start position</param>
    /// <param name="gestureEndPosition">End position</param>
    public MouseGestureEventArgs(MouseGestureTypes gestureType,
      Point gestureStartPosition, Point gestureEndPosition)
    {
      m_gestureType = gestureType;
      m_gestureStartPosition = gestureStartPosition;
      m_gestureEndPosition = gestureEndPosition;
      // Starts as false, so the gesture counts as discarded unless a handler explicitly sets
      // AcceptGesture to true.
      m_acceptGesture = false;
    }
  }

  /// <summary>
  /// Enumeration specifies mouse gesture type
  /// </summary>
  [FlagsAttribute()]
  public enum MouseGestureTypes
  {
    /// <summary>No gesture registered</summary>
    NoGesture = 0x0,
    /// <summary>North gesture</summary>
    NorthGesture = 0x1,
    /// <summary>South gesture</summary>
    SouthGesture = 0x2,
    /// <summary>East gesture</summary>
    EastGesture = 0x4,
    /// <summary>West gesture</summary>
    WestGesture = 0x8,
    /// <summary>North then east gesture</summary>
    NorthThenEastGesture = 0x10,
    /// <summary>South then east gesture</summary>
    SouthThenEastGesture = 0x20,
    /// <summary>South then west gesture</summary>
    SouthThenWestGesture = 0x40,
    /// <summary>North then west gesture</summary>
    NorthThenWestGesture = 0x80,
    /// <summary>East then north gesture</summary>
    EastThenNorthGesture = 0x100,
    /// <summary>East then south gesture</summary>
    EastThenSouthGesture = 0x200,
    /// <summary>West then south gesture</summary>
    WestThenSouthGesture = 0x400,
    /// <summary>North then south gesture</summary>
    NorthThenSouthGesture = 0x800,
    /// <summary>All possible gesture types</summary>
    AllGestureTypes = NorthGesture | SouthGesture | EastGesture | WestGesture
      | NorthThenEastGesture | SouthThenEastGesture | SouthThenWestGesture
      | NorthThenWestGesture | EastThenNorthGesture | EastThenSouthGesture
      | WestThenSouthGesture | NorthThenSouthGesture
  }
}
