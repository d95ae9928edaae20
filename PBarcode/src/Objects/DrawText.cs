namespace PBarcode.Objects
{
    using System;

    /// <summary>
    /// A text item of a label panel. Only the name of the data set it prints from is kept here: that is all the
    /// data set manager and the export read of it.
    /// </summary>
    [Serializable]
    public class DrawText : DrawObject
    {
        private string selectedDataset;

        /// <summary>
        /// Name of the data set (a file in the DataSet folder) whose values the text prints; empty when none.
        /// </summary>
        public string SelectedDataset
        {
            get { return selectedDataset; }
            set { selectedDataset = value; }
        }
    }
}
