/*
 * Tests the drawing model without any control. Each shape type must draw, hit-test and resize
 * through a handle. A saved multi-panel document must load back with its shapes and properties.
 * The undo commands must restore and then reapply paste, delete, alignment, z-order and grid
 * changes. Commands are built the way the editor builds them: a command that captures state is
 * created before the Document changes and added to the UndoManager after. CommandChangeState also
 * receives the new state through NewState.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using PBarcode.Core;
using PBarcode.IO;
using PBarcode.Objects;
using Xunit;

namespace PBarcode.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// Every shape spans (10, 10) to (60, 40), so (35, 25) is the centre of each: the line's
        /// midpoint and the middle of each box.
        /// </summary>
        public static IEnumerable<object[]> Shapes()
        {
            yield return new object[] { new DrawLine(10, 10, 60, 40) };
            yield return new object[] { new DrawRectangle(10, 10, 50, 30) };
            yield return new object[] { new DrawArc(10, 10, 50, 30) };
            yield return new object[] { new DrawStar(10, 10, 50, 30) };
        }

        static int Inked(Bitmap b)
        {
            int n = 0;
            for (int x = 0; x < b.Width; x++)
                for (int y = 0; y < b.Height; y++)
                    if (b.GetPixel(x, y).ToArgb() != Color.White.ToArgb()) n++;
            return n;
        }

        [Theory, MemberData(nameof(Shapes))]
        public void ShapeDrawsIsHitAndResizesThroughAHandle(DrawObject shape)
        {
            using (Bitmap b = new Bitmap(100, 100))
            using (Graphics g = Graphics.FromImage(b))
            {
                g.Clear(Color.White);
                shape.Draw(g, 1, false);
                Assert.True(Inked(b) > 10);
            }
            int corner = shape.HandleCount == 2 ? 2 : 5; // the end of a line, the bottom-right of a box
            Point handle = shape.GetHandle(corner);
            // A hit on the body returns 0 and a miss returns -1.
            Assert.Equal(0, shape.HitTest(new Point(35, 25)));
            Assert.Equal(-1, shape.HitTest(new Point(95, 95)));
            // Handles are hit-tested only once the shape is selected, and then the handle's number
            // is returned.
            shape.Selected = true;
            Assert.Equal(corner, shape.HitTest(handle));
            shape.MoveHandleTo(new Point(90, 90), corner);
            // Normalize runs after the handle move, and the dragged handle must still end at (90,
            // 90).
            shape.Normalize();
            Assert.Equal(new Point(90, 90), shape.GetHandle(corner));
        }

        [Fact]
        public void SavedLabelLoadsWithItsPanelsShapesAndProperties()
        {
            Document front = new Document { Name = "Card", Password = "pw", Width = 80, NumbersOfFloting = FlotingNumbers.Two };
            DrawRectangle rect = new DrawRectangle(5, 6, 70, 20) { Color = Color.Red, Roundedcorner = 4, Islocked = true };
            front.Items.Add(rect);
            front.Items.Add(new DrawLine(1, 2, 30, 40) { PenWidth = 3 });
            front.Items.showgridd = true;
            string path = Path.GetTempFileName();
            // The two null entries keep their places, so four documents come back.
            DocumentManager.Save(new List<Document> { front, new Document(), null, null }, path);
            List<Document> loaded = DocumentManager.Load(path);
            File.Delete(path);

            Assert.Equal(4, loaded.Count);
            Assert.Equal("Card", loaded[0].Name);
            Assert.Equal("pw", loaded[0].Password);
            Assert.Equal(80, loaded[0].Width);
            Assert.Equal(FlotingNumbers.Two, loaded[0].NumbersOfFloting);
            Assert.True(loaded[0].Items.showgridd);
            Assert.NotNull(loaded[0].UndoManager);
            // Items load in stored order. The line, added last, is at index 0.
            DrawLine line = Assert.IsType<DrawLine>(loaded[0].Items[0]);
            Assert.Equal(new Point(30, 40), line.EndPoint);
            Assert.Equal(3, line.PenWidth);
            DrawRectangle r = Assert.IsType<DrawRectangle>(loaded[0].Items[1]);
            Assert.Equal(new Rectangle(5, 6, 70, 20), r.Rectangle);
            Assert.Equal(Color.Red.ToArgb(), r.Color.ToArgb());
            Assert.Equal(4, r.Roundedcorner);
            Assert.True(r.Islocked);
        }

        static Document TwoRectangles(out DrawRectangle a, out DrawRectangle b)
        {
            Document d = new Document { Width = 100, Height = 50 };
            // a is added first, so it ends at index 1 behind b.
            a = new DrawRectangle(10, 10, 20, 20);
            b = new DrawRectangle(50, 20, 10, 10);
            d.Items.Add(a);
            d.Items.Add(b);
            return d;
        }

        [Fact]
        public void PasteAndDeleteUndoAndRedo()
        {
            DrawRectangle a, b;
            Document d = TwoRectangles(out a, out b);
            a.Selected = true;
            d.CutSelection();
            // The paste command is built from the clipboard before Paste runs. It only goes into
            // the history once the paste has happened.
            CommandPaste paste = new CommandPaste(d.clipBoard, true);
            d.Paste();
            d.UndoManager.AddCommandToHistory(paste);
            Assert.Equal(2, d.Items.Count);
            Assert.DoesNotContain(a, d.Items);

            d.UndoManager.Undo();
            // Undoing the paste brings a back at index 1 and removes the pasted copy.
            Assert.Equal(new DrawObject[] { b, a }, d.Items);
            d.UndoManager.Redo();
            Assert.Equal(2, d.Items.Count);
            Assert.DoesNotContain(a, d.Items);

            d.Items.UnselectAll();
            b.Selected = true;
            // CommandDelete captures the list before DeleteSelection changes it.
            CommandDelete delete = new CommandDelete(d.Items);
            d.DeleteSelection();
            d.UndoManager.AddCommandToHistory(delete);
            Assert.DoesNotContain(b, d.Items);
            d.UndoManager.Undo();
            Assert.Equal(b, d.Items[d.Items.IndexOf(b)]);
            d.UndoManager.Redo();
            Assert.Single(d.Items);
        }

        [Fact]
        public void AlignOrderAndGridUndoAndRedo()
        {
            DrawRectangle a, b;
            Document d = TwoRectangles(out a, out b);
            a.Selected = true;
            CommandChangeState state = new CommandChangeState(d.Items);
            d.ShiftRightSelected();
            state.NewState(d.Items);
            d.UndoManager.AddCommandToHistory(state);
            // a is 20 wide. Shifting it right puts its right edge at 377, so X becomes 357.
            Assert.Equal(377 - 20, ((DrawRectangle)d.Items[1]).Rectangle.X);
            d.UndoManager.Undo();
            Assert.Equal(10, ((DrawRectangle)d.Items[1]).Rectangle.X);
            d.UndoManager.Redo();
            Assert.Equal(357, ((DrawRectangle)d.Items[1]).Rectangle.X);

            // The command captures the order before the move. a is still selected and goes from
            // index 1 to index 0.
            CommandBringtoFront front = new CommandBringtoFront(d.Items);
            DrawObject moved = d.Items[1];
            d.MoveSelectionToFront();
            d.UndoManager.AddCommandToHistory(front);
            Assert.Same(moved, d.Items[0]);
            d.UndoManager.Undo();
            Assert.Same(moved, d.Items[1]);
            d.UndoManager.Redo();
            Assert.Same(moved, d.Items[0]);

            d.Items.showgridd = true;
            // The grid flag is changed directly, and the command records the new value, true. Undo
            // sets it back to false and redo to true. After that last redo nothing is left to
            // redo.
            d.UndoManager.AddCommandToHistory(new CommandChangeGridstyle(true));
            d.UndoManager.Undo();
            Assert.False(d.Items.showgridd);
            d.UndoManager.Redo();
            Assert.True(d.Items.showgridd);
            Assert.False(d.UndoManager.CanRedo);
        }
    }
}
