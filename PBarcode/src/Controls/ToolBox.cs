using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using PBarcode.Attributes;
using PBarcode.Tools;

namespace PBarcode.Controls
{
    /// <summary>
    /// The tool palette: one button for every tool class of this assembly that carries a
    /// ToolAtribute, in the order of ToolAtribute.Order. Buttons added by the designer stay after
    /// them.
    /// </summary>
    public class ToolBox : ToolStrip
    {
        private Tool selectedTool;

        public event EventHandler ToolChanged;

        public ToolBox(IContainer container)
        {
            if (container != null) container.Add(this);

            List<KeyValuePair<ToolAtribute, Type>> tools = new List<KeyValuePair<ToolAtribute, Type>>();
            foreach (Type t in Assembly.GetExecutingAssembly().GetTypes())
            {
                if (t.IsAbstract || !typeof(Tool).IsAssignableFrom(t)) continue;
                object[] attributes = t.GetCustomAttributes(typeof(ToolAtribute), false);
                if (attributes.Length == 0) continue;
                tools.Add(new KeyValuePair<ToolAtribute, Type>((ToolAtribute)attributes[0], t));
            }
            tools.Sort(delegate(KeyValuePair<ToolAtribute, Type> a, KeyValuePair<ToolAtribute, Type> b)
            {
                return a.Key.Order.CompareTo(b.Key.Order);
            });

            foreach (KeyValuePair<ToolAtribute, Type> tool in tools)
            {
                ToolStripButton button = new ToolStripButton();
                button.Text = tool.Key.Name;
                button.ToolTipText = tool.Key.Name;
                button.Image = LoadImage(tool.Key.ImageResource);
                button.DisplayStyle = ToolStripItemDisplayStyle.Text;
                button.Tag = Activator.CreateInstance(tool.Value);
                button.Click += new EventHandler(button_Click);
                Items.Add(button);
            }
        }

        /// <summary>
        /// The selected tool; null means the pointer. The matching button is shown checked.
        /// </summary>
        public Tool SelectedTool
        {
            get { return selectedTool; }
            set
            {
                selectedTool = value;
                foreach (ToolStripItem item in Items)
                {
                    ToolStripButton button = item as ToolStripButton;
                    if (button != null && button.Tag is Tool)
                        button.Checked = button.Tag == value || (value == null && button.Tag is ToolPointer);
                }
            }
        }

        /// <summary>
        /// In a left or right ToolStripPanel the buttons stack vertically (Mono lays a docked
        /// ToolStrip out horizontally unless told).
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            ToolStripPanel panel = Parent as ToolStripPanel;
            if (panel != null && panel.Orientation == System.Windows.Forms.Orientation.Vertical
                && LayoutStyle != ToolStripLayoutStyle.VerticalStackWithOverflow)
                LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            base.OnLayout(e);
        }

        /// <summary>
        /// The box is disabled while no document is open; a new document's editor starts with
        /// the pointer, so the box does too.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (!Enabled) SelectedTool = null;
        }

        private void button_Click(object sender, EventArgs e)
        {
            SelectedTool = (Tool)((ToolStripItem)sender).Tag;
            if (ToolChanged != null) ToolChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// The image named by the attribute ("Resources.line.png") from this assembly's embedded
        /// resources; a blank placeholder when it is not embedded.
        /// </summary>
        private static Image LoadImage(string resource)
        {
            Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("PBarcode." + resource);
            if (stream == null) return new Bitmap(16, 16);
            return Image.FromStream(stream);
        }
    }
}
