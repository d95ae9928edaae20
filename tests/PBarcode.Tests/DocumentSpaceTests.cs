/*
 * Tests the DocumentSpace control from the inside. Each test gets a fresh 1000 × 700 host form
 * with the control docked in it and shown, and Dispose frees the host afterwards. Reflection reads
 * the control's private fields and calls its private methods and click handlers by name.
 * NewDocument sets up a 90 × 50 card with the chosen panels, Tool clicks a toolbox button, and
 * Drag feeds mouse events to the draw area scaled by the zoom. Closing dismisses any message box a
 * call raises, and Editor, Area and Items are looked up on each use because closing, opening and
 * panel switches change what they return.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using PBarcode.Controls;
using PBarcode.Core;
using PBarcode.IO;
using PBarcode.Objects;
using Xunit;

namespace PBarcode.Tests
{
    // Drives DocumentSpace through its own private methods and handlers, the way its menus and
    // toolbars call them; the file dialogs and the properties dialog are left out by setting the
    // fields they would set.
    public class DocumentSpaceTests : IDisposable
    {
        /// <summary>
        /// Public and non-public instance members, so the helpers reach both the control's private
        /// fields and methods and its public ones.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        readonly Form host = new Form { ClientSize = new Size(1000, 700) };
        readonly DocumentSpace ds = new DocumentSpace { Dock = DockStyle.Fill };

        /// <summary>
        /// The empty ValueUpdated handler is attached before the control joins the form, as is done
        /// for the second control in NewSaveOpenAndClose. Showing the host gives the controls real
        /// sizes, which the zoom and fit checks read.
        /// </summary>
        public DocumentSpaceTests()
        {
            ds.ValueUpdated += delegate { };
            host.Controls.Add(ds);
            host.Show();
        }

        public void Dispose()
        {
            host.Dispose();
        }

        T Get<T>(string field) { return (T)typeof(DocumentSpace).GetField(field, Any).GetValue(ds); }
        void Set(string field, object value) { typeof(DocumentSpace).GetField(field, Any).SetValue(ds, value); }
        object Call(string method, params object[] args) { return typeof(DocumentSpace).GetMethod(method, Any).Invoke(ds, args); }
        /// <summary>
        /// Click handlers are called with a null sender and EventArgs.Empty.
        /// </summary>
        void Click(string handler) { Call(handler, null, EventArgs.Empty); }

        /// <summary>
        /// CloseDocument leaves editor null and DoOpenDocument sets a new one, so a cached
        /// reference would go stale.
        /// </summary>
        DocumentArea Editor { get { return Get<DocumentArea>("editor"); } }
        DrawArea Area { get { return Editor.drawArea1; } }
        /// <summary>
        /// Follows Area.Document, which changes when another panel is shown.
        /// </summary>
        GraphicsList Items { get { return Area.Document.Items; } }

        // NewDocument after its properties dialog returned OK.
        void NewDocument(FlotingNumbers panels)
        {
            // A 90 × 50 document in two rows and two columns; panels sets its FlotingNumbers.
            Document d = new Document { Name = "Card", Width = 90, Height = 50, NumberOfRows = 2, NumberOfColumns = 2, NumbersOfFloting = panels };
            // The open document is closed first; then the list is emptied and the new document is
            // made current before DoOpenDocument. Calling LeftandCatch with FrontPanel twice puts
            // the front panel in the editor.
            Call("CloseDocument");
            Set("ListofDocuments", new List<Document>());
            Set("currentDocument", d);
            Call("DoOpenDocument");
            Call("LeftandCatch", PanelTypes.FrontPanel, PanelTypes.FrontPanel);
        }

        // Runs the call while a timer closes the message box it raises; returns the box's caption.
        string Closing(Action call)
        {
            string shown = null;
            // A WinForms timer ticks only while messages are pumped, which a message box's modal
            // loop does. Closing the box ends that loop so call() can return; with no box, shown
            // stays null.
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                        if (f != host && !(f is MainForm)) { shown = f.Text; f.Close(); return; }
                };
                timer.Start();
                call();
            }
            return shown;
        }

        void Tool(string name)
        {
            ToolBox box = Get<ToolBox>("tTools");
            // First throws if no toolbox item has that text.
            box.Items.Cast<ToolStripItem>().First(i => i.Text == name).PerformClick();
        }

        // Mouse events as the control gets them: in screen pixels at the editor's zoom.
        void Drag(int x1, int y1, int x2, int y2)
        {
            // For example, Drag(30, 20, 40, 25) at zoom 2 presses at (60, 40), moves to (70, 44)
            // and (80, 50), and releases at (80, 50). The midpoint is halved in whole numbers
            // before scaling: (20 + 25) / 2 = 22.
            float z = Area.Zoom;
            Mouse("OnMouseDown", MouseButtons.Left, x1 * z, y1 * z);
            Mouse("OnMouseMove", MouseButtons.Left, (x1 + x2) / 2 * z, (y1 + y2) / 2 * z);
            Mouse("OnMouseMove", MouseButtons.Left, x2 * z, y2 * z);
            Mouse("OnMouseUp", MouseButtons.Left, x2 * z, y2 * z);
        }

        void Mouse(string what, MouseButtons b, float x, float y)
        {
            // The On… mouse methods are protected, so they are invoked by reflection on the draw
            // area itself, with one click and no wheel delta; coordinates are truncated to whole
            // pixels.
            typeof(Control).GetMethod(what, Any).Invoke(Area, new object[] { new MouseEventArgs(b, 1, (int)x, (int)y, 0) });
        }

        void Select(DrawObject o)
        {
            // Clears the selection so the next action applies to o alone.
            Items.UnselectAll();
            o.Selected = true;
        }

        [Fact]
        public void EachToolDrawsItsObjectAndThePointerSelectsMovesAndResizes()
        {
            NewDocument(FlotingNumbers.One);
            Editor.Zoom = 2f;
            Tool("Rectangle"); Drag(10, 10, 60, 40);
            Tool("Arc"); Drag(100, 10, 150, 60);
            Tool("Star"); Drag(200, 10, 260, 70);
            Tool("Line"); Drag(10, 100, 200, 150);
            // A zero-length drag places the barcode at a point.
            Tool("Barcode"); Drag(300, 150, 300, 150);
            // Items lists the newest object first, so the five objects come back in reverse order,
            // and the rectangle, drawn first, is Items[4].
            Assert.Equal(new[] { typeof(DrawBarCode), typeof(DrawLine), typeof(DrawStar), typeof(DrawArc), typeof(DrawRectangle) }, Items.Select(o => o.GetType()));
            DrawRectangle rect = (DrawRectangle)Items[4];
            Assert.Equal(new Rectangle(10, 10, 50, 30), rect.Rectangle);
            Assert.True(Area.Document.IsDirty);

            Tool("Pointer");
            Drag(30, 20, 40, 25);                               // click on the rectangle and drag it
            Assert.True(rect.Selected);
            Assert.Equal(1, Items.SelectionCount);
            // The press at (30, 20) falls inside the rectangle, and the drag shifts it by (10, 5),
            // from (10, 10) to (20, 15).
            Assert.Equal(new Rectangle(20, 15, 50, 30), rect.Rectangle);
            Drag(70, 45, 90, 55);                               // bottom-right handle
            // After the move, the bottom-right corner is at (70, 45). Dragging it by (20, 10)
            // grows 50 × 30 to 70 × 40, while the top-left corner stays at (20, 15).
            Assert.Equal(new Rectangle(20, 15, 70, 40), rect.Rectangle);
            Drag(95, 5, 270, 80);                               // rubber band round arc and star
            // The band from (95, 5) to (270, 80) encloses only the star and the arc, and the
            // selection comes back in list order.
            Assert.Equal(new DrawObject[] { Items[2], Items[3] }, Items.Selection.ToArray());

            Call("UndoAction"); Call("UndoAction");             // the resize, then the move
            // Two undos reach the original rectangle, so the rubber-band selection adds no history
            // step.
            Assert.Equal(new Rectangle(10, 10, 50, 30), ((DrawRectangle)Items[4]).Rectangle);
        }

        [Fact]
        public void UndoAndRedoFromTheMenuFollowTheHistory()
        {
            NewDocument(FlotingNumbers.One);
            Assert.False(Area.CanUndo);
            Call("UndoAction");                                 // nothing to undo: no error
            Tool("Rectangle"); Drag(10, 10, 60, 40);
            Tool("Pointer"); Drag(30, 20, 40, 25);              // the move
            ToolStripMenuItem undo = Get<ToolStripMenuItem>("mUndo"), redo = Get<ToolStripMenuItem>("mRedo");
            // SetStateOfControls refreshes the menu items' Enabled state; a disabled ToolStripItem
            // ignores PerformClick, so the state is refreshed before each pair of clicks.
            ds.SetStateOfControls();
            Assert.True(undo.Enabled);
            // Two undos remove the move and then the rectangle itself; the two redos below restore
            // both, ending at (20, 15).
            undo.PerformClick(); undo.PerformClick();
            Assert.Equal(0, Items.Count);
            ds.SetStateOfControls();
            redo.PerformClick(); redo.PerformClick();
            Assert.Equal(new Rectangle(20, 15, 50, 30), ((DrawRectangle)Items.Single()).Rectangle);
        }

        [Fact]
        public void CutCopyPasteAndDeleteAreUndoable()
        {
            NewDocument(FlotingNumbers.One);
            Tool("Rectangle"); Drag(10, 10, 60, 40);
            DrawObject rect = Items[0];
            Call("CopySelection");
            // Copying enables the Paste button.
            Assert.True(Get<ToolStripButton>("tPaste").Enabled);
            Call("PasteSelection");
            Assert.Equal(2, Items.Count);
            Assert.Null(Area.Document.clipBoard);               // one paste per copy

            Select(rect);
            // Cut removes the original and the paste adds a new object, so the count stays at two
            // without the original instance.
            Call("CutSelection");
            Call("PasteSelection");
            Assert.Equal(2, Items.Count);
            Assert.DoesNotContain(rect, Items);

            Call("DeleteSelection");
            Assert.Equal(1, Items.Count);
            Call("UndoAction");
            Assert.Equal(2, Items.Count);
        }

        [Fact]
        public void TheSixAlignmentsMoveTheSelectionToThePanelEdgesAndCentre()
        {
            NewDocument(FlotingNumbers.One);                    // 90 x 50 mm = 339 x 188 px
            // A 40 × 20 rectangle at (100, 50).
            Tool("Rectangle"); Drag(100, 50, 140, 70);
            DrawRectangle r = (DrawRectangle)Items[0];
            // The left edge goes to 0 and the right edge to 339, and centring targets 339 / 2 =
            // 169.5, accepted from 168 to 171. The vertical three use 0, 188 and 94 the same way.
            Click("toolStripButton2_Click_2"); Assert.Equal(0, r.Rectangle.X);
            Click("toolStripButton3_Click_1"); Assert.Equal(339, r.Rectangle.Right);
            Click("thcenter_Click"); Assert.InRange(r.Rectangle.X + r.Rectangle.Width / 2, 168, 171);
            Click("toolStripButton4_Click"); Assert.Equal(0, r.Rectangle.Y);
            Click("toolStripButton5_Click"); Assert.Equal(188, r.Rectangle.Bottom);
            Click("tvcenter_Click"); Assert.InRange(r.Rectangle.Y + r.Rectangle.Height / 2, 93, 95);
            Call("UndoAction");
            // Undoing the vertical centring restores the bottom alignment: Y = 188 − 20 = 168.
            Assert.Equal(168, ((DrawRectangle)Items[0]).Rectangle.Y);
        }

        [Fact]
        public void AlignAndOrderRedrawTheDrawArea()
        {
            NewDocument(FlotingNumbers.One);
            Tool("Rectangle"); Drag(100, 50, 140, 70);
            bool redrawn = false;
            Area.Invalidated += delegate { redrawn = true; };   // Mono invalidates only direct children
            // redrawn is reset before each handler, so each one must invalidate the area on its
            // own.
            foreach (string h in new[] { "toolStripButton2_Click_2", "toolStripButton3_Click_1", "thcenter_Click", "toolStripButton4_Click", "toolStripButton5_Click", "tvcenter_Click", "BringSelectionToFront", "SendSelectionToBack" })
            {
                redrawn = false;
                if (h.Contains("_")) Click(h); else Call(h);      // click handlers, or the two order methods
                Assert.True(redrawn, h);
            }
        }

        [Fact]
        public void BringToFrontSendToBackAndLock()
        {
            NewDocument(FlotingNumbers.One);
            // The Rectangle tool stays active for the second drag, and with the newest first, the
            // first rectangle (10, 10, 50, 30) is Items[1].
            Tool("Rectangle"); Drag(10, 10, 60, 40); Drag(20, 20, 70, 50);
            DrawObject lower = Items[1];
            Select(lower);
            // Bring to front moves it to index 0, send to back returns it to 1, and one undo
            // reverses only the send.
            Call("BringSelectionToFront");
            Assert.Same(lower, Items[0]);
            Call("SendSelectionToBack");
            Assert.Same(lower, Items[1]);
            Call("UndoAction");
            Assert.Same(lower, Items[0]);

            Click("toolStripButton2_Click_1");                  // lock
            // The drag starts at (15, 15), inside the locked rectangle but outside the other one
            // at (20, 20), so only the lock decides whether it moves.
            Tool("Pointer"); Drag(15, 15, 45, 45);
            Assert.Equal(new Rectangle(10, 10, 50, 30), ((DrawRectangle)lower).Rectangle);
            Click("toolStripButton3_Click");                    // unlock
            Drag(15, 15, 45, 45);
            // Once unlocked, the same drag moves it by (30, 30), to (40, 40).
            Assert.Equal(new Rectangle(40, 40, 50, 30), ((DrawRectangle)lower).Rectangle);
        }

        [Fact]
        public void ShowGridIsDrawnAndUndoable()
        {
            NewDocument(FlotingNumbers.One);
            Editor.Zoom = 1f;
            Func<Color> gridPixel = () =>
            {
                using (Bitmap b = new Bitmap(Area.Width, Area.Height))
                {
                    // DrawToBitmap renders the area as it paints itself, so the sampled pixel
                    // shows whether the grid was drawn.
                    Area.DrawToBitmap(b, new Rectangle(0, 0, b.Width, b.Height));
                    return b.GetPixel(19, 100);                 // the first line, 5 mm in
                }
            };
            Assert.Equal(Color.White.ToArgb(), gridPixel().ToArgb());
            // Turning the grid on sets Items.showgridd, and undo clears it, so the grid switch is
            // part of the history.
            Click("toolStripButton2_Click");
            Assert.True(Items.showgridd);
            Assert.NotEqual(Color.White.ToArgb(), gridPixel().ToArgb());
            Call("UndoAction");
            Assert.False(Items.showgridd);
        }

        [Fact]
        public void ZoomInOutBoxFitAndActualSize()
        {
            NewDocument(FlotingNumbers.One);
            ToolStripComboBox box = Get<ToolStripComboBox>("tZoom");
            Click("tls_actualsize_Click");
            Assert.Equal(1f, Editor.Zoom);
            // Each step doubles or halves: 1 to 2, then twice out to 0.5, where the area measures
            // 170 × 95 pixels.
            Click("tZoomIn_Click_1");
            Assert.Equal(2f, Editor.Zoom);
            Assert.Equal("200%", box.Text);
            Click("tZoomOut_Click_1"); Click("tZoomOut_Click_1");
            Assert.Equal(0.5f, Editor.Zoom);
            Assert.Equal(new Size(170, 95), Area.Size);

            // Return reads the box as a percentage: 150 gives 1.5, and text that is not a number
            // gives 1.
            box.Text = "150";
            Call("tZoom_KeyDown_1", null, new KeyEventArgs(Keys.Return));
            Assert.Equal(1.5f, Editor.Zoom);
            box.Text = "x";
            Call("tZoom_KeyDown_1", null, new KeyEventArgs(Keys.Return));
            Assert.Equal(1f, Editor.Zoom);                      // bad text falls back to 100 %
            Editor.Zoom = 2f; box.Text = "xx";
            Click("tZoom_Leave");                               // left without Return
            Assert.Equal(1f, Editor.Zoom);

            // Fit leaves the area inside the editor's client area and within 30 pixels of it in at
            // least one direction.
            Click("stretchtofit_Click");
            Size view = Editor.ClientSize;
            Assert.True(Area.Width <= view.Width && Area.Height <= view.Height);
            Assert.True(Area.Width >= view.Width - 30 || Area.Height >= view.Height - 30);
        }

        [Fact]
        public void PanelsKeepTheirOwnItemsAndHistory()
        {
            NewDocument(FlotingNumbers.Four);
            // With four panels, the end-panel button is shown.
            Assert.True(Get<ToolStripButton>("tool_endpanel").Visible);
            Tool("Rectangle"); Drag(10, 10, 60, 40);
            Click("toolStripButton4_Click_2");                  // Back
            // The back panel has its own document, empty and with no undo history.
            Assert.Same(Get<Document>("BackDocument"), Area.Document);
            Assert.Equal(0, Items.Count);
            Assert.False(Area.CanUndo);
            Tool("Star"); Drag(10, 10, 60, 40);
            // The star stays on the back panel; Inside left starts empty, and Front still holds
            // only its rectangle.
            Click("toolStripButton6_Click");                    // Inside left
            Assert.Equal(0, Items.Count);
            Click("toolStripButton5_Click_1");                  // Front
            Assert.IsType<DrawRectangle>(Items[0]);
            Assert.Equal(1, Items.Count);
        }

        [Fact]
        public void ComRegisterHooksWriteAndRemoveTheControlKeys()
        {
            string clsid = @"CLSID\" + typeof(DocumentSpace).GUID.ToString("B");
            DocumentSpace.Register(typeof(DocumentSpace));
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(clsid))
            {
                Assert.Equal(4, key.SubKeyCount);               // Control, MiscStatus, TypeLib, Version
                Assert.NotNull(key.OpenSubKey("TypeLib").GetValue(""));
            }
            // UnRegister removes the subkeys, but the CLSID key itself remains, empty.
            DocumentSpace.UnRegister(typeof(DocumentSpace));
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(clsid))
                Assert.Empty(key.GetSubKeyNames());
        }

        [Fact]
        public void NewSaveOpenAndClose()
        {
            // The MainForm's first control is a DocumentSpace; it is used only to show that the
            // window title follows label_company_name.
            MainForm main = new MainForm();
            DocumentSpace mainSpace = (DocumentSpace)main.Controls[0];
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bdd");
            try
            {
                // A rectangle on the front and a line on the back, saved to a temporary .bdd file
                // named through documentFileName in place of the save dialog.
                NewDocument(FlotingNumbers.Two);
                Tool("Rectangle"); Drag(10, 10, 60, 40);
                Click("toolStripButton4_Click_2");
                Tool("Line"); Drag(10, 10, 60, 40);
                Set("documentFileName", path);
                // Saving clears the dirty flag; closing the saved document then succeeds and
                // leaves no editor.
                Assert.True((bool)Call("SaveDocument"));
                Assert.False(Get<Document>("currentDocument").IsDirty);
                Assert.True((bool)Call("CloseDocument"));
                Assert.Null(Editor);

                // OpenDocument after its file dialog.
                Set("ListofDocuments", DocumentManager.Load(path));
                // The loaded list's first document becomes current and is opened on its front
                // panel, as NewDocument does.
                Set("currentDocument", Get<List<Document>>("ListofDocuments")[0]);
                Call("DoOpenDocument");
                Call("LeftandCatch", PanelTypes.FrontPanel, PanelTypes.FrontPanel);
                // Both panels survive the round trip with their own objects, and the name stays
                // Card.
                Assert.IsType<DrawRectangle>(Items[0]);
                Click("toolStripButton4_Click_2");
                Assert.IsType<DrawLine>(Items[0]);
                Assert.Equal("Card", Area.Document.Name);

                // Edits on the back panel are asked about when the front is shown.
                Tool("Rectangle"); Drag(70, 10, 80, 40);
                Click("toolStripButton5_Click_1");
                // The timer closes the box captioned New Document; CloseDocument then returns
                // false and the document stays open.
                bool closed = true;
                Assert.Equal("New Document", Closing(() => closed = (bool)Call("CloseDocument")));
                Assert.False(closed);

                // A host that names the file before the control loads gets it opened.
                using (Form other = new Form())
                {
                    // documentFileName is set before the control is added and shown, and showing
                    // it opens that file without any message box.
                    DocumentSpace space = new DocumentSpace { documentFileName = path };
                    space.ValueUpdated += delegate { };
                    other.Controls.Add(space);
                    Assert.Null(Closing(other.Show));
                    DocumentArea opened = (DocumentArea)typeof(DocumentSpace).GetField("editor", Any).GetValue(space);
                    Assert.IsType<DrawRectangle>(opened.drawArea1.Document.Items[0]);
                }

                // Setting the label on the main window's control makes the window title end in "-
                // Card".
                mainSpace.label_company_name.Text = "Card";      // the main window shows the name
                Assert.EndsWith("- Card", main.Text);
            }
            finally
            {
                // The temporary file is deleted and the MainForm disposed even when an assertion
                // fails.
                File.Delete(path);
                main.Dispose();
            }
        }
    }
}
