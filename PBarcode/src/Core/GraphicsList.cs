/*
 * Ordered store of a panel's drawing objects, in which list position is stacking order and index 0
 * is topmost. Selection is not stored separately; it is read from each object's Selected flag, so
 * every selection query filters the whole list again. The reorder methods move the selected
 * objects to one end while keeping their relative order. Draw paints from the end down to index 0,
 * so the top object is painted last.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using PBarcode.Objects;

namespace PBarcode.Core
{
    /// <summary>
    /// The objects of one panel. Index 0 is the newest and topmost object, so drawing runs from
    /// the last to the first.
    /// </summary>
    [Serializable]
    public class GraphicsList : IEnumerable<DrawObject>
    {
        private List<DrawObject> graphicsList = new List<DrawObject>();
        private bool _showgrid;

        public bool showgridd
        {
            get { return _showgrid; }
            set { _showgrid = value; }
        }

        public DrawObject this[int index]
        {
            get { return graphicsList[index]; }
        }

        public int Count
        {
            get { return graphicsList.Count; }
        }

        public IEnumerable<DrawObject> Selection
        {
            // FindAll returns a new list, so callers may change flags or the list while iterating
            // the result.
            get { return graphicsList.FindAll(o => o.Selected); }
        }

        public int SelectionCount
        {
            get { return graphicsList.FindAll(o => o.Selected).Count; }
        }

        public IEnumerator<DrawObject> GetEnumerator()
        {
            return graphicsList.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return graphicsList.GetEnumerator();
        }

        public void Add(DrawObject o)
        {
            // Add inserts at 0, so a new object lands on top; Insert places it at an explicit
            // index instead.
            graphicsList.Insert(0, o);
        }

        public void Insert(int index, DrawObject o)
        {
            graphicsList.Insert(index, o);
        }

        public void Remove(DrawObject o)
        {
            graphicsList.Remove(o);
        }

        public int IndexOf(DrawObject o)
        {
            return graphicsList.IndexOf(o);
        }

        public void Clear()
        {
            graphicsList.Clear();
        }

        public void SelectAll()
        {
            foreach (DrawObject o in graphicsList) o.Selected = true;
        }

        public void UnselectAll()
        {
            foreach (DrawObject o in graphicsList) o.Selected = false;
        }

        /// <summary>
        /// The index-th selected object, or null when there is none.
        /// </summary>
        public DrawObject GetSelectedObject(int index)
        {
            List<DrawObject> selection = graphicsList.FindAll(o => o.Selected);
            // An index past the selection, including any index on an empty selection, returns null
            // rather than throwing.
            return index < selection.Count ? selection[index] : null;
        }

        public bool DeleteSelection()
        {
            // Returns true only when at least one object was removed; with nothing selected the
            // list is unchanged.
            return graphicsList.RemoveAll(o => o.Selected) > 0;
        }

        public bool MoveSelectionToFront()
        {
            // The selection is copied before removal so it can be put back. InsertRange at 0 keeps
            // its order: [a,B,c,D] with B and D selected becomes [B,D,a,c].
            List<DrawObject> selection = graphicsList.FindAll(o => o.Selected);
            graphicsList.RemoveAll(o => o.Selected);
            graphicsList.InsertRange(0, selection);
            return selection.Count > 0;
        }

        public bool MoveSelectionToBack()
        {
            List<DrawObject> selection = graphicsList.FindAll(o => o.Selected);
            graphicsList.RemoveAll(o => o.Selected);
            // Moving to the back turns [a,B,c,D] into [a,c,B,D].
            graphicsList.AddRange(selection);
            return selection.Count > 0;
        }

        /// <summary>
        /// Draws every object for label number labelNumber (1-based; the data-set line it prints). On screen
        /// the handles of the selected objects are painted too.
        /// </summary>
        public void Draw(Graphics g, int labelNumber, bool fromprint)
        {
            // The loop runs from the last index down, so bottom objects are painted first and
            // higher ones cover them.
            for (int n = graphicsList.Count - 1; n >= 0; n--)
            {
                graphicsList[n].Draw(g, labelNumber, fromprint);
                // Handles are drawn right after their own object, so an object higher in the stack
                // can cover the handles of one below it.
                if (!fromprint)
                    graphicsList[n].DrawTracker(g);
            }
        }
    }
}
