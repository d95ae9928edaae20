/*
 * Exercises shape and document property dialogs without showing them. Each test sets the dialog's
 * private input controls by reflection and commits by invoking the private bOk_Click handler. Edit
 * wires up an editor the same way DocumentSpace does, through DrawSource and Document. It checks
 * that the document is clean before OK and dirty afterwards, with DialogResult OK. The tests then
 * confirm that the shape got the new value and that disposing without OK changes nothing. The
 * password dialog should return OK only when the typed text matches.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using PBarcode.Controls;
using PBarcode.Core;
using PBarcode.Objects;
using PBarcode.Objects.Editors;
using Xunit;

namespace PBarcode.Tests
{
    public class EditorsTests
    {
        static T Field<T>(object form, string name)
        {
            // An unknown field name makes GetField return null, so the failure surfaces here.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Ok(Form form)
        {
            // Calling the handler directly, with a null sender, needs no button press and no shown
            // form.
            form.GetType().GetMethod("bOk_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        // Opens the shape's own editor as DocumentSpace does, edits one box; nothing changes until OK.
        static Document Edit(DrawObject shape, string box, int value)
        {
            Document doc = new Document();
            IDrawObjectEditor e = shape.GetEditor();
            e.DrawSource = shape;
            e.Document = doc;
            // Setting NumericUpDown.Value outside its Minimum and Maximum throws, so the test
            // values must stay inside each box's range.
            Field<NumericUpDown>(e, box).Value = value;
            Assert.False(doc.IsDirty);
            Ok((Form)e);
            Assert.Equal(DialogResult.OK, ((Form)e).DialogResult);
            Assert.True(doc.IsDirty);
            return doc;
        }

        [Fact]
        public void ShapeEditorsApplyOnOkOnly()
        {
            DrawRectangle rect = new DrawRectangle(10, 20, 30, 40);
            Edit(rect, "nWidth", 77);
            // Only the width changes from 30 to 77; the position and the height of 40 stay the
            // same.
            Assert.Equal(new Rectangle(10, 20, 77, 40), rect.Rectangle);

            DrawArc arc = new DrawArc(0, 0, 50, 50);
            Assert.Equal("Arc Properties", ((Form)arc.GetEditor()).Text);
            Edit(arc, "nSweepAngle", 180);
            Assert.Equal(180, arc.SweepAngle);

            DrawLine line = new DrawLine(1, 2, 3, 4);
            Edit(line, "nX2", 99);
            // Editing X2 moves only the end point's X, so (3, 4) becomes (99, 4).
            Assert.Equal(new Point(99, 4), line.EndPoint);

            DrawStar star = new DrawStar();
            Edit(star, "nTransparancy", 60);
            Assert.Equal(60, star.Transparancy);
            // The fill colour stays white after a transparency edit.
            Assert.Equal(Color.White, star.BColor);

            // Cancel: the boxes change but the shape does not.
            FrmLineEditor le = (FrmLineEditor)line.GetEditor();
            le.DrawSource = line;
            Field<NumericUpDown>(le, "nY1").Value = 55;
            // Disposing the form without bOk_Click is the cancel path.
            le.Dispose();
            Assert.Equal(new Point(1, 2), line.StartPoint);
        }

        [Fact]
        public void DocumentPropertiesApplyToTheDocument()
        {
            Document doc = new Document();
            FrmDocumentPropertiesEditor f = new FrmDocumentPropertiesEditor { Document = doc };
            Field<TextBox>(f, "tName").Text = "Card";
            Field<NumericUpDown>(f, "nWidth").Value = 120;
            Field<ComboBox>(f, "cPanels").SelectedItem = FlotingNumbers.Two;
            // Panels_Changed is invoked explicitly after Two is chosen, so rows and columns are
            // updated before OK.
            f.GetType().GetMethod("Panels_Changed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
            Field<ComboBox>(f, "cShape").SelectedIndex = 2;
            Field<TextBox>(f, "tPassword").Text = "pw";
            Ok(f);
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal("Card", doc.Name);
            Assert.Equal(120, doc.Width);
            Assert.Equal(50, doc.Height);
            Assert.Equal(FlotingNumbers.Two, doc.NumbersOfFloting);
            // Two panels give two rows and one column.
            Assert.Equal(2, doc.NumberOfRows); // the back lies above the front
            Assert.Equal(1, doc.NumberOfColumns);
            // The selected shape index is stored as Imageindex.
            Assert.Equal(2, doc.Imageindex);
            Assert.Equal("pw", doc.Password);
            Assert.True(doc.IsDirty);
        }

        [Fact]
        public void PasswordDialogRefusesAWrongPassword()
        {
            frm_password f = new frm_password { Password = "secret" };
            Field<TextBox>(f, "tPassword").Text = "guess";
            Ok(f);
            // A wrong password leaves DialogResult unset, so the same dialog can be tried again.
            Assert.NotEqual(DialogResult.OK, f.DialogResult);
            Field<TextBox>(f, "tPassword").Text = "secret";
            Ok(f);
            Assert.Equal(DialogResult.OK, f.DialogResult);
        }
    }
}
