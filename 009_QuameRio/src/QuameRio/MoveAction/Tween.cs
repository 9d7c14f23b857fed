/*
 * Turns a progress value into an eased position for move actions. Tween.Get maps a lowercase curve
 * name such as "cubic_inout" to a new curve object, and the caller then queries GetPos(time) on it
 * as often as needed. Each subclass is one curve family whose only state is the In, Out or InOut
 * choice made in its constructor, and GetPos switches on it every call. For every family except
 * TweenBackEase, Out(t) equals 1 - In(1 - t), and InOut runs a squeezed In over the first half and
 * a squeezed Out over the second, meeting at 0.5.
 */
using System;

namespace QuameRio {
  public abstract class Tween {
    public enum TweenType {
      In,
      Out,
      InOut
    }

    /// <summary>
    /// Apart from TweenElastic, every curve gives 0 at time 0 and 1 at time 1, up to floating-point
    /// rounding; time is never clamped to 0..1.
    /// </summary>
    public abstract double GetPos(double time);

    protected Tween() {
    }

    /// <summary>
    /// Returns a new instance on each call and matches names exactly, case included. back_easein
    /// and back_easeout select TweenBackEase, elastic offers only _in and _out, and any other name,
    /// "elastic_inout" included, throws.
    /// </summary>
    public static Tween Get(string name) {
      switch(name) {
        case "linear":
          return new TweenLinear();
        case "quadratic_in":
          return new TweenQuadratic(TweenType.In);
        case "quadratic_out":
          return new TweenQuadratic(TweenType.Out);
        case "quadratic_inout":
          return new TweenQuadratic(TweenType.InOut);
        case "cubic_in":
          return new TweenCubic(TweenType.In);
        case "cubic_out":
          return new TweenCubic(TweenType.Out);
        case "cubic_inout":
          return new TweenCubic(TweenType.InOut);
        case "quartic_in":
          return new TweenQuartic(TweenType.In);
        case "quartic_out":
          return new TweenQuartic(TweenType.Out);
        case "quartic_inout":
          return new TweenQuartic(TweenType.InOut);
        case "quintic_in":
          return new TweenQuintic(TweenType.In);
        case "quintic_out":
          return new TweenQuintic(TweenType.Out);
        case "quintic_inout":
          return new TweenQuintic(TweenType.InOut);
        case "sinusoidal_in":
          return new TweenSinusoidal(TweenType.In);
        case "sinusoidal_out":
          return new TweenSinusoidal(TweenType.Out);
        case "sinusoidal_inout":
          return new TweenSinusoidal(TweenType.InOut);
        case "exponential_in":
          return new TweenExponential(TweenType.In);
        case "exponential_out":
          return new TweenExponential(TweenType.Out);
        case "exponential_inout":
          return new TweenExponential(TweenType.InOut);
        case "circular_in":
          return new TweenCircular(TweenType.In);
        case "circular_out":
          return new TweenCircular(TweenType.Out);
        case "circular_inout":
          return new TweenCircular(TweenType.InOut);
        case "elastic_in":
          return new TweenElastic(TweenType.In);
        case "elastic_out":
          return new TweenElastic(TweenType.Out);
        case "back_in":
          return new TweenBack(TweenType.In);
        case "back_out":
          return new TweenBack(TweenType.Out);
        case "back_inout":
          return new TweenBack(TweenType.InOut);
        case "back_easeout":
          return new TweenBackEase(TweenType.Out);
        case "back_easein":
          return new TweenBackEase(TweenType.In);
        default:
          throw new Exception("move action: invalid tween name: " + name);
      }
    }
  }

  public class TweenLinear : Tween {
    public override double GetPos(double time) {
      return time;
    }
  }

  /// <summary>
  /// Squares progress: In at 0.5 gives 0.25, Out at 0.5 gives -0.5 × -1.5 = 0.75.
  /// </summary>
  public class TweenQuadratic : Tween {
    private TweenType _type;

    public TweenQuadratic(TweenType t) {
      _type = t;
    }

    public override double GetPos(double time) {
      switch (this._type) {
        case TweenType.In:
          return time * time;
        case TweenType.Out:
          return -time * (time - 2);
        case TweenType.InOut:
          // First half is 2t², so 0.25 gives 0.125; the second half shifts to t - 1 and mirrors,
          // so 0.75 becomes -0.25 and gives 1 - 0.125 = 0.875.
          if (time < 0.5) {
            return time * time * 2;
          }
          time = time - 1;
          return -time * time * 2 + 1;
        default:
          throw new Exception("what type of tween is this: " + this._type);
      }
    }
  }
  public class TweenCubic : Tween {
    private TweenType _type;
    public TweenCubic(TweenType t) {
      _type = t;
    }
    public override double GetPos(double time) {
      switch (this._type) {
        case TweenType.In:
          return time * time * time;
        case TweenType.Out:
          // Shifting to t - 1 puts the steep part of the cube at the start: 0.5 becomes -0.5,
          // giving -0.125 + 1 = 0.875.
          time = time - 1;
          return time * time * time + 1;
        case TweenType.InOut:
          // Doubling maps each half onto a full unit before cubing, and the result is halved: 0.25
          // becomes 0.5, giving 0.0625; 0.75 becomes -0.5, giving -0.0625 + 1 = 0.9375.
          if (time < 0.5) {
            time = time * 2;
            return time * time * time / 2;
          }
          time = time - 1;
          time = time * 2;
          return time * time * time / 2 + 1;
        default:
          throw new Exception("what type of tween is this: " + this._type);
      }
    }
  }
  public class TweenQuartic : Tween {
    private TweenType _type;
    public TweenQuartic(TweenType t) {
      _type = t;
    }
    public override double GetPos(double time) {
      switch (this._type) {
        case TweenType.In:
          return time * time * time * time;
        case TweenType.Out:
          // The power is even, so the shifted value is subtracted from 1 instead of added: 0.5
          // gives 1 - 0.0625 = 0.9375.
          time = time - 1;
          return 1 - time * time * time * time;
        case TweenType.InOut:
          if (time < 0.5) {
            time = time * 2;
            return time * time * time * time / 2;
          }
          time = time - 1;
          time = time * 2;
          return -(time * time * time * time / 2) + 1;

        default:
          throw new Exception("what type of tween is this: " + this._type);
      }
    }
  }
  public class TweenQuintic : Tween {
    private TweenType _type;
    public TweenQuintic(TweenType t) {
      _type = t;
    }
    public override double GetPos(double time) {
      switch (this._type) {
        case TweenType.In:
          return time * time * time * time * time;
        case TweenType.Out:
          // Odd power like the cubic, so the shifted value is added to 1: 0.5 gives -0.03125 + 1 =
          // 0.96875.
          time = time - 1;
          return time * time * time * time * time + 1;
        case TweenType.InOut:
          if (time < 0.5) {
            time = time * 2;
            return time * time * time * time * time / 2;
          }
          time = time - 1;
          time = time * 2;
          return time * time * time * time * time / 2 + 1;
        default:
          throw new Exception("what type of tween is this: " + this._type);
      }
    }
  }
  public class TweenSinusoidal : Tween {
    private TweenType _type;
    public TweenSinusoidal(TweenType t) {
      _type = t;
    }
    public override double GetPos(double time) {
      switch (this._type) {
        case TweenType.In:
          return 1 - Math.Cos(time * Math.PI / 2);
        case TweenType.Out:
          return Math.Sin(time * Math.PI / 2);
        case TweenType.InOut:
          // Half a cosine period over the whole range: time 0 gives 0, time 0.5 gives 0.5 and time
          // 1 gives 0.5 + 0.5 = 1.
          return 0.5 - Math.Cos(time * Math.PI) / 2;
        default:
          throw new Exception("what type of tween is this: " + this._type);
      }
    }
  }
  public class TweenExponential : Tween {
    private TweenType _type;
    public TweenExponential(TweenType t) {
      _type = t;
    }
    public override double GetPos(double time) {
      switch (this._type) {
        case TweenType.In:
          // The power is 2^-10, not 0, at t = 0, so that end is returned as exactly 0.
          if (time != 0) {
            return Math.Pow(2, 10 * (time - 1));
          }
          return 0;
        case TweenType.Out:
          // Likewise 1 - 2^(-10t) falls short of 1 at t = 1, so that end is pinned to 1.
          if (time != 1) {
            return -Math.Pow(2, -10 * time) + 1;
          }
          return 1;
        case TweenType.InOut:
          // Both ends are pinned first for the same reason; each half then maps time to 2t - 1, so
          // 0.25 becomes -0.5 and gives 2^-5 / 2 = 0.015625.
          if (time == 1) {
            return 1;
          }
          if (time == 0) {
            return 0;
          }
          if (time < 0.5) {
            time = time * 2;
            time = time - 1;
            return Math.Pow(2, 10 * time) / 2;
          }
          time = time * 2;
          time = time - 1;
          return -Math.Pow(2, -10 * time) / 2 + 1;
        default:
          throw new Exception("what type of tween is this: " + this._type);
      }
    }
  }
  public class TweenCircular : Tween {
    private TweenType _type;
    public TweenCircular(TweenType t) {
      _type = t;
    }
    public override double GetPos(double time) {
      switch (this._type) {
        case TweenType.In:
          // Math.Sqrt returns NaN for a negative argument, which every branch reaches once the
          // shifted time leaves -1..1; for In that is past time 1.
          return 1 - Math.Sqrt(1 - time * time);
        case TweenType.Out:
          time = time - 1;
          return Math.Sqrt(1 - time * time);
        case TweenType.InOut:
          // Each half is a quarter circle scaled by 1/2: 0.25 becomes 0.5, giving 0.5 -
          // sqrt(0.75)/2 ≈ 0.067.
          if (time < 0.5) {
            time = time * 2;
            return 0.5 - Math.Sqrt(1 - time * time) / 2;
          }
          time = time - 1;
          time = time * 2;
          return 0.5 + Math.Sqrt(1 - time * time) / 2;
        default:
          throw new Exception("what type of tween is this: " + this._type);
      }
    }
  }
  public class TweenBack : Tween {
    private TweenType _type;
    public TweenBack(TweenType t) {
      _type = t;
    }
    public override double GetPos(double time) {
      switch (this._type) {
        case TweenType.In:
          // Dips below 0 before rising: time 0.5 gives 0.25 × (1.35079 - 1.70158) ≈ -0.0877, and
          // at time 1 the bracket is 2.70158 - 1.70158 = 1.
          return time * time * (2.70158 * time - 1.70158);
        case TweenType.Out:
          time = time - 1;
          // The mirror of In, so it passes above 1 before settling: 0.5 becomes -0.5, giving 0.25
          // × (-1.35079 + 1.70158) + 1 ≈ 1.0877.
          return time * time * (2.70158 * time + 1.70158) + 1;
        case TweenType.InOut:
          if (time < 0.5) {
            time = time * 2;
            return time * time * (2.70158 * time - 1.70158) / 2;
          }
          time = time - 1;
          time = time * 2;
          return (time * time * (2.70158 * time + 1.70158) + 2) / 2;
        default:
          throw new Exception("what type of tween is this: " + this._type);
      }
    }
  }
  public class TweenBackEase : Tween {
    private TweenType _type;
    public TweenBackEase(TweenType t) {
      _type = t;
    }
    public override double GetPos(double time) {
      switch (this._type) {
        // Two pieces meeting at 0.5: the first dips slightly below 0 (0.1 becomes 0.2, giving 0.04
        // × -0.2 / 2 = -0.004), and the second uses the second-half formula of TweenCubic InOut.
        case TweenType.In:
          if (time < 0.5) {
            time = time * 2;
            return time * time * (1.5 * time - 0.5) / 2;
          } else {
            time = time - 1;
            time = time * 2;
            return time * time * time / 2 + 1;
          }

        // One formula over the whole range after mapping time to 2(t - 1): time 0 becomes -2,
        // giving (4 × -0.5 + 2) / 2 = 0, and time 1 gives 1.
        case TweenType.Out:
          time = time - 1;
          time = time * 2;
          return (time * time * (0.5 * time + 0.5) + 2) / 2;
        default:
          throw new Exception("what type of tween is this: " + this._type);
      }
    }
  }
  public class TweenElastic : Tween {
    private TweenType _type;
    public TweenElastic(TweenType t) {
      _type = t;
    }
    public override double GetPos(double time) {
      switch (this._type) {
        // The factor 2^(10(t - 1)) grows toward 1, so the swings are largest near the end; at time
        // 1 the sine is sin(-π/2) = -1 and the result is 1.
        case TweenType.In:
          time = time - 1;
          return Math.Sin((time - 0.075) * (2 * Math.PI / 0.3)) * -(Math.Pow(2, 10 * time));
        case TweenType.Out:
          // At time 0 the sine is -1 and the factor is 1, giving 0; the factor 2^(-10t) then
          // shrinks the swings around 1. InOut has no case and throws.
          return Math.Sin(((time - 0.075) * (2 * Math.PI / 0.3))) * Math.Pow(2, -10 * time) + 1;
        default:
          throw new Exception("what type of tween is this: " + this._type);
      }
    }
  }
}
