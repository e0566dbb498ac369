// Stand-in for the Nevron UI control library (Nevron.UI.WinForm.Controls), which can't be had
// here: each control is the Windows Forms control it extends, with only the members that the
// order dialog and the orders panel's designer use.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Nevron.UI.WinForm.Controls
{
    /// <summary>
    /// The colour schemes that a palette can take.
    /// </summary>
    public enum ColorScheme
    {
        Black
    }

    /// <summary>
    /// How a panel fills its background.
    /// </summary>
    public enum FillStyle
    {
        Colors
    }

    /// <summary>
    /// A control's colour scheme; Black paints the control black with white text.
    /// </summary>
    public sealed class NPalette
    {
        private readonly Control _owner;
        private ColorScheme _scheme;

        public NPalette(Control owner)
        {
            _owner = owner;
        }

        public ColorScheme Scheme
        {
            get { return _scheme; }
            set
            {
                _scheme = value;
                _owner.BackColor = Color.Black;
                _owner.ForeColor = Color.White;
            }
        }
    }

    /// <summary>
    /// A panel's fill settings.
    /// </summary>
    public sealed class NFillInfo
    {
        public FillStyle FillStyle { get; set; }
    }

    /// <summary>
    /// A grouper's header or footer text and its alignment.
    /// </summary>
    public sealed class NGrouperItem
    {
        public string Text { get; set; }

        public ContentAlignment ContentAlign { get; set; }
    }

    public class NForm : Form
    {
    }

    /// <summary>
    /// A tab control whose Padding is a Windows Forms Padding.
    /// </summary>
    public class NTabControl : TabControl
    {
        public bool Selectable { get; set; }

        public new Padding Padding { get; set; }
    }

    public class NTabPage : TabPage
    {
    }

    public class NTextBox : TextBox
    {
    }

    public class NComboBox : ComboBox
    {
    }

    /// <summary>
    /// A combo box item; the combo box shows its text.
    /// </summary>
    public class NListBoxItem
    {
        private readonly string _text;

        public NListBoxItem(string text, int imageIndex, bool isChecked, object tag, Size size)
        {
            _text = text;
        }

        public override string ToString()
        {
            return _text;
        }
    }

    public class NNumericUpDown : NumericUpDown
    {
    }

    public class NButton : Button
    {
        public NButton()
        {
            Palette = new NPalette(this);
        }

        public NPalette Palette { get; private set; }
    }

    public class NUIPanel : Panel
    {
        public NUIPanel()
        {
            Palette = new NPalette(this);
            FillInfo = new NFillInfo();
        }

        public NPalette Palette { get; private set; }

        public NFillInfo FillInfo { get; private set; }
    }

    /// <summary>
    /// A group box with a header and a footer; the header text is the box's caption.
    /// </summary>
    public class NGrouper : GroupBox, ISupportInitialize
    {
        public NGrouper()
        {
            Palette = new NPalette(this);
            HeaderItem = new NGrouperItem();
            FooterItem = new NGrouperItem();
        }

        public NPalette Palette { get; private set; }

        public NGrouperItem HeaderItem { get; private set; }

        public NGrouperItem FooterItem { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A menu command; Properties.Text is the item's text.
    /// </summary>
    public class NCommand : ToolStripMenuItem
    {
        public NCommand()
        {
            Properties = new NCommandProperties(this);
        }

        public NCommandProperties Properties { get; private set; }
    }

    public sealed class NCommandProperties
    {
        private readonly NCommand _owner;

        public NCommandProperties(NCommand owner)
        {
            _owner = owner;
        }

        public string Text
        {
            get { return _owner.Text; }
            set { _owner.Text = value; }
        }
    }

    public sealed class NMenuOptions
    {
        public bool ColumnOnLeft { get; set; }
    }

    /// <summary>
    /// A context menu whose commands are its items.
    /// </summary>
    public class NContextMenu : ContextMenuStrip
    {
        public NContextMenu()
        {
            Commands = new NCommandCollection(this);
            MenuOptions = new NMenuOptions();
        }

        public NCommandCollection Commands { get; private set; }

        public NMenuOptions MenuOptions { get; private set; }
    }

    public sealed class NCommandCollection
    {
        private readonly NContextMenu _owner;

        public NCommandCollection(NContextMenu owner)
        {
            _owner = owner;
        }

        public void AddRange(IEnumerable<NCommand> commands)
        {
            foreach (NCommand command in commands)
            {
                _owner.Items.Add(command);
            }
        }
    }
}
