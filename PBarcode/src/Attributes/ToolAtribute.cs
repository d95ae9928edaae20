using System;

namespace PBarcode.Attributes
{
    /// <summary>
    /// Marks a tool class for the ToolBox: the button's name, the name of its embedded image and
    /// its place in the ToolBox (lower Order first).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class ToolAtribute : Attribute
    {
        private string name;
        private string imageResource;
        private int order;

        public ToolAtribute(string name, string imageResource)
        {
            this.name = name;
            this.imageResource = imageResource;
        }

        public string Name { get { return name; } }
        public string ImageResource { get { return imageResource; } }
        public int Order { get { return order; } set { order = value; } }
    }
}
