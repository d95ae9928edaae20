using System;
using System.Collections.Generic;
using System.Reflection;
using PBarcode.Objects;

namespace PBarcode.Core
{
    /// <summary>
    /// One change to a panel's objects that can be undone and redone.
    /// </summary>
    public abstract class UndoCommand
    {
        public abstract void Undo(GraphicsList list);
        public abstract void Redo(GraphicsList list);
    }

    /// <summary>
    /// The undo history of one panel.
    /// </summary>
    public class UndoManager
    {
        private GraphicsList graphicsList;
        private List<UndoCommand> historyList = new List<UndoCommand>();
        private int nextUndo = -1;

        public UndoManager(GraphicsList graphicsList)
        {
            this.graphicsList = graphicsList;
        }

        public bool CanUndo
        {
            get { return nextUndo >= 0; }
        }

        public bool CanRedo
        {
            get { return nextUndo < historyList.Count - 1; }
        }

        public void ClearHistory()
        {
            historyList.Clear();
            nextUndo = -1;
        }

        /// <summary>
        /// Adds a command that has already been done; the commands that were undone are dropped.
        /// </summary>
        public void AddCommandToHistory(UndoCommand command)
        {
            historyList.RemoveRange(nextUndo + 1, historyList.Count - nextUndo - 1);
            historyList.Add(command);
            nextUndo = historyList.Count - 1;
        }

        public void Undo()
        {
            if (!CanUndo) return;
            historyList[nextUndo].Undo(graphicsList);
            nextUndo--;
        }

        public void Redo()
        {
            if (!CanRedo) return;
            nextUndo++;
            historyList[nextUndo].Redo(graphicsList);
        }
    }

    /// <summary>
    /// A new object was added on top.
    /// </summary>
    public class CommandAdd : UndoCommand
    {
        private DrawObject drawObject;

        public CommandAdd(DrawObject drawObject)
        {
            this.drawObject = drawObject;
        }

        public override void Undo(GraphicsList list)
        {
            list.Remove(drawObject);
        }

        public override void Redo(GraphicsList list)
        {
            list.UnselectAll();
            list.Add(drawObject);
        }
    }

    /// <summary>
    /// Made before the selected objects are deleted.
    /// </summary>
    public class CommandDelete : UndoCommand
    {
        private List<KeyValuePair<int, DrawObject>> deleted = new List<KeyValuePair<int, DrawObject>>();

        public CommandDelete(GraphicsList list)
        {
            foreach (DrawObject o in list.Selection)
                deleted.Add(new KeyValuePair<int, DrawObject>(list.IndexOf(o), o));
        }

        public override void Undo(GraphicsList list)
        {
            list.UnselectAll();
            foreach (KeyValuePair<int, DrawObject> d in deleted)
                list.Insert(d.Key, d.Value);
        }

        public override void Redo(GraphicsList list)
        {
            foreach (KeyValuePair<int, DrawObject> d in deleted)
                list.Remove(d.Value);
        }
    }

    /// <summary>
    /// Made from the clipboard before it is pasted; after a cut, undo also puts the originals back.
    /// </summary>
    public class CommandPaste : UndoCommand
    {
        private List<DrawObject> pasted;
        private List<KeyValuePair<int, DrawObject>> cut;

        public CommandPaste(ClipBoard clipBoard, bool wasCut)
        {
            pasted = new List<DrawObject>(clipBoard);
            cut = wasCut ? new List<KeyValuePair<int, DrawObject>>(clipBoard.CutFrom) : new List<KeyValuePair<int, DrawObject>>();
        }

        public override void Undo(GraphicsList list)
        {
            foreach (DrawObject o in pasted)
                list.Remove(o);
            foreach (KeyValuePair<int, DrawObject> c in cut)
                list.Insert(c.Key, c.Value);
        }

        public override void Redo(GraphicsList list)
        {
            foreach (KeyValuePair<int, DrawObject> c in cut)
                list.Remove(c.Value);
            list.UnselectAll();
            for (int i = pasted.Count - 1; i >= 0; i--)
                list.Add(pasted[i]);
        }
    }

    /// <summary>
    /// A change of the objects' order; made before the change, it works out the order after it.
    /// </summary>
    public abstract class CommandChangeOrder : UndoCommand
    {
        private List<DrawObject> before = new List<DrawObject>();
        private List<DrawObject> after = new List<DrawObject>();

        protected CommandChangeOrder(GraphicsList list, bool toFront)
        {
            before.AddRange(list);
            List<DrawObject> selection = new List<DrawObject>(list.Selection);
            after.AddRange(before.FindAll(o => !o.Selected));
            after.InsertRange(toFront ? 0 : after.Count, selection);
        }

        private static void SetOrder(GraphicsList list, List<DrawObject> order)
        {
            list.Clear();
            for (int i = order.Count - 1; i >= 0; i--)
                list.Add(order[i]);
        }

        public override void Undo(GraphicsList list)
        {
            SetOrder(list, before);
        }

        public override void Redo(GraphicsList list)
        {
            SetOrder(list, after);
        }
    }

    public class CommandBringtoFront : CommandChangeOrder
    {
        public CommandBringtoFront(GraphicsList list) : base(list, true)
        {
        }
    }

    public class CommandSendToBack : CommandChangeOrder
    {
        public CommandSendToBack(GraphicsList list) : base(list, false)
        {
        }
    }

    /// <summary>
    /// A move, resize or alignment of the selected objects: made before the change, and given
    /// the state after it by NewState.
    /// </summary>
    public class CommandChangeState : UndoCommand
    {
        private List<KeyValuePair<DrawObject, DrawObject>> oldState;
        private List<KeyValuePair<DrawObject, DrawObject>> newState;

        public CommandChangeState(GraphicsList list)
        {
            oldState = Snapshot(list);
        }

        public void NewState(GraphicsList list)
        {
            newState = Snapshot(list);
        }

        private static List<KeyValuePair<DrawObject, DrawObject>> Snapshot(GraphicsList list)
        {
            List<KeyValuePair<DrawObject, DrawObject>> state = new List<KeyValuePair<DrawObject, DrawObject>>();
            foreach (DrawObject o in list.Selection)
                state.Add(new KeyValuePair<DrawObject, DrawObject>(o, (DrawObject)o.Clone()));
            return state;
        }

        // The snapshot's values go back into the object itself, so that the other commands,
        // which hold the objects, still find them in the list.
        private static void Restore(List<KeyValuePair<DrawObject, DrawObject>> state)
        {
            foreach (KeyValuePair<DrawObject, DrawObject> s in state)
                for (Type t = s.Key.GetType(); t != null; t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        f.SetValue(s.Key, f.GetValue(s.Value));
        }

        public override void Undo(GraphicsList list)
        {
            Restore(oldState);
        }

        public override void Redo(GraphicsList list)
        {
            Restore(newState);
        }
    }

    /// <summary>
    /// Made after the grid was switched to newValue.
    /// </summary>
    public class CommandChangeGridstyle : UndoCommand
    {
        private bool newValue;

        public CommandChangeGridstyle(bool newValue)
        {
            this.newValue = newValue;
        }

        public override void Undo(GraphicsList list)
        {
            list.showgridd = !newValue;
        }

        public override void Redo(GraphicsList list)
        {
            list.showgridd = newValue;
        }
    }
}
