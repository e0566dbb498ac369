using System.Windows.Forms;

/// <summary>
/// The grid of the orders panel.
/// </summary>
public class OrderGridView : DataGridView
{
}
