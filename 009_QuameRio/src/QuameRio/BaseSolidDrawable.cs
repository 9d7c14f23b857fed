/*
 * Draws a plain colored quad with one or two colors blended across its vertices, placed by gravity
 * inside a widget's area. It works like the image drawable, but its texture is the load context's
 * single-pixel image and its size comes from the "size" property. CreateNode builds a Node, which
 * fixes the colors, direction and texture coordinates when it is constructed. Show then positions
 * and sizes the quad from the gravity, the margins and _size each time it is called.
 */
using System;
using System.Drawing;

using Dispatch = System.Action;

namespace QuameRio
{
  public class BaseSolidDrawable : Drawable
  {
    /// <summary>
    /// Read only in the Node constructor, so changing them afterwards does not alter nodes that
    /// already exist.
    /// </summary>
    public Color Color1 { get; set; }
    public Color Color2 { get; set; }

    /// <summary>
    /// Defaults to 1x1. It is used both for the intrinsic size and, in Show, for every dimension
    /// that the gravity does not stretch to fill.
    /// </summary>
    private Size _size = new Size (1, 1);
    private int _direction = 2; // "1-9" "2-8" "3-7" "4-6" "6-4" "7-3" "8-2" "9-1"
    /// <summary>
    /// The default "fill" stretches the quad over the whole area inside the margins, so _size then
    /// matters only for the intrinsic size.
    /// </summary>
    private string _gravity = "fill";

    public BaseSolidDrawable (LoadContext loadcontext) : base (loadcontext)
    {
    }


    [ZendazoProperty("size")]
    public Size _setsize
    {
      set
      {
        _size = value; // for 'middlecenter' and other gravities that can only use one dimension
      }
    }


    /// <summary>
    /// Unlike the image variant, there is no zero-size fallback: a size of 10x4 with margins
    /// totaling 2 and 2 gives 12x6.
    /// </summary>
    protected override Size _IntrinsicSize
    {
      get
      {
        return new Size (_margin.TotalWidth + _size.Width, _margin.TotalHeight + _size.Height);
      }
    }


    [ZendazoProperty("direction")]
    public string Direction
    {
      set
      {
        switch (value)
        {
          case "1-9": _direction = 1; break;
          case "2-8": _direction = 2; break;
          case "3-7": _direction = 3; break;
          case "4-6": _direction = 4; break;
          case "6-4": _direction = 6; break;
          case "7-3": _direction = 7; break;
          case "8-2": _direction = 8; break;
          case "9-1": _direction = 9; break;
          default: throw new System.Exception ("invalid direction '" + value + "' -- pass '1-9', '2-8', '3-7', etc...");
        }
      }
    }


    [ZendazoProperty("gravity")]
    public string Gravity
    {
      // Same validation as in the image drawable, except that "tiled" is rejected here and so
      // throws.
      set
      {
        _gravity = value;
        if (_gravity == null)
        {
          return;
        }
        _gravity = _gravity.ToLower();

        switch (_gravity)
        {
          case "topleft": break;
          case "topcenter": break;
          case "topright": break;
          case "middleleft": break;
          case "middlecenter": break;
          case "middleright": break;
          case "bottomleft": break;
          case "bottomcenter": break;
          case "bottomright": break;
          case "filltop": break;
          case "fillmiddle": break;
          case "fillbottom": break;
          case "fillleft": break;
          case "fillcenter": break;
          case "fillright": break;
          case "fill": break;

          default: throw new System.Exception ("invalid gravity value: " + value);
        }
      }
    }

    
    /// <summary>
    /// Nothing needs loading, since the texture comes from the load context when the Node is built.
    /// </summary>
    public override DrawNode CreateNode (Widget w)
    {
      return new Node (this, w);
    }




    public class Node : DrawNode
    {
      private BaseSolidDrawable _spec;
      private RenNode _op;

      /// <summary>
      /// Direction is resolved once, here. The diagonal directions put an averaged color on two
      /// vertices, computed channel by channel with integer division.
      /// </summary>
      public Node (BaseSolidDrawable spec, Widget w) : base (spec)
      {
        _spec = spec;

        uint c1 = OGLColor.ToOGL (spec.Color1);
        uint c2 = OGLColor.ToOGL (spec.Color2);

        _op = new RenNode (w);
        _op.HiddenFromHitTest = spec.Transparent ? (byte)1 : (byte)0;

        _op.Vertexes = new Vertex[4];

        DeviceTexture tex = spec.LoadContext.SolidSinglePixelImage.Texture;
        _op.Texture = tex.Id;
        _op.SmoothTexture = spec.LoadContext.SolidSinglePixelImage.Smooth ? Tri.Yes : Tri.No;
        // Coordinates are inset by half a texel, so sampling stays inside the pixel even with
        // smoothing. For a 1x1 pixel at X = 10 in a 256-wide texture, both u1 and u2 are 10.5/256,
        // one point.
        RenNodeHelper.SetRectangleTexture (_op,
          (spec.LoadContext.SolidSinglePixelImage.X + 0.5f)/tex.Width,
          (spec.LoadContext.SolidSinglePixelImage.Y + 0.5f)/tex.Height,
          ((float)spec.LoadContext.SolidSinglePixelImage.X + (float)spec.LoadContext.SolidSinglePixelImage.Width - 0.5f) / tex.Width,
          ((float)spec.LoadContext.SolidSinglePixelImage.Y + (float)spec.LoadContext.SolidSinglePixelImage.Height - 0.5f) / tex.Height);

        _op.VertexesFilled = 4;

        switch (spec._direction)
        {
          case 2:
            _op.Vertexes[0].c = c1;
            _op.Vertexes[1].c = c1;
            _op.Vertexes[2].c = c2;
            _op.Vertexes[3].c = c2;
            break;

          case 4:
            _op.Vertexes[0].c = c1;
            _op.Vertexes[1].c = c2;
            _op.Vertexes[2].c = c2;
            _op.Vertexes[3].c = c1;
            break;

          case 6:
            _op.Vertexes[0].c = c2;
            _op.Vertexes[1].c = c1;
            _op.Vertexes[2].c = c1;
            _op.Vertexes[3].c = c2;
            break;

          case 8:
            _op.Vertexes[0].c = c2;
            _op.Vertexes[1].c = c2;
            _op.Vertexes[2].c = c1;
            _op.Vertexes[3].c = c1;
            break;

          default:
            // For example, colors with alpha 255 and 0 average to 127.
            uint c3 = OGLColor.ToOGL (Color.FromArgb (
              (spec.Color1.A + spec.Color2.A)/2,
              (spec.Color1.R + spec.Color2.R) / 2,
              (spec.Color1.G + spec.Color2.G) / 2,
              (spec.Color1.B + spec.Color2.B) / 2));

            switch (spec._direction)
            { 
              case 1:
                _op.Vertexes[0].c = c1;
                _op.Vertexes[1].c = c3;
                _op.Vertexes[2].c = c2;
                _op.Vertexes[3].c = c3;
                break;

              case 3:
                _op.Vertexes[0].c = c3;
                _op.Vertexes[1].c = c1;
                _op.Vertexes[2].c = c3;
                _op.Vertexes[3].c = c2;
                break;

              case 7:
                _op.Vertexes[0].c = c3;
                _op.Vertexes[1].c = c2;
                _op.Vertexes[2].c = c3;
                _op.Vertexes[3].c = c1;
                break;

              case 9:
                _op.Vertexes[0].c = c2;
                _op.Vertexes[1].c = c3;
                _op.Vertexes[2].c = c1;
                _op.Vertexes[3].c = c3;
                break;
            }
            break;
        }
      }


      public override int Thickness { get { return 1; } }



      /// <summary>
      /// Margins are removed first. For middlecenter, w = 100 and a size width of 30 give x + 35.
      /// </summary>
      public override void Show (RenNode parent, int x, int y, int w, int h, int z)
      {
        Rebase (parent);

        // remove margins from avaliable space, then shift the outer edge
        w -= _spec._margin.TotalWidth;
        h -= _spec._margin.TotalHeight;
        x += _spec._margin.Left;
        y += _spec._margin.Top;

        // A gravity not matched below leaves the quad's location and size as they were; only z and
        // the dirty flag update.
        switch (_spec._gravity)
        {
          case "topleft":
            RenNodeHelper.SetRectangleLocation (_op, x, y);
            RenNodeHelper.SetRectangleSize (_op, _spec._size.Width, _spec._size.Height);
            break;

          case "topcenter":
            RenNodeHelper.SetRectangleLocation (_op, x + (w - _spec._size.Width) / 2, y);
            RenNodeHelper.SetRectangleSize (_op, _spec._size.Width, _spec._size.Height);
            break;

          case "topright":
            RenNodeHelper.SetRectangleLocation (_op, x + (w - _spec._size.Width), y);
            RenNodeHelper.SetRectangleSize (_op, _spec._size.Width, _spec._size.Height);
            break;

          case "middleleft":
            RenNodeHelper.SetRectangleLocation (_op, x, y + (h - _spec._size.Height)/2);
            RenNodeHelper.SetRectangleSize (_op, _spec._size.Width, _spec._size.Height);
            break;

          case "middlecenter":
            RenNodeHelper.SetRectangleLocation (_op, x + (w - _spec._size.Width) / 2, y + (h - _spec._size.Height) / 2);
            RenNodeHelper.SetRectangleSize (_op, _spec._size.Width, _spec._size.Height);
            break;

          case "middleright":
            RenNodeHelper.SetRectangleLocation (_op, x + (w - _spec._size.Width), y + (h - _spec._size.Height) / 2);
            RenNodeHelper.SetRectangleSize (_op, _spec._size.Width, _spec._size.Height);
            break;

          case "bottomleft":
            RenNodeHelper.SetRectangleLocation (_op, x, y + (h - _spec._size.Height));
            RenNodeHelper.SetRectangleSize (_op, _spec._size.Width, _spec._size.Height);
            break;

          case "bottomcenter":
            RenNodeHelper.SetRectangleLocation (_op, x + (w - _spec._size.Width)/2, y + (h - _spec._size.Height));
            RenNodeHelper.SetRectangleSize (_op, _spec._size.Width, _spec._size.Height);
            break;

          case "bottomright":
            RenNodeHelper.SetRectangleLocation (_op, x + (w - _spec._size.Width), y + (h - _spec._size.Height));
            RenNodeHelper.SetRectangleSize (_op, _spec._size.Width, _spec._size.Height);
            break;

          case "filltop":
            RenNodeHelper.SetRectangleLocation (_op, x, y);
            RenNodeHelper.SetRectangleSize (_op, w, _spec._size.Height);
            break;

          case "fillmiddle":
            RenNodeHelper.SetRectangleLocation (_op, x, y + (h - _spec._size.Height) / 2);
            RenNodeHelper.SetRectangleSize (_op, w, _spec._size.Height);
            break;

          case "fillbottom":
            RenNodeHelper.SetRectangleLocation (_op, x, y + (h - _spec._size.Height));
            RenNodeHelper.SetRectangleSize (_op, w, _spec._size.Height);
            break;

          case "fillleft":
            RenNodeHelper.SetRectangleLocation (_op, x, y);
            RenNodeHelper.SetRectangleSize (_op, _spec._size.Width, h);
            break;

          case "fillcenter":
            RenNodeHelper.SetRectangleLocation (_op, x + (w - _spec._size.Width) / 2, y);
            RenNodeHelper.SetRectangleSize (_op, _spec._size.Width, h);
            break;

          case "fillright":
            RenNodeHelper.SetRectangleLocation (_op, x + (w - _spec._size.Width), y);
            RenNodeHelper.SetRectangleSize (_op, _spec._size.Width, h);
            break;

          case "fill":
            RenNodeHelper.SetRectangleLocation (_op, x, y);
            RenNodeHelper.SetRectangleSize (_op, w, h);
            break;
        }
        _op.ExtraZ = z;
        _op.MarkDirtyGeometry();
      }


      /// <summary>
      /// A null parent detaches the quad from any current parent; otherwise the quad is added to
      /// the given parent.
      /// </summary>
      public override void Rebase (RenNode parent)
      {
        if (parent == null)
        {
          if (_op.Parent != null)
          {
            _op.Parent.Remove (_op);
          }
          return;
        }
        parent.Add (_op);
      }
    }

  }
}
