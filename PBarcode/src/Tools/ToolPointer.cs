/*
 * Handles the mouse for the pointer tool as one down, move, up sequence. OnMouseDown picks a mode
 * (resize, move or rubber band), OnMouseMove applies it, and OnMouseUp finishes and resets it. The
 * private fields carry the state of a single drag and are cleared on both down and up, so the
 * three handlers must arrive in that order. Moves and resizes are wrapped in a CommandChangeState
 * that is taken before the first change and completed with NewState afterwards. It then goes to
 * the draw area's history.
 */
using System.Drawing;
using System.Windows.Forms;

using PBarcode.Attributes;
using PBarcode.Controls;
using PBarcode.Core;
using PBarcode.Objects;

namespace PBarcode.Tools
{
	/// <summary>
	/// Pointer: a click selects the object under the mouse (Ctrl adds to the selection), a drag
	/// on a selected object moves the selection, a drag on a handle resizes that object, and a
	/// drag on empty space selects what the rubber band touches. Moves and resizes are undoable.
	/// </summary>
	[ToolAtribute("Pointer", @"Resources.pointer.png", Order = 0)]
	public class ToolPointer : Tool
	{
		private enum SelectionMode { None, NetSelection, Move, Size }

		private SelectionMode selectMode = SelectionMode.None;
		private DrawObject resizedObject;
		/// <summary>
		/// This is the handle number HitTest returned (always above 0), and it is passed back
		/// unchanged to MoveHandleTo.
		/// </summary>
		private int resizedObjectHandle;
		/// <summary>
		/// lastPoint advances on every move, so moves are applied as small steps. startPoint stays
		/// fixed as the anchor of the rubber band.
		/// </summary>
		private Point lastPoint;
		private Point startPoint;
		/// <summary>
		/// This is set only when an object actually moved or resized, so a plain click records no
		/// undo step.
		/// </summary>
		private bool changed;
		private CommandChangeState commandChangeState;

		public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
		{
			GraphicsList items = drawArea.Document.Items;
			Point point = new Point(e.X, e.Y);
			selectMode = SelectionMode.None;
			changed = false;
			commandChangeState = null;

			// A handle of a selected object wins over everything else.
			foreach (DrawObject o in items.Selection)
			{
				// HitTest returns a handle number above 0 for a handle and 0 for the body.
				// Anything else is treated as a miss.
				int handle = o.HitTest(point);
				if (handle > 0)
				{
					selectMode = SelectionMode.Size;
					resizedObject = o;
					resizedObjectHandle = handle;
					// Resizing narrows the selection to the one object being resized.
					items.UnselectAll();
					o.Selected = true;
					break;
				}
			}

			if (selectMode == SelectionMode.None)
			{
				DrawObject hit = null;
				// The first item in list order whose body is hit wins when objects overlap. A
				// handle hit (above 0) on an unselected object does not count here.
				for (int i = 0; i < items.Count; i++)
				{
					if (items[i].HitTest(point) == 0)
					{
						hit = items[i];
						break;
					}
				}
				if (hit != null)
				{
					selectMode = SelectionMode.Move;
					// Without Ctrl, clicking an unselected object replaces the selection. Clicking
					// an already selected one keeps the whole group, so the group moves together.
					if ((Control.ModifierKeys & Keys.Control) == 0 && !hit.Selected)
						items.UnselectAll();
					hit.Selected = true;
				}
				else
				{
					// On empty space without Ctrl the selection is cleared. With Ctrl it is kept,
					// so the rubber band adds to it.
					selectMode = SelectionMode.NetSelection;
					if ((Control.ModifierKeys & Keys.Control) == 0)
						items.UnselectAll();
				}
			}

			// The snapshot is taken before any change so that undo can restore it. Rubber-band
			// selection takes none.
			if (selectMode == SelectionMode.Move || selectMode == SelectionMode.Size)
				commandChangeState = new CommandChangeState(items);

			lastPoint = point;
			startPoint = point;
			// Capture keeps mouse events arriving while a drag leaves the draw area.
			drawArea.Capture = true;
			drawArea.Refresh();
			drawArea.OnSelectionChanged();
		}

		public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
		{
			Point point = new Point(e.X, e.Y);
			GraphicsList items = drawArea.Document.Items;

			// With no button held, the pointer only sets the cursor from the first item whose
			// handle or body is under it. A miss goes on to the next item.
			if (e.Button == MouseButtons.None)
			{
				Cursor cursor = Cursors.Default;
				for (int i = 0; i < items.Count; i++)
				{
					int n = items[i].HitTest(point);
					if (n > 0)
					{
						cursor = items[i].GetHandleCursor(n);
						break;
					}
					if (n == 0)
					{
						cursor = Cursors.SizeAll;
						break;
					}
				}
				drawArea.Cursor = cursor;
				return;
			}

			// Drags with any button other than the left one are ignored.
			if (e.Button != MouseButtons.Left) return;

			// If lastPoint is (100,50) and the mouse is now at (104,47), then dx=4 and dy=-3.
			// Every selected object moves by that amount and lastPoint becomes (104,47).
			int dx = point.X - lastPoint.X;
			int dy = point.Y - lastPoint.Y;
			lastPoint = point;

			switch (selectMode)
			{
				case SelectionMode.Size:
					if (resizedObject != null)
					{
						// MoveHandleTo receives the absolute mouse point, not the step.
						resizedObject.MoveHandleTo(point, resizedObjectHandle);
						changed = true;
					}
					break;
				case SelectionMode.Move:
					// A move event with no movement returns early, skipping both the changed flag
					// and the refresh.
					if (dx == 0 && dy == 0) return;
					foreach (DrawObject o in items.Selection)
						o.Move(dx, dy);
					changed = true;
					drawArea.Cursor = Cursors.SizeAll;
					break;
				case SelectionMode.NetSelection:
					// The band always spans from the fixed startPoint, so dragging up or left
					// still gives a positive size.
					drawArea.NetRectangle = GetRectangle(startPoint, point);
					drawArea.DrawNetRectangle = true;
					break;
			}
			drawArea.Refresh();
		}

		public override void OnMouseUp(DrawArea drawArea, MouseEventArgs e)
		{
			GraphicsList items = drawArea.Document.Items;
			// DrawNetRectangle is true only if the mouse moved during rubber-band selection. A
			// click without moving therefore adds nothing.
			if (selectMode == SelectionMode.NetSelection && drawArea.DrawNetRectangle)
			{
				Rectangle net = drawArea.NetRectangle;
				for (int i = 0; i < items.Count; i++)
				{
					// Any overlap selects the item. Items already selected stay selected, since
					// this loop never unselects.
					if (items[i].IntersectsWith(net))
						items[i].Selected = true;
				}
				drawArea.DrawNetRectangle = false;
			}
			if (resizedObject != null)
			{
				// Normalize runs once when a resize ends, not on each move.
				resizedObject.Normalize();
				resizedObject = null;
			}
			if (changed && commandChangeState != null)
			{
				commandChangeState.NewState(items);
				drawArea.AddCommandToHistory(commandChangeState);
				drawArea.Document.SetDirtyFlag(true);
			}
			// These are cleared so the next press starts with no leftover snapshot or mode.
			commandChangeState = null;
			changed = false;
			selectMode = SelectionMode.None;
			drawArea.Capture = false;
			drawArea.Refresh();
			drawArea.OnSelectionChanged();
		}

		private static Rectangle GetRectangle(Point p1, Point p2)
		{
			// For the points (50,80) and (20,100), this gives X 20, Y 80, width 30 and height 20.
			return new Rectangle(System.Math.Min(p1.X, p2.X), System.Math.Min(p1.Y, p2.Y),
				System.Math.Abs(p2.X - p1.X), System.Math.Abs(p2.Y - p1.Y));
		}
	}
}
