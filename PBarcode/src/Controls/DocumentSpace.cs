/*
 * Hosts a card designer as a COM-visible Windows Forms control, where a menu bar, toolbars and a
 * tool box drive one DocumentArea editor that shows one of up to four card panels at a time. The
 * panels live in four slots (front, back, inside left, inside right). LeftandCatch moves the
 * editor between them by writing the draw area's document back into the slot being left, then
 * swapping in the target panel's document, undo manager and paste state. Menu and toolbar actions
 * reach private methods through a name-keyed Command table built by reflection, and an
 * Application.Idle hook keeps undo and redo in step with the draw area's history. Opening runs
 * CloseDocument, then DoOpenDocument, then a LeftandCatch re-sync; saving writes the slots as one
 * list, and printing and image export rebuild the same panels in cell order for a sheet.
 */
namespace PBarcode.Controls
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.Reflection;
    using System.Windows.Forms;
    using System.IO;
    using PBarcode;
    using PBarcode.Core;
    using PBarcode.Interop;
    using PBarcode.IO;
    using System.Runtime.InteropServices;
    using PBarcode.Objects;
    using PBarcode.Objects.Editors;
    using PBarcode.Printing;
    using PBarcode.Tools;

    /// <summary>
    /// COM-visible so the control can be hosted through COM, with Register and UnRegister below as
    /// its registration hooks. Document commands start disabled in InitializeComponent, are turned
    /// on by DoOpenDocument and are turned off again by DoCloseDocument.
    /// </summary>
    [ComVisible(true)]
    public class DocumentSpace : UserControl
    {
        #region Designer

        /// <summary>
        /// Container for non-visual components. The tool box and the context menu are created with
        /// it, so Dispose releases them through this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ToolStripContainer toolStripContainer1;
        /// <summary>
        /// Custom tool strip of drawing tools. Its ToolChanged event hands SelectedTool to the
        /// editor, and it is enabled only while a document is open.
        /// </summary>
        private ToolBox tTools;
        private MenuStrip mainMenu;
        private ToolStripMenuItem mFile;
        private ToolStripMenuItem mNewDocument;
        private ToolStripMenuItem mOpen;
        private ToolStripMenuItem mClose;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem mSave;
        private ToolStripMenuItem mSaveAs;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mProperties;
        private ToolStripMenuItem mPrint;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem mExit;
        private ToolStripMenuItem mEdit;
        private ToolStripMenuItem mUndo;
        private ToolStripMenuItem mRedo;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mCopy;
        private ToolStripMenuItem mCut;
        private ToolStripMenuItem mPaste;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem mDelete;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem mBringToFront;
        private ToolStripMenuItem mSendToBack;
        private ToolStripMenuItem mHelp;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem apProposToolStripMenuItem;
        private ToolStrip toolStrip1;
        private ToolStripButton tOpen;
        private ToolStripButton tClose;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton tSave;
        private ToolStripButton tSaveAs;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton tProperties;
        private ToolStripButton tPrint;
        private ToolStripSeparator toolStripSeparator6;
        /// <summary>
        /// Toolbar export button. It is passed to the T_COPYTO command as both menu item and
        /// button, and its own Click handler has an empty body.
        /// </summary>
        private ToolStripButton CopyTO;
        private ToolStripButton tUndo;
        private ToolStripButton tRedo;
        private ToolStripButton tCopy;
        private ToolStripButton tCut;
        private ToolStripButton tPaste;
        private ToolStripButton tDelete;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton tBringToFront;
        private ToolStripButton tSendToBack;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripButton tZoomIn;
        /// <summary>
        /// Zoom percentage box. The handlers strip the % sign and divide by 100, so "150%" and a
        /// typed "150" both mean a scale of 1.5. MaxLength 3 limits typed input to three
        /// characters.
        /// </summary>
        private ToolStripComboBox tZoom;
        private ToolStripButton tZoomOut;
        private ToolStripSeparator toolStripSeparator12;
        private PrintDocument Printdocument1;
        private ContextMenuStrip ctxMenu1;
        /// <summary>
        /// Hidden label that carries the document name. Every change to its Text raises
        /// ValueUpdated, including the clear to an empty string when a document closes, so
        /// listeners follow the name through this label.
        /// </summary>
        public Label label_company_name;
        private ToolStripMenuItem dataSetToolStripMenuItem;
        private ToolStripMenuItem createDatasetToolStripMenuItem;
        private ToolStripMenuItem manageDatasetToolStripMenuItem;
        private ToolStripButton toolStripButton1;
        private ToolStripMenuItem selectBackgroundToolStripMenuItem;
        private ToolStripButton toolshowgrid;
        private ToolStripButton tlock;
        private ToolStripButton tunlock;
        private ToolStripMenuItem labelPropertiesToolStripMenuItem;
        /// <summary>
        /// Public toolbar button for a new document, bound together with mNewDocument to the
        /// NewDocument command.
        /// </summary>
        public ToolStripButton tNew;
        private Label lbl_title;
        private ToolStripButton toolStripadddataset;
        private ToolStripButton toolStripshowdataset;
        private ToolStripSeparator toolStripSeparator15;
        private StatusStrip statusStrip1;
        /// <summary>
        /// Save Image menu item, bound to the T_COPYTO2 command, which shares the export toggle
        /// with the toolbar button.
        /// </summary>
        private ToolStripMenuItem exportimage;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripButton tsleft;
        private ToolStripButton tsright;
        private ToolStripButton tstop;
        private ToolStripButton tsbuttom;
        private ToolStripButton tvcenter;
        private ToolStripButton thcenter;
        private ToolStripMenuItem alignToolStripMenuItem;
        private ToolStripMenuItem leftToolStripMenuItem;
        private ToolStripMenuItem horizontalCenterToolStripMenuItem;
        private ToolStripMenuItem rightToolStripMenuItem;
        private ToolStripMenuItem topToolStripMenuItem;
        private ToolStripMenuItem verticallyCenterToolStripMenuItem;
        private ToolStripMenuItem buttomToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripButton toolStripButton2;
        private ToolStripButton tls_actualsize;
        /// <summary>
        /// Bottom strip of panel buttons (Front, Inside Left, Inside Right, Back). It stays
        /// disabled until a document opens, and Show_NumbersofPanel hides the buttons that the
        /// card's panel count does not use.
        /// </summary>
        private ToolStrip toolStrip2;
        private ToolStripButton tool_fontpanel;
        private ToolStripButton tool_insideleft;
        private ToolStripButton tool_insideright;
        private ToolStripButton tool_endpanel;
        private ToolStripButton toolStripButton3;
        private ToolStripMenuItem purchaseOnlineToolStripMenuItem;

        /// <summary>
        /// Frees the component container only on explicit disposal. Child controls, including an
        /// editor added to the content panel, are disposed by the base class along with the control
        /// tree.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. A tool strip container fills the control, with the main menu
        /// and toolbar on top, the tool box on the left and the panel strip at the bottom, and its
        /// content panel later receives the editor. Items tied to Command objects, such as New,
        /// Save, Print, Copy and Paste, get either no Click handler here or an empty one, because
        /// they are passed to Command objects in RegisterCommands. Many items start disabled and
        /// are switched on by DoOpenDocument.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentSpace));
            this.toolStripContainer1 = new ToolStripContainer();
            this.toolStrip2 = new ToolStrip();
            this.tool_fontpanel = new ToolStripButton();
            this.tool_insideleft = new ToolStripButton();
            this.tool_insideright = new ToolStripButton();
            this.tool_endpanel = new ToolStripButton();
            this.label_company_name = new Label();
            this.tTools = new ToolBox(this.components);
            this.toolStripButton2 = new ToolStripButton();
            this.mainMenu = new MenuStrip();
            this.mFile = new ToolStripMenuItem();
            this.mNewDocument = new ToolStripMenuItem();
            this.mOpen = new ToolStripMenuItem();
            this.mClose = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.mSave = new ToolStripMenuItem();
            this.mSaveAs = new ToolStripMenuItem();
            this.exportimage = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.labelPropertiesToolStripMenuItem = new ToolStripMenuItem();
            this.mProperties = new ToolStripMenuItem();
            this.mPrint = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripSeparator10 = new ToolStripSeparator();
            this.mExit = new ToolStripMenuItem();
            this.mEdit = new ToolStripMenuItem();
            this.mUndo = new ToolStripMenuItem();
            this.mRedo = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.mCut = new ToolStripMenuItem();
            this.mCopy = new ToolStripMenuItem();
            this.mPaste = new ToolStripMenuItem();
            this.toolStripSeparator13 = new ToolStripSeparator();
            this.mDelete = new ToolStripMenuItem();
            this.toolStripSeparator14 = new ToolStripSeparator();
            this.alignToolStripMenuItem = new ToolStripMenuItem();
            this.leftToolStripMenuItem = new ToolStripMenuItem();
            this.horizontalCenterToolStripMenuItem = new ToolStripMenuItem();
            this.rightToolStripMenuItem = new ToolStripMenuItem();
            this.topToolStripMenuItem = new ToolStripMenuItem();
            this.verticallyCenterToolStripMenuItem = new ToolStripMenuItem();
            this.buttomToolStripMenuItem = new ToolStripMenuItem();
            this.mBringToFront = new ToolStripMenuItem();
            this.mSendToBack = new ToolStripMenuItem();
            this.toolStripSeparator17 = new ToolStripSeparator();
            this.dataSetToolStripMenuItem = new ToolStripMenuItem();
            this.createDatasetToolStripMenuItem = new ToolStripMenuItem();
            this.manageDatasetToolStripMenuItem = new ToolStripMenuItem();
            this.selectBackgroundToolStripMenuItem = new ToolStripMenuItem();
            this.mHelp = new ToolStripMenuItem();
            this.helpToolStripMenuItem = new ToolStripMenuItem();
            this.apProposToolStripMenuItem = new ToolStripMenuItem();
            this.purchaseOnlineToolStripMenuItem = new ToolStripMenuItem();
            this.toolStrip1 = new ToolStrip();
            this.tNew = new ToolStripButton();
            this.tOpen = new ToolStripButton();
            this.tClose = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.tSave = new ToolStripButton();
            this.tSaveAs = new ToolStripButton();
            this.CopyTO = new ToolStripButton();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.tProperties = new ToolStripButton();
            this.tPrint = new ToolStripButton();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.toolStripadddataset = new ToolStripButton();
            this.toolStripshowdataset = new ToolStripButton();
            this.toolStripSeparator15 = new ToolStripSeparator();
            this.tUndo = new ToolStripButton();
            this.tRedo = new ToolStripButton();
            this.toolStripSeparator18 = new ToolStripSeparator();
            this.tCopy = new ToolStripButton();
            this.tCut = new ToolStripButton();
            this.tPaste = new ToolStripButton();
            this.tDelete = new ToolStripButton();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.tBringToFront = new ToolStripButton();
            this.tSendToBack = new ToolStripButton();
            this.toolStripSeparator11 = new ToolStripSeparator();
            this.toolshowgrid = new ToolStripButton();
            this.toolStripButton1 = new ToolStripButton();
            this.tls_actualsize = new ToolStripButton();
            this.toolStripSeparator19 = new ToolStripSeparator();
            this.tZoomIn = new ToolStripButton();
            this.tZoom = new ToolStripComboBox();
            this.tZoomOut = new ToolStripButton();
            this.toolStripSeparator12 = new ToolStripSeparator();
            this.tlock = new ToolStripButton();
            this.tunlock = new ToolStripButton();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.tsleft = new ToolStripButton();
            this.thcenter = new ToolStripButton();
            this.tsright = new ToolStripButton();
            this.tstop = new ToolStripButton();
            this.tvcenter = new ToolStripButton();
            this.tsbuttom = new ToolStripButton();
            this.toolStripSeparator16 = new ToolStripSeparator();
            this.toolStripButton3 = new ToolStripButton();
            this.Printdocument1 = new PrintDocument();
            this.ctxMenu1 = new ContextMenuStrip(this.components);
            this.lbl_title = new Label();
            this.statusStrip1 = new StatusStrip();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.LeftToolStripPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.tTools.SuspendLayout();
            this.mainMenu.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.toolStrip2);
            this.toolStripContainer1.ContentPanel.BackColor = Color.Silver;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.label_company_name);
            this.toolStripContainer1.ContentPanel.Size = new Size(636, 447);
            this.toolStripContainer1.Dock = DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanel.Controls.Add(this.tTools);
            this.toolStripContainer1.Location = new Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new Size(670, 542);
            this.toolStripContainer1.TabIndex = 1;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.mainMenu);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = DockStyle.None;
            this.toolStrip2.Enabled = false;
            this.toolStrip2.ImageScalingSize = new Size(32, 32);
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
            this.tool_fontpanel,
            this.tool_insideleft,
            this.tool_insideright,
            this.tool_endpanel});
            this.toolStrip2.Location = new Point(47, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(353, 39);
            this.toolStrip2.TabIndex = 1;
            // 
            // tool_fontpanel
            // 
            this.tool_fontpanel.Image = global::PBarcode.Properties.Resources.front;
            this.tool_fontpanel.ImageTransparentColor = Color.Magenta;
            this.tool_fontpanel.Name = "tool_fontpanel";
            this.tool_fontpanel.Size = new Size(71, 36);
            this.tool_fontpanel.Text = "Front";
            this.tool_fontpanel.MouseUp += new MouseEventHandler(this.tool_fontpanel_MouseUp);
            this.tool_fontpanel.MouseHover += new EventHandler(this.tool_fontpanel_MouseHover);
            this.tool_fontpanel.Click += new EventHandler(this.toolStripButton5_Click_1);
            // 
            // tool_insideleft
            // 
            this.tool_insideleft.Image = global::PBarcode.Properties.Resources.left;
            this.tool_insideleft.ImageTransparentColor = Color.Magenta;
            this.tool_insideleft.Name = "tool_insideleft";
            this.tool_insideleft.Size = new Size(97, 36);
            this.tool_insideleft.Text = "Inside Left";
            this.tool_insideleft.Click += new EventHandler(this.toolStripButton6_Click);
            // 
            // tool_insideright
            // 
            this.tool_insideright.Image = global::PBarcode.Properties.Resources.right;
            this.tool_insideright.ImageTransparentColor = Color.Magenta;
            this.tool_insideright.Name = "tool_insideright";
            this.tool_insideright.Size = new Size(105, 36);
            this.tool_insideright.Text = "Inside Right";
            this.tool_insideright.Click += new EventHandler(this.toolStripButton3_Click_3);
            // 
            // tool_endpanel
            // 
            this.tool_endpanel.Image = global::PBarcode.Properties.Resources.bck;
            this.tool_endpanel.ImageTransparentColor = Color.Magenta;
            this.tool_endpanel.Name = "tool_endpanel";
            this.tool_endpanel.Size = new Size(68, 36);
            this.tool_endpanel.Text = "Back";
            this.tool_endpanel.Click += new EventHandler(this.toolStripButton4_Click_2);
            // 
            // label_company_name
            // 
            this.label_company_name.AutoSize = true;
            this.label_company_name.Location = new Point(8, 57);
            this.label_company_name.Name = "label_company_name";
            this.label_company_name.Size = new Size(0, 13);
            this.label_company_name.TabIndex = 1;
            this.label_company_name.Visible = false;
            this.label_company_name.TextChanged += new EventHandler(this.label_company_name_TextChanged);
            // 
            // tTools
            // 
            this.tTools.Dock = DockStyle.None;
            this.tTools.Enabled = false;
            this.tTools.ImageScalingSize = new Size(25, 25);
            this.tTools.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton2});
            this.tTools.Location = new Point(0, 3);
            this.tTools.Name = "tTools";
            this.tTools.Padding = new Padding(5, 0, 0, 0);
            this.tTools.SelectedTool = null;
            this.tTools.Size = new Size(34, 444);
            this.tTools.TabIndex = 0;
            this.tTools.Text = "toolBox1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::PBarcode.Properties.Resources.backimage;
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(28, 29);
            this.toolStripButton2.Text = "Select Background";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click_4);
            // 
            // mainMenu
            // 
            this.mainMenu.Dock = DockStyle.None;
            this.mainMenu.GripStyle = ToolStripGripStyle.Visible;
            this.mainMenu.Items.AddRange(new ToolStripItem[] {
            this.mFile,
            this.mEdit,
            this.mHelp});
            this.mainMenu.Location = new Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new Size(670, 24);
            this.mainMenu.TabIndex = 0;
            this.mainMenu.Text = "menuStrip1";
            // 
            // mFile
            // 
            this.mFile.DropDownItems.AddRange(new ToolStripItem[] {
            this.mNewDocument,
            this.mOpen,
            this.mClose,
            this.toolStripSeparator4,
            this.mSave,
            this.mSaveAs,
            this.exportimage,
            this.toolStripSeparator1,
            this.labelPropertiesToolStripMenuItem,
            this.mProperties,
            this.mPrint,
            this.toolStripSeparator2,
            this.toolStripSeparator10,
            this.mExit});
            this.mFile.Name = "mFile";
            this.mFile.Size = new Size(37, 20);
            this.mFile.Text = "File";
            // 
            // mNewDocument
            // 
            this.mNewDocument.Image = global::PBarcode.Properties.Resources.new16;
            this.mNewDocument.Name = "mNewDocument";
            this.mNewDocument.ShortcutKeys = Keys.Control | Keys.N;
            this.mNewDocument.Size = new Size(257, 22);
            this.mNewDocument.Tag = "NewDocument";
            this.mNewDocument.Text = "&New";
            // 
            // mOpen
            // 
            this.mOpen.Image = global::PBarcode.Properties.Resources.open16;
            this.mOpen.Name = "mOpen";
            this.mOpen.ShortcutKeys = Keys.Control | Keys.O;
            this.mOpen.Size = new Size(257, 22);
            this.mOpen.Text = "&Open";
            // 
            // mClose
            // 
            this.mClose.Image = global::PBarcode.Properties.Resources.closewindow16x16;
            this.mClose.Name = "mClose";
            this.mClose.ShortcutKeys = Keys.Control | Keys.L;
            this.mClose.Size = new Size(257, 22);
            this.mClose.Text = "&Close";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(254, 6);
            // 
            // mSave
            // 
            this.mSave.Image = global::PBarcode.Properties.Resources.save16;
            this.mSave.Name = "mSave";
            this.mSave.ShortcutKeys = Keys.Control | Keys.S;
            this.mSave.Size = new Size(257, 22);
            this.mSave.Text = "&Save Design Log";
            // 
            // mSaveAs
            // 
            this.mSaveAs.Image = global::PBarcode.Properties.Resources.save_as;
            this.mSaveAs.Name = "mSaveAs";
            this.mSaveAs.ShortcutKeys = Keys.Control | Keys.Shift | Keys.A;
            this.mSaveAs.Size = new Size(257, 22);
            this.mSaveAs.Text = "Save Design Log &as...";
            // 
            // exportimage
            // 
            this.exportimage.Image = ((Image)(resources.GetObject("exportimage.Image")));
            this.exportimage.Name = "exportimage";
            this.exportimage.ShortcutKeys = Keys.Control | Keys.R;
            this.exportimage.Size = new Size(257, 22);
            this.exportimage.Text = "Save Image";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(254, 6);
            // 
            // labelPropertiesToolStripMenuItem
            // 
            this.labelPropertiesToolStripMenuItem.Enabled = false;
            this.labelPropertiesToolStripMenuItem.Image = global::PBarcode.Properties.Resources.LblProp;
            this.labelPropertiesToolStripMenuItem.Name = "labelPropertiesToolStripMenuItem";
            this.labelPropertiesToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Shift | Keys.L;
            this.labelPropertiesToolStripMenuItem.Size = new Size(257, 22);
            this.labelPropertiesToolStripMenuItem.Text = "Label Properties";
            this.labelPropertiesToolStripMenuItem.Click += new EventHandler(this.labelPropertiesToolStripMenuItem_Click);
            // 
            // mProperties
            // 
            this.mProperties.Image = global::PBarcode.Properties.Resources.prop16;
            this.mProperties.Name = "mProperties";
            this.mProperties.ShortcutKeys = Keys.Control | Keys.Shift | Keys.P;
            this.mProperties.Size = new Size(257, 22);
            this.mProperties.Text = "&Properties";
            // 
            // mPrint
            // 
            this.mPrint.Image = global::PBarcode.Properties.Resources.print16;
            this.mPrint.Name = "mPrint";
            this.mPrint.ShortcutKeys = Keys.Control | Keys.P;
            this.mPrint.Size = new Size(257, 22);
            this.mPrint.Text = "P&rint";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(254, 6);
            this.toolStripSeparator2.Visible = false;
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new Size(254, 6);
            // 
            // mExit
            // 
            this.mExit.Image = global::PBarcode.Properties.Resources.exit;
            this.mExit.Name = "mExit";
            this.mExit.ShortcutKeys = Keys.Control | Keys.E;
            this.mExit.Size = new Size(257, 22);
            this.mExit.Text = "E&xit";
            this.mExit.Click += new EventHandler(this.mExit_Click);
            // 
            // mEdit
            // 
            this.mEdit.DropDownItems.AddRange(new ToolStripItem[] {
            this.mUndo,
            this.mRedo,
            this.toolStripSeparator3,
            this.mCut,
            this.mCopy,
            this.mPaste,
            this.toolStripSeparator13,
            this.mDelete,
            this.toolStripSeparator14,
            this.alignToolStripMenuItem,
            this.mBringToFront,
            this.mSendToBack,
            this.toolStripSeparator17,
            this.dataSetToolStripMenuItem,
            this.selectBackgroundToolStripMenuItem});
            this.mEdit.Name = "mEdit";
            this.mEdit.Size = new Size(39, 20);
            this.mEdit.Text = "&Edit";
            // 
            // mUndo
            // 
            this.mUndo.Image = global::PBarcode.Properties.Resources.undo;
            this.mUndo.Name = "mUndo";
            this.mUndo.ShortcutKeys = Keys.Control | Keys.Z;
            this.mUndo.Size = new Size(226, 22);
            this.mUndo.Text = "&Undo";
            // 
            // mRedo
            // 
            this.mRedo.Image = global::PBarcode.Properties.Resources.redo;
            this.mRedo.Name = "mRedo";
            this.mRedo.ShortcutKeys = Keys.Control | Keys.Shift | Keys.Z;
            this.mRedo.Size = new Size(226, 22);
            this.mRedo.Text = "&Redo";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(223, 6);
            // 
            // mCut
            // 
            this.mCut.Image = global::PBarcode.Properties.Resources.cut;
            this.mCut.Name = "mCut";
            this.mCut.ShortcutKeys = Keys.Control | Keys.X;
            this.mCut.Size = new Size(226, 22);
            this.mCut.Text = "C&ut";
            // 
            // mCopy
            // 
            this.mCopy.Image = global::PBarcode.Properties.Resources.copy;
            this.mCopy.Name = "mCopy";
            this.mCopy.ShortcutKeys = Keys.Control | Keys.C;
            this.mCopy.Size = new Size(226, 22);
            this.mCopy.Text = "&Copy";
            // 
            // mPaste
            // 
            this.mPaste.Image = global::PBarcode.Properties.Resources.paste;
            this.mPaste.Name = "mPaste";
            this.mPaste.ShortcutKeys = Keys.Control | Keys.V;
            this.mPaste.Size = new Size(226, 22);
            this.mPaste.Text = "&Paste";
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new Size(223, 6);
            // 
            // mDelete
            // 
            this.mDelete.Image = global::PBarcode.Properties.Resources.delete;
            this.mDelete.Name = "mDelete";
            this.mDelete.ShortcutKeys = Keys.Control | Keys.D;
            this.mDelete.Size = new Size(226, 22);
            this.mDelete.Text = "&Delete";
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new Size(223, 6);
            // 
            // alignToolStripMenuItem
            // 
            this.alignToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.leftToolStripMenuItem,
            this.horizontalCenterToolStripMenuItem,
            this.rightToolStripMenuItem,
            this.topToolStripMenuItem,
            this.verticallyCenterToolStripMenuItem,
            this.buttomToolStripMenuItem});
            this.alignToolStripMenuItem.Name = "alignToolStripMenuItem";
            this.alignToolStripMenuItem.Size = new Size(226, 22);
            this.alignToolStripMenuItem.Text = "Align";
            // 
            // leftToolStripMenuItem
            // 
            this.leftToolStripMenuItem.Enabled = false;
            this.leftToolStripMenuItem.Image = global::PBarcode.Properties.Resources.sleft;
            this.leftToolStripMenuItem.Name = "leftToolStripMenuItem";
            this.leftToolStripMenuItem.Size = new Size(176, 22);
            this.leftToolStripMenuItem.Text = "Left";
            this.leftToolStripMenuItem.Click += new EventHandler(this.leftToolStripMenuItem_Click);
            // 
            // horizontalCenterToolStripMenuItem
            // 
            this.horizontalCenterToolStripMenuItem.Enabled = false;
            this.horizontalCenterToolStripMenuItem.Image = global::PBarcode.Properties.Resources.shc;
            this.horizontalCenterToolStripMenuItem.Name = "horizontalCenterToolStripMenuItem";
            this.horizontalCenterToolStripMenuItem.Size = new Size(176, 22);
            this.horizontalCenterToolStripMenuItem.Text = "Horizontally Center";
            this.horizontalCenterToolStripMenuItem.Click += new EventHandler(this.horizontalCenterToolStripMenuItem_Click);
            // 
            // rightToolStripMenuItem
            // 
            this.rightToolStripMenuItem.Enabled = false;
            this.rightToolStripMenuItem.Image = global::PBarcode.Properties.Resources.sright;
            this.rightToolStripMenuItem.Name = "rightToolStripMenuItem";
            this.rightToolStripMenuItem.Size = new Size(176, 22);
            this.rightToolStripMenuItem.Text = "Right";
            this.rightToolStripMenuItem.Click += new EventHandler(this.rightToolStripMenuItem_Click);
            // 
            // topToolStripMenuItem
            // 
            this.topToolStripMenuItem.Enabled = false;
            this.topToolStripMenuItem.Image = global::PBarcode.Properties.Resources.stop;
            this.topToolStripMenuItem.Name = "topToolStripMenuItem";
            this.topToolStripMenuItem.Size = new Size(176, 22);
            this.topToolStripMenuItem.Text = "Top";
            this.topToolStripMenuItem.Click += new EventHandler(this.topToolStripMenuItem_Click);
            // 
            // verticallyCenterToolStripMenuItem
            // 
            this.verticallyCenterToolStripMenuItem.Enabled = false;
            this.verticallyCenterToolStripMenuItem.Image = global::PBarcode.Properties.Resources.shv;
            this.verticallyCenterToolStripMenuItem.Name = "verticallyCenterToolStripMenuItem";
            this.verticallyCenterToolStripMenuItem.Size = new Size(176, 22);
            this.verticallyCenterToolStripMenuItem.Text = "Vertically Center";
            this.verticallyCenterToolStripMenuItem.Click += new EventHandler(this.verticallyCenterToolStripMenuItem_Click);
            // 
            // buttomToolStripMenuItem
            // 
            this.buttomToolStripMenuItem.Enabled = false;
            this.buttomToolStripMenuItem.Image = global::PBarcode.Properties.Resources.sb;
            this.buttomToolStripMenuItem.Name = "buttomToolStripMenuItem";
            this.buttomToolStripMenuItem.Size = new Size(176, 22);
            this.buttomToolStripMenuItem.Text = "Bottom";
            this.buttomToolStripMenuItem.Click += new EventHandler(this.buttomToolStripMenuItem_Click);
            // 
            // mBringToFront
            // 
            this.mBringToFront.Image = global::PBarcode.Properties.Resources.layer_to_front;
            this.mBringToFront.Name = "mBringToFront";
            this.mBringToFront.ShortcutKeys = Keys.Control | Keys.B;
            this.mBringToFront.Size = new Size(226, 22);
            this.mBringToFront.Text = "&Bring to front";
            // 
            // mSendToBack
            // 
            this.mSendToBack.Image = global::PBarcode.Properties.Resources.layer_to_back;
            this.mSendToBack.Name = "mSendToBack";
            this.mSendToBack.ShortcutKeys = Keys.Control | Keys.K;
            this.mSendToBack.Size = new Size(226, 22);
            this.mSendToBack.Text = "&Send to back";
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new Size(223, 6);
            // 
            // dataSetToolStripMenuItem
            // 
            this.dataSetToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.createDatasetToolStripMenuItem,
            this.manageDatasetToolStripMenuItem});
            this.dataSetToolStripMenuItem.Enabled = false;
            this.dataSetToolStripMenuItem.Name = "dataSetToolStripMenuItem";
            this.dataSetToolStripMenuItem.Size = new Size(226, 22);
            this.dataSetToolStripMenuItem.Text = "Data Set Series";
            // 
            // createDatasetToolStripMenuItem
            // 
            this.createDatasetToolStripMenuItem.Enabled = false;
            this.createDatasetToolStripMenuItem.Image = global::PBarcode.Properties.Resources.adddatabase16;
            this.createDatasetToolStripMenuItem.Name = "createDatasetToolStripMenuItem";
            this.createDatasetToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Shift | Keys.C;
            this.createDatasetToolStripMenuItem.Size = new Size(273, 22);
            this.createDatasetToolStripMenuItem.Text = "Create Data Set Series";
            this.createDatasetToolStripMenuItem.Click += new EventHandler(this.createDatasetToolStripMenuItem_Click);
            // 
            // manageDatasetToolStripMenuItem
            // 
            this.manageDatasetToolStripMenuItem.Enabled = false;
            this.manageDatasetToolStripMenuItem.Image = global::PBarcode.Properties.Resources.database16;
            this.manageDatasetToolStripMenuItem.Name = "manageDatasetToolStripMenuItem";
            this.manageDatasetToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Shift | Keys.M;
            this.manageDatasetToolStripMenuItem.Size = new Size(273, 22);
            this.manageDatasetToolStripMenuItem.Text = "Manage Data Set Series";
            this.manageDatasetToolStripMenuItem.Click += new EventHandler(this.manageDatasetToolStripMenuItem_Click);
            // 
            // selectBackgroundToolStripMenuItem
            // 
            this.selectBackgroundToolStripMenuItem.Enabled = false;
            this.selectBackgroundToolStripMenuItem.Image = global::PBarcode.Properties.Resources.backimage;
            this.selectBackgroundToolStripMenuItem.Name = "selectBackgroundToolStripMenuItem";
            this.selectBackgroundToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.G;
            this.selectBackgroundToolStripMenuItem.Size = new Size(226, 22);
            this.selectBackgroundToolStripMenuItem.Text = "Select Background....";
            this.selectBackgroundToolStripMenuItem.Click += new EventHandler(this.selectBackgroundToolStripMenuItem_Click);
            // 
            // mHelp
            // 
            this.mHelp.DropDownItems.AddRange(new ToolStripItem[] {
            this.helpToolStripMenuItem,
            this.apProposToolStripMenuItem,
            this.purchaseOnlineToolStripMenuItem});
            this.mHelp.Name = "mHelp";
            this.mHelp.Size = new Size(44, 20);
            this.mHelp.Text = "&Help";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Image = ((Image)(resources.GetObject("helpToolStripMenuItem.Image")));
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.ShortcutKeys = Keys.F1;
            this.helpToolStripMenuItem.Size = new Size(164, 22);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new EventHandler(this.helpToolStripMenuItem_Click_1);
            // 
            // apProposToolStripMenuItem
            // 
            this.apProposToolStripMenuItem.Image = global::PBarcode.Properties.Resources.about;
            this.apProposToolStripMenuItem.Name = "apProposToolStripMenuItem";
            this.apProposToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.U;
            this.apProposToolStripMenuItem.Size = new Size(164, 22);
            this.apProposToolStripMenuItem.Text = "About us";
            this.apProposToolStripMenuItem.Click += new EventHandler(this.apProposToolStripMenuItem_Click_1);
            // 
            // purchaseOnlineToolStripMenuItem
            // 
            this.purchaseOnlineToolStripMenuItem.Image = global::PBarcode.Properties.Resources.buy_now2;
            this.purchaseOnlineToolStripMenuItem.Name = "purchaseOnlineToolStripMenuItem";
            this.purchaseOnlineToolStripMenuItem.Size = new Size(164, 22);
            this.purchaseOnlineToolStripMenuItem.Text = "&Purchase Online";
            this.purchaseOnlineToolStripMenuItem.Click += new EventHandler(this.purchaseOnlineToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = DockStyle.None;
            this.toolStrip1.ImageScalingSize = new Size(25, 25);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.tNew,
            this.tOpen,
            this.tClose,
            this.toolStripSeparator5,
            this.tSave,
            this.tSaveAs,
            this.CopyTO,
            this.toolStripSeparator7,
            this.tProperties,
            this.tPrint,
            this.toolStripSeparator6,
            this.toolStripadddataset,
            this.toolStripshowdataset,
            this.toolStripSeparator15,
            this.tUndo,
            this.tRedo,
            this.toolStripSeparator18,
            this.tCopy,
            this.tCut,
            this.tPaste,
            this.tDelete,
            this.toolStripSeparator8,
            this.tBringToFront,
            this.tSendToBack,
            this.toolStripSeparator11,
            this.toolshowgrid,
            this.toolStripButton1,
            this.tls_actualsize,
            this.toolStripSeparator19,
            this.tZoomIn,
            this.tZoom,
            this.tZoomOut,
            this.toolStripSeparator12,
            this.tlock,
            this.tunlock,
            this.toolStripSeparator9,
            this.tsleft,
            this.thcenter,
            this.tsright,
            this.tstop,
            this.tvcenter,
            this.tsbuttom,
            this.toolStripSeparator16,
            this.toolStripButton3});
            this.toolStrip1.Location = new Point(3, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(667, 32);
            this.toolStrip1.TabIndex = 1;
            // 
            // tNew
            // 
            this.tNew.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tNew.Image = global::PBarcode.Properties.Resources.new16;
            this.tNew.ImageTransparentColor = Color.Magenta;
            this.tNew.Name = "tNew";
            this.tNew.Size = new Size(29, 29);
            this.tNew.Text = "toolStripButton1";
            this.tNew.ToolTipText = "New";
            // 
            // tOpen
            // 
            this.tOpen.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tOpen.Image = global::PBarcode.Properties.Resources.open16;
            this.tOpen.ImageTransparentColor = Color.Magenta;
            this.tOpen.Name = "tOpen";
            this.tOpen.Size = new Size(29, 29);
            this.tOpen.Text = "toolStripButton2";
            this.tOpen.ToolTipText = "Open";
            this.tOpen.Click += new EventHandler(this.tOpen_Click);
            // 
            // tClose
            // 
            this.tClose.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tClose.Image = global::PBarcode.Properties.Resources.closewindow16x16;
            this.tClose.ImageTransparentColor = Color.Magenta;
            this.tClose.Name = "tClose";
            this.tClose.Size = new Size(29, 29);
            this.tClose.Text = "toolStripButton3";
            this.tClose.ToolTipText = "Close current document";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 32);
            // 
            // tSave
            // 
            this.tSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tSave.Image = global::PBarcode.Properties.Resources.save16;
            this.tSave.ImageTransparentColor = Color.Magenta;
            this.tSave.Name = "tSave";
            this.tSave.Size = new Size(29, 29);
            this.tSave.Text = "toolStripButton4";
            this.tSave.ToolTipText = "Save";
            // 
            // tSaveAs
            // 
            this.tSaveAs.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tSaveAs.Image = global::PBarcode.Properties.Resources.save_as;
            this.tSaveAs.ImageTransparentColor = Color.Magenta;
            this.tSaveAs.Name = "tSaveAs";
            this.tSaveAs.Size = new Size(29, 29);
            this.tSaveAs.Text = "toolStripButton5";
            this.tSaveAs.ToolTipText = "Save as ...";
            // 
            // CopyTO
            // 
            this.CopyTO.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.CopyTO.Image = global::PBarcode.Properties.Resources.export;
            this.CopyTO.ImageTransparentColor = Color.Magenta;
            this.CopyTO.Name = "CopyTO";
            this.CopyTO.Size = new Size(29, 29);
            this.CopyTO.Text = "Export";
            this.CopyTO.Click += new EventHandler(this.CopyTO_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(6, 32);
            // 
            // tProperties
            // 
            this.tProperties.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tProperties.Image = global::PBarcode.Properties.Resources.prop16;
            this.tProperties.ImageTransparentColor = Color.Magenta;
            this.tProperties.Name = "tProperties";
            this.tProperties.Size = new Size(29, 29);
            this.tProperties.ToolTipText = "Properties";
            // 
            // tPrint
            // 
            this.tPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tPrint.Image = global::PBarcode.Properties.Resources.print16;
            this.tPrint.ImageTransparentColor = Color.Magenta;
            this.tPrint.Name = "tPrint";
            this.tPrint.Size = new Size(29, 29);
            this.tPrint.Text = "toolStripButton7";
            this.tPrint.ToolTipText = "Print";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(6, 32);
            // 
            // toolStripadddataset
            // 
            this.toolStripadddataset.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripadddataset.Enabled = false;
            this.toolStripadddataset.Image = global::PBarcode.Properties.Resources.adddatabase;
            this.toolStripadddataset.ImageTransparentColor = Color.Magenta;
            this.toolStripadddataset.Name = "toolStripadddataset";
            this.toolStripadddataset.Size = new Size(29, 29);
            this.toolStripadddataset.Text = "Create Dataset";
            this.toolStripadddataset.Click += new EventHandler(this.toolStripadddataset_Click);
            // 
            // toolStripshowdataset
            // 
            this.toolStripshowdataset.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripshowdataset.Enabled = false;
            this.toolStripshowdataset.Image = global::PBarcode.Properties.Resources.database;
            this.toolStripshowdataset.ImageTransparentColor = Color.Magenta;
            this.toolStripshowdataset.Name = "toolStripshowdataset";
            this.toolStripshowdataset.Size = new Size(29, 29);
            this.toolStripshowdataset.Text = "Manage Dataset";
            this.toolStripshowdataset.Click += new EventHandler(this.toolStripshowdataset_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new Size(6, 32);
            // 
            // tUndo
            // 
            this.tUndo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tUndo.Image = global::PBarcode.Properties.Resources.undo;
            this.tUndo.ImageTransparentColor = Color.Magenta;
            this.tUndo.Name = "tUndo";
            this.tUndo.Size = new Size(29, 29);
            this.tUndo.Text = "toolStripButton8";
            this.tUndo.ToolTipText = "Undo";
            this.tUndo.Click += new EventHandler(this.tUndo_Click);
            // 
            // tRedo
            // 
            this.tRedo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tRedo.Image = global::PBarcode.Properties.Resources.redo;
            this.tRedo.ImageTransparentColor = Color.Magenta;
            this.tRedo.Name = "tRedo";
            this.tRedo.Size = new Size(29, 29);
            this.tRedo.Text = "toolStripButton9";
            this.tRedo.ToolTipText = "Redo";
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new Size(6, 32);
            // 
            // tCopy
            // 
            this.tCopy.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tCopy.Image = global::PBarcode.Properties.Resources.copy;
            this.tCopy.ImageTransparentColor = Color.Magenta;
            this.tCopy.Name = "tCopy";
            this.tCopy.Size = new Size(29, 29);
            this.tCopy.Text = "toolStripButton10";
            this.tCopy.ToolTipText = "Copy";
            // 
            // tCut
            // 
            this.tCut.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tCut.Image = global::PBarcode.Properties.Resources.cut;
            this.tCut.ImageTransparentColor = Color.Magenta;
            this.tCut.Name = "tCut";
            this.tCut.Size = new Size(29, 29);
            this.tCut.Text = "toolStripButton11";
            this.tCut.ToolTipText = "Cut";
            // 
            // tPaste
            // 
            this.tPaste.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tPaste.Image = global::PBarcode.Properties.Resources.paste;
            this.tPaste.ImageTransparentColor = Color.Magenta;
            this.tPaste.Name = "tPaste";
            this.tPaste.Size = new Size(29, 29);
            this.tPaste.Text = "toolStripButton12";
            this.tPaste.ToolTipText = "Paste";
            // 
            // tDelete
            // 
            this.tDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tDelete.Image = global::PBarcode.Properties.Resources.delete;
            this.tDelete.ImageTransparentColor = Color.Magenta;
            this.tDelete.Name = "tDelete";
            this.tDelete.Size = new Size(29, 29);
            this.tDelete.Text = "toolStripButton13";
            this.tDelete.ToolTipText = "Delete";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new Size(6, 32);
            // 
            // tBringToFront
            // 
            this.tBringToFront.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tBringToFront.Image = global::PBarcode.Properties.Resources.layer_to_front;
            this.tBringToFront.ImageTransparentColor = Color.Magenta;
            this.tBringToFront.Name = "tBringToFront";
            this.tBringToFront.Size = new Size(29, 29);
            this.tBringToFront.Text = "toolStripButton14";
            this.tBringToFront.ToolTipText = "Bring to front";
            // 
            // tSendToBack
            // 
            this.tSendToBack.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tSendToBack.Image = global::PBarcode.Properties.Resources.layer_to_back;
            this.tSendToBack.ImageTransparentColor = Color.Magenta;
            this.tSendToBack.Name = "tSendToBack";
            this.tSendToBack.Size = new Size(29, 29);
            this.tSendToBack.Text = "toolStripButton15";
            this.tSendToBack.ToolTipText = "Send to back";
            this.tSendToBack.Click += new EventHandler(this.tSendToBack_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new Size(6, 32);
            // 
            // toolshowgrid
            // 
            this.toolshowgrid.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolshowgrid.Enabled = false;
            this.toolshowgrid.Image = global::PBarcode.Properties.Resources.grid;
            this.toolshowgrid.ImageTransparentColor = Color.Magenta;
            this.toolshowgrid.Name = "toolshowgrid";
            this.toolshowgrid.Size = new Size(29, 29);
            this.toolshowgrid.Text = "Show Grid";
            this.toolshowgrid.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Enabled = false;
            this.toolStripButton1.Image = global::PBarcode.Properties.Resources.fittowindow;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(29, 29);
            this.toolStripButton1.Text = "Fit to Window";
            this.toolStripButton1.Click += new EventHandler(this.stretchtofit_Click);
            // 
            // tls_actualsize
            // 
            this.tls_actualsize.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tls_actualsize.Enabled = false;
            this.tls_actualsize.Image = global::PBarcode.Properties.Resources.actualsize;
            this.tls_actualsize.ImageTransparentColor = Color.Magenta;
            this.tls_actualsize.Name = "tls_actualsize";
            this.tls_actualsize.Size = new Size(29, 29);
            this.tls_actualsize.Text = "Actual Size";
            this.tls_actualsize.Click += new EventHandler(this.tls_actualsize_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new Size(6, 32);
            // 
            // tZoomIn
            // 
            this.tZoomIn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tZoomIn.Enabled = false;
            this.tZoomIn.Image = global::PBarcode.Properties.Resources.zoom_in;
            this.tZoomIn.ImageTransparentColor = Color.Magenta;
            this.tZoomIn.Name = "tZoomIn";
            this.tZoomIn.Size = new Size(29, 29);
            this.tZoomIn.Text = "toolStripButton1";
            this.tZoomIn.ToolTipText = "Zoom in";
            this.tZoomIn.Click += new EventHandler(this.tZoomIn_Click_1);
            // 
            // tZoom
            // 
            this.tZoom.Enabled = false;
            this.tZoom.Items.AddRange(new object[] {
            "500%",
            "400%",
            "300%",
            "200%",
            "100%",
            "75%",
            "50%",
            "25%"});
            this.tZoom.MaxLength = 3;
            this.tZoom.Name = "tZoom";
            this.tZoom.Size = new Size(75, 23);
            this.tZoom.Text = "100%";
            this.tZoom.SelectedIndexChanged += new EventHandler(this.tZoom_SelectedIndexChanged_1);
            this.tZoom.KeyDown += new KeyEventHandler(this.tZoom_KeyDown_1);
            this.tZoom.Leave += new EventHandler(this.tZoom_Leave);
            // 
            // tZoomOut
            // 
            this.tZoomOut.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tZoomOut.Enabled = false;
            this.tZoomOut.Image = global::PBarcode.Properties.Resources.zoom_out;
            this.tZoomOut.ImageTransparentColor = Color.Magenta;
            this.tZoomOut.Name = "tZoomOut";
            this.tZoomOut.Size = new Size(29, 29);
            this.tZoomOut.Text = "toolStripButton2";
            this.tZoomOut.ToolTipText = "Zoom out";
            this.tZoomOut.Click += new EventHandler(this.tZoomOut_Click_1);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new Size(6, 32);
            // 
            // tlock
            // 
            this.tlock.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tlock.Enabled = false;
            this.tlock.Image = global::PBarcode.Properties.Resources._lock;
            this.tlock.ImageTransparentColor = Color.Magenta;
            this.tlock.Name = "tlock";
            this.tlock.Size = new Size(29, 29);
            this.tlock.Text = "Lock";
            this.tlock.Click += new EventHandler(this.toolStripButton2_Click_1);
            // 
            // tunlock
            // 
            this.tunlock.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tunlock.Enabled = false;
            this.tunlock.Image = global::PBarcode.Properties.Resources.unlock;
            this.tunlock.ImageTransparentColor = Color.Magenta;
            this.tunlock.Name = "tunlock";
            this.tunlock.Size = new Size(29, 29);
            this.tunlock.Text = "Unlock";
            this.tunlock.Click += new EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new Size(6, 32);
            // 
            // tsleft
            // 
            this.tsleft.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsleft.Enabled = false;
            this.tsleft.Image = global::PBarcode.Properties.Resources.sleft;
            this.tsleft.ImageTransparentColor = Color.Magenta;
            this.tsleft.Name = "tsleft";
            this.tsleft.Size = new Size(29, 29);
            this.tsleft.Text = "Left";
            this.tsleft.Click += new EventHandler(this.toolStripButton2_Click_2);
            // 
            // thcenter
            // 
            this.thcenter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.thcenter.Enabled = false;
            this.thcenter.Image = global::PBarcode.Properties.Resources.shc;
            this.thcenter.ImageTransparentColor = Color.Magenta;
            this.thcenter.Name = "thcenter";
            this.thcenter.Size = new Size(29, 29);
            this.thcenter.Text = "HCenter|";
            this.thcenter.Click += new EventHandler(this.thcenter_Click);
            // 
            // tsright
            // 
            this.tsright.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsright.Enabled = false;
            this.tsright.Image = global::PBarcode.Properties.Resources.sright;
            this.tsright.ImageTransparentColor = Color.Magenta;
            this.tsright.Name = "tsright";
            this.tsright.Size = new Size(29, 29);
            this.tsright.Text = "Right";
            this.tsright.Click += new EventHandler(this.toolStripButton3_Click_1);
            // 
            // tstop
            // 
            this.tstop.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tstop.Enabled = false;
            this.tstop.Image = global::PBarcode.Properties.Resources.stop;
            this.tstop.ImageTransparentColor = Color.Magenta;
            this.tstop.Name = "tstop";
            this.tstop.Size = new Size(29, 29);
            this.tstop.Text = "Top";
            this.tstop.Click += new EventHandler(this.toolStripButton4_Click);
            // 
            // tvcenter
            // 
            this.tvcenter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tvcenter.Enabled = false;
            this.tvcenter.Image = global::PBarcode.Properties.Resources.shv;
            this.tvcenter.ImageTransparentColor = Color.Magenta;
            this.tvcenter.Name = "tvcenter";
            this.tvcenter.Size = new Size(29, 29);
            this.tvcenter.Text = "VCenter-";
            this.tvcenter.Click += new EventHandler(this.tvcenter_Click);
            // 
            // tsbuttom
            // 
            this.tsbuttom.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbuttom.Enabled = false;
            this.tsbuttom.Image = global::PBarcode.Properties.Resources.sb;
            this.tsbuttom.ImageTransparentColor = Color.Magenta;
            this.tsbuttom.Name = "tsbuttom";
            this.tsbuttom.Size = new Size(29, 29);
            this.tsbuttom.Text = "Bottom";
            this.tsbuttom.Click += new EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new Size(6, 32);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = global::PBarcode.Properties.Resources.bnow2525;
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(29, 29);
            this.toolStripButton3.Text = "&Purchase Online";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click_2);
            // 
            // ctxMenu1
            // 
            this.ctxMenu1.Name = "ctxMenu1";
            this.ctxMenu1.Size = new Size(61, 4);
            // 
            // lbl_title
            // 
            this.lbl_title.AutoSize = true;
            this.lbl_title.Location = new Point(0, 0);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new Size(35, 13);
            this.lbl_title.TabIndex = 3;
            this.lbl_title.Text = "label1";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new Point(0, 520);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(670, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            this.statusStrip1.Visible = false;
            // 
            // DocumentSpace
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.lbl_title);
            this.Name = "DocumentSpace";
            this.Size = new Size(670, 542);
            this.Load += new EventHandler(this.FrmMain_Load);
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.PerformLayout();
            this.toolStripContainer1.LeftToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.LeftToolStripPanel.PerformLayout();
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.tTools.ResumeLayout(false);
            this.tTools.PerformLayout();
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Designer

        #region Fields (9)

        /// <summary>
        /// Panel list as read from or written to a file. DoOpenDocument decides how to fill the
        /// slots from its count (4, 2 or 0), and SaveDocument and SaveDocumentAs rebuild it from
        /// the slots before writing.
        /// </summary>
        private List<Document> ListofDocuments = new List<Document>();
        /// <summary>
        /// These four slots hold the card panels. Save writes them in the fixed order front, back,
        /// inside left, inside right, and DoOpenDocument reads a loaded list back in that same
        /// order.
        /// </summary>
        private Document FrontDocument = new Document();
        private Document BackDocument = new Document();
        private Document InsideLeftDocument = new Document();
        private Document InsideRightDocument = new Document();
        /// <summary>
        /// Name of the open document. DoOpenDocument sets it, and it is cleared to an empty string
        /// when a document closes.
        /// </summary>
        public string pname;
        /// <summary>
        /// Document of the panel being edited. After LeftandCatch it is the same object as
        /// editor.drawArea1.Document and as the slot named by currentPanel, so handlers use either
        /// reference for the same panel. DoCloseDocument does not clear it; only the No answer in
        /// the two close prompts sets it to null.
        /// </summary>
        private Document currentDocument;
        /// <summary>
        /// Created once in the constructor. Print gives it a new sheet document and panel list on
        /// each call.
        /// </summary>
        private DocumentPrintEngine printEngine;
        /// <summary>
        /// The single editor for the open document, or null when none is open. DoOpenDocument
        /// creates a new one and DoCloseDocument disposes it, and most handlers that use it are
        /// tied to controls that those two methods enable and disable.
        /// </summary>
        private DocumentArea editor;
        /// <summary>
        /// Command objects keyed by name, such as "Delete" or "T_COPYTO2". The enabling code looks
        /// them up by key, so every lookup must match the key given in RegisterCommands exactly.
        /// The table stays null in design mode.
        /// </summary>
        private Dictionary<string, Command> Commands;
        /// <summary>
        /// Path of the open file. Null makes SaveDocument go through Save As. A host may set it
        /// before Load, so that FrmMain_Load opens that file.
        /// </summary>
        public string documentFileName;
        private Document doc1;
        /// <summary>
        /// Toggled by T_COPYTO, so export through that command only happens on every second call.
        /// </summary>
        private bool ifirst;

        #endregion Fields

        #region Constructor (1)
        /// <summary>
        /// Tracks the panel shown in the editor. LeftandCatch reads it as the panel to save back
        /// into before switching, so it must always match editor.drawArea1.Document.
        /// </summary>
        PanelTypes currentPanel = PanelTypes.FrontPanel;

        /// <summary>
        /// Sets up the control in order: components, then the idle hook, the print engine, the
        /// command table and the forwarding of tool box changes.
        /// </summary>
        public DocumentSpace()
        {
            // Must come first, because RegisterCommands and the ToolChanged subscription below use
            // controls created here.
            this.InitializeComponent();
            // The idle handler is attached to the static Application.Idle, so it keeps calling
            // this control for the life of the process.
            System.Windows.Forms.Application.Idle += delegate(object o, EventArgs a)
            {
                this.SetStateOfControls();
            };

            this.printEngine = new DocumentPrintEngine();
            this.RegisterCommands();
            tTools.ToolChanged += new System.EventHandler(tTools_ToolChanged);
        }

        #endregion Constructor

        #region delegates for toolbox item changed
        /// <summary>
        /// Passes the tool picked in the tool box to the editor. The tool box is disabled in
        /// InitializeComponent, enabled in DoOpenDocument after the editor has been created, and
        /// disabled again in DoCloseDocument.
        /// </summary>
        void tTools_ToolChanged(object sender, EventArgs e)
        {
            this.editor.ActiveTool = this.tTools.SelectedTool;
        }
        #endregion
        #region Methods (37)

        /// <summary>
        /// Builds the command table. The fourth argument is true only for NewDocument, OpenDocument
        /// and cexit. Most other commands are switched later by Enable and Disable calls in
        /// DoOpenDocument, DoCloseDocument, the selection handlers and the copy, cut and paste
        /// methods.
        /// </summary>
        private void RegisterCommands()
        {
            // The command table needs the menu and toolbar items and reflection on private
            // methods. It is skipped in the designer, where Commands stays null.
            if (this.DesignMode) return;
            this.Commands = new Dictionary<string, Command>();
            Type baseType = this.GetType();
            // Each command binds a private method by name through GetMethod. Renaming one of those
            // methods makes GetMethod return null without any compile error.
            this.Commands.Add("NewDocument", new Command("NewDocument", this, GetMethod("NewDocument"), true, mNewDocument, tNew));
            this.Commands.Add("OpenDocument", new Command("OpenDocument", this, GetMethod("OpenDocument"), true, mOpen, tOpen));
            this.Commands.Add("CloseDocument", new Command("CloseDocument", this, GetMethod("CloseDocument"), false, mClose, tClose));
            this.Commands.Add("SaveDocument", new Command("SaveDocument", this, GetMethod("SaveDocument"), false, mSave, tSave));
            this.Commands.Add("SaveDocumentAs", new Command("SaveDocumentAs", this, GetMethod("SaveDocumentAs"), false, mSaveAs, tSaveAs));
            this.Commands.Add("Print", new Command("Print", this, GetMethod("Print"), false, mPrint, tPrint));
            this.Commands.Add("T_COPYTO", new Command("T_COPYTO", this, GetMethod("T_COPYTO"), false, CopyTO,CopyTO));
            // Keys need not match method names: "Properties" runs ShowDocumentProperties, "Undo"
            // runs UndoAction and "Copy" runs CopySelection. Other code looks commands up by key.
            this.Commands.Add("Properties", new Command("Properties", this, GetMethod("ShowDocumentProperties"), false, mProperties, tProperties));
            // The exit command binds a method with an empty body. mExit also has its own Click
            // handler, mExit_Click, which asks to save and then exits.
            this.Commands.Add("cexit", new Command("cexit", this, GetMethod("cexit"), true, mExit, mExit));
            this.Commands.Add("Undo", new Command("Undo", this, GetMethod("UndoAction"), false, mUndo, tUndo));
            this.Commands.Add("Redo", new Command("Redo", this, GetMethod("RedoAction"), false, mRedo, tRedo));
            this.Commands.Add("Copy", new Command("Copy", this, GetMethod("CopySelection"), false, mCopy, tCopy));
            this.Commands.Add("Cut", new Command("Cut", this, GetMethod("CutSelection"), false, mCut, tCut));
            this.Commands.Add("Paste", new Command("Paste", this, GetMethod("PasteSelection"), false, mPaste, tPaste));
            this.Commands.Add("Delete", new Command("Delete", this, GetMethod("DeleteSelection"), false, mDelete, tDelete));
            this.Commands.Add("T_COPYTO2", new Command("T_COPYTO2", this, GetMethod("T_COPYTO2"), false, exportimage, exportimage));
            this.Commands.Add("BringToFront", new Command("BringToFront", this, GetMethod("BringSelectionToFront"), false, mBringToFront, tBringToFront));
            this.Commands.Add("SendToBack", new Command("SendToBack", this, GetMethod("SendSelectionToBack"), false, mSendToBack, tSendToBack));
        }
        /// <summary>
        /// Forwards to T_COPYTO. Calls from the menu and from the toolbar count toward the same
        /// pair, so one toolbar click followed by one menu click runs the export.
        /// </summary>
        private void T_COPYTO2()
        {
            T_COPYTO();
        }
        /// <summary>
        /// Looks up only private instance methods; public or static methods are not found.
        /// </summary>
        private MethodInfo GetMethod(string name)
        {
            return this.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance);
        }
        /// <summary>
        /// Asks to close the current document, clears the panel slots, then lets the user set up a
        /// new document in the properties dialog. A cancelled dialog returns with no editor open.
        /// Any exception is swallowed.
        /// </summary>
        private void NewDocument()
        {
            try
            {
                // False from CloseDocument means Cancel or a failed save. The open document is
                // then left as it is, and nothing new is made.
                if (!this.CloseDocument()) return;
                // An empty list sends DoOpenDocument down the branch that copies four fresh panels
                // from currentDocument.
                ListofDocuments = new List<Document>();
                currentDocument = new Document();
                // Slots are cleared so DoOpenDocument, with an empty list, builds four fresh
                // panels from currentDocument.
                FrontDocument = null; BackDocument = null; InsideLeftDocument = null; InsideRightDocument = null;
                // The dialog is given currentDocument, and DoOpenDocument copies every panel from
                // that object, so the page setup and panel count chosen here apply to all panels.
                // Button visibility, by contrast, is read from f.Document.
                FrmDocumentPropertiesEditor f = new FrmDocumentPropertiesEditor();
                f.StartPosition = FormStartPosition.CenterScreen;
                f.Document = currentDocument;
                if (f.ShowDialog() != DialogResult.OK) return;
                Show_NumbersofPanel(f.Document);
                this.DoOpenDocument();
                // Same panel on both sides. The front slot is set to the draw area's document, and
                // that panel's undo manager, paste state and button highlight are installed.
                LeftandCatch(currentPanel, currentPanel);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Panel buttons follow the panel count: four panels show all buttons, two show only Back,
        /// and one hides all but Front.
        /// </summary>
        private void Show_NumbersofPanel(Document Current)
        {
            // FlotingNumbers.One, and any value other than Four or Two, falls to the last branch.
            // The Front button is never hidden here.
            if (Current.NumbersOfFloting == FlotingNumbers.Four)
            {
                tool_insideleft.Visible = true;
                tool_insideright.Visible = true;
                tool_endpanel.Visible = true;
            }
            else if (Current.NumbersOfFloting == FlotingNumbers.Two)
            {
                tool_insideleft.Visible = false;
                tool_insideright.Visible = false;
                tool_endpanel.Visible = true;
            }
            else
            {
                tool_insideleft.Visible = false;
                tool_insideright.Visible = false;
                tool_endpanel.Visible = false;
            }
        }
        private void BackgroundChange_UndoRedo()
        {
            editor.Refresh();
        }

        /// <summary>
        /// Runs when the draw area raises delegateForShowProperties, and opens the background
        /// dialog for the current panel. toolStripButton1_Click reads neither its sender nor its
        /// arguments.
        /// </summary>
        private void Change_Background()
        {
            toolStripButton1_Click(toolStrip1, new EventArgs());
        }

        /// <summary>
        /// Runs on the draw area's PasteStateChanged callback. It reads currentDocument's
        /// clipboard, which after LeftandCatch belongs to the draw area's own document.
        /// </summary>
        private void Change_Paste_State()
        {
            if (currentDocument.clipBoard == null)
            {
                tPaste.Enabled = false;
                mPaste.Enabled = false;
            }
            else
            {
                tPaste.Enabled = true;
                mPaste.Enabled = true;
            }
        }

        /// <summary>
        /// Parameterless twin of currentDocument_SelectedObjectChanged, called by the editor
        /// callbacks and after most edits. Any exception, such as from a null currentDocument or a
        /// missing command, is swallowed so that the caller carries on.
        /// </summary>
        private void currentDocument_SelectedObjectChange()
        {
            try
            {
                // Any positive count enables, so the align and layer commands also turn on when a
                // single item is selected.
                if (currentDocument.Items.SelectionCount == 0)
                    Disable_Supported_Controls();
                else
                    Enable_Supported_Controls();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Turns off everything that needs a selection: the five selection commands plus the align
        /// buttons and menu items. Keep this list paired with Enable_Supported_Controls.
        /// </summary>
        private void Disable_Supported_Controls()
        {
            this.Commands["Delete"].Disable();
            this.Commands["Copy"].Disable();
            this.Commands["Cut"].Disable();
            this.Commands["BringToFront"].Disable();
            this.Commands["SendToBack"].Disable();
            tsbuttom.Enabled = false;
            tsleft.Enabled = false;
            tsright.Enabled = false;
            tstop.Enabled = false;
            tvcenter.Enabled = false;
            thcenter.Enabled = false;

            leftToolStripMenuItem.Enabled = false;
            rightToolStripMenuItem.Enabled = false;
            horizontalCenterToolStripMenuItem.Enabled = false;
            topToolStripMenuItem.Enabled = false;
            buttomToolStripMenuItem.Enabled = false;
            verticallyCenterToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Mirror of Disable_Supported_Controls. Both touch the same five commands and twelve align
        /// controls, so an entry added to one belongs in the other.
        /// </summary>
        private void Enable_Supported_Controls()
        {
            this.Commands["Delete"].Enable();
            this.Commands["Copy"].Enable();
            this.Commands["Cut"].Enable();
            this.Commands["BringToFront"].Enable();
            this.Commands["SendToBack"].Enable();
            tsbuttom.Enabled = true;
            tsleft.Enabled = true;
            tsright.Enabled = true;
            tstop.Enabled = true;
            thcenter.Enabled = true;
            tvcenter.Enabled = true;

            leftToolStripMenuItem.Enabled = true;
            rightToolStripMenuItem.Enabled = true;
            horizontalCenterToolStripMenuItem.Enabled = true;
            topToolStripMenuItem.Enabled = true;
            buttomToolStripMenuItem.Enabled = true;
            verticallyCenterToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// Event form of the selection check. DoOpenDocument subscribes it to the document that is
        /// current at that moment. Panels reached later through LeftandCatch are not subscribed
        /// here; their selection changes arrive through the editor's SelectionChanged callbacks
        /// wired in the same method.
        /// </summary>
        private void currentDocument_SelectedObjectChanged(object sender, EventArgs e)
        {
            try
            {
                if (currentDocument.Items.SelectionCount == 0)
                    Disable_Supported_Controls();
                else
                    Enable_Supported_Controls();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Runs on the editor's ZoomChanged. The "0%" format multiplies by 100 and rounds, so a
        /// zoom of 1.5 shows as "150%" and 0.333 shows as "33%".
        /// </summary>
        private void checkzoomvalue()
        {
            tZoom.Text = (editor.Zoom).ToString("0%");
        }

        /// <summary>
        /// Runs on the editor's DocumentNameChanged. Setting the label raises
        /// label_company_name_TextChanged, which passes the new name on through ValueUpdated.
        /// </summary>
        private void checknamechage()
        {
            label_company_name.Text = editor.Document.Name;
        }

        /// <summary>
        /// Copies every document-level property into a new Document. Items, clipboard and undo
        /// history are not copied, so the result is a blank panel with the same page setup and
        /// background.
        /// </summary>
        public static Document Exchange(Document DFrom)
        {

            Document DReturn = new Document();
            DReturn.BackImagestyle = DFrom.BackImagestyle;
            DReturn.DataSource = DFrom.DataSource;
            DReturn.DesignMode = DFrom.DesignMode;
            DReturn.DocAngle = DFrom.DocAngle;
            DReturn.Name = DFrom.Name;
            DReturn.DocumentPrintMode = DFrom.DocumentPrintMode;
            DReturn.NumberOfColumns = DFrom.NumberOfColumns;
            DReturn.NumberOfRows = DFrom.NumberOfRows;
            DReturn.NumbersOfFloting = DFrom.NumbersOfFloting;
            DReturn.DocBackcolor = DFrom.DocBackcolor;
            DReturn.DocEndcolor = DFrom.DocEndcolor;
            DReturn.DocFillcolor = DFrom.DocFillcolor;
            DReturn.DocHatchStle = DFrom.DocHatchStle;
            DReturn.DocImageindex = DFrom.DocImageindex;
            DReturn.DocPencolor = DFrom.DocPencolor;
            DReturn.DocPicture = DFrom.DocPicture;
            DReturn.DocPicturePath = DFrom.DocPicturePath;
            DReturn.DocSelectedindexed = DFrom.DocSelectedindexed;
            DReturn.DocStartcolor = DFrom.DocStartcolor;
            DReturn.Height = DFrom.Height;
            DReturn.Width = DFrom.Width;
            // Imageindex picks the panel outline in ConvertDocumentNameToImage (rectangle,
            // rounded, ellipse or ring). DocImageindex, by contrast, picks how a background
            // picture is laid out.
            DReturn.Imageindex = DFrom.Imageindex;
            // The dirty flag is copied as well, so copies of an edited document start dirty.
            DReturn.SetDirtyFlag(DFrom.IsDirty);
            // The password travels with the property sheet, so every panel made by Exchange
            // carries its source's password.
            DReturn.Password = DFrom.Password;

            return DReturn;
        }

        /// <summary>
        /// Shows currentDocument in a new editor. It fills the four panel slots from
        /// ListofDocuments, or from copies of currentDocument when the list is empty, gives each
        /// panel its own undo manager, wires editor callbacks and enables the document commands.
        /// Any exception shows the damaged-file message.
        /// </summary>
        private void DoOpenDocument()
        {
            try
            {
                // Added on every call, to the document that is current at that moment. This
                // happens before the slots are filled, so for a loaded file it is the first
                // document in the list.
                currentDocument.SelectedObjectChanged += new EventHandler(currentDocument_SelectedObjectChanged);
                // A new editor on every call. NewDocument and OpenDocument call CloseDocument
                // first, and that removes and disposes any previous editor.
                editor = new DocumentArea();
                // A loaded list of 4 fills every slot in save order, and 2 fills front and back.
                // Any other non-zero count leaves the slots as they were.
                if (ListofDocuments.Count == 4)
                {
                    this.FrontDocument = ListofDocuments[0];
                    this.BackDocument = ListofDocuments[1];
                    this.InsideLeftDocument = ListofDocuments[2];
                    this.InsideRightDocument = ListofDocuments[3];

                }
                else
                    if (ListofDocuments.Count == 2)
                    {
                        this.FrontDocument = ListofDocuments[0];
                        this.BackDocument = ListofDocuments[1];
                    }
                    else
                        if (ListofDocuments.Count == 0)
                        {
                            // A new document gets four separate copies of the property sheet with
                            // empty item lists. Each panel can then be edited on its own while
                            // sharing size and layout.
                            this.FrontDocument = Exchange(currentDocument);
                            this.BackDocument = Exchange(currentDocument);
                            this.InsideRightDocument = Exchange(currentDocument);
                            this.InsideLeftDocument = Exchange(currentDocument);
                        }
                // FrontDocument must be non-null here. The other panels may be null when a
                // two-panel file was loaded after the slots were cleared.
                FrontDocument.UndoManager = new UndoManager(FrontDocument.Items);
                if (BackDocument != null)
                    BackDocument.UndoManager = new UndoManager(BackDocument.Items);
                if (InsideLeftDocument != null)
                    InsideLeftDocument.UndoManager = new UndoManager(InsideLeftDocument.Items);
                if (InsideRightDocument != null)
                    InsideRightDocument.UndoManager = new UndoManager(InsideRightDocument.Items);
                // The editor always opens on the front panel. Callers then run
                // LeftandCatch(currentPanel, currentPanel) to make currentDocument the front
                // slot's object.
                currentPanel = PanelTypes.FrontPanel;

                // allocate space for the new document
                this.editor.Document = this.currentDocument;
                // Enables the panel switcher. The buttons it shows are then chosen by the panel
                // count.
                toolStrip2.Enabled = true;
                Show_NumbersofPanel(currentDocument);
                editor.ZoomChanged += new Callforzoomvalue(checkzoomvalue);
                editor.SelectionChanged += new Callforzoomvalue(currentDocument_SelectedObjectChange);
                editor.DocumentNameChanged +=new Callforzoomvalue(checknamechage);
                // The editor's export request goes through RightClick_export, which calls
                // To_COPYTO2 directly and so does not depend on the ifirst toggle.
                editor.CallExportImage += new Callforzoomvalue(RightClick_export);
                editor.drawArea1.SelectionChanged += new Callforselectionchange(currentDocument_SelectedObjectChange);
                // Paste buttons follow the draw area's paste state through Change_Paste_State.
                editor.drawArea1.PasteStateChanged += new Callforpasteoperation(Change_Paste_State);
                // The draw area's request to show properties opens the background dialog, not the
                // document properties dialog.
                editor.drawArea1.delegateForShowProperties += new Callforpasteoperation(Change_Background);
                // Document property edits made through the editor are pushed to all panels by
                // Reflect_On_AllDocuments, which then returns to the front panel.
                editor.CallforDocumentProperties += new Callforzoomvalue(Reflect_On_AllDocuments);
                editor.Refresh();
                pname = currentDocument.Name;
                tZoom.Text = "100 %";
                // Setting the label also raises ValueUpdated with the document name.
                label_company_name.Text = pname;
                // The size and location given here are overridden by Dock = Fill when the editor
                // is added to the content panel.
                editor.Size = new Size(100, 100);
                editor.Location = new Point(0, 0);
                editor.Dock = DockStyle.Fill;
                toolStripContainer1.ContentPanel.Controls.Add(editor);
                tZoom.Text = "100 %";
                tTools.Enabled = true;
                // These are the same seven commands that DoCloseDocument disables again.
                Commands["SaveDocument"].Enable();
                Commands["SaveDocumentAs"].Enable();
                Commands["CloseDocument"].Enable();
                Commands["Print"].Enable();
                Commands["T_COPYTO"].Enable();
                Commands["T_COPYTO2"].Enable();
                Commands["Properties"].Enable();
                // Menu items without a Command object are enabled directly.
                labelPropertiesToolStripMenuItem.Enabled = true;


                this.selectBackgroundToolStripMenuItem.Enabled = true;
                this.toolshowgrid.Enabled = true;
                this.createDatasetToolStripMenuItem.Enabled = true;
                this.manageDatasetToolStripMenuItem.Enabled = true;
                this.toolStripadddataset.Enabled = true;
                this.toolStripshowdataset.Enabled = true;
                this.exportimage.Enabled = true;
                this.dataSetToolStripMenuItem.Enabled = true;
                this.toolStripButton1.Enabled = true; this.tls_actualsize.Enabled = true;
                this.tZoom.Enabled = true; this.tZoomIn.Enabled = true; this.tZoomOut.Enabled = true;
                // Lock and unlock act on the selection but, unlike the align controls, are enabled
                // as soon as a document opens.
                this.tlock.Enabled = true; this.tunlock.Enabled = true;
                // Align commands start disabled because nothing is selected yet. The selection
                // callbacks turn them on.
                this.tsleft.Enabled = false;
                tvcenter.Enabled = false;
                thcenter.Enabled = false;
                this.tsright.Enabled = false;
                this.tstop.Enabled = false;
                this.tsbuttom.Enabled = false;

                leftToolStripMenuItem.Enabled = false;
                rightToolStripMenuItem.Enabled = false;
                horizontalCenterToolStripMenuItem.Enabled = false;
                topToolStripMenuItem.Enabled = false;
                buttomToolStripMenuItem.Enabled = false;
                verticallyCenterToolStripMenuItem.Enabled = false;
                // Fits the document to the new editor area, then redraws both the draw area and
                // the editor.
                editor.stretchtofit();  editor.drawArea1.Refresh(); editor.Refresh();
            }
            catch
            {
                // Anything enabled or added before the exception stays that way, since the catch
                // only shows the message.
                MessageBox.Show("ELTETIX Birthday Cards Designer Designer Software Could not open file because it is either not a supported file type or because the file has been damaged.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Raised by the editor's CallExportImage. Each call exports once.
        /// </summary>
        public void RightClick_export()
        {
            To_COPYTO2(true);
        }
        /// <summary>
        /// Like Exchange but writes into an existing panel, keeping its items. It copies page setup
        /// and background onto DReturn. DReturn must be non-null.
        /// </summary>
        public static Document Exchange_ChangeProperties(Document DFrom,Document DReturn)
        {
            // Unlike Exchange, this does not copy BackImagestyle, DataSource or DesignMode.
            DReturn.Name = DFrom.Name;
            DReturn.DocumentPrintMode = DFrom.DocumentPrintMode;
            DReturn.NumberOfColumns = DFrom.NumberOfColumns;
            DReturn.NumberOfRows = DFrom.NumberOfRows;
            DReturn.NumbersOfFloting = DFrom.NumbersOfFloting;
            DReturn.Height = DFrom.Height;
            DReturn.Width = DFrom.Width;
            DReturn.Imageindex = DFrom.Imageindex;
            // The target takes the source's dirty flag whether it is set or clear. After
            // Reflect_On_AllDocuments, all four panels therefore share the editing panel's flag.
            DReturn.SetDirtyFlag(DFrom.IsDirty);
            DReturn.Password = DFrom.Password;
            DReturn.DocBackcolor = DFrom.DocBackcolor;
            DReturn.DocStartcolor = DFrom.DocStartcolor;
            DReturn.DocEndcolor = DFrom.DocEndcolor;
            DReturn.DocFillcolor = DFrom.DocFillcolor;
            DReturn.DocHatchStle = DFrom.DocHatchStle;
            DReturn.DocImageindex = DFrom.DocImageindex;
            DReturn.DocPencolor = DFrom.DocPencolor;
            DReturn.DocPicture = DFrom.DocPicture;
            DReturn.DocPicturePath = DFrom.DocPicturePath;
            DReturn.DocSelectedindexed = DFrom.DocSelectedindexed;
            DReturn.DocAngle = DFrom.DocAngle;

            return DReturn;
        }
        /// <summary>
        /// Runs after the properties dialog edits the editor's document. It shows only the panel
        /// buttons for the panel count and pushes the new properties to all four panels. It then
        /// returns to the front panel.
        /// </summary>
        public void Reflect_On_AllDocuments()
        {
            // The panel count is read from the draw area's document, which the dialog has just
            // edited, not from FrontDocument.
            if (editor.drawArea1.Document.NumbersOfFloting == FlotingNumbers.Four)
            {
                this.tool_endpanel.Visible = true;
                this.tool_insideleft.Visible = true;
                this.tool_insideright.Visible = true;
            }
            else if (editor.drawArea1.Document.NumbersOfFloting == FlotingNumbers.Two)
            {
                this.tool_endpanel.Visible = true;
                this.tool_insideleft.Visible = false;
                this.tool_insideright.Visible = false;
            }
            else
            {
                tool_endpanel.Visible = false;
                tool_insideleft.Visible = false;
                tool_insideright.Visible = false;
            }

            // A null slot, as after loading a two-panel file, makes Exchange_ChangeProperties
            // throw here.
            Exchange_ChangeProperties(editor.drawArea1.Document, FrontDocument);
            // One of these four calls copies the draw area's document onto itself, since after
            // LeftandCatch it is also the slot of currentPanel. The other three take its page
            // setup and background.
            Exchange_ChangeProperties(editor.drawArea1.Document, BackDocument);
            Exchange_ChangeProperties(editor.drawArea1.Document, InsideLeftDocument);
            Exchange_ChangeProperties(editor.drawArea1.Document, InsideRightDocument);
            // This writes the edited panel back into the slot of currentPanel before switching, so
            // the edited object stays in its own slot.
            LeftandCatch(currentPanel, PanelTypes.FrontPanel);
        }
        /// <summary>
        /// Loads a saved card. The first document in the file becomes current; it is the front
        /// panel by save order.
        /// </summary>
        private void OpenDocument()
        {
            if (!CloseDocument()) return;

            OpenFileDialog f = new OpenFileDialog();
            // Only .bdd files are offered, starting in the Documents folder under the application
            // folder.
            f.Filter = "ELTETIX Birthday Cards Designer (*.bdd)|*.bdd";
            f.InitialDirectory = Application.StartupPath + "\\Documents";
            if (f.ShowDialog() == DialogResult.OK)
            {                
                // The list comes back in save order: front, back, inside left, inside right.
                ListofDocuments = DocumentManager.Load(f.FileName);
                // Load must return at least one document, or indexing throws before the null check
                // below.
                currentDocument = ListofDocuments[0];
                // For a four- or two-panel file this document is also FrontDocument, so
                // DoOpenDocument later gives it a new UndoManager again.
                currentDocument.UndoManager = new UndoManager(currentDocument.Items);
                if (currentDocument == null)
                    return;
                // A document with a non-empty password opens only after the password dialog
                // returns something other than Cancel.
                if (currentDocument.Password != "" && currentDocument.Password != null)
                {
                    frm_password psd = new frm_password();
                    psd.Password = currentDocument.Password;
                    // On Cancel the earlier document is already closed. No editor is created, and
                    // currentDocument and ListofDocuments still refer to the file that was read.
                    if (psd.ShowDialog(this) == DialogResult.Cancel) return;
                }
                // Set before DoOpenDocument so that a later Save writes back to this file without
                // showing a dialog.
                this.documentFileName = f.FileName;
                DoOpenDocument(); 
                // Re-syncs as in NewDocument, which leaves the front panel current and
                // highlighted.
                LeftandCatch(currentPanel, currentPanel);
            }
        }

        /// <summary>
        /// Returns true when it is safe to replace the document. Yes saves first, and a failed or
        /// cancelled save aborts. No discards, and Cancel aborts. A clean or absent document closes
        /// at once.
        /// </summary>
        private bool CloseDocument()
        {
            bool isclosed = false;

            if (this.currentDocument != null)
            {
                // Any dirty panel triggers the prompt, not just the one shown. For example, an
                // edit on the inside right panel alone sets that slot's IsDirty and still asks to
                // save. Null slots are skipped.
                if (Array.Exists(new[] { currentDocument, FrontDocument, BackDocument, InsideLeftDocument, InsideRightDocument }, d => d != null && d.IsDirty))
                {
                    DialogResult result = MessageBox.Show("Do you want to save changes before opening a new document?", "New Document", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // SaveDocument may show Save As, and cancelling that dialog returns false
                        // here, so nothing is closed.
                        if (!this.SaveDocument()) return false;
                        // After a successful save the editor is closed but currentDocument stays
                        // set, and the next new or opened document replaces it.
                        DoCloseDocument();
                        pname = "";
                        isclosed = true;
                    }
                    else if (result == DialogResult.No)
                    {
                        DoCloseDocument();
                        label_company_name.Text = "";
                        this.currentDocument = null;
                        this.documentFileName = null;
                        pname = "";
                        isclosed = true;
                    }
                    else
                        return false;
                }
                else
                {
                    // A clean document closes without asking.
                    DoCloseDocument();
                    isclosed = true;
                }
            }
            else
            {
                // With no current document, DoCloseDocument still runs, and it returns at once
                // when there is no editor.
                DoCloseDocument();
                isclosed = true;
            }
            return isclosed;
        }
        /// <summary>
        /// The same flow as CloseDocument, used before exiting the application. It uses a different
        /// prompt, and on Yes it does not clear currentDocument.
        /// </summary>
        public bool CloseDocument_First()
        {
            bool isclosed = false;

            if (this.currentDocument != null)
            {
                if (Array.Exists(new[] { currentDocument, FrontDocument, BackDocument, InsideLeftDocument, InsideRightDocument }, d => d != null && d.IsDirty))
                {
                    // The wording and title differ from CloseDocument; the three answers are
                    // handled the same way.
                    DialogResult result = MessageBox.Show("Do you want to save changes of document?", "ELTETIX Birthday Cards Designer", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // A failed or cancelled save returns false, and mExit_Click then keeps the
                        // application running.
                        if (!this.SaveDocument())
                        {
                            isclosed = false;
                        }
                        else
                        {
                            DoCloseDocument();
                            pname = "";
                            isclosed = true;
                        }
                    }
                    else if (result == DialogResult.No)
                    {
                        DoCloseDocument();
                        this.currentDocument = null;
                        this.documentFileName = null;
                        pname = "";
                        isclosed = true;
                    }
                    else
                        isclosed = false;
                }
                else
                {
                    DoCloseDocument();
                    isclosed = true;
                }
            }
            else
            {
                DoCloseDocument();
                isclosed = true;
            }
            return isclosed;
        }

        /// <summary>
        /// Removes and disposes the editor, clears the panel slots and disables every document
        /// command. It does nothing when no editor exists, so it is safe to call when nothing is
        /// open.
        /// </summary>
        private void DoCloseDocument()
        {
            if (this.editor == null) return;

            // Disposing the editor before removing it from the panel means the removal works on a
            // disposed control.
            this.editor.Dispose();
            this.toolStripContainer1.ContentPanel.Controls.Remove(this.editor);
            this.editor = null;
            this.documentFileName = null;
            // Clearing the label raises ValueUpdated with an empty name, so listeners learn that
            // the document closed.
            label_company_name.Text = "";
            pname = "";
            // Removes the highlight from all four panel buttons.
            ToolColor();
            this.tTools.Enabled = false;
            // These are the same seven commands that DoOpenDocument enables. The selection-based
            // items below are switched off directly rather than through Commands.
            Commands["SaveDocument"].Disable();
            Commands["SaveDocumentAs"].Disable();
            Commands["CloseDocument"].Disable();
            Commands["Print"].Disable();
            Commands["T_COPYTO"].Disable();
            Commands["T_COPYTO2"].Disable();
            Commands["Properties"].Disable();
            this.toolshowgrid.Enabled = false;

            // The slots are cleared but currentDocument is not. CloseDocument's No branch clears
            // that separately.
            this.FrontDocument = null;
            this.BackDocument = null;
            this.InsideLeftDocument = null;
            this.InsideRightDocument = null;

            this.tCopy.Enabled = false; tPaste.Enabled = false; tCut.Enabled = false; tDelete.Enabled = false;
            // Undo and redo stay off afterwards, because SetStateOfControls updates them only
            // while editor is non-null.
            this.tUndo.Enabled = false; this.tRedo.Enabled = false;
            this.toolStrip2.Enabled = false;
            this.labelPropertiesToolStripMenuItem.Enabled = false;
            this.createDatasetToolStripMenuItem.Enabled = false;
            this.manageDatasetToolStripMenuItem.Enabled = false;
            this.toolStripadddataset.Enabled = false;
            this.toolStripshowdataset.Enabled = false;
            this.dataSetToolStripMenuItem.Enabled = false;
            this.selectBackgroundToolStripMenuItem.Enabled = false;
            this.mDelete.Enabled = false; this.mUndo.Enabled = false;
            this.mRedo.Enabled = false; this.mCut.Enabled = false; this.mCopy.Enabled = false; this.mPaste.Enabled = false;
            this.exportimage.Enabled = false;
            this.toolStripButton1.Enabled = false; this.tls_actualsize.Enabled = false;

            this.mSendToBack.Enabled = false; this.mBringToFront.Enabled = false;
            this.tDelete.Enabled = false; this.tBringToFront.Enabled = false; this.tSendToBack.Enabled = false;
            this.tZoom.Enabled = false; this.tZoomIn.Enabled = false; this.tZoomOut.Enabled = false;
            
            this.tunlock.Enabled = false;this.tlock.Enabled = false;
            this.tsleft.Enabled = false;
            tvcenter.Enabled = false;
            thcenter.Enabled = false;
            this.tsright.Enabled = false;
            this.tstop.Enabled = false;
            this.tsbuttom.Enabled = false;

            leftToolStripMenuItem.Enabled = false;
            rightToolStripMenuItem.Enabled = false;
            horizontalCenterToolStripMenuItem.Enabled = false;
            topToolStripMenuItem.Enabled = false;
            buttomToolStripMenuItem.Enabled = false;
            verticallyCenterToolStripMenuItem.Enabled = false;

        }
        /// <summary>
        /// Saves all four panel slots to the current file. With no file name yet it falls through
        /// to Save As.
        /// </summary>
        private bool SaveDocument()
        {
            // A false result from Save As, meaning a cancelled dialog, passes straight back to
            // CloseDocument, which then keeps the document open.
            if (this.documentFileName == null)
                return this.SaveDocumentAs();
            else
            {
                // The list is rebuilt from the slots in the fixed front, back, inside left, inside
                // right order that DoOpenDocument reads back. The slots hold the panels' latest
                // state only after the last LeftandCatch.
                ListofDocuments.Clear();
                // Null slots are added as null entries, so the list written always has four
                // entries in slot order.
                ListofDocuments.Add(FrontDocument);
                ListofDocuments.Add(BackDocument);
                ListofDocuments.Add(InsideLeftDocument);
                ListofDocuments.Add(InsideRightDocument);
                DocumentManager.Save(ListofDocuments, documentFileName);
                // currentDocument is cleared as well as the listed panels; after LeftandCatch it
                // is one of them.
                currentDocument.SetDirtyFlag(false);
                foreach (Document d in ListofDocuments) if (d != null) d.SetDirtyFlag(false);
                return true;
            }
        }
        /// <summary>
        /// Asks for a path, adds .BDD when the name does not end in it, and saves all four panels.
        /// Returns false when the dialog is cancelled.
        /// </summary>
        private bool SaveDocumentAs()
        {
            SaveFileDialog f = new SaveFileDialog();
            string str_path = "";
            f.AddExtension = true;
            f.Filter = "ELTETIX Birthday Cards Designer (*.bdd)|*.bdd";
            f.InitialDirectory = Application.StartupPath + "\\Documents";
            if (f.ShowDialog() == DialogResult.OK)
            {
                str_path = f.FileName;
                // A chosen name shorter than four characters makes Substring throw.
                if (str_path.Substring(str_path.Length - 4, 4).ToUpper() != ".BDD")
                {
                    // The check ignores case: "party.bdd" is kept as it is, "party" becomes
                    // "party.BDD", and "party.txt" becomes "party.txt.BDD".
                    str_path = str_path + ".BDD";
                }
                ListofDocuments.Clear();
                ListofDocuments.Add(FrontDocument);
                ListofDocuments.Add(BackDocument);
                ListofDocuments.Add(InsideLeftDocument);
                ListofDocuments.Add(InsideRightDocument);
                DocumentManager.Save(ListofDocuments, str_path);
                currentDocument.SetDirtyFlag(false);
                foreach (Document d in ListofDocuments) if (d != null) d.SetDirtyFlag(false);
                // Later plain saves write to this path without asking again.
                documentFileName = str_path;
                f.Dispose();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds the same panel list as image export and hands it, with a sheet-sized document, to
        /// the print engine. All panels are unselected first so no selection handles print.
        /// </summary>
        private void Print()
        {
            currentDocument.Items.UnselectAll();
            FrontDocument.Items.UnselectAll();
            BackDocument.Items.UnselectAll();
            InsideLeftDocument.Items.UnselectAll();
            InsideRightDocument.Items.UnselectAll();
            // Stores the editor's state into the current panel slot before the slots are read.
            LeftandCatch(currentPanel, currentPanel);
            List<Document> Lst = new List<Document>();
            // Two-panel cards list back then front in both print modes, and one-panel cards list
            // the front only. Only four-panel cards differ by mode: vertical mode swaps
            // BackDocument and InsideLeftDocument compared with horizontal mode.
            switch (FrontDocument.NumbersOfFloting)
            {
                case FlotingNumbers.Four:
                    if (FrontDocument.DocumentPrintMode == FillPrintMode.Horizontal)
                    {
                        Lst.Add(InsideRightDocument);
                        Lst.Add(BackDocument);
                        Lst.Add(InsideLeftDocument);
                        Lst.Add(FrontDocument);

                    }
                    else
                    {
                        Lst.Add(InsideRightDocument);
                        Lst.Add(InsideLeftDocument);
                        Lst.Add(BackDocument);
                        Lst.Add(FrontDocument);
                    }
                    break;
                case FlotingNumbers.Two:
                    if (FrontDocument.DocumentPrintMode == FillPrintMode.Horizontal)
                    {
                        Lst.Add(BackDocument);
                        Lst.Add(FrontDocument);
                    }
                    else
                    {
                        Lst.Add(BackDocument);
                        Lst.Add(FrontDocument);
                    }
                    break;
                case FlotingNumbers.One:
                    Lst.Add(FrontDocument);
                    break;
            }
            // Sheet size is the cell size times the grid. For example, 100 by 150 cells in a 2 by
            // 2 grid give a 200 by 300 sheet.
            Document NewDocument = new Document();
            NewDocument.Width = FrontDocument.Width * FrontDocument.NumberOfColumns;
            NewDocument.Height = FrontDocument.Height * FrontDocument.NumberOfRows;
            // The engine receives a blank document used only for its sheet size, and gets the
            // panels separately in cell order.
            printEngine.Document = NewDocument;
            printEngine.ListOfDocument = Lst;
            printEngine.ShowDialog();
        }

        /// <summary>
        /// Empty body. Exiting is handled by mExit_Click, which asks to save through
        /// CloseDocument_First and then exits.
        /// </summary>
        private void cexit()
        {

            
        }
        /// <summary>
        /// The first call only sets ifirst. The second call clears it and runs the export, passing
        /// false. Both command entries T_COPYTO and T_COPYTO2 route here.
        /// </summary>
        private void T_COPYTO()
        {
            if (!ifirst)
            {
                ifirst = true; ;
            }
            else
            {
                ifirst = false;
                To_COPYTO2(ifirst);
            }
            
        }
        /// <summary>
        /// Renders all panels onto one bitmap laid out like the print sheet, then saves it in the
        /// format chosen in the dialog. The parameter b is not read.
        /// </summary>
        private void To_COPYTO2(bool b)
        {
            // The cut state and paste buttons are cleared first, and every panel is unselected.
            // This keeps selection handles out of the rendered image.
            currentDocument.SetBlankCutstate();
            tPaste.Enabled = false;
            mPaste.Enabled = false;
            editor.Refresh();
            currentDocument.Items.UnselectAll();
            FrontDocument.Items.UnselectAll();
            BackDocument.Items.UnselectAll();
            InsideLeftDocument.Items.UnselectAll();
            InsideRightDocument.Items.UnselectAll();
            // Stores the editor's document back into the current panel slot before the panel list
            // is built from the slots.
            LeftandCatch(currentPanel, currentPanel);
            // Panel order in the list is the order cells are filled, row by row and left to right.
            // It must match the order used by Print and the data set dialogs. For four panels in
            // horizontal mode the order is inside right, back, inside left, front.
            List<Document> Lst = new List<Document>();
            switch (FrontDocument.NumbersOfFloting)
            {
                case FlotingNumbers.Four:
                    if (FrontDocument.DocumentPrintMode == FillPrintMode.Horizontal)
                    {
                        Lst.Add(InsideRightDocument);
                        Lst.Add(BackDocument);
                        Lst.Add(InsideLeftDocument);
                        Lst.Add(FrontDocument);

                    }
                    else
                    {
                        Lst.Add(InsideRightDocument);
                        Lst.Add(InsideLeftDocument);
                        Lst.Add(BackDocument);
                        Lst.Add(FrontDocument);
                    }
                    break;
                case FlotingNumbers.Two:
                    if (FrontDocument.DocumentPrintMode == FillPrintMode.Horizontal)
                    {
                        Lst.Add(BackDocument);
                        Lst.Add(FrontDocument);
                    }
                    else
                    {
                        Lst.Add(BackDocument);
                        Lst.Add(FrontDocument);
                    }
                    break;
                case FlotingNumbers.One:
                    Lst.Add(FrontDocument);
                    break;
            }
            // Called only for its side effect. Get_MaxSno appends the first line of each linked
            // data set file to a shared static list; the returned maximum is discarded.
            Get_MaxSnoFrom_Datasource();
            currentDocument.Items.UnselectAll();
            SaveFileDialog f = new SaveFileDialog();
            f.AddExtension = true;
            f.Filter = "JPEG Files (*.jpeg)|*.jpeg|JPG Files (*.jpg)|*.jpg|Bitmap files (*.bmp)|*.bmp|GIF Files (*.gif)|*.gif|PNG Files (*.png)|*.png|EMF Files (*.emf)|*.emf|EXIF Files (*.exif)|*.exif|ICON Files (*.ico)|*.ico|WMF Files (*.wmf)|*.wmf|TIFF Files (*.tiff)|*.tiff";
            
            // A cancelled dialog saves nothing, but the panels stay unselected and paste stays off
            // from the steps above.
            if (f.ShowDialog() == DialogResult.OK)
            {
                doc1 = currentDocument;
                // Scale from document units to bitmap pixels. A 100 by 150 panel in a 2 by 2 grid
                // gives a bitmap of 754 by 1131 pixels, with each cell 377 by 566.
                double val_zoom = DrawArea.PixelsPerMillimetre;
                // The sheet size comes from currentDocument's width, height, rows and columns.
                // Reflect_On_AllDocuments copies these to every panel, so each panel has the same
                // cell size.
                Bitmap b1 = new Bitmap(Convert.ToInt32(currentDocument.Width * currentDocument.NumberOfColumns* val_zoom), Convert.ToInt32(currentDocument.Height * currentDocument.NumberOfRows* val_zoom));
                Graphics g = Graphics.FromImage(b1);
                // White shows through wherever a panel's shape does not cover its cell, such as
                // outside an ellipse or inside the ring's hole. It also shows in cells whose
                // background index is none of 0 to 3.
                g.Clear(Color.White);
                int w = Convert.ToInt32(currentDocument.Width * val_zoom);
                int h = Convert.ToInt32(currentDocument.Height * val_zoom);
                Rectangle R1 = new Rectangle(0, 0, w, h);
                // z indexes Lst in row-major order. In a 2 by 2 grid, cells (0,0), (0,1), (1,0)
                // and (1,1) take Lst[0] to Lst[3].
                int z = 0;
                // Loops run over the first panel's rows and columns, and z counts filled cells. A
                // grid with more cells than panels in Lst would index past the list.
                for (int i = 0; i < Lst[0].NumberOfRows; i++)
                {
                    for (int j = 0; j < Lst[0].NumberOfColumns; j++)
                    {
                        // Each cell gets its own graphics container. The translate, rotate and
                        // clip set for one cell are undone by EndContainer before the next cell.
                        GraphicsContainer containerState = g.BeginContainer();

                        // Moves the origin to the cell's top-left corner. For example, cell (row
                        // 1, column 0) with 377 by 566 cells starts at (0, 566).
                        g.TranslateTransform(j * R1.Width, i * R1.Height);
                        // In two-panel horizontal mode only the first cell, the back panel, is
                        // turned 180 degrees about its centre.
                        if (Lst[0].NumbersOfFloting == FlotingNumbers.Two)
                        {
                            if (Lst[0].DocumentPrintMode == FillPrintMode.Horizontal)
                            {
                                if (z == 0)
                                {
                                    // Turning about the centre needs a move to the centre, the
                                    // rotation, then a move back. Without the two moves the cell
                                    // would rotate about its top-left corner and land outside the
                                    // cell.
                                    g.TranslateTransform(R1.Width / 2, R1.Height / 2);
                                    g.RotateTransform(180);
                                    g.TranslateTransform(-(R1.Width / 2), -(R1.Height / 2));
                                }
                            }
                        }
                        if (Lst[0].NumbersOfFloting == FlotingNumbers.Four)
                        {
                            if (Lst[0].DocumentPrintMode == FillPrintMode.Horizontal)
                            {
                                // In four-panel horizontal mode the first three cells are turned
                                // upside down and only the front, the fourth cell, stays upright.
                                // In vertical mode only the first two are turned.
                                if (z < 3)
                                {
                                    g.TranslateTransform(R1.Width / 2, R1.Height / 2);
                                    g.RotateTransform(180);
                                    g.TranslateTransform(-(R1.Width / 2), -(R1.Height / 2));
                                }
                            }
                            else if (Lst[0].DocumentPrintMode == FillPrintMode.Vertical)
                            {
                                if (z < 2)
                                {
                                    g.TranslateTransform(R1.Width / 2, R1.Height / 2);
                                    g.RotateTransform(180);
                                    g.TranslateTransform(-(R1.Width / 2), -(R1.Height / 2));
                                }
                            }
                        }

                        // Rebuilds the rectangle at the origin. Cell placement is done only by the
                        // transform, not by the rectangle's position.
                        R1 = new Rectangle(0, 0, R1.Width, R1.Height);
                        // Draws the panel at the cell origin. The clip it sets lasts only until
                        // this container ends.
                        ConvertDocumentNameToImage(Lst[z++], g, R1);

                        g.EndContainer(containerState);
                    }
                }
                string str_file = "";
                string strd = "";
                str_file = f.FileName.ToString();
                // Takes the last four characters of the name in upper case. For three-letter
                // extensions this includes the dot (".PNG"); for JPEG, EXIF and TIFF it is the
                // four letters. A name shorter than four characters throws.
                strd = str_file.Substring(str_file.Length - 4, 4).ToUpper();
                // FilterIndex is 1-based and follows the order of the Filter string: 1 is JPEG, 2
                // is JPG, 3 is BMP, and so on up to 10 for TIFF.
                switch (f.FilterIndex)
                {
                    case 1:
                        // If the name already ends in the chosen extension it is saved as is;
                        // otherwise the extension is appended.
                        if (strd == "JPEG")
                        { 
                            b1.Save(f.FileName.ToString(), System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        else
                        {
                            b1.Save(f.FileName.ToString() + ".jpeg", System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        break;
                    // For example, "card.jpg" ends in ".JPG" and is saved as given, while
                    // "card.png" becomes "card.png.jpg".
                    case 2:
                        if (strd == ".JPG")
                        {
                            b1.Save(f.FileName.ToString(), System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        else
                        {
                            b1.Save(f.FileName.ToString() + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        break;
                    case 3:
                        if (strd == ".BMP")
                        {
                            b1.Save(f.FileName.ToString(), System.Drawing.Imaging.ImageFormat.Bmp);
                        }
                        else
                        {
                            b1.Save(f.FileName.ToString() + ".bmp", System.Drawing.Imaging.ImageFormat.Bmp);
                        }
                        break;
                    case 4:
                        if (strd == ".GIF")
                        {
                            b1.Save(f.FileName.ToString(), System.Drawing.Imaging.ImageFormat.Gif);
                        }
                        else
                        {
                            b1.Save(f.FileName.ToString() + ".gif", System.Drawing.Imaging.ImageFormat.Gif);
                        }
                        break;
                    case 5:
                        if (strd == ".PNG")
                        {
                            b1.Save(f.FileName.ToString(), System.Drawing.Imaging.ImageFormat.Png);
                        }
                        else
                        {
                            b1.Save(f.FileName.ToString() + ".png", System.Drawing.Imaging.ImageFormat.Png);
                        }
                        break;
                    case 6:
                        if (strd == ".EMF")
                        {
                            b1.Save(f.FileName.ToString(), System.Drawing.Imaging.ImageFormat.Emf);
                        }
                        else
                        {
                            b1.Save(f.FileName.ToString() + ".emf", System.Drawing.Imaging.ImageFormat.Emf);
                        }
                        break;
                    // EXIF files are written with the JPEG encoder under an .exif name.
                    case 7:
                        if (strd == "EXIF")
                        {
                            b1.Save(f.FileName.ToString(), System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        else
                        {
                            b1.Save(f.FileName.ToString() + ".exif", System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        break;
                    case 8:
                        if (strd == ".ICO")
                        {
                            b1.Save(f.FileName.ToString(), System.Drawing.Imaging.ImageFormat.Icon);
                        }
                        else
                        {
                            b1.Save(f.FileName.ToString() + ".ico", System.Drawing.Imaging.ImageFormat.Icon);
                        }

                        break;
                    case 9:
                        if (strd == ".WMF")
                        {
                            b1.Save(f.FileName.ToString(), System.Drawing.Imaging.ImageFormat.Wmf);
                        }
                        else
                        {
                            b1.Save(f.FileName.ToString() + ".wmf", System.Drawing.Imaging.ImageFormat.Wmf);
                        }
                        break;
                    case 10:
                        if (strd == "TIFF")
                        {
                            b1.Save(f.FileName.ToString(), System.Drawing.Imaging.ImageFormat.Tiff);
                        }
                        else
                        {
                            b1.Save(f.FileName.ToString() + ".tiff", System.Drawing.Imaging.ImageFormat.Tiff);
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Draws one panel into R1. It fills the background by DocSelectedindexed (0 solid, 1
        /// gradient, 2 picture texture, 3 hatch) inside the shape chosen by Imageindex (0
        /// rectangle, 1 rounded, 2 ellipse, 3 ellipse with a centre hole). It then clips to that
        /// shape, draws the items, and writes two red notice lines centred in the cell.
        /// </summary>
        private void ConvertDocumentNameToImage(Document DocumentName, Graphics e, Rectangle R1)
        {
            double val_zoom = DrawArea.PixelsPerMillimetre;
            // A DocSelectedindexed outside 0 to 3 paints no background. An Imageindex outside 0 to
            // 3 fills nothing and sets no clip.
            switch (DocumentName.DocSelectedindexed)
            {
                case 0:
                    
                    Color c1 = DocumentName.DocFillcolor;
                    // A fill colour whose Name is "0" is treated as unset and painted white.
                    SolidBrush SB; if (c1.Name == "0") SB = new SolidBrush(Color.White); else SB = new SolidBrush(c1);
                    switch (DocumentName.Imageindex)
                    {
                        case 0:
                            e.FillRectangle(SB, R1);
                            break;
                        case 1:
                            e.FillPath(SB, cls_global.GetRoundedRect((RectangleF)R1, 25.0F));
                            break;
                        case 2:
                            e.FillEllipse(SB, R1);
                            break;
                        case 3:
                            GraphicsPath G1 = new GraphicsPath();
                            G1.AddEllipse(R1);
                            // The inner circle is 30 units across at the same 3.77 scale, so about
                            // 113 pixels, centred in the cell. With the path's default alternate
                            // fill mode, the overlap with the outer ellipse is left unpainted,
                            // giving a ring.
                            G1.AddEllipse(new Rectangle(Convert.ToInt32(R1.Width / 2 - 15 * val_zoom), Convert.ToInt32(R1.Height / 2 - 15 * val_zoom), Convert.ToInt32(30 * val_zoom), Convert.ToInt32(30 * val_zoom)));
                            G1.CloseFigure();
                            e.FillPath(SB, G1);
                            break;
                    };

                    break;
                case 1:
                    Brush b = null;
                    // DocAngle is in degrees, measured clockwise from the x axis, and false keeps
                    // that angle from being scaled by the rectangle's proportions.
                    b = new LinearGradientBrush(R1, DocumentName.DocStartcolor, DocumentName.DocEndcolor, (float)DocumentName.DocAngle, false);
                    switch (DocumentName.Imageindex)
                    {
                        case 0:
                            e.FillRectangle(b, R1);
                            break;
                        case 1:
                            e.FillPath(b, cls_global.GetRoundedRect((RectangleF)R1, 25.0F));
                            break;
                        case 2:
                            e.FillEllipse(b, R1);
                            break;
                        case 3:
                            GraphicsPath G1 = new GraphicsPath();
                            G1.AddEllipse(R1);
                            G1.AddEllipse(new Rectangle(Convert.ToInt32(R1.Width / 2 - 15 * val_zoom), Convert.ToInt32(R1.Height / 2 - 15 * val_zoom), Convert.ToInt32(30 * val_zoom), Convert.ToInt32(30 * val_zoom)));
                            G1.CloseFigure();
                            e.FillPath(b, G1);
                            break;
                    };
                    break;

                case 2:
                    // This brush is replaced in every listed case. DocImageindex 5 clamps the
                    // picture, 1 to 4 tile it with the various flips, and 0 stretches it to R1.
                    // Any other value keeps the untiled brush made here. DocPicture must be
                    // non-null or this line throws.
                    TextureBrush B = new TextureBrush(DocumentName.DocPicture);
                    switch (DocumentName.DocImageindex)
                    {
                        case 5:
                            B = new TextureBrush(DocumentName.DocPicture);
                            B.WrapMode = WrapMode.Clamp;
                            break;
                        case 1:
                            B = new TextureBrush(DocumentName.DocPicture);
                            B.WrapMode = WrapMode.Tile;
                            break;
                        case 2:
                            B = new TextureBrush(DocumentName.DocPicture);
                            B.WrapMode = WrapMode.TileFlipX;
                            break;
                        case 3:
                            B = new TextureBrush(DocumentName.DocPicture);
                            B.WrapMode = WrapMode.TileFlipXY;
                            break;
                        case 4:
                            B = new TextureBrush(DocumentName.DocPicture);
                            B.WrapMode = WrapMode.TileFlipY;
                            break;
                        case 0:
                            B = new TextureBrush(cls_global.stretchimage(DocumentName.DocPicture, R1));
                            break;
                    };

                    switch (DocumentName.Imageindex)
                    {
                        case 0:
                            e.FillRectangle(B, R1);
                            break;
                        case 1:
                            e.FillPath(B, cls_global.GetRoundedRect((RectangleF)R1, 25.0F));
                            break;
                        case 2:
                            e.FillEllipse(B, R1);
                            break;
                        case 3:
                            GraphicsPath G1 = new GraphicsPath();
                            G1.AddEllipse(R1);
                            G1.AddEllipse(new Rectangle(Convert.ToInt32(R1.Width / 2 - 15 * val_zoom), Convert.ToInt32(R1.Height / 2 - 15 * val_zoom), Convert.ToInt32(30 * val_zoom), Convert.ToInt32(30 * val_zoom)));
                            G1.CloseFigure();
                            e.FillPath(B, G1);
                            break;
                    };
                    break;
                case 3:
                    // Hatch lines use DocPencolor, and the gaps between them use DocBackcolor.
                    HatchBrush H = new HatchBrush(DocumentName.DocHatchStle, DocumentName.DocPencolor, DocumentName.DocBackcolor);
                    switch (DocumentName.Imageindex)
                    {
                        case 0:
                            e.FillRectangle(H, R1);
                            break;
                        case 1:
                            e.FillPath(H, cls_global.GetRoundedRect((RectangleF)R1, 25.0F));
                            break;
                        case 2:
                            e.FillEllipse(H, R1);
                            break;
                        case 3:
                            GraphicsPath G1 = new GraphicsPath();
                            G1.AddEllipse(R1);
                            G1.AddEllipse(new Rectangle(Convert.ToInt32(R1.Width / 2 - 15 * val_zoom), Convert.ToInt32(R1.Height / 2 - 15 * val_zoom), Convert.ToInt32(30 * val_zoom), Convert.ToInt32(30 * val_zoom)));
                            G1.CloseFigure();
                            e.FillPath(H, G1);
                            break;
                    };
                    break;
            }
            // The clip matches the fill shape, so items that reach past a rounded or elliptical
            // edge are cut off there. It is reset when the caller ends the container.
            switch (DocumentName.Imageindex)
            {
                case 0: e.SetClip(R1); break;
                case 1: e.SetClip(cls_global.GetRoundedRect((RectangleF)R1, 25.0F)); break;
                // Getelli gives the same ellipse that FillEllipse painted, as a path that SetClip
                // can take.
                case 2: e.SetClip(Getelli((RectangleF)R1)); break;
                case 3:
                    GraphicsPath G1 = new GraphicsPath();
                    G1.AddEllipse(R1);
                    G1.AddEllipse(new Rectangle(Convert.ToInt32(R1.Width / 2 - 15 * val_zoom), Convert.ToInt32(R1.Height / 2 - 15 * val_zoom), Convert.ToInt32(30 * val_zoom), Convert.ToInt32(30 * val_zoom)));
                    G1.CloseFigure();
                    e.SetClip(G1);
                    break;
            }
            // Items are drawn after the background and inside the clip, so they appear on top of
            // the fill.
            DocumentName.Items.Draw(e, 1, true);
            // The notice is drawn while the shape clip is still set, so on a rounded or elliptical
            // panel it is cut to that shape just like the items.
            int width1 = R1.Width;
            SizeF BwidthF = e.MeasureString("Designed using ELTETIX Birthday Cards Designer (Demo)", new Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Regular));
            // Centres the notice horizontally and clamps it to 0 when the text is wider than the
            // cell. For a 377 pixel cell and 300 pixel text, x = 38.
            width1 = Convert.ToInt32((float)(width1 - BwidthF.Width) / 2);
            if (width1 < 0)
            {
                width1 = 0;
            }

            // The notice sits at the vertical centre. For the ring shape it is drawn 80 pixels
            // higher so it clears the hole.
            int height1 = Convert.ToInt32((float)(R1.Height - BwidthF.Height) / 2);
            if (height1 < 0)
            {
                height1 = 0;
            }
            if (DocumentName.Imageindex != 3)
                e.DrawString("Designed using ELTETIX Birthday Cards Designer (Demo)", new Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Regular), Brushes.Red, width1, height1);
            else
                e.DrawString("Designed using ELTETIX Birthday Cards Designer (Demo)", new Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Regular), Brushes.Red, width1, height1-80);
            // The second line is centred the same way and placed directly under the first, at
            // height1 plus the first line's measured height.
            int WWidth = R1.Width;
            SizeF WWidthF = e.MeasureString("www.vendor-site.example", new Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Regular));
            WWidth = Convert.ToInt32((float)(WWidth - WWidthF.Width) / 2);
            if (WWidth < 0)
            {
                WWidth = 0;
            }
            if (DocumentName.Imageindex != 3)
                e.DrawString("www.vendor-site.example", new Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Regular), Brushes.Red, WWidth, height1 + Convert.ToInt32(BwidthF.Height));
            else
                e.DrawString("www.vendor-site.example", new Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Regular), Brushes.Red, WWidth, height1 + Convert.ToInt32(BwidthF.Height-80));

        }
        private GraphicsPath Getelli(RectangleF baseRect)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddEllipse(baseRect);
            path.CloseFigure();
            return path;
        }
        /// <summary>
        /// With an item selected, it opens that item's own editor. With nothing selected, it opens
        /// the document properties and applies them to all panels. In both cases the zoom is
        /// re-applied from the zoom box text.
        /// </summary>
        private void ShowDocumentProperties()
        {
            // Index 0 of the selection decides the branch, so with several items selected only
            // that one item's editor opens.
            DrawObject O = editor.drawArea1.Document.Items.GetSelectedObject(0);
            if (O != null)
            {
                IDrawObjectEditor E = O.GetEditor();
                // An item without an editor ends the call with nothing shown, and the document
                // dialog is not offered instead. Every editor returned by GetEditor must be a Form
                // for the cast below to succeed.
                if (E != null)
                {
                    E.DrawSource = O;
                    E.Document = editor.drawArea1.Document;
                    ((Form)E).ShowDialog();
                    // The zoom box text, such as "150%", becomes 1.5. Text that is not a number
                    // throws.
                    editor.Zoom = float.Parse((Convert.ToDouble(tZoom.Text.Replace("%", "")) / 100).ToString());
                }
            }
            else
            {
                FrmDocumentPropertiesEditor f1 = new FrmDocumentPropertiesEditor();
                // The dialog is given currentDocument, which after LeftandCatch is the draw area's
                // document, so Reflect_On_AllDocuments then reads the new values.
                f1.Document = currentDocument;
                // The password is kept so a change in it alone still marks the document dirty.
                string tempPassward;
                tempPassward = currentDocument.Password;
                f1.Text = "Label Properties";
                if (f1.ShowDialog() != DialogResult.OK) return;

                // This also moves the editor to the front panel, since Reflect_On_AllDocuments
                // ends with a LeftandCatch to FrontPanel.
                this.Reflect_On_AllDocuments();
                if (tempPassward != currentDocument.Password)
                {
                    currentDocument.SetDirtyFlag(true);
                }
                label_company_name.Text = currentDocument.Name;
                editor.Zoom = float.Parse((Convert.ToDouble(tZoom.Text.Replace("%", "")) / 100).ToString());
                editor.stretchtofit();
            }
        }

        /// <summary>
        /// Undo works through the draw area's history for the current panel. Paste is disabled
        /// afterwards because the cut state is cleared. Cut, copy and delete are enabled only if an
        /// item is still selected.
        /// </summary>
        private void UndoAction()
        {
            // As in the delete, layer and align handlers, a pending cut is dropped before any
            // items change.
            currentDocument.SetBlankCutstate();
            currentDocument.SetDirtyFlag(true);

            tPaste.Enabled = false;
            mPaste.Enabled = false;
            // Undo goes through the draw area, whose UndoManager LeftandCatch set to the current
            // panel's, so it reverts only this panel's last command.
            editor.drawArea1.Undo();
            // Both branches disable paste, so paste stays off after undo whatever the clipboard
            // holds.
            if (editor.drawArea1.Document.clipBoard != null)
            {
                if (editor.drawArea1.Document.clipBoard.Count > 0)
                {
                    tPaste.Enabled = false;
                    mPaste.Enabled = false;
                }
                else
                {
                    tPaste.Enabled = false;
                    mPaste.Enabled = false;
                }
            }
            if (editor.drawArea1.Document.Items.Count > 0)
            {
                this.tCut.Enabled = false;
                this.tCopy.Enabled = false;
                this.tDelete.Enabled = false;
                this.mCut.Enabled = false;
                this.mCopy.Enabled = false;
                this.mDelete.Enabled = false;

                foreach (DrawObject O in editor.drawArea1.Document.Items)
                {
                    if (O.Selected)
                    {
                        this.tCut.Enabled = true;
                        this.tCopy.Enabled = true;
                        this.tDelete.Enabled = true;
                        this.mCut.Enabled = true;
                        this.mCopy.Enabled = true;
                        this.mDelete.Enabled = true;
                    }
                }
            }
            else
            {
                this.tCut.Enabled = false;
                this.tCopy.Enabled = false;
                this.tDelete.Enabled = false;
                this.mCut.Enabled = false;
                this.mCopy.Enabled = false;
                this.mDelete.Enabled = false;
            }
            // Re-evaluates every selection-dependent command from SelectionCount, including the
            // align and layer items that the loop above does not touch.
            currentDocument_SelectedObjectChange();
        }

        /// <summary>
        /// Mirrors UndoAction, except that Redo runs before the dirty flag and paste buttons
        /// change, and the cut state is left as it is.
        /// </summary>
        private void RedoAction()
        {
            
            editor.drawArea1.Redo();

            tPaste.Enabled = false;
            mPaste.Enabled = false;
            currentDocument.SetDirtyFlag(true);
            if (editor.drawArea1.Document.clipBoard != null)
            {
                if (editor.drawArea1.Document.clipBoard.Count > 0)
                {
                    tPaste.Enabled = false;
                    mPaste.Enabled = false;
                }
                else
                {
                    tPaste.Enabled = false;
                    mPaste.Enabled = false;
                }
            }
            if (editor.drawArea1.Document.Items.Count > 0)
            {
                this.tCut.Enabled = false;
                this.tCopy.Enabled = false;
                this.tDelete.Enabled = false;
                this.mCut.Enabled = false;
                this.mCopy.Enabled = false;
                this.mDelete.Enabled = false;

                foreach (DrawObject O in editor.drawArea1.Document.Items)
                {
                    if (O.Selected)
                    {
                        this.tCut.Enabled = true;
                        this.tCopy.Enabled = true;
                        this.tDelete.Enabled = true;
                        this.mCut.Enabled = true;
                        this.mCopy.Enabled = true;
                        this.mDelete.Enabled = true;
                    }
                }
            }
            else
            {
                this.tCut.Enabled = false;
                this.tCopy.Enabled = false;
                this.tDelete.Enabled = false;
                this.mCut.Enabled = false;
                this.mCopy.Enabled = false;
                this.mDelete.Enabled = false;
            }

            currentDocument_SelectedObjectChange();
        }

        /// <summary>
        /// Copies the selection to the current panel's clipboard. Setting iscutt to false tells the
        /// later paste command that the items came from a copy.
        /// </summary>
        private void CopySelection()
        {
            currentDocument.SetBlankCutstate();
            currentDocument.CopySelection();
            // Paste is enabled through the command table, and PasteSelection disables it again
            // after one paste.
            Commands["Paste"].Enable();
            editor.Refresh();
            iscutt = false;
            currentDocument_SelectedObjectChange();
        }

        /// <summary>
        /// Unlike CopySelection, the cut state is not blanked first, and iscutt is set to true for
        /// the paste command.
        /// </summary>
        private void CutSelection()
        {
            currentDocument.CutSelection();
            Commands["Paste"].Enable();
            editor.Refresh();
            iscutt = true;
            currentDocument_SelectedObjectChange();
        }
        /// <summary>
        /// Whether the last clipboard fill was a cut. CopySelection and CutSelection set it and
        /// PasteSelection reads it, and it is one field for all panels rather than one per panel.
        /// </summary>
        bool iscutt;
        /// <summary>
        /// Pastes the clipboard into the current panel and records a paste command that knows
        /// whether the clipboard came from a cut. The clipboard is then cleared, so each copy or
        /// cut can be pasted once.
        /// </summary>
        private void PasteSelection()
        {
            // With an empty clipboard the call does nothing, and the document is not marked dirty
            // either.
            if (editor.drawArea1.Document.clipBoard != null)
            {
                currentDocument.SetDirtyFlag(true);
                // The command is made from the clipboard before Paste runs and before the
                // clipboard is set to null, so it holds the pasted items.
                CommandPaste CP = new CommandPaste(editor.drawArea1.Document.clipBoard,iscutt);
                // Pastes through currentDocument while the clipboard is read from the draw area's
                // document; after LeftandCatch both name the same panel.
                currentDocument.Paste();
                Commands["Paste"].Disable();
                editor.drawArea1.AddCommandToHistory(CP);
                editor.Refresh();
                currentDocument_SelectedObjectChange();
                editor.drawArea1.Document.clipBoard = null;
            }
        }

        private void DeleteSelection()
        {
            try
            {
                currentDocument.SetBlankCutstate();
                currentDocument.SetDirtyFlag(true);
                mPaste.Enabled = false; tPaste.Enabled = false;
                // The command is built from the item list before the delete, so it records the
                // items that are about to go.
                CommandDelete CD = new CommandDelete(editor.drawArea1.Document.Items);
                currentDocument.DeleteSelection();
                editor.drawArea1.AddCommandToHistory(CD);
                editor.Refresh();
            }
            catch (Exception e)
            {
                // Any failure is shown as a message. Steps that already ran, such as setting the
                // dirty flag and disabling the paste buttons, are not reversed.
                MessageBox.Show(e.Message, "Message");
            }
        }

        private void BringSelectionToFront()
        {
            currentDocument.SetBlankCutstate();
            currentDocument.SetDirtyFlag(true);
            mPaste.Enabled = false; tPaste.Enabled = false;
            // The command is built from the item list before the move, so it holds the old order
            // for undo.
            CommandBringtoFront CBF = new CommandBringtoFront(editor.drawArea1.Document.Items);
            currentDocument.MoveSelectionToFront();
            editor.drawArea1.AddCommandToHistory(CBF);
            // The selection is re-evaluated before the redraw, so the toolbar states match the
            // moved items.
            this.currentDocument_SelectedObjectChange();
            editor.Refresh();
        }

        private void SendSelectionToBack()
        {
            currentDocument.SetBlankCutstate();
            currentDocument.SetDirtyFlag(true);
            mPaste.Enabled = false; tPaste.Enabled = false;
            // Same order of steps as BringSelectionToFront, but the selection is moved to the
            // back.
            CommandSendToBack CSB = new CommandSendToBack(editor.drawArea1.Document.Items);
            currentDocument.MoveSelectionToBack();
            editor.drawArea1.AddCommandToHistory(CSB);
            this.currentDocument_SelectedObjectChange();
            editor.Refresh();
        }
        #endregion Methods
        #region event apropostoolstrip
        private void apProposToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Frm_Aboutus about = new Frm_Aboutus();
            about.ShowDialog();
        }
        #endregion

        /// <summary>
        /// On load, opens the file named by documentFileName if a host set it beforehand. With no
        /// name nothing happens and the control stays empty.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(this.documentFileName))
                {
                    ListofDocuments = DocumentManager.Load(this.documentFileName);
                    // The first document becomes current, as in OpenDocument. No UndoManager is
                    // set here; DoOpenDocument sets one on the front slot, which for a four- or
                    // two-panel file is this same object.
                    currentDocument = ListofDocuments[0];
                    if (currentDocument.Password != "" && currentDocument.Password != null)
                    {
                        frm_password psd = new frm_password();
                        psd.Password = currentDocument.Password;
                        if (psd.ShowDialog(this) == DialogResult.Cancel) return;
                    }
                    DoOpenDocument();
                    LeftandCatch(currentPanel, currentPanel);
                }
            }
            catch (Exception exp)
            {
                // Any failure, including a missing file, shows only the exception message.
                MessageBox.Show(exp.Message);
            }
        }

        private void tZoomIn_Click(object sender, EventArgs e)
        {
            try
            {
                // Zoom in doubles the scale and stops once it is above 5. From 4 it still goes to
                // 8.
                if (editor.Zoom > 5.0) return;
                editor.Zoom *= 2.0f;
                tZoom.Text = editor.Zoom.ToString("0%");
                currentDocument_SelectedObjectChange();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tZoomOut_Click(object sender, EventArgs e)
        {
            try
            {
                editor.Zoom /= 2.0f;
                tZoom.Text = editor.Zoom.ToString("0%");
                currentDocument_SelectedObjectChange();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tZoom_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    editor.Zoom = float.Parse((Convert.ToDouble(tZoom.Text.Replace("%", "")) / 100).ToString());
                }
                currentDocument_SelectedObjectChange();
            }
            catch
            {

                editor.Zoom = 1f;
            }

        }

        private void tZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                    editor.Zoom = float.Parse((Convert.ToDouble(tZoom.Text.Replace("%", "")) / 100).ToString());
                    currentDocument_SelectedObjectChange();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// COM registration hooks for the control; both delegate to ComRegistration.
        /// </summary>
        [ComRegisterFunction]
        public static void Register(Type t)
        {
            ComRegistration.RegisterControl(t);
        }
        [ComUnregisterFunction]
        public static void UnRegister(Type t)
        {
            ComRegistration.UnRegisterControl(t);
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process HelpFile = new System.Diagnostics.Process();
                HelpFile.StartInfo.FileName = System.Windows.Forms.Application.StartupPath + "\\Help.chm";
                HelpFile.Start();
            }
            catch
            {
            }
        }

        #region event zoomA to D
        /// <summary>
        /// This is the handler the Zoom in button is wired to. It has the same upper limit as
        /// tZoomIn_Click, and any failure resets both the box and the editor to 100%.
        /// </summary>
        private void tZoomIn_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (editor.Zoom > 5.0) return;
                editor.Zoom *= 2.0f;
                tZoom.Text = editor.Zoom.ToString("0%");
                currentDocument_SelectedObjectChange();
            }
            catch
            {
                tZoom.Text = "100%";
                editor.Zoom = 1f;
                
            }
        }

        /// <summary>
        /// This is the handler the Zoom out button is wired to. Any failure resets both the box and
        /// the editor to 100%.
        /// </summary>
        private void tZoomOut_Click_1(object sender, EventArgs e)
        {
            try
            {

                // Zoom out halves the scale but refuses anything below 0.25. From 0.25 it stays at
                // 0.25.
                if (editor.Zoom / 2.0f < 0.25) return;
                editor.Zoom /= 2.0f;
                tZoom.Text = editor.Zoom.ToString("0%");
                currentDocument_SelectedObjectChange();
            }
            catch
            {
                tZoom.Text = "100%";
                editor.Zoom = 1f;
            }
        }
        /// <summary>
        /// Wired to the zoom box, where only Enter applies a value. A failure, such as text that is
        /// not a number, sets the editor to 100% but leaves the box text as typed.
        /// </summary>
        private void tZoom_KeyDown_1(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyData == Keys.Return)
                {
                    // An empty box counts as 100%. Values under 25% are ignored, leaving the
                    // current zoom.
                    if (tZoom.Text == "")
                    {
                        tZoom.Text = "100%";
                    }
                    float xy;
                    xy = float.Parse((Convert.ToDouble(tZoom.Text.Replace("%", "")) / 100).ToString());
                    // For example, "20" or "20%" gives 0.2 and is ignored here. tZoom_Leave later
                    // shows it as 25% without changing the zoom.
                    if (xy < 0.25) return;
                    editor.Zoom = float.Parse((Convert.ToDouble(tZoom.Text.Replace("%", "")) / 100).ToString());
                    currentDocument_SelectedObjectChange();
                }
            }
            catch
            {

                editor.Zoom = 1f;
            }

        }

        private void tZoom_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
                // Same parsing as the key handler. A value under 0.25 leaves the zoom unchanged,
                // and text that is not a number shows the error.
                float x = float.Parse((Convert.ToDouble(tZoom.Text.Replace("%", "")) / 100).ToString());
                if (x < 0.25) return;
                editor.Zoom = float.Parse((Convert.ToDouble(tZoom.Text.Replace("%", "")) / 100).ToString());
                currentDocument_SelectedObjectChange();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Opens Help.chm from the application folder with its associated program. Any failure,
        /// such as a missing file, is ignored.
        /// </summary>
        private void helpToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process HelpFile = new System.Diagnostics.Process();
                HelpFile.StartInfo.FileName = System.Windows.Forms.Application.StartupPath + "\\Help.chm";
                HelpFile.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the About form modally.
        /// </summary>
        private void apProposToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Frm_Aboutus about = new Frm_Aboutus();
            about.ShowDialog();
        }
        #region event for copy labelproperty
        /// <summary>
        /// Raised with the document name each time label_company_name changes its text.
        /// </summary>
        public event SiblingToSiblingCS.ValueUpdatedEventHandler ValueUpdated;

        /// <summary>
        /// Forwards the document name to ValueUpdated listeners whenever the hidden label changes.
        /// This includes clears on close, which send an empty name.
        /// </summary>
        private void label_company_name_TextChanged(object sender, EventArgs e)
        {
            string txt_name = label_company_name.Text;
            SiblingToSiblingCS.ValueUpdatedEventArgs args = new SiblingToSiblingCS.ValueUpdatedEventArgs(txt_name);
            // With no subscriber ValueUpdated is null and this line throws.
            ValueUpdated(this, args);
        }
        #endregion

        private void CopyTO_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the data set creation dialog modally, owned by this control.
        /// </summary>
        private void createDatasetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_dataset dset = new frm_dataset();
            dset.ShowDialog(this);
        }

        /// <summary>
        /// Gives the data set dialog the panels in the same cell order used by Print and image
        /// export, together with the current panel.
        /// </summary>
        private void manageDatasetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_select_dataset dset = new frm_select_dataset();
            List<Document> Lst = new List<Document>();
            switch (FrontDocument.NumbersOfFloting)
            {
                case FlotingNumbers.Four:
                    if (FrontDocument.DocumentPrintMode == FillPrintMode.Horizontal)
                    {
                        Lst.Add(InsideRightDocument);
                        Lst.Add(BackDocument);
                        Lst.Add(InsideLeftDocument);
                        Lst.Add(FrontDocument);

                    }
                    else
                    {
                        Lst.Add(InsideRightDocument);
                        Lst.Add(InsideLeftDocument);
                        Lst.Add(BackDocument);
                        Lst.Add(FrontDocument);
                    }
                    break;
                case FlotingNumbers.Two:
                    if (FrontDocument.DocumentPrintMode == FillPrintMode.Horizontal)
                    {
                        Lst.Add(BackDocument);
                        Lst.Add(FrontDocument);
                    }
                    else
                    {
                        Lst.Add(BackDocument);
                        Lst.Add(FrontDocument);
                    }
                    break;
                case FlotingNumbers.One:
                    Lst.Add(FrontDocument);
                    break;
            }
            dset.ListofDoc = Lst;
            dset.Document = currentDocument;
            dset.ShowDialog(this); 
        }

        /// <summary>
        /// Opens the background dialog with the current panel's settings and writes the result to
        /// currentDocument, to the draw area and to the draw area's document. These are one object
        /// after LeftandCatch but are set separately. A cancelled dialog changes nothing.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            int a, b;
            Color FillColor_a, getstart_color_a, getend_color_a;
            int AnlgeValue;

            Image BackImage;
            HatchStyle hst;
            Color HatchPen, HatchBack;
            string Picturepath;

            frm_background frmB = new frm_background();

            // The dialog is primed from the draw area's document, which is the panel being edited.
            frmB.imageindex = editor.drawArea1.Document.DocImageindex;
            b = editor.drawArea1.Document.DocImageindex;
            a = editor.drawArea1.Document.DocSelectedindexed;
            frmB.Selectedindexed = a;

            AnlgeValue = editor.drawArea1.Document.DocAngle;
            frmB.Angle = AnlgeValue;

            FillColor_a = editor.drawArea1.Document.DocFillcolor;
            frmB.Fillcolor = FillColor_a;

            getstart_color_a = editor.drawArea1.Document.DocStartcolor;
            frmB.Startcolor = getstart_color_a;

            getend_color_a = editor.drawArea1.Document.DocEndcolor;
            frmB.Endcolor = getend_color_a;

            BackImage = editor.drawArea1.Document.DocPicture;
            frmB.Picture = BackImage;

            hst = editor.drawArea1.Document.DocHatchStle;
            frmB.HatchStle = hst;

            HatchPen = editor.drawArea1.Document.DocPencolor;
            frmB.Pencolor = HatchPen;

            HatchBack = editor.drawArea1.Document.DocBackcolor;
            frmB.Backcolor = HatchBack;

            Picturepath = editor.drawArea1.Document.DocPicturePath;
            frmB.PicturePath = Picturepath;

            // doc22 keeps a copy of the panel's settings from before the dialog but is not read
            // afterwards.
            Document doc22 = Exchange(editor.drawArea1.Document);

            if (frmB.ShowDialog(this) == DialogResult.Cancel)
                return;

            // Only a confirmed dialog marks the document dirty.
            currentDocument.SetDirtyFlag(true);

            currentDocument.DocSelectedindexed = frmB.Selectedindexed;
            currentDocument.DocAngle = frmB.Angle;
            currentDocument.DocFillcolor = frmB.Fillcolor;
            currentDocument.DocStartcolor = frmB.Startcolor;
            currentDocument.DocEndcolor = frmB.Endcolor;
            currentDocument.DocPicture = frmB.Picture;
            currentDocument.DocImageindex = frmB.imageindex;
            currentDocument.DocHatchStle = frmB.HatchStle;
            currentDocument.DocPencolor = frmB.Pencolor;
            currentDocument.DocBackcolor = frmB.Backcolor;
            // An empty picture path from the dialog keeps the old path.
            if (frmB.PicturePath != null && frmB.PicturePath != "")
                currentDocument.DocPicturePath = frmB.PicturePath;
            // For a clamped picture, DocImageindex 5, the picture and index are written again with
            // the same dialog values.
            if (currentDocument.DocSelectedindexed == 2)
            {
                if (currentDocument.DocImageindex == 5)
                {
                    currentDocument.DocPicture = frmB.Picture;
                    currentDocument.DocImageindex = frmB.imageindex;
                }

            }



            // The draw area has its own background properties, which are set here alongside the
            // document's. The dialog's imageindex goes to its Backgroundimagestyle.
            editor.drawArea1.Selectedindexed = frmB.Selectedindexed;
            editor.drawArea1.Angle = frmB.Angle;
            editor.drawArea1.Backgroundimagestyle = frmB.imageindex;

            editor.drawArea1.Fillcolor = frmB.Fillcolor;

            editor.drawArea1.Startcolor = frmB.Startcolor;
            editor.drawArea1.Endcolor = frmB.Endcolor;
            editor.drawArea1.Picture = frmB.Picture;
            editor.drawArea1.HatchStle = frmB.HatchStle;
            editor.drawArea1.Pencolor = frmB.Pencolor;
            editor.drawArea1.Backcolor = frmB.Backcolor;
            if (frmB.PicturePath != null && frmB.PicturePath != "")
                editor.drawArea1.PicturePath = frmB.PicturePath;
            editor.drawArea1.Document.DocSelectedindexed = frmB.Selectedindexed;
            editor.drawArea1.Document.DocFillcolor = frmB.Fillcolor;
            editor.drawArea1.Document.DocStartcolor = frmB.Startcolor;
            editor.drawArea1.Document.DocEndcolor = frmB.Endcolor;
            editor.drawArea1.Document.DocAngle = frmB.Angle;
            editor.drawArea1.Document.DocPicture = frmB.Picture;
            editor.drawArea1.Document.DocHatchStle = frmB.HatchStle;
            editor.drawArea1.Document.DocImageindex = frmB.imageindex;
            editor.drawArea1.Document.DocPencolor = frmB.Pencolor;
            editor.drawArea1.Document.DocBackcolor = frmB.Backcolor;
            if (frmB.PicturePath != null && frmB.PicturePath != "")
                editor.drawArea1.Document.DocPicturePath = frmB.PicturePath;
            editor.Refresh();
        }

        private void tOpen_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Menu route to the same background dialog as the toolbar button.
        /// </summary>
        private void selectBackgroundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.toolStripButton1_Click(toolStripButton1, e);
        }

        /// <summary>
        /// Toggles the current panel's grid and records the new state as an undoable command. The
        /// document is marked dirty even though only the view changes.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            currentDocument.SetDirtyFlag(true);
            if (editor.drawArea1.Document.Items.showgridd)
                editor.drawArea1.Document.Items.showgridd = false;
            else
                editor.drawArea1.Document.Items.showgridd = true;

            // The command is given the state after the toggle.
            editor.drawArea1.AddCommandToHistory(new CommandChangeGridstyle(editor.drawArea1.Document.Items.showgridd));

            currentDocument_SelectedObjectChange();

            editor.Refresh();
        }

        /// <summary>
        /// An empty box shows 100% again, but the editor keeps its zoom.
        /// </summary>
        private void tZoom_Leave(object sender, EventArgs e)
        {
            if (tZoom.Text == "")
            {
                tZoom.Text = "100%";
            }
            else
            {
                // On leaving the box, a value under 25% is shown as 25%, but the editor zoom is
                // not changed here; text that is not a number falls back to 100%.
                try
                {
                    float x = float.Parse((Convert.ToDouble(tZoom.Text.Replace("%", "")) / 100).ToString());
                    if (x < 0.25)
                    {
                        tZoom.Text = "25%";
                    }
                }
                catch
                {
                    tZoom.Text = "100%";
                    editor.Zoom = 1f;
                }
            }
        }
        /// <summary>
        /// Runs on every application idle, set up in the constructor, so undo and redo buttons
        /// follow the draw area's history without each command updating them.
        /// </summary>
        public void SetStateOfControls()
        {
            try
            {
                if (this.editor != null)
                {
                    // The menu items copy the toolbar buttons' state, so both follow CanUndo and
                    // CanRedo together.
                    this.tUndo.Enabled = this.editor.drawArea1.CanUndo;
                    this.mUndo.Enabled = this.tUndo.Enabled;
                    this.tRedo.Enabled = this.editor.drawArea1.CanRedo;
                    this.mRedo.Enabled = this.tRedo.Enabled;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Message");
            }
        }

        /// <summary>
        /// Locks the selected items of the current panel. The document is marked dirty, but no
        /// command is added to the history, so undo does not reverse a lock.
        /// </summary>
        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            currentDocument.SetDirtyFlag(true);
            currentDocument.LockSelected();
            editor.Refresh();
        }

        /// <summary>
        /// Unlock counterpart of the lock handler; it also adds nothing to the undo history.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            currentDocument.SetDirtyFlag(true);
            currentDocument.UnLockSelected();
            editor.Refresh();
        }

        /// <summary>
        /// Opens the document properties for the card even when items are selected, unlike
        /// ShowDocumentProperties. Reflect_On_AllDocuments already switches to the front panel, so
        /// the LeftandCatch below runs with FrontPanel on both sides and only re-syncs that slot.
        /// </summary>
        private void labelPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmDocumentPropertiesEditor f1 = new FrmDocumentPropertiesEditor();
            f1.Document = currentDocument;
            string str_password;
            str_password = currentDocument.Password;
            f1.Text = "Label Properties";
            if (f1.ShowDialog() != DialogResult.OK) return;

            this.Reflect_On_AllDocuments();
            if (str_password != currentDocument.Password)
                currentDocument.SetDirtyFlag(true);
            label_company_name.Text = currentDocument.Name;
            editor.Zoom = float.Parse((Convert.ToDouble(tZoom.Text.Replace("%", "")) / 100).ToString());
            LeftandCatch(currentPanel, PanelTypes.FrontPanel);
            editor.stretchtofit();
        }

        /// <summary>
        /// Exits only when CloseDocument_First returns true: after a successful save, after No, or
        /// when there is nothing to save.
        /// </summary>
        private void mExit_Click(object sender, EventArgs e)
        {
            if (this.CloseDocument_First())
            {
                System.Windows.Forms.Application.Exit();
            }
        }
        /// <summary>
        /// Shows the welcome form modally and starts a flow from its WhichOne value: 1 runs a new
        /// document, 2 runs open, and any other value does nothing.
        /// </summary>
        public void Show_Welcome_Window()
        {
            frm_welcomeform fwel = new frm_welcomeform();
            fwel.ShowDialog();
            if (fwel.WhichOne == 1)
            {
                NewDocument();
            }
            else if (fwel.WhichOne == 2)
            {
                OpenDocument();
            }
        }
        /// <summary>
        /// Reads the first line of the named file under DataSet and adds it, after the file name,
        /// to the shared static list. A missing or unreadable file returns 0. The return is always
        /// 0.
        /// </summary>
        private int Get_MaxSno(string datasourcename)
        {
            int val_max = 0;
            // For a data set named "names.txt", this is that name inside the DataSet folder under
            // the application folder.
            string filename = Application.StartupPath + @"\DataSet\" + datasourcename;

            FileStream fileStream;
            try
            {
                fileStream = File.OpenRead(filename);
            }
            catch
            {
                return 0;
            }

            StreamReader streamReader = new StreamReader(fileStream);
            // Each entry is a two-item list: the data set name, then the file's first line when it
            // has one.
            ArrayList List1 = new ArrayList();
            List1.Add(datasourcename);
            // The loop reads at most one line because of the break. An empty file adds only the
            // name.
            while (streamReader.Peek() > 0)
            {
                if (streamReader.EndOfStream)
                {
                    // This early return leaves the reader and stream open.
                    return 0;
                }
                string demostring = streamReader.ReadLine();
                List1.Add(demostring);
                break;
            }

            // Nothing in this control clears DataSetValues, so each export adds one entry per
            // linked item.
            PBarcode.cls_static.cls_static.DataSetValues.Add(List1);
            streamReader.Close();
            fileStream.Close();
            return val_max;
        }
        /// <summary>
        /// Visits every barcode and text item on the current panel that names a data set, and
        /// records that data set's first line. Only the current panel is visited, not all panels.
        /// </summary>
        private void Get_MaxSnoFrom_Datasource()
        {
            int val_max = 0;
            foreach (DrawObject O in currentDocument.Items)
            {
                // Matching on the type name string means subclasses of these item types are not
                // matched.
                if (O.ToString() == "PBarcode.Objects.DrawBarCode")
                {
                    PBarcode.Objects.DrawBarCode barcode = (PBarcode.Objects.DrawBarCode)O;
                    // Barcodes name their data set through Datasheet, and text items through
                    // SelectedDataset. Two items that name the same data set read it twice and add
                    // two entries.
                    if (barcode.Datasheet != null && barcode.Datasheet != "")
                    {
                        val_max = Get_MaxSno(barcode.Datasheet);
                    }
                }
                if (O.ToString() == "PBarcode.Objects.DrawText")
                {
                    PBarcode.Objects.DrawText barcode = (PBarcode.Objects.DrawText)O;
                    if (barcode.SelectedDataset != null && barcode.SelectedDataset != "")
                    {
                        val_max = Get_MaxSno(barcode.SelectedDataset);
                    }
                }
            }

        }

        /// <summary>
        /// Toolbar route to the same dialog as the Create Data Set Series menu item.
        /// </summary>
        private void toolStripadddataset_Click(object sender, EventArgs e)
        {
            frm_dataset dset = new frm_dataset();
            dset.ShowDialog(this);
        }

        /// <summary>
        /// Toolbar twin of manageDatasetToolStripMenuItem_Click, with the same panel order.
        /// </summary>
        private void toolStripshowdataset_Click(object sender, EventArgs e)
        {
            frm_select_dataset dset = new frm_select_dataset();
            List<Document> Lst = new List<Document>();
            switch (FrontDocument.NumbersOfFloting)
            {
                case FlotingNumbers.Four:
                    if (FrontDocument.DocumentPrintMode == FillPrintMode.Horizontal)
                    {
                        Lst.Add(InsideRightDocument);
                        Lst.Add(BackDocument);
                        Lst.Add(InsideLeftDocument);
                        Lst.Add(FrontDocument);

                    }
                    else
                    {
                        Lst.Add(InsideRightDocument);
                        Lst.Add(InsideLeftDocument);
                        Lst.Add(BackDocument);
                        Lst.Add(FrontDocument);
                    }
                    break;
                case FlotingNumbers.Two:
                    if (FrontDocument.DocumentPrintMode == FillPrintMode.Horizontal)
                    {
                        Lst.Add(BackDocument);
                        Lst.Add(FrontDocument);
                    }
                    else
                    {
                        Lst.Add(BackDocument);
                        Lst.Add(FrontDocument);
                    }
                    break;
                case FlotingNumbers.One:
                    Lst.Add(FrontDocument);
                    break;
            }
            dset.ListofDoc = Lst;
            dset.Document = currentDocument;
            dset.ShowDialog(this); 
        }

        /// <summary>
        /// Shared pattern for the align buttons. The item state is taken before the shift and again
        /// after it, and both are recorded as one undoable command. Paste is turned off because the
        /// cut state is cleared.
        /// </summary>
        private void toolStripButton2_Click_2(object sender, EventArgs e)
        {
            currentDocument.SetBlankCutstate();
            currentDocument.SetDirtyFlag(true);
            mPaste.Enabled = false; tPaste.Enabled = false;
            CommandChangeState changestate = new CommandChangeState(currentDocument.Items);
            currentDocument.ShiftLeftSelected();
            // NewState must run after the shift, or undo and redo would hold the same state.
            changestate.NewState(currentDocument.Items);
            editor.drawArea1.AddCommandToHistory(changestate);
            this.currentDocument_SelectedObjectChange();
            editor.Refresh();
        }

        /// <summary>
        /// Right align, following the pattern of the left align handler but calling
        /// ShiftRightSelected.
        /// </summary>
        private void toolStripButton3_Click_1(object sender, EventArgs e)
        {
            currentDocument.SetBlankCutstate();
            currentDocument.SetDirtyFlag(true);
            mPaste.Enabled = false; tPaste.Enabled = false;
            CommandChangeState changestate = new CommandChangeState(currentDocument.Items);
            currentDocument.ShiftRightSelected();
            changestate.NewState(currentDocument.Items);
            editor.drawArea1.AddCommandToHistory(changestate);
            this.currentDocument_SelectedObjectChange();
            editor.Refresh();
        }

        /// <summary>
        /// Top align, following the same pattern but calling ShiftTopSelected.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            currentDocument.SetBlankCutstate();
            currentDocument.SetDirtyFlag(true);
            mPaste.Enabled = false; tPaste.Enabled = false;
            CommandChangeState changestate = new CommandChangeState(currentDocument.Items);
            currentDocument.ShiftTopSelected();
            changestate.NewState(currentDocument.Items);
            editor.drawArea1.AddCommandToHistory(changestate);
            this.currentDocument_SelectedObjectChange();
            editor.Refresh();
        }

        /// <summary>
        /// Bottom align, following the same pattern but calling ShiftBottomSelected.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            currentDocument.SetBlankCutstate();
            currentDocument.SetDirtyFlag(true);
            mPaste.Enabled = false; tPaste.Enabled = false;
            CommandChangeState changestate = new CommandChangeState(currentDocument.Items);
            currentDocument.ShiftBottomSelected();
            changestate.NewState(currentDocument.Items);
            editor.drawArea1.AddCommandToHistory(changestate);
            this.currentDocument_SelectedObjectChange();
            editor.Refresh();
        }

        private void tSendToBack_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Vertical centring, following the same pattern but calling ShiftVerticalCentered.
        /// </summary>
        private void tvcenter_Click(object sender, EventArgs e)
        {
            currentDocument.SetBlankCutstate();
            currentDocument.SetDirtyFlag(true);
            mPaste.Enabled = false; tPaste.Enabled = false;
            CommandChangeState changestate = new CommandChangeState(currentDocument.Items);
            currentDocument.ShiftVerticalCentered();
            changestate.NewState(currentDocument.Items);
            editor.drawArea1.AddCommandToHistory(changestate);
            this.currentDocument_SelectedObjectChange();
            editor.Refresh();
        }

        /// <summary>
        /// Horizontal centring, following the same pattern but calling ShiftHorizonCentered.
        /// </summary>
        private void thcenter_Click(object sender, EventArgs e)
        {
            currentDocument.SetBlankCutstate();
            currentDocument.SetDirtyFlag(true);
            mPaste.Enabled = false; tPaste.Enabled = false;

            CommandChangeState changestate = new CommandChangeState(currentDocument.Items);
            currentDocument.ShiftHorizonCentered();
            changestate.NewState(currentDocument.Items);
            editor.drawArea1.AddCommandToHistory(changestate);
            this.currentDocument_SelectedObjectChange();
            editor.Refresh();
        }

        /// <summary>
        /// The align menu items reuse the toolbar handlers, and none of those handlers reads its
        /// sender.
        /// </summary>
        private void leftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.toolStripButton2_Click_2(this.tsleft, e);
        }

        private void horizontalCenterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.thcenter_Click(sender, e);
        }

        private void rightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.toolStripButton3_Click_1(sender, e);
        }

        private void topToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.toolStripButton4_Click(sender, e);
        }

        private void verticallyCenterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.tvcenter_Click(sender, e);
        }

        private void buttomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.toolStripButton5_Click(sender, e);
        }

        /// <summary>
        /// Tool box background button, which opens the same dialog as the toolbar and menu routes.
        /// </summary>
        private void toolStripButton2_Click_4(object sender, EventArgs e)
        {
            this.toolStripButton1_Click(sender, e);
        }

        /// <summary>
        /// stretchtofit is called three times in a row before one refresh.
        /// </summary>
        private void stretchtofit_Click(object sender, EventArgs e)
        {
            editor.stretchtofit(); editor.stretchtofit(); editor.stretchtofit();
            editor.Refresh();
        }

        /// <summary>
        /// Switches the editor to its actual-size view and redraws. The zoom box is updated only if
        /// the editor raises ZoomChanged.
        /// </summary>
        private void tls_actualsize_Click(object sender, EventArgs e)
        {
            editor.Actual_Size();
            editor.Refresh();
        }
        #region tool_clickevent
        /// <summary>
        /// Clears the highlight from all four panel buttons, and LeftandCatch then colours the
        /// chosen one.
        /// </summary>
        private void ToolColor()
        {
            tool_fontpanel.BackColor = System.Drawing.Color.Transparent;
            tool_endpanel.BackColor = System.Drawing.Color.Transparent;
            tool_insideleft.BackColor = System.Drawing.Color.Transparent;
            tool_insideright.BackColor = System.Drawing.Color.Transparent;
        }
        /// <summary>
        /// Panel buttons map as follows: Front to FrontPanel, Inside Left to Inside1, Back to
        /// BackPanel and Inside Right to Inside2, matching the slots in LeftandCatch.
        /// </summary>
        private void toolStripButton5_Click_1(object sender, EventArgs e)
        {
            LeftandCatch(currentPanel, PanelTypes.FrontPanel);
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            LeftandCatch(currentPanel, PanelTypes.Inside1);
        }

        private void toolStripButton4_Click_2(object sender, EventArgs e)
        {
            LeftandCatch(currentPanel, PanelTypes.BackPanel);
        }

        private void toolStripButton3_Click_3(object sender, EventArgs e)
        {
            LeftandCatch(currentPanel, PanelTypes.Inside2);
        }
        /// <summary>
        /// Hands the editor from one panel to another. The first switch stores the editor's
        /// document back into the slot of the panel being left. The second switch makes the target
        /// panel current and highlights its button. Pass the same panel twice to re-sync the slot
        /// with the editor without switching.
        /// </summary>
        private void LeftandCatch(PanelTypes pleft, PanelTypes pcatch)
        {
            // This write-back must run before currentDocument is reassigned. Otherwise edits made
            // through editor.drawArea1.Document would stay only in the editor and be lost on the
            // switch.
            switch (pleft)
            {
                case PanelTypes.FrontPanel:
                    FrontDocument = editor.drawArea1.Document;
                    break;
                case PanelTypes.BackPanel:
                    BackDocument = editor.drawArea1.Document;
                    break;
                case PanelTypes.Inside1:
                    InsideLeftDocument = editor.drawArea1.Document;
                    break;
                case PanelTypes.Inside2:
                    InsideRightDocument = editor.drawArea1.Document;
                    break;
            }
            // A panel type with no case here leaves currentDocument unchanged, but currentPanel is
            // still set to pcatch below.
            switch (pcatch)
            {
                case PanelTypes.FrontPanel:
                    currentDocument = FrontDocument;
                    ToolColor();
                    // The chosen panel's button gets the highlight colour after ToolColor has
                    // reset the others.
                    tool_fontpanel.BackColor = System.Drawing.Color.FromArgb(51, 153, 255);
                    break;
                case PanelTypes.BackPanel:
                    currentDocument = BackDocument;
                    ToolColor();
                    tool_endpanel.BackColor = System.Drawing.Color.FromArgb(51, 153, 255);
                    break;
                case PanelTypes.Inside1:
                    currentDocument = InsideLeftDocument;
                    ToolColor();
                    tool_insideleft.BackColor = System.Drawing.Color.FromArgb(51, 153, 255);
                    break;
                case PanelTypes.Inside2:
                    currentDocument = InsideRightDocument;
                    ToolColor();
                    tool_insideright.BackColor = System.Drawing.Color.FromArgb(51, 153, 255);
                    break;
            }
            currentPanel = pcatch;
            // The editor's draw area now points at the chosen panel's document. Every handler that
            // goes through editor.drawArea1.Document acts on this panel from here on.
            editor.drawArea1.Document = currentDocument;
            currentDocument_SelectedObjectChange();
            // Paste availability follows the clipboard of the panel just selected, not the one
            // that was left.
            if (currentDocument.clipBoard != null)
            {
                tPaste.Enabled = true;
                mPaste.Enabled = true;
            }
            else
            {
                tPaste.Enabled = false;
                mPaste.Enabled = false;
            }
            // Each panel keeps its own UndoManager. Swapping it in here keeps undo and redo
            // history per panel, so undoing on the back panel never replays front-panel commands.
            editor.drawArea1.UndoManager = currentDocument.UndoManager;
            editor.Refresh();
        }
        #endregion

        private void tUndo_Click(object sender, EventArgs e)
        {

        }

        private void tool_fontpanel_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void tool_fontpanel_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens a web address through the shell and ignores any failure. The Purchase Online menu
        /// item does the same.
        /// </summary>
        private void toolStripButton3_Click_2(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("www.purchase-portal.example");
            }
            catch
            {
            }
        }

        private void purchaseOnlineToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                System.Diagnostics.Process.Start("www.purchase-portal.example");
            }
            catch
            {
            }
        }

    }
}
