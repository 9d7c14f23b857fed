/*
 * Defines plain data carriers for pointer and touch input. The shared base stamps the creation
 * time and carries a hit list and a block flag, and each subclass adds coordinates and modifiers.
 * MouseEnterEvent and MouseLeaveEvent don't derive from that base, so they have no time or block
 * flag. The ToString overrides build readable one-line summaries of each event's fields.
 */
using System;

namespace QuameRio {
  #region UI Events
  public class UIEvent {
    public UIEvent() {
      // This is local time taken with DateTime.Now when the object is created, not UTC.
      Time = DateTime.Now;
    }
    public bool Block;

    /// <summary>
    /// This is a read-write wrapper over the Block field. Both share the same storage, so a write
    /// through either is seen by the other.
    /// </summary>
    public bool property_block { get {return Block;} set { Block = value;} }

    public HitList Hits;
    public DateTime Time;
  }

  public class MouseEnterEvent {
    public int X;
    public int Y;
    public HitList Hits;
    public override string ToString() {
      System.Text.StringBuilder b = new System.Text.StringBuilder();
      b.Append("[MouseEnterEvent: ");
      b.AppendFormat("X,Y: {0},{1}", X, Y);
      // Hits is formatted with its own ToString. A null hit list is written as an empty string.
      b.AppendFormat("Hits: {0}", Hits);
      b.Append("]");
      return b.ToString();
    }
  }

  /// <summary>
  /// It carries no data; its type alone marks the event.
  /// </summary>
  public class MouseLeaveEvent {
  }

  /// <summary>
  /// VerticalLines and HorizontalLines are doubles, so fractional amounts are kept as given.
  /// </summary>
  public class MouseWheelEvent : UIEvent {
    public int X;
    public int Y;
    public double VerticalLines;
    public double HorizontalLines;
    public bool Reversed;
    public bool IsPixels;
    /// <summary>
    /// This is nullable. When it has no value, ToString writes UnFinal in place of a phase.
    /// </summary>
    public WheelPhase? Phase;
    public bool HandledHorizontal;
    public bool HandledVertical;
    public override string ToString() {
      System.Text.StringBuilder b = new System.Text.StringBuilder();
      b.Append("[MouseWheelEvent: ");
      b.AppendFormat("X,Y: {0},{1}", X, Y);
      b.AppendFormat(", H,V: {0},{1}", HorizontalLines, VerticalLines);
      if(Reversed) {
        b.Append(", Reversed");
      }
      // This writes IsPixels when the flag is true and IsNotPixels when it is false.
      b.AppendFormat(", Is{0}Pixels", IsPixels ? "" : "Not");
      if(Phase.HasValue) {
        b.AppendFormat(", Phase: {0}", Phase.Value);
      } else {
        b.Append(", UnFinal");
      }

      if(HandledVertical) {
        b.Append(", HandledVertical");
      }

      if(HandledHorizontal) {
        b.Append(", Horizontal");
      }
      b.Append("]");
      return b.ToString();
    }
  }

  /// <summary>
  /// Shifted, X and Y go unchanged into ToString. The other touch classes below have the same shape
  /// and differ only in the name written.
  /// </summary>
  public class TouchStartEvent : UIEvent {
    public bool Shifted;
    public int X;
    public int Y;
    /// <summary>
    /// For example, X=10, Y=20 with Shifted set gives [TouchStartEvent: X,Y: 10,20, Shifted].
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder b = new System.Text.StringBuilder();
      b.Append("[TouchStartEvent: ");
      b.AppendFormat("X,Y: {0},{1}", X, Y);
      if(Shifted) {
        b.Append(", Shifted");
      }
      b.Append("]");
      return b.ToString();
    }
  }

  public class TouchDoneEvent : UIEvent {
    public bool Shifted;
    public int X;
    public int Y;
    public override string ToString() {
      System.Text.StringBuilder b = new System.Text.StringBuilder();
      b.Append("[TouchDoneEvent: ");
      b.AppendFormat("X,Y: {0},{1}", X, Y);
      if(Shifted) {
        b.Append(", Shifted");
      }
      b.Append("]");
      return b.ToString();
    }
  }

  public class TouchMoveEvent : UIEvent {
    public bool Shifted;
    public int X;
    public int Y;
    public override string ToString() {
      System.Text.StringBuilder b = new System.Text.StringBuilder();
      b.Append("[TouchMoveEvent: ");
      b.AppendFormat("X,Y: {0},{1}", X, Y);
      if(Shifted) {
        b.Append(", Shifted");
      }
      b.Append("]");
      return b.ToString();
    }
  }

  public class TouchRightClickEvent : UIEvent {
    public bool Shifted;
    public int X;
    public int Y;
    public override string ToString() {
      System.Text.StringBuilder b = new System.Text.StringBuilder();
      b.Append("[TouchRightClickEvent: ");
      b.AppendFormat("X,Y: {0},{1}", X, Y);
      if(Shifted) {
        b.Append(", Shifted");
      }
      b.Append("]");
      return b.ToString();
    }
  }

  public class TouchDoubleClickEvent : UIEvent {
    public bool Shifted;
    public int X;
    public int Y;
    public override string ToString() {
      System.Text.StringBuilder b = new System.Text.StringBuilder();
      b.Append("[TouchDoubleClickEvent: ");
      b.AppendFormat("X,Y: {0},{1}", X, Y);
      if(Shifted) {
        b.Append(", Shifted");
      }
      b.Append("]");
      return b.ToString();
    }
  }
  #endregion
}
