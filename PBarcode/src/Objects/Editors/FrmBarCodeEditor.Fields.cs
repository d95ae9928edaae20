/*
 * Declares every control of the barcode editor form as a field of the partial class, so the event
 * handlers in the other parts can read a control's setting and copy it into the preview barcode
 * objects. The fields are grouped by control type rather than by symbology, so each list mixes the
 * linear, DataMatrix, Aztec, PDF417, QR, MICR, DataBar and MaxiCode editors. Nothing is assigned
 * here: every field stays null until the form's initialization creates its control, so no handler
 * may run before that.
 */
using System.Windows.Forms;

namespace PBarcode.Objects.Editors
{
    // The designer's control fields (created in InitializeComponent, FrmBarCodeEditor.LinearLayout.cs).
    public partial class FrmBarCodeEditor
    {
        /// <summary>
        /// Most buttons are known only by number. In the shown handlers Button8 and button2 pick
        /// the linear footer and text fonts, and Button5, Button9, button3 and button1 pick its
        /// footer, fore, text and back colours. Button7 and Button4 open the Limit1 dialog instead
        /// of a picker.
        /// </summary>
        private Button btCancel, btOk, button97, button79, button82, button83, button2, Button8, Button7, button3, button1,
            Button9, Button5, Button4, button102, button94, button95, button78, button45, button38, button10,
            button11, button13, button14, button15, button16, button103, button90, button91, button75, button56,
            button36, button35, Button74, button6, button12, button17, button18, button19, button20, button100,
            button86, button87, button39, button72, button68, button66, button65, button64, button73, button71,
            button70, button69, button21, button22, button23, button24, button25, button26, button99, button84,
            button85, button33, button50, button49, button46, button27, button28, button29, button30, button31,
            button32, button98, button80, button81, button77, button67, button51, button96, button88, button89,
            button40, button37, button63, button62, button61, button60, button59, button58, button57, button34,
            button41, button42, button43, button44, button101, button92, button93, button76, button55, button54,
            button53, button52, button47, button48;
        private TabControl Tab_linear, tab_datamatrix, tab_aztec, tab_pdf, tab_qr, tab_micr, tab_databar, tab_maxicode;
        /// <summary>
        /// The numbering has gaps (no tabPage26 to tabPage29, tabPage34, tabPage38 or tabPage39),
        /// so a page's number says nothing about its position on a tab control.
        /// </summary>
        private TabPage TabPage1, TabPage2, TabPage3, TabPage4, TabPage5, tabPage6, tabPage7, tabPage8, tabPage9, tabPage10,
            tabPage11, tabPage12, tabPage13, tabPage14, tabPage15, tabPage16, tabPage17, tabPage18, tabPage19,
            tabPage20, tabPage21, tabPage22, tabPage23, tabPage24, tabPage25, tabPage30, tabPage31, tabPage32,
            tabPage33, tabPage35, tabPage36, tabPage37, tabPage40;
        private Label label132, label129, label23, label24, Label14, label8, label9, lbl_linear_datasheet, label133, label12,
            label11, label3, label2, Label19, Label18, label10, Label43, Label44, Label42, label13, label15,
            label20, label21, label4, label1, label151, label150, label5, label6, label7, label16, label17,
            lbl_datamatrix_datasheet, label128, label25, label22, label28, label29, label30, label31, label32,
            label34, label35, label37, label153, label152, label26, label27, label33, label38, label39,
            lbl_aztec_datasheet, label143, Label156, label40, label41, label45, label46, label47, label48, label49,
            label50, label51, label53, label147, label146, label54, label55, label56, label57, label58,
            lbl_pdf_datasheet, label137, label100, label99, label98, label97, label84, label60, label59, label61,
            label62, label63, label64, label65, label66, label67, label69, label144, label142, label70, label71,
            label72, label73, label74, lbl_qr_datasheet, label141, label96, label76, label75, label77, label78,
            label79, label80, label81, label82, label83, label85, label140, label138, lbl_micr_datasheet, label139,
            label95, label94, label92, label93, label90, label91, label136, label134, label102, label103, label104,
            label105, label106, lbl_databar_datasheet, label135, label108, label109, label110, label111, label107,
            label130, label88, label123, label87, label52, label89, label131, label86, label112, label113,
            label114, label115, label116, label117, label149, label148, label118, label119, label120, label121,
            label122, lbl_maxicode_datasheet, label145, label101, label68, label36, label124, label125, label126,
            label127;
        /// <summary>
        /// Handlers read these in two ways. Alignment, rotation and family combos are read by
        /// SelectedIndex, where 0 to 2 mean Near, Center and Far and 0 to 3 the four rotations, so
        /// reordering their items changes behaviour. pdf_pdf_mode, databar_pdf_mode,
        /// databar_pdf_ec_lavel, cmb_exp_sta_seg and char_group are read by Text, so editing their
        /// captions does; the databar_pdf_ec_lavel and cmb_exp_sta_seg items must be whole numbers
        /// because their text goes through Convert.ToInt32.
        /// </summary>
        private ComboBox comboBoxAlign, Cmb_AlignValue, ComboBox1, cmb_linear_datasheet, cmb_linear_datasource, char_group,
            comboBox18, comboBox19, comboBox4, comboBox3, datametrix_align_header, datametrix_align_footer,
            datametrix_orientation, comboBox14, comboBox15, cmb_datamatrix_datasheet, cmb_datamatrix_datasource,
            datamatrix_prefformat, datametrix_encodingmodes, aztec_header, aztec_footer, aztec_orientation,
            comboBox12, comboBox13, cmb_aztec_datasheet, cmb_aztec_datashource, pdf_align_header, pdf_align_footer,
            pdf_orientation, comboBox8, comboBox9, cmb_pdfdatasheet, cmb_pdf_datasource, pdf_pdf_mode,
            qr_align_header, qr_align_footer, qr_orientation, comboBox6, comboBox7, cmb_qrcode_datasheet,
            cmb_qrcode_datasource, qr_ec_lavel, qr_version, qr_Encoding_modes, comboBox16, comboBox17,
            cmb_micr_datasheet, cmb_micr_datasource, micr_print_intensity, micr_orientation,
            databar_header_alignment, databar_footer_alignment, databar_orientation, comboBox10, comboBox11,
            cmb_databar_datasheet, cmb_databar_datasource, databar_pdf_ec_lavel, databar_pdf_mode, cmb_exp_sta_seg,
            databar_chargrouping, maxicode_align_header, maxicode_align_footer, maxicode_orientaion, comboBox2,
            comboBox5, cmb_maxicode_datasheet, cmb_maxicode_datasource, maxicode_encoding_modes;
        /// <summary>
        /// CheckBox1 and CheckBox2 switch the linear check character and whether it appears in the
        /// text. The *_hide_footer boxes blank the footer caption while ticked without clearing the
        /// footer text box, and chk_transparent_linier and chk_databar_transparent swap the
        /// preview's BackColor for Color.Transparent.
        /// </summary>
        private CheckBox checkBox6, CheckBox2, CheckBox1, checkBox5, checkBox4, checkBox3, chk_transparent_linier,
            datametrix_hide_footer, datametrix_header_hide, chk_datamatrix, aztec_reader_initialization,
            aztec_hide_barcode_footer, aztec_hide_barcodeheader, chk_aztec, pdf_truncated,
            pdf_micro_pdf_last_segment, pdf_enable_micro, pdf_hide_footer, pdf_hide_header, chk_pdf417,
            qr_hide_footer, qr_hide_header, chk_qrcode, databar_show_value_in_top, databar_hide_barcode_value,
            databar_hide_barcode_footer, databar_hide_barcode_header, databar_truncatepdf, chk_databar_transparent,
            maxicode_hide_footer, maxicode_hide_header, chk_maxicode, checkBox7, chk_lock;
        /// <summary>
        /// Despite their names, TextBox4 to TextBox7 are spin boxes for the linear X dimension, bar
        /// height, left margin and top margin. Values reach the linear and PDF417 previews as
        /// Value.ToString() strings and the DataBar preview as floats. Counts such as rows, columns
        /// or error-correction level arrive as int casts, which drop any fraction: 2.7 becomes 2.
        /// </summary>
        private NumericUpDown bartowidth, berarer_hor, barar_verti, footer_mar, header_mar, Text_Margin, TextBox6, TextBox7,
            TextBox4, TextBox5, datametrix_footer_margin, datametrix_header_margin, datametrix_left_right_margin,
            datametrix_top_buttom_margin, datametrix_xdimention, aztec_ec_level, aztec_number_of_symbols,
            aztec_margin_footer, aztec_margin_header, aztec_margin_leftright, aztec_marginupdown, aztec_xdimention,
            pdf_micro_pdf_segment_index, pdf_micro_pdf_id, pdf_ec_level, pdf_rows, pdf_columns, pdf_xtoyratio,
            pdf_footer_margin, pdf_header_margin, pdf_left_right_margin, pdf_top_buttom_margin, pdf_xdimention,
            qr_footer_margin, qr_header_margin, qr_left_right_margin, qr_topbuttom_margin, qr_xdimention,
            databar_xtoyratio, databar_pdf_columns, databar_pdf_rows, databar_supp_sepration, databar_text_margin,
            databar_footer_margin, databar_header_margin, databar_left_margin, databar_top_margin, databar_width,
            databar_Height;
        /// <summary>
        /// TextBox9 holds the linear footer text and TextBox8 the linear header text; the other
        /// text boxes follow their symbology prefix.
        /// </summary>
        private TextBox tbText, TextBox9, TextBox8, datametrix_value, datametrix_footer, datametrix_header,
            aztec_messageappend, aztec_barcodevalue, aztec_barcodefooter, aztec_barcodeheader, pdf_value,
            pdf_footer, pdf_header, qrcode_value, qr_footer, qr_header, micr_barcode_value, databar_composite_data,
            databar_value, databar_barcode_footer, databar_barcode_header, maxicode_zip_code,
            maxicode_service_class, maxicode_country_code, maxicode_value, maxicode_footer, maxicode_header;
        /// <summary>
        /// Group_DataMatrix, Group_Aztec, group_pdf417, Groupbox_QRCODE, groupBox_micr,
        /// Groupbox_Databar and Group_Maxicode are the per-family panels that the comboBox4 handler
        /// shows one at a time after Hide_All.
        /// </summary>
        private GroupBox groupBox5, groupBox3, groupBox1, Group_DataMatrix, groupBox11, Group_Aztec, groupBox9, group_pdf417,
            groupBox7, groupBox2, Groupbox_QRCODE, groupBox6, groupBox_micr, groupBox4, Groupbox_Databar,
            groupBox8, Group_Maxicode, groupBox10;
        private FontDialog fontDialog1;
        /// <summary>
        /// RadioButton5 must be checked for comboBox4 selections to take effect. Checking
        /// RadioButton4 disables comboBox4, enables comboBox3 and redraws from comboBox3's current
        /// selection.
        /// </summary>
        private RadioButton RadioButton5, RadioButton4;
        private Panel panel1, panel2, Panel3;
        /// <summary>
        /// Draws the MICR preview itself. Every preview path shows either this control or
        /// PictureBox2 and hides the other, so only one is visible after a redraw.
        /// </summary>
        private IDAutomation.Windows.Forms.MICRControl.MICRControl micrControl1;
        /// <summary>
        /// Holds the image of every preview except MICR; Show_Preview assigns it and then calls
        /// Center_Image.
        /// </summary>
        private PictureBox PictureBox2;
        /// <summary>
        /// MMUpDown is used like a NumericUpDown: nX and nY have Leave handlers that read its Text
        /// and Value.
        /// </summary>
        private MMUpDown datametrix_top, datametrix_left, pdf_top, pdf_left, nY, nX, Aztec_top, Aztec_left,
            micr_character_spacing, micr_top, micr_left, qr_top, qr_left, maxicode_top, maxicode_left, databar_top,
            databar_left;
    }
}
