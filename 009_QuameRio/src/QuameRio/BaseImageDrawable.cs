/*
 * Builds a textured quad that draws an image inside a widget's area, placed by gravity and colored
 * per vertex with one or two colors. The image loads lazily in LoadImage, the first time the
 * intrinsic size is read or a node is created. CreateNode returns a Node, which copies the colors,
 * direction and texture settings into a RenNode once, when it is built. Show is then called with
 * the available rectangle: it removes the margins and sets the quad's position and size from the
 * gravity, the image size and, for tiled images, the texture repeat.
 */
using System;
using System.Drawing;

using Dispatch = System.Action;

namespace QuameRio
{
  public class BaseImageDrawable : Drawable
  {
    /// <summary>
    /// Set only by LoadImage, and only while it is null. Once an image is loaded, later changes to
    /// the image name or gravity do not reload it.
    /// </summary>
    public Icon Image;
    /// <summary>
    /// Color1 and Color2 are read once, in the Node constructor, so nodes that already exist keep
    /// the colors they were built with.
    /// </summary>
    public Color Color1;
    public Color Color2;

    /// <summary>
    /// A name starting with "~/" is loaded through GetIconFromFile; any other name goes through
    /// GetIcon, unless the gravity is "tiled".
    /// </summary>
    [ZendazoProperty("image", Required=true)]
    public string __brooonly_Image
    {
      get;
      set;
    }

    /// <summary>
    /// A (0, 0) size means "use the image's own size" in _IntrinsicSize. Show ignores this field
    /// and always positions the quad with the image size.
    /// </summary>
    private Size _size = new Size (0, 0);
    private int _direction = 2; // "1-9" "2-8" "3-7" "4-6" "6-4" "7-3" "8-2" "9-1"
    private string _gravity = "middlecenter";


    /// <summary>
    /// Only forwards the load context; nothing is loaded here.
    /// </summary>
    public BaseImageDrawable (LoadContext loadcontext) : base (loadcontext)
    {
    }


    /// <summary>
    /// Forces the image to load before measuring. With no size set, a 32x16 image and margins of 4
    /// total width and 2 total height give 36x18. With a size of 50x20 set, the result is 54x22
    /// whatever the image is.
    /// </summary>
    protected override Size _IntrinsicSize
    {
      get
      {
        LoadImage();
        if (_size == new Size (0, 0))
        {
          return new Size (
            (this.Image == null ? 0 : this.Image.Size.Width) + _margin.TotalWidth,
            (this.Image == null ? 0 : this.Image.Size.Height) + _margin.TotalHeight);
        }
        else
        {
          return new Size (_size.Width + _margin.TotalWidth, _size.Height + _margin.TotalHeight);
        }
      }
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
    /// Only the eight listed strings are accepted; 5 has no string, and anything else throws. The
    /// number stored is the first digit of the string.
    /// </summary>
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
      // Setting null stores null without validation. A non-null value is lowercased first, so
      // "TopLeft" is accepted and stored as "topleft", the form Show matches against.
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

          // special
          case "tiled": break;

          default: throw new System.Exception ("invalid gravity value: " + value);
        }
      }
    }


    /// <summary>
    /// Gravity must be set before the first call, because a "tiled" gravity chooses a different
    /// loader. If the image has already been loaded through another path, switching to tiled
    /// afterwards does not load it again.
    /// </summary>
    private void LoadImage()
    {
      // ensure image is loaded once
      if (this.Image == null)
      {
        if (_gravity == "tiled")
        {
          this.Image = this.LoadContext.GetIconFromFile (__brooonly_Image, NullSize.Null, true, false);
        }
        else
        {
          if (__brooonly_Image.StartsWith ("~/"))
          {
            this.Image = this.LoadContext.GetIconFromFile (__brooonly_Image, NullSize.Null, false, false);
          }
          else
          {
            this.Image = this.LoadContext.GetIcon (__brooonly_Image);
          }
        }
      }
    }


    /// <summary>
    /// The image is loaded here because the Node constructor dereferences spec.Image.Texture and
    /// its coordinates.
    /// </summary>
    public override DrawNode CreateNode (Widget w)
    {
      LoadImage();
      return new Node (this, w);
    }




    /// <summary>
    /// Holds one RenNode quad for one widget. Colors, texture and direction are fixed when the node
    /// is built; gravity is re-read on every Show.
    /// </summary>
    public class Node : DrawNode
    {
      private RenNode _op;
      private BaseImageDrawable _spec;

      public Node (BaseImageDrawable spec, Widget w) : base (spec)
      {
        _spec = spec;

        uint c1 = OGLColor.ToOGL (spec.Color1);
        uint c2 = OGLColor.ToOGL (spec.Color2);

        _op = new RenNode (w);
        // The spec's Transparent flag becomes a byte, 1 or 0, on the render node.
        _op.HiddenFromHitTest = spec.Transparent ? (byte)1 : (byte)0;

        _op.Vertexes = new Vertex[4];
        _op.VertexesFilled = 4;

        // Non-tiled images map their U1/V1–U2/V2 subrectangle once, here, with wrapping off. Tiled
        // images get no texture coordinates here; Show sets them from the target size, with
        // wrapping on and smoothing off.
        _op.Texture = spec.Image.Texture.Id;
        if (spec._gravity != "tiled")
        {
          _op.SmoothTexture = spec.Image.Smooth ? Tri.Yes : Tri.No;
          RenNodeHelper.SetRectangleTexture (
            _op,
            spec.Image.U1,
            spec.Image.V1,
            spec.Image.U2,
            spec.Image.V2);
          _op.WrapTexture = Tri.No;
        }
        else
        {
          _op.SmoothTexture = Tri.No;
          _op.WrapTexture = Tri.Yes;
        }

        // Directions 2, 4, 6 and 8 give two vertices each color. The diagonal directions fall to
        // the default branch: they put Color1 and Color2 on opposite vertices and an averaged
        // color on the other two.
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
            // Each channel is averaged with integer division. For example, alpha 255 and 0 gives
            // 127, and red 200 and 100 gives 150.
            uint c3 = OGLColor.ToOGL (Color.FromArgb (
              (spec.Color1.A + spec.Color2.A) / 2,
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
      /// Detaches from the parent or attaches to it first, then shrinks the rectangle by the
      /// margins before placing the quad.
      /// </summary>
      public override void Show (RenNode parent, int x, int y, int w, int h, int z)
      {
        Rebase (parent);

        // remove margins from avaliable space, then shift the outer edge
        w -= _spec._margin.TotalWidth;
        h -= _spec._margin.TotalHeight;
        x += _spec._margin.Left;
        y += _spec._margin.Top;

        // Offsets use integer division. For middlecenter, w = 101 and an image 40 wide give x +
        // 30. If the area is smaller than the image, the offset goes negative and the image
        // overhangs the area.
        switch (_spec._gravity)
        {
          case "topleft":
            RenNodeHelper.SetRectangleLocation (_op, x, y);
            RenNodeHelper.SetRectangleSize (_op, _spec.Image.Size.Width, _spec.Image.Size.Height);
            break;

          case "topcenter":
            RenNodeHelper.SetRectangleLocation (_op, x + (w - _spec.Image.Size.Width) / 2, y);
            RenNodeHelper.SetRectangleSize (_op, _spec.Image.Size.Width, _spec.Image.Size.Height);
            break;

          case "topright":
            RenNodeHelper.SetRectangleLocation (_op, x + (w - _spec.Image.Size.Width), y);
            RenNodeHelper.SetRectangleSize (_op, _spec.Image.Size.Width, _spec.Image.Size.Height);
            break;

          case "middleleft":
            RenNodeHelper.SetRectangleLocation (_op, x, y + (h - _spec.Image.Size.Height) / 2);
            RenNodeHelper.SetRectangleSize (_op, _spec.Image.Size.Width, _spec.Image.Size.Height);
            break;

          case "middlecenter":
            RenNodeHelper.SetRectangleLocation (_op, x + (w - _spec.Image.Size.Width) / 2, y + (h - _spec.Image.Size.Height) / 2);
            RenNodeHelper.SetRectangleSize (_op, _spec.Image.Size.Width, _spec.Image.Size.Height);
            break;

          case "middleright":
            RenNodeHelper.SetRectangleLocation (_op, x + (w - _spec.Image.Size.Width), y + (h - _spec.Image.Size.Height) / 2);
            RenNodeHelper.SetRectangleSize (_op, _spec.Image.Size.Width, _spec.Image.Size.Height);
            break;

          case "bottomleft":
            RenNodeHelper.SetRectangleLocation (_op, x, y + (h - _spec.Image.Size.Height));
            RenNodeHelper.SetRectangleSize (_op, _spec.Image.Size.Width, _spec.Image.Size.Height);
            break;

          case "bottomcenter":
            RenNodeHelper.SetRectangleLocation (_op, x + (w - _spec.Image.Size.Width) / 2, y + (h - _spec.Image.Size.Height));
            RenNodeHelper.SetRectangleSize (_op, _spec.Image.Size.Width, _spec.Image.Size.Height);
            break;

          case "bottomright":
            RenNodeHelper.SetRectangleLocation (_op, x + (w - _spec.Image.Size.Width), y + (h - _spec.Image.Size.Height));
            RenNodeHelper.SetRectangleSize (_op, _spec.Image.Size.Width, _spec.Image.Size.Height);
            break;

          case "filltop":
            RenNodeHelper.SetRectangleLocation (_op, x, y);
            RenNodeHelper.SetRectangleSize (_op, w, _spec.Image.Size.Height);
            break;

          case "fillmiddle":
            RenNodeHelper.SetRectangleLocation (_op, x, y + (h - _spec.Image.Size.Height) / 2);
            RenNodeHelper.SetRectangleSize (_op, w, _spec.Image.Size.Height);
            break;

          case "fillbottom":
            RenNodeHelper.SetRectangleLocation (_op, x, y + (h - _spec.Image.Size.Height));
            RenNodeHelper.SetRectangleSize (_op, w, _spec.Image.Size.Height);
            break;

          case "fillleft":
            RenNodeHelper.SetRectangleLocation (_op, x, y);
            RenNodeHelper.SetRectangleSize (_op, _spec.Image.Size.Width, h);
            break;

          case "fillcenter":
            RenNodeHelper.SetRectangleLocation (_op, x + (w - _spec.Image.Size.Width) / 2, y);
            RenNodeHelper.SetRectangleSize (_op, _spec.Image.Size.Width, h);
            break;

          case "fillright":
            RenNodeHelper.SetRectangleLocation (_op, x + (w - _spec.Image.Size.Width), y);
            RenNodeHelper.SetRectangleSize (_op, _spec.Image.Size.Width, h);
            break;

          case "fill":
            RenNodeHelper.SetRectangleLocation (_op, x, y);
            RenNodeHelper.SetRectangleSize (_op, w, h);
            break;

          // Texture coordinates run past 1 so that the wrapped texture repeats. For example, w =
          // 100 and an image 40 wide give u2 = 2.5, which is two and a half copies across.
          case "tiled":
            RenNodeHelper.SetRectangleLocation (_op, x, y);
            RenNodeHelper.SetRectangleSize (_op, w, h);
            RenNodeHelper.SetRectangleTexture (
              _op,
              0,
              0,
              (float)w / (float)_spec.Image.Size.Width,
              (float)h / (float)_spec.Image.Size.Height);
            break;
        }
        // The new z and the flagged geometry take effect however the position was set in the
        // switch above.
        _op.ExtraZ = z;
        _op.MarkDirtyGeometry();
      }


      /// <summary>
      /// A null parent removes the quad from its current parent, if it has one, and returns. Any
      /// other parent gets the quad added to it.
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
