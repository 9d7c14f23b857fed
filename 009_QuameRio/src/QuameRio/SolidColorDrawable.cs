/*
 * Registers a top-level "solidcolordrawable" object that takes one required color and fills the
 * solid quad with it.
 */
using System;
using System.Drawing;

using Dispatch = System.Action;

namespace QuameRio
{
  [ZendazoObject ("solidcolordrawable", Toplevel = true)]
  public class SolidColorDrawable : BaseSolidDrawable
  {
    [ZendazoConstructor]
    public SolidColorDrawable (LoadContext loadcontext) : base (loadcontext)
    {
    }


    [ZendazoProperty("color", Required = true)]
    public string __brooonly_MyColor { set { this.MyColor = LoadContext.ParseColor (value, true); } }
    /// <summary>
    /// Both colors are set alike, so every vertex, including the averaged ones, has this color and
    /// the direction makes no difference.
    /// </summary>
    public Color MyColor { set { Color1 = value; Color2 = value; } }
  }
}
