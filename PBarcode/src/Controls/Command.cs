using System;
using System.Reflection;
using System.Windows.Forms;

namespace PBarcode.Controls
{
    /// <summary>
    /// Binds a menu item and a toolbar button to a method of the target. Each item's Click calls
    /// the method; when both are the same item its Click is hooked twice, so the method runs twice
    /// per click (DocumentSpace.T_COPYTO counts on that).
    /// </summary>
    public class Command
    {
        private string name;
        private object target;
        private MethodInfo method;
        private ToolStripItem item1;
        private ToolStripItem item2;

        public Command(string name, object target, MethodInfo method, bool enabled, ToolStripItem item1, ToolStripItem item2)
        {
            this.name = name;
            this.target = target;
            this.method = method;
            this.item1 = item1;
            this.item2 = item2;
            item1.Click += new EventHandler(item_Click);
            item2.Click += new EventHandler(item_Click);
            if (enabled) Enable(); else Disable();
        }

        public string Name { get { return name; } }

        private void item_Click(object sender, EventArgs e)
        {
            method.Invoke(target, null);
        }

        public void Enable()
        {
            item1.Enabled = true;
            item2.Enabled = true;
        }

        public void Disable()
        {
            item1.Enabled = false;
            item2.Enabled = false;
        }
    }
}
