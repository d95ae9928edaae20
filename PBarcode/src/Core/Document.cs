/*
 * Holds one label panel's settings and its GraphicsList, and turns editing commands into
 * operations on the list's selected objects. The constructor builds the undo manager over the same
 * list, so both work on one object collection. Clipboard commands keep state between calls:
 * CopySelection or CutSelection fills the clipboard, Paste consumes it, and SetBlankCutstate drops
 * a pending cut. Fields marked NonSerialized are left out of the saved data.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using PBarcode.Objects;

namespace PBarcode.Core
{
    /// <summary>
    /// The clipboard of a panel: copies of the copied or cut objects. After a cut, CutFrom holds
    /// the originals with their places, which the paste removes.
    /// </summary>
    public class ClipBoard : List<DrawObject>
    {
        /// <summary>
        /// Each entry pairs an original object with its index in the panel's list at the time of
        /// the cut.
        /// </summary>
        public List<KeyValuePair<int, DrawObject>> CutFrom = new List<KeyValuePair<int, DrawObject>>();
    }

    /// <summary>
    /// One label panel: its size in millimetres, sheet layout, background and objects. The undo
    /// history, the clipboard and the event subscribers are not saved.
    /// </summary>
    [Serializable]
    public class Document
    {
        private string name = "Untitled";
        private string password = "";
        /// <summary>
        /// A new panel is 90 by 50 millimetres on a one-by-one sheet.
        /// </summary>
        private int width = 90;
        private int height = 50;
        private int numberOfRows = 1;
        private int numberOfColumns = 1;
        private FlotingNumbers numbersOfFloting = FlotingNumbers.One;
        private FillPrintMode documentPrintMode = FillPrintMode.Horizontal;
        private int imageindex;
        /// <summary>
        /// These background fields carry the names of frm_background's properties with a Doc
        /// prefix.
        /// </summary>
        private int docSelectedindexed;
        private int docImageindex;
        private int docAngle;
        private Color docFillcolor = Color.White;
        private Color docStartcolor = Color.White;
        private Color docEndcolor = Color.White;
        private Color docPencolor = Color.Black;
        private Color docBackcolor = Color.White;
        private HatchStyle docHatchStle;
        private Image docPicture;
        private string docPicturePath = "";
        private int backImagestyle;
        private string dataSource = "";
        private bool designMode = true;
        /// <summary>
        /// Items has no setter, so the list the undo manager was built over stays the document's
        /// list.
        /// </summary>
        private GraphicsList items = new GraphicsList();
        [NonSerialized]
        private bool isDirty;
        [NonSerialized]
        private ClipBoard _clipBoard;
        [NonSerialized]
        private UndoManager undoManager;

        /// <summary>
        /// The field: target marks the event's backing delegate, keeping its subscribers out of the
        /// saved data.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler SelectedObjectChanged;

        public Document()
        {
            undoManager = new UndoManager(items);
        }

        public string Name { get { return name; } set { name = value; } }
        public string Password { get { return password; } set { password = value; } }
        public int Width { get { return width; } set { width = value; } }
        public int Height { get { return height; } set { height = value; } }
        public int NumberOfRows { get { return numberOfRows; } set { numberOfRows = value; } }
        public int NumberOfColumns { get { return numberOfColumns; } set { numberOfColumns = value; } }
        public FlotingNumbers NumbersOfFloting { get { return numbersOfFloting; } set { numbersOfFloting = value; } }
        public FillPrintMode DocumentPrintMode { get { return documentPrintMode; } set { documentPrintMode = value; } }
        public int Imageindex { get { return imageindex; } set { imageindex = value; } }
        public int DocSelectedindexed { get { return docSelectedindexed; } set { docSelectedindexed = value; } }
        public int DocImageindex { get { return docImageindex; } set { docImageindex = value; } }
        public int DocAngle { get { return docAngle; } set { docAngle = value; } }
        public Color DocFillcolor { get { return docFillcolor; } set { docFillcolor = value; } }
        public Color DocStartcolor { get { return docStartcolor; } set { docStartcolor = value; } }
        public Color DocEndcolor { get { return docEndcolor; } set { docEndcolor = value; } }
        public Color DocPencolor { get { return docPencolor; } set { docPencolor = value; } }
        public Color DocBackcolor { get { return docBackcolor; } set { docBackcolor = value; } }
        public HatchStyle DocHatchStle { get { return docHatchStle; } set { docHatchStle = value; } }
        public Image DocPicture { get { return docPicture; } set { docPicture = value; } }
        public string DocPicturePath { get { return docPicturePath; } set { docPicturePath = value; } }
        public int BackImagestyle { get { return backImagestyle; } set { backImagestyle = value; } }
        public string DataSource { get { return dataSource; } set { dataSource = value; } }
        public bool DesignMode { get { return designMode; } set { designMode = value; } }
        public GraphicsList Items { get { return items; } }
        public bool IsDirty { get { return isDirty; } }
        public ClipBoard clipBoard { get { return _clipBoard; } set { _clipBoard = value; } }
        public UndoManager UndoManager { get { return undoManager; } set { undoManager = value; } }

        public void SetDirtyFlag(bool dirty)
        {
            isDirty = dirty;
        }

        public void OnSelectedObjectChanged()
        {
            // The null test skips raising the event when nobody has subscribed.
            if (SelectedObjectChanged != null)
                SelectedObjectChanged(this, EventArgs.Empty);
        }

        public void CopySelection()
        {
            // A fresh clipboard replaces the old one, which also drops any pending cut.
            _clipBoard = new ClipBoard();
            // The clipboard stores Clone results, not the selected objects themselves.
            foreach (DrawObject o in items.Selection)
                _clipBoard.Add((DrawObject)o.Clone());
        }

        /// <summary>
        /// A cut copies the selection and remembers the originals; they leave the panel when the
        /// cut is pasted, and stay if the cut is given up (SetBlankCutstate).
        /// </summary>
        public void CutSelection()
        {
            // CopySelection runs first because it creates the clipboard that CutFrom belongs to.
            CopySelection();
            foreach (DrawObject o in items.Selection)
                _clipBoard.CutFrom.Add(new KeyValuePair<int, DrawObject>(items.IndexOf(o), o));
        }

        public void SetBlankCutstate()
        {
            if (_clipBoard != null)
                _clipBoard.CutFrom.Clear();
        }

        /// <summary>
        /// Puts the clipboard's objects on top, selected; after a cut the originals are removed.
        /// </summary>
        public void Paste()
        {
            // The clipboard is null until something has been copied or cut.
            if (_clipBoard == null) return;
            // The originals of a cut leave the panel here, not when the cut is made.
            foreach (KeyValuePair<int, DrawObject> cut in _clipBoard.CutFrom)
                items.Remove(cut.Value);
            // Unselecting first leaves only the pasted objects selected.
            items.UnselectAll();
            // Each Add inserts at index 0, so walking from the last item down keeps clipboard
            // order. Clipboard [A,B] adds B, then A, giving [A,B,...] with A on top.
            for (int i = _clipBoard.Count - 1; i >= 0; i--)
            {
                _clipBoard[i].Selected = true;
                items.Add(_clipBoard[i]);
            }
        }

        public void DeleteSelection()
        {
            items.DeleteSelection();
        }

        public void MoveSelectionToFront()
        {
            items.MoveSelectionToFront();
        }

        public void MoveSelectionToBack()
        {
            items.MoveSelectionToBack();
        }

        public void LockSelected()
        {
            foreach (DrawObject o in items.Selection) o.Islocked = true;
        }

        public void UnLockSelected()
        {
            foreach (DrawObject o in items.Selection) o.Islocked = false;
        }

        public void ShiftLeftSelected()
        {
            // Left and top pass 0, while right and bottom pass the panel's width or height, so
            // every alignment targets the panel's own edges.
            foreach (DrawObject o in items.Selection) o.SetLeft(0);
        }

        public void ShiftTopSelected()
        {
            foreach (DrawObject o in items.Selection) o.SetTop(0);
        }

        public void ShiftRightSelected()
        {
            foreach (DrawObject o in items.Selection) o.SetRight(width);
        }

        public void ShiftBottomSelected()
        {
            foreach (DrawObject o in items.Selection) o.SetBottom(height);
        }

        public void ShiftHorizonCentered()
        {
            // Centring passes the full width or height, not half of it.
            foreach (DrawObject o in items.Selection) o.Hcenter(width);
        }

        public void ShiftVerticalCentered()
        {
            foreach (DrawObject o in items.Selection) o.Vcenter(height);
        }
    }
}
