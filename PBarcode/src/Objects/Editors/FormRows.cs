using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PBarcode.Objects.Editors
{
    /// <summary>
    /// Builds the rows of the plain property dialogs: a caption with its control, number boxes,
    /// drop-down lists, colour buttons and the OK/Cancel pair.
    /// </summary>
    internal static class FormRows
    {
        internal static T Row<T>(Control parent, int x, int y, string caption, T c) where T : Control
        {
            parent.Controls.Add(new Label { Text = caption, Location = new Point(x, y + 3), Size = new Size(110, 20) });
            c.Location = new Point(x + 115, y);
            parent.Controls.Add(c);
            return c;
        }

        internal static NumericUpDown Number(int min, int max)
        {
            return new NumericUpDown { Minimum = min, Maximum = max, Width = 120 };
        }

        /// <summary>A value outside the box's range is shown at the nearest end.</summary>
        internal static void Set(NumericUpDown n, int v)
        {
            n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, v));
        }

        internal static ComboBox List(params object[] items)
        {
            ComboBox c = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 120 };
            c.Items.AddRange(items);
            return c;
        }

        /// <summary>Enum values once each (HatchStyle names some values twice).</summary>
        internal static ComboBox EnumList(Type t, Func<object, bool> keep = null)
        {
            return List(Enum.GetValues(t).Cast<object>().Distinct().Where(v => keep == null || keep(v)).ToArray());
        }

        /// <summary>
        /// A button that shows a colour and picks another with the shared colour dialog. The
        /// colour itself is kept in Tag, so an empty or transparent colour comes back unchanged.
        /// </summary>
        internal static Button ColorButton()
        {
            Button b = new Button { Width = 120, FlatStyle = FlatStyle.Flat, Tag = Color.Empty };
            b.Click += delegate
            {
                ColorDialog colr = cls_static.cls_static.Publiccolordialog;
                colr.FullOpen = true;
                colr.Color = (Color)b.Tag;
                if (colr.ShowDialog() == DialogResult.OK) SetColor(b, colr.Color);
            };
            return b;
        }

        internal static void SetColor(Button b, Color c)
        {
            b.Tag = c;
            if (!c.IsEmpty) b.BackColor = Color.FromArgb(255, c);
        }

        internal static Color ColorOf(Button b)
        {
            return (Color)b.Tag;
        }

        /// <summary>
        /// Makes f a fixed dialog of the given client size with OK and Cancel at the bottom right.
        /// OK runs ok, which sets DialogResult itself; Cancel closes with no change.
        /// </summary>
        internal static void Dialog(Form f, int width, int height, EventHandler ok)
        {
            Button bOk = new Button { Text = "OK", Name = "bOk", Location = new Point(width - 170, height - 35), Width = 75 };
            Button bCancel = new Button { Text = "Cancel", Location = new Point(width - 85, height - 35), Width = 75, DialogResult = DialogResult.Cancel };
            bOk.Click += ok;
            f.Controls.Add(bOk);
            f.Controls.Add(bCancel);
            f.AcceptButton = bOk;
            f.CancelButton = bCancel;
            f.ClientSize = new Size(width, height);
            f.FormBorderStyle = FormBorderStyle.FixedDialog;
            f.MaximizeBox = false;
            f.MinimizeBox = false;
            f.ShowInTaskbar = false;
            f.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
