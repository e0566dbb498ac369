/*
 * Holds one chart drawing's settings as public fields, and the constructor fills in defaults so a
 * new instance is visible, one unit thick and on top, with an empty label and text.
 */
using System.Windows.Forms;
using STOCKCHARTXLib;
using System.Drawing; 

public sealed class Annotation
{

	public int Id;
	public string Label;
	public STOCKCHARTXLib.DrawingType Kind;
	public int Weight;
	public double Left;
	public int Style;
	public double Top;
	public bool Visible;
	public string Text;
	public int Color;
	public int Opacity;
	public int Thickness;
	public STOCKCHARTXLib.ZOrder Order;


	public Annotation()
	{
		Label = string.Empty;
		Kind = STOCKCHARTXLib.DrawingType.cmbDraw;
		Weight = 0;
		Left = 0.0;
		Style = 0;
		Top = 0.0;
		Visible = true;
		Text = string.Empty;
		// ToOle packs the managed color into the integer OLE form that this Color field stores.
		Color = ColorTranslator.ToOle(System.Drawing.Color.Empty);
		Opacity = 0;
		Thickness = 1;
		Order = STOCKCHARTXLib.ZOrder.cmdTop;
	}
}
