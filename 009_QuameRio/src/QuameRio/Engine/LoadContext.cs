/*
 * Holds the named resources of one load: strings, colors, atlas image definitions and cached
 * icons. When a string, color or icon name is not found locally, the lookup falls back to a Parent
 * context. LoadAtlas reads a list of scales, picks the one that fits the window's scale, then
 * reads that scale's spec file and records each sub-image, loading each atlas texture only once.
 * GetIcon turns a name into an Icon, either from a color through the single-pixel image or from an
 * atlas entry, and stores the result. The constructor runs StyleRoot.InitDefaultStyles after the
 * engine, parent and context fields are set, so that call can already use them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace QuameRio {
  public class LoadContext {

    /// <summary>
    /// Used by GetStr, ParseNamedColor and GetIcon(string) as the next place to look; it may be
    /// null for a root context.
    /// </summary>
    public readonly LoadContext Parent;

    public readonly Engine Engine;
    public readonly ZendazoContext ZendazoContext;

    /// <summary>
    /// Filled by LoadAtlas from a spec entry whose name starts with "___1x1". GetIcon(Color) reads
    /// it without a null check, so an atlas with such an entry must be loaded first.
    /// </summary>
    public ImageDefinition SolidSinglePixelImage;

    public readonly Dictionary<string, Drawable> DrawableCache = new Dictionary<string, Drawable>();
    public readonly Dictionary<string, string> DefaultStyleCache = new Dictionary<string, string>();
    public readonly Dictionary<string, StyleRoot> StyleRootCache = new Dictionary<string, StyleRoot>();
    public readonly Dictionary<string, Component> ComponentCache = new Dictionary<string, Component>();

    /// <summary>
    /// Colors are stored as ARGB uints; a name can be added only once per context, but a child may
    /// reuse a parent's name.
    /// </summary>
    private Dictionary<string, uint> _named_colors = new Dictionary<string, uint>();
    private Dictionary<string, ImageDefinition> _atlas_images = new Dictionary<string, ImageDefinition>();
    private Dictionary<string, Icon> _named_icons = new Dictionary<string, Icon>();
    /// <summary>
    /// Strings set in this context; a null value in SetStr removes the entry rather than storing
    /// null.
    /// </summary>
    private Dictionary<string, Str> _allstrs = new Dictionary<string, Str>();

    public LoadContext(Engine engine, ZendazoContext cx, LoadContext parent = null) {
      this.Engine = engine;
      this.Parent = parent;
      ZendazoContext = cx;
      StyleRoot.InitDefaultStyles(this);
    }

    public void LoadAtlas(string directory, string atlasname) {
      LoadAtlas(atlasname, filename => File.Open(Path.Combine(directory, filename), FileMode.Open, FileAccess.Read, FileShare.Read | FileShare.Write | FileShare.Delete));
    }

    public void LoadAtlasByName(string atlasname) {
      LoadAtlas(atlasname, filename => File.Open(Base.Utils.PathForResource(filename, false), FileMode.Open, FileAccess.Read, FileShare.Read | FileShare.Write | FileShare.Delete));
    }

    void LoadAtlas(string atlasname, Func<string, Stream> open_file) {
      var clk = System.Diagnostics.Stopwatch.StartNew();

      var prog = new List<double>();
      PT.Start("load atlas list");
      using (var listf = new StreamReader(open_file(atlasname + "_atlas.list")))
        for (;;) {
          var line = listf.ReadLine();
          if (line == null) break;
          prog.Add(Convert.ToDouble(line, System.Globalization.CultureInfo.InvariantCulture));
        }

      double useatscale = 1;
      // Keeps the last scale before the first one smaller than the window's scale. With the list
      // 3, 2, 1 and ScaleFactor 1.5, it takes 3, then 2, and breaks at 1, giving 2. If the first
      // entry is already smaller, the scale stays 1.
      foreach (var p in prog) {
        if (p < Engine.Window.ScaleFactor)
          break;
        useatscale = p;
      }
      Base.Log.WriteTrace("[quamerio] Loaded atlas list. {0}ms", clk.ElapsedMilliseconds);
      PT.End();

      Base.Log.WriteTrace("[quamerio] Window is running in scale {0}", Engine.Window.ScaleFactor);
      Base.Log.WriteTrace("[quamerio] Using atlas scale {0}", useatscale);

      PT.Start("load atlas");
      clk.Reset();
      clk.Start();

      var loaded_atlases = new Dictionary<string, DeviceTexture>();

      using (var speclist = new StreamReader(open_file(atlasname + "_atlas@" + useatscale.ToString(System.Globalization.CultureInfo.InvariantCulture) + "x.spec"))) {
        string line;
        while ((line = speclist.ReadLine()) != null) {
          // A spec line has nine comma-separated fields: texture file, x, y, width, height, "a"
          // for alpha, "s" for smooth, scale and image name.
          var parts = line.Split(',');

          var atlas = parts[0];
          var x = Convert.ToInt32(parts[1]);
          var y = Convert.ToInt32(parts[2]);
          var iw = Convert.ToInt32(parts[3]);
          var ih = Convert.ToInt32(parts[4]);
          var alpha = parts[5] == "a";
          var smooth = parts[6] == "s";
          var scale = Convert.ToDouble(parts[7], System.Globalization.CultureInfo.InvariantCulture);
          var name = parts[8];

          DeviceTexture tex;
          // Textures are keyed by file name only for this call, so many images on one atlas share
          // one device texture.
          if (!loaded_atlases.TryGetValue(atlas, out tex)) {
            var localclk = new System.Diagnostics.Stopwatch();
            localclk.Start();
            PT.Start("load atlas texture");
            loaded_atlases[atlas] = tex = Engine.DeviceTarget.NewAtlasTexture(() => open_file(atlas), null, null, false, false, false);
            Base.Log.WriteTrace("[quamerio] Loaded atlas texture {0}. {1}ms", atlas, localclk.ElapsedMilliseconds);
            PT.End();
          }

          // A single-pixel entry is not registered by name. It becomes the texture's SinglePixel
          // and the context's SolidSinglePixelImage, and a later such entry replaces an earlier
          // one.
          if (name.StartsWith("___1x1")) {
            var img = new ImageDefinition {
              Name = name,
              Width = iw,
              Height = ih,
              X = x,
              Y = y,
              Scale = scale,
              HasAlpha = alpha,
              Smooth = true,
              Premultiplied = false,
              Texture = tex,
            };
            tex.SinglePixel = img;
            SolidSinglePixelImage = img;
          } else {
            // Other images are smoothed when their scale matches the window's scale or the spec
            // marks them "s". An entry with an existing name replaces the older one.
            AddImageDefinition(new ImageDefinition {
              Name = name,
              Width = iw,
              Height = ih,
              X = x,
              Y = y,
              Scale = scale,
              HasAlpha = alpha,
              Smooth = Engine.Window.ScaleFactor == scale || smooth,
              Premultiplied = false,
              Texture = tex,
            });
          }
        }
      }
      Base.Log.WriteTrace("[quamerio] Loaded atlas. {0}ms", clk.ElapsedMilliseconds);
    }

    public Str GetStr(string name) {
      Str result;
      object strexists;
      // This lookup runs before the local table is read. Its result does not affect which Str is
      // returned.
      ZendazoContext.TryGetObject("string", name, out strexists);
      if (_allstrs.TryGetValue(name, out result)) {
        return result;
      } else if (Parent != null) {
        return Parent.GetStr(name);
      } else {
        // Reached only when neither this context nor any parent holds the name.
        throw new Exception("failed to find Str named: " + name);
      }
    }

    public void SetStr(string name, Str s) {
      if (name == null)
        return;
      if (s == null)
        _allstrs.Remove(name);
      else
        _allstrs[name] = s;
    }

    public void AddColorDefinition(string name, string color) {
      // The duplicate check covers only this context, not its parents.
      if (_named_colors.ContainsKey(name))
        throw new Exception("duplicate color defined: \"" + name + "\"");
      // The string goes through ParseColor, so it can be hex, alpha-prefixed or a name already
      // defined.
      _named_colors[name] = (uint)ParseColor(color).ToArgb();
    }

    public void AddColorDefinition(string name, uint color) {
      if (_named_colors.ContainsKey(name))
        throw new Exception("duplicate color defined: \"" + name + "\"");
      _named_colors[name] = color;
    }

    public void AddImageDefinition(ImageDefinition image) {
      _atlas_images[image.Name] = image;
    }

    /// <summary>
    /// A null input gives opaque magenta. A 7-character input is read as RRGGBB with full alpha
    /// added, and a 9-character one as AARRGGBB. The first character is skipped but never checked.
    /// </summary>
    public Color ParseColor(string c, bool parsename = true) {
      if (c == null)
        return Color.FromArgb(255, 255, 0, 255); // magenta
      c = c.Trim();
      uint color;
      if (c.Length == 7) {
        if (uint.TryParse(c.Substring(1), System.Globalization.NumberStyles.HexNumber, null, out color))
          return Color.FromArgb((int)(color | 0xff000000));
      } else if (c.Length == 9 && uint.TryParse(c.Substring(1), System.Globalization.NumberStyles.HexNumber, null, out color))
        return Color.FromArgb((int)color);

      // The "#AA:RRGGBB" form gives hex alpha in characters 1 and 2. For example, "#80:00ff00"
      // gives 0x80000000 | 0x0000ff00 = 0x8000ff00.
      if (c.Length > 4 && c[3] == ':') {
        if (c.Length != 10 || !uint.TryParse(c.Substring(4), System.Globalization.NumberStyles.HexNumber, null, out color)) {
          // When the part after ':' is a name, its own alpha is masked off, so the prefix alpha
          // takes its place.
          if (parsename)
            color = ParseNamedColor(c.Substring(4)) & 0xffffff;
          else
            throw new Exception("could not parse color: " + c);
        }

        uint alpha = 0;
        if (c[1] >= '0' && c[1] <= '9')
          alpha |= (uint)((c[1] - '0') << 28);
        else if (c[1] >= 'a' && c[1] <= 'f')
          alpha |= (uint)(c[1] - 'a' + 10) << 28;
        else if (c[1] >= 'A' && c[1] <= 'F')
          alpha |= (uint)(c[1] - 'A' + 10) << 28;
        else
          throw new Exception("could not parse color: " + c);

        if (c[2] >= '0' && c[2] <= '9')
          alpha |= (uint)((c[2] - '0') << 24);
        else if (c[2] >= 'a' && c[2] <= 'f')
          alpha |= (uint)(c[2] - 'a' + 10) << 24;
        else if (c[2] >= 'A' && c[2] <= 'F')
          alpha |= (uint)(c[2] - 'A' + 10) << 24;
        else
          throw new Exception("could not parse color: " + c);

        return Color.FromArgb((int)(color | alpha));
      } else if (c.Length > 4 && c[3] == '%') {
        if (c.Length != 10 || !uint.TryParse(c.Substring(4), System.Globalization.NumberStyles.HexNumber, null, out color)) {
          if (parsename)
            color = ParseNamedColor(c.Substring(4)) & 0xffffff;
          else
            throw new Exception("could not parse color: " + c);
        }

        uint alpha = 0;
        if (c[1] >= '0' && c[1] <= '9')
          alpha |= (uint)(16 * (c[1] - '0') / 10 << 28);
        else
          throw new Exception("could not parse color: " + c);

        if (c[2] >= '0' && c[2] <= '9')
          alpha |= (uint)(16 * (c[2] - '0') / 10 << 24);
        else
          throw new Exception("could not parse color: " + c);

        return Color.FromArgb((int)(color | alpha));
      } else
        return Color.FromArgb((int)ParseNamedColor(c.Substring(1)));
    }

    uint ParseNamedColor(string c) {
      uint color;
      if (_named_colors.TryGetValue(c, out color)) {
        return color;
      }
      object colorexists;
      // On success this reads this context's table directly, so the entry must be there after that
      // call, or the indexer throws.
      if (ZendazoContext.TryGetObject("color", c, out colorexists)) {
        return _named_colors[c];
      }
      if (Parent != null) {
        // The search recurses up the parent chain and throws only at the root.
        return Parent.ParseNamedColor(c);
      }
      throw new Exception("invalid color name: \"#" + c + "\"");
    }

    /// <summary>
    /// Builds a 1×1 icon tinted with the color, sampling the solid pixel. It is not stored here;
    /// GetIcon(string) stores it under the "#..." name.
    /// </summary>
    public Icon GetIcon(Color c) {
      // use first single-pixel image
      var r = new Icon { Size = new Size(1, 1), Color = c, HasAlpha = c.A != 255 };
      r.Texture = SolidSinglePixelImage.Texture;
      // UVs are pixel edges divided by texture size. For X=10, Width=1 and a 1024-wide texture,
      // U1=10/1024 and U2=11/1024.
      r.U1 = (float)((SolidSinglePixelImage.X + .0) / r.Texture.Width);
      r.V1 = (float)((SolidSinglePixelImage.Y + .0) / r.Texture.Height);
      r.U2 = (float)((SolidSinglePixelImage.X + SolidSinglePixelImage.Width - .0) / r.Texture.Width);
      r.V2 = (float)((SolidSinglePixelImage.Y + SolidSinglePixelImage.Height - .0) / r.Texture.Height);
      r.Smooth = SolidSinglePixelImage.Smooth;
      r.Smooth = false; // the image's scale and coord are inaccurate without OpenGlTexture, so need to bypass smooth
      return r;
    }

    public Icon GetIconFromFile(string name, NullSize size, bool wrap, bool premultiplied) {
      // resolve file name
      if (name[0] == '~') {
        int i = 1;
        for (; name[i] == '/'; i++)
          ;
        string s;
        s = Path.Combine(Base.Utils.PathForResource("Images", true), name.Substring(i));
        if (File.Exists(s))
          name = s;
        else
          throw new Exception(string.Format("could not load file {0} resolved as {1}", name, s));
      }

      // load the icon
      var ico = new Icon();
      ico.HasAlpha = false;
      ico.Smooth = true;
      ico.Premultiplied = premultiplied; // Premultiplied from file.
      // The callback sets the texture and UVs, and sets Size from the image's original width and
      // height, not from the requested size.
      OpenGlTexture.LoadFullSync(Engine.DeviceTarget, () => File.Open(name, FileMode.Open, FileAccess.Read, FileShare.Read | FileShare.Write | FileShare.Delete), size.Width, size.Height, true, wrap,
          premultiplied,  // premultiplied from file
          null, (texture_, group_, memsize_, u1_, v1_, u2_, v2_, origw_, origh_) => {
        ico.Texture = texture_;
        ico.U1 = (float)u1_;
        ico.V1 = (float)v1_;
        ico.U2 = (float)u2_;
        ico.V2 = (float)v2_;
        ico.Size = new Size(origw_, origh_);
      });
      return ico;
    }

    public Icon GetIcon(string name) {
      // The trimmed name is the cache key, so " x" and "x" share one entry.
      name = name.Trim();
      Icon result;
      if (_named_icons.TryGetValue(name, out result))
        return result;

      if (name.StartsWith("#"))
        result = GetIcon(ParseColor(name));
      else {
        result = new Icon();
        ImageDefinition atlasicon;
        if (_atlas_images.TryGetValue(name, out atlasicon)) {
          result.Texture = atlasicon.Texture;
          result.U1 = (float)((atlasicon.X + .0) / result.Texture.Width);
          result.V1 = (float)((atlasicon.Y + .0) / result.Texture.Height);
          result.U2 = (float)((atlasicon.X + atlasicon.Width - .0) / result.Texture.Width);
          result.V2 = (float)((atlasicon.Y + atlasicon.Height - .0) / result.Texture.Height);
          result.HasAlpha = atlasicon.HasAlpha;
          // Size is in logical units: a 64-pixel-wide image at scale 2 gives width 32.
          result.Size = new Size((int)(atlasicon.Width / atlasicon.Scale), (int)(atlasicon.Height / atlasicon.Scale));
          result.Smooth = atlasicon.Smooth;
          result.Premultiplied = atlasicon.Premultiplied;
        } else {
          if (Parent != null) {
            // An icon found in the parent is returned without being stored here, so later calls
            // ask the parent again.
            return Parent.GetIcon(name);
          } else {
            throw new Exception("trying to use an image that was not defined: " + name);
          }
        }
      }

      // Color and atlas icons are stored, so later calls return the same Icon instance.
      _named_icons[name] = result;
      return result;
    }
  }
}
