/*
 * Registers a top-level "gradientimagedrawable" object whose two required color strings are parsed
 * and stored as Color1 and Color2, so the image quad's vertices take a gradient along the chosen
 * direction.
 */
using System;
using System.Drawing;

using Dispatch = System.Action;

namespace QuameRio
{
  [ZendazoObject ("gradientimagedrawable", Toplevel = true)]
  public class GradientImageDrawable : BaseImageDrawable
  {
    [ZendazoConstructor]
    public GradientImageDrawable (LoadContext loadcontext) : base (loadcontext)
    {
    }

    
    [ZendazoProperty("color1", Required = true)]
    public string __brooonly_MyColor1 { set { MyColor1 = LoadContext.ParseColor (value, true); } }
    public Color MyColor1 { set { Color1 = value; } }


    [ZendazoProperty("color2", Required = true)]
    public string __brooonly_MyColor2 { set { MyColor2 = LoadContext.ParseColor (value, true); } }
    public Color MyColor2 { set { Color2 = value; } }
  }
}
