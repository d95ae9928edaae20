#pragma warning disable CS0108
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PBarcode.Objects.Editors
{
    public partial class FrmBarCodeEditor : Form, IDrawObjectEditor
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btCancel = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.Tab_linear = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.label132 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.comboBoxAlign = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.Cmb_AlignValue = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.Label14 = new System.Windows.Forms.Label();
            this.ComboBox1 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.button97 = new System.Windows.Forms.Button();
            this.button79 = new System.Windows.Forms.Button();
            this.cmb_linear_datasheet = new System.Windows.Forms.ComboBox();
            this.lbl_linear_datasheet = new System.Windows.Forms.Label();
            this.cmb_linear_datasource = new System.Windows.Forms.ComboBox();
            this.label133 = new System.Windows.Forms.Label();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.CheckBox2 = new System.Windows.Forms.CheckBox();
            this.char_group = new System.Windows.Forms.ComboBox();
            this.bartowidth = new System.Windows.Forms.NumericUpDown();
            this.CheckBox1 = new System.Windows.Forms.CheckBox();
            this.berarer_hor = new System.Windows.Forms.NumericUpDown();
            this.barar_verti = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.tbText = new System.Windows.Forms.TextBox();
            this.Label19 = new System.Windows.Forms.Label();
            this.TextBox9 = new System.Windows.Forms.TextBox();
            this.Label18 = new System.Windows.Forms.Label();
            this.TextBox8 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.comboBox18 = new System.Windows.Forms.ComboBox();
            this.comboBox19 = new System.Windows.Forms.ComboBox();
            this.button82 = new System.Windows.Forms.Button();
            this.button83 = new System.Windows.Forms.Button();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.footer_mar = new System.Windows.Forms.NumericUpDown();
            this.Label43 = new System.Windows.Forms.Label();
            this.header_mar = new System.Windows.Forms.NumericUpDown();
            this.Label44 = new System.Windows.Forms.Label();
            this.Text_Margin = new System.Windows.Forms.NumericUpDown();
            this.Label42 = new System.Windows.Forms.Label();
            this.TextBox6 = new System.Windows.Forms.NumericUpDown();
            this.TextBox7 = new System.Windows.Forms.NumericUpDown();
            this.TextBox4 = new System.Windows.Forms.NumericUpDown();
            this.TextBox5 = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.TabPage4 = new System.Windows.Forms.TabPage();
            this.button2 = new System.Windows.Forms.Button();
            this.Button8 = new System.Windows.Forms.Button();
            this.Button7 = new System.Windows.Forms.Button();
            this.TabPage5 = new System.Windows.Forms.TabPage();
            this.chk_transparent_linier = new System.Windows.Forms.CheckBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.Button9 = new System.Windows.Forms.Button();
            this.Button5 = new System.Windows.Forms.Button();
            this.Button4 = new System.Windows.Forms.Button();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.RadioButton5 = new System.Windows.Forms.RadioButton();
            this.RadioButton4 = new System.Windows.Forms.RadioButton();
            this.Group_DataMatrix = new System.Windows.Forms.GroupBox();
            this.tab_datamatrix = new System.Windows.Forms.TabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.label151 = new System.Windows.Forms.Label();
            this.label150 = new System.Windows.Forms.Label();
            this.datametrix_align_header = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.datametrix_align_footer = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.datametrix_orientation = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.button102 = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.comboBox14 = new System.Windows.Forms.ComboBox();
            this.comboBox15 = new System.Windows.Forms.ComboBox();
            this.button94 = new System.Windows.Forms.Button();
            this.button95 = new System.Windows.Forms.Button();
            this.button78 = new System.Windows.Forms.Button();
            this.cmb_datamatrix_datasheet = new System.Windows.Forms.ComboBox();
            this.lbl_datamatrix_datasheet = new System.Windows.Forms.Label();
            this.cmb_datamatrix_datasource = new System.Windows.Forms.ComboBox();
            this.label128 = new System.Windows.Forms.Label();
            this.button45 = new System.Windows.Forms.Button();
            this.button38 = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.datamatrix_prefformat = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.datametrix_encodingmodes = new System.Windows.Forms.ComboBox();
            this.datametrix_hide_footer = new System.Windows.Forms.CheckBox();
            this.datametrix_header_hide = new System.Windows.Forms.CheckBox();
            this.datametrix_value = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.datametrix_footer = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.datametrix_header = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.datametrix_footer_margin = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.datametrix_header_margin = new System.Windows.Forms.NumericUpDown();
            this.label32 = new System.Windows.Forms.Label();
            this.datametrix_left_right_margin = new System.Windows.Forms.NumericUpDown();
            this.datametrix_top_buttom_margin = new System.Windows.Forms.NumericUpDown();
            this.datametrix_xdimention = new System.Windows.Forms.NumericUpDown();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.chk_datamatrix = new System.Windows.Forms.CheckBox();
            this.button13 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.Group_Aztec = new System.Windows.Forms.GroupBox();
            this.tab_aztec = new System.Windows.Forms.TabControl();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.label153 = new System.Windows.Forms.Label();
            this.label152 = new System.Windows.Forms.Label();
            this.aztec_header = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.aztec_footer = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.aztec_orientation = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.button103 = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.comboBox13 = new System.Windows.Forms.ComboBox();
            this.button90 = new System.Windows.Forms.Button();
            this.button91 = new System.Windows.Forms.Button();
            this.button75 = new System.Windows.Forms.Button();
            this.cmb_aztec_datasheet = new System.Windows.Forms.ComboBox();
            this.lbl_aztec_datasheet = new System.Windows.Forms.Label();
            this.cmb_aztec_datashource = new System.Windows.Forms.ComboBox();
            this.label143 = new System.Windows.Forms.Label();
            this.button56 = new System.Windows.Forms.Button();
            this.button36 = new System.Windows.Forms.Button();
            this.button35 = new System.Windows.Forms.Button();
            this.Button74 = new System.Windows.Forms.Button();
            this.Label156 = new System.Windows.Forms.Label();
            this.aztec_ec_level = new System.Windows.Forms.NumericUpDown();
            this.aztec_reader_initialization = new System.Windows.Forms.CheckBox();
            this.aztec_number_of_symbols = new System.Windows.Forms.NumericUpDown();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.aztec_messageappend = new System.Windows.Forms.TextBox();
            this.aztec_hide_barcode_footer = new System.Windows.Forms.CheckBox();
            this.aztec_hide_barcodeheader = new System.Windows.Forms.CheckBox();
            this.aztec_barcodevalue = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.aztec_barcodefooter = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.aztec_barcodeheader = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.aztec_margin_footer = new System.Windows.Forms.NumericUpDown();
            this.label48 = new System.Windows.Forms.Label();
            this.aztec_margin_header = new System.Windows.Forms.NumericUpDown();
            this.label49 = new System.Windows.Forms.Label();
            this.aztec_margin_leftright = new System.Windows.Forms.NumericUpDown();
            this.aztec_marginupdown = new System.Windows.Forms.NumericUpDown();
            this.aztec_xdimention = new System.Windows.Forms.NumericUpDown();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.button6 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.chk_aztec = new System.Windows.Forms.CheckBox();
            this.button17 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.group_pdf417 = new System.Windows.Forms.GroupBox();
            this.tab_pdf = new System.Windows.Forms.TabControl();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.label147 = new System.Windows.Forms.Label();
            this.label146 = new System.Windows.Forms.Label();
            this.pdf_align_header = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.pdf_align_footer = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.pdf_orientation = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.tabPage17 = new System.Windows.Forms.TabPage();
            this.button100 = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.button86 = new System.Windows.Forms.Button();
            this.button87 = new System.Windows.Forms.Button();
            this.button39 = new System.Windows.Forms.Button();
            this.cmb_pdfdatasheet = new System.Windows.Forms.ComboBox();
            this.lbl_pdf_datasheet = new System.Windows.Forms.Label();
            this.cmb_pdf_datasource = new System.Windows.Forms.ComboBox();
            this.label137 = new System.Windows.Forms.Label();
            this.button72 = new System.Windows.Forms.Button();
            this.button68 = new System.Windows.Forms.Button();
            this.button66 = new System.Windows.Forms.Button();
            this.button65 = new System.Windows.Forms.Button();
            this.button64 = new System.Windows.Forms.Button();
            this.pdf_truncated = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button73 = new System.Windows.Forms.Button();
            this.button71 = new System.Windows.Forms.Button();
            this.button70 = new System.Windows.Forms.Button();
            this.button69 = new System.Windows.Forms.Button();
            this.pdf_micro_pdf_segment_index = new System.Windows.Forms.NumericUpDown();
            this.pdf_micro_pdf_id = new System.Windows.Forms.NumericUpDown();
            this.pdf_micro_pdf_last_segment = new System.Windows.Forms.CheckBox();
            this.label100 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.pdf_enable_micro = new System.Windows.Forms.CheckBox();
            this.label98 = new System.Windows.Forms.Label();
            this.pdf_pdf_mode = new System.Windows.Forms.ComboBox();
            this.pdf_ec_level = new System.Windows.Forms.NumericUpDown();
            this.label97 = new System.Windows.Forms.Label();
            this.pdf_rows = new System.Windows.Forms.NumericUpDown();
            this.label84 = new System.Windows.Forms.Label();
            this.pdf_columns = new System.Windows.Forms.NumericUpDown();
            this.label60 = new System.Windows.Forms.Label();
            this.pdf_xtoyratio = new System.Windows.Forms.NumericUpDown();
            this.label59 = new System.Windows.Forms.Label();
            this.pdf_hide_footer = new System.Windows.Forms.CheckBox();
            this.pdf_hide_header = new System.Windows.Forms.CheckBox();
            this.pdf_value = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.pdf_footer = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.pdf_header = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.tabPage18 = new System.Windows.Forms.TabPage();
            this.pdf_footer_margin = new System.Windows.Forms.NumericUpDown();
            this.label64 = new System.Windows.Forms.Label();
            this.pdf_header_margin = new System.Windows.Forms.NumericUpDown();
            this.label65 = new System.Windows.Forms.Label();
            this.pdf_left_right_margin = new System.Windows.Forms.NumericUpDown();
            this.pdf_top_buttom_margin = new System.Windows.Forms.NumericUpDown();
            this.pdf_xdimention = new System.Windows.Forms.NumericUpDown();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.tabPage19 = new System.Windows.Forms.TabPage();
            this.button21 = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.tabPage20 = new System.Windows.Forms.TabPage();
            this.chk_pdf417 = new System.Windows.Forms.CheckBox();
            this.button23 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.Groupbox_QRCODE = new System.Windows.Forms.GroupBox();
            this.tab_qr = new System.Windows.Forms.TabControl();
            this.tabPage21 = new System.Windows.Forms.TabPage();
            this.label144 = new System.Windows.Forms.Label();
            this.label142 = new System.Windows.Forms.Label();
            this.qr_align_header = new System.Windows.Forms.ComboBox();
            this.label70 = new System.Windows.Forms.Label();
            this.qr_align_footer = new System.Windows.Forms.ComboBox();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.qr_orientation = new System.Windows.Forms.ComboBox();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.tabPage22 = new System.Windows.Forms.TabPage();
            this.button99 = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.button84 = new System.Windows.Forms.Button();
            this.button85 = new System.Windows.Forms.Button();
            this.button33 = new System.Windows.Forms.Button();
            this.cmb_qrcode_datasheet = new System.Windows.Forms.ComboBox();
            this.lbl_qr_datasheet = new System.Windows.Forms.Label();
            this.cmb_qrcode_datasource = new System.Windows.Forms.ComboBox();
            this.label141 = new System.Windows.Forms.Label();
            this.button50 = new System.Windows.Forms.Button();
            this.button49 = new System.Windows.Forms.Button();
            this.button46 = new System.Windows.Forms.Button();
            this.label96 = new System.Windows.Forms.Label();
            this.qr_ec_lavel = new System.Windows.Forms.ComboBox();
            this.label76 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.qr_version = new System.Windows.Forms.ComboBox();
            this.qr_Encoding_modes = new System.Windows.Forms.ComboBox();
            this.qr_hide_footer = new System.Windows.Forms.CheckBox();
            this.qr_hide_header = new System.Windows.Forms.CheckBox();
            this.qrcode_value = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.qr_footer = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.qr_header = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.tabPage23 = new System.Windows.Forms.TabPage();
            this.qr_footer_margin = new System.Windows.Forms.NumericUpDown();
            this.label80 = new System.Windows.Forms.Label();
            this.qr_header_margin = new System.Windows.Forms.NumericUpDown();
            this.label81 = new System.Windows.Forms.Label();
            this.qr_left_right_margin = new System.Windows.Forms.NumericUpDown();
            this.qr_topbuttom_margin = new System.Windows.Forms.NumericUpDown();
            this.qr_xdimention = new System.Windows.Forms.NumericUpDown();
            this.label82 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.tabPage24 = new System.Windows.Forms.TabPage();
            this.button27 = new System.Windows.Forms.Button();
            this.button28 = new System.Windows.Forms.Button();
            this.tabPage25 = new System.Windows.Forms.TabPage();
            this.chk_qrcode = new System.Windows.Forms.CheckBox();
            this.button29 = new System.Windows.Forms.Button();
            this.button30 = new System.Windows.Forms.Button();
            this.button31 = new System.Windows.Forms.Button();
            this.button32 = new System.Windows.Forms.Button();
            this.groupBox_micr = new System.Windows.Forms.GroupBox();
            this.tab_micr = new System.Windows.Forms.TabControl();
            this.tabPage30 = new System.Windows.Forms.TabPage();
            this.label140 = new System.Windows.Forms.Label();
            this.label138 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.button98 = new System.Windows.Forms.Button();
            this.comboBox16 = new System.Windows.Forms.ComboBox();
            this.comboBox17 = new System.Windows.Forms.ComboBox();
            this.button80 = new System.Windows.Forms.Button();
            this.button81 = new System.Windows.Forms.Button();
            this.button77 = new System.Windows.Forms.Button();
            this.cmb_micr_datasheet = new System.Windows.Forms.ComboBox();
            this.lbl_micr_datasheet = new System.Windows.Forms.Label();
            this.cmb_micr_datasource = new System.Windows.Forms.ComboBox();
            this.label139 = new System.Windows.Forms.Label();
            this.button67 = new System.Windows.Forms.Button();
            this.button51 = new System.Windows.Forms.Button();
            this.label95 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.micr_print_intensity = new System.Windows.Forms.ComboBox();
            this.label92 = new System.Windows.Forms.Label();
            this.micr_orientation = new System.Windows.Forms.ComboBox();
            this.micr_barcode_value = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.Groupbox_Databar = new System.Windows.Forms.GroupBox();
            this.tab_databar = new System.Windows.Forms.TabControl();
            this.tabPage31 = new System.Windows.Forms.TabPage();
            this.label136 = new System.Windows.Forms.Label();
            this.label134 = new System.Windows.Forms.Label();
            this.databar_header_alignment = new System.Windows.Forms.ComboBox();
            this.label102 = new System.Windows.Forms.Label();
            this.databar_footer_alignment = new System.Windows.Forms.ComboBox();
            this.label103 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.databar_orientation = new System.Windows.Forms.ComboBox();
            this.label105 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.tabPage32 = new System.Windows.Forms.TabPage();
            this.button96 = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.button88 = new System.Windows.Forms.Button();
            this.button89 = new System.Windows.Forms.Button();
            this.button40 = new System.Windows.Forms.Button();
            this.cmb_databar_datasheet = new System.Windows.Forms.ComboBox();
            this.lbl_databar_datasheet = new System.Windows.Forms.Label();
            this.cmb_databar_datasource = new System.Windows.Forms.ComboBox();
            this.label135 = new System.Windows.Forms.Label();
            this.button37 = new System.Windows.Forms.Button();
            this.databar_show_value_in_top = new System.Windows.Forms.CheckBox();
            this.databar_hide_barcode_value = new System.Windows.Forms.CheckBox();
            this.label108 = new System.Windows.Forms.Label();
            this.databar_composite_data = new System.Windows.Forms.TextBox();
            this.databar_hide_barcode_footer = new System.Windows.Forms.CheckBox();
            this.databar_hide_barcode_header = new System.Windows.Forms.CheckBox();
            this.databar_value = new System.Windows.Forms.TextBox();
            this.label109 = new System.Windows.Forms.Label();
            this.databar_barcode_footer = new System.Windows.Forms.TextBox();
            this.label110 = new System.Windows.Forms.Label();
            this.databar_barcode_header = new System.Windows.Forms.TextBox();
            this.label111 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button63 = new System.Windows.Forms.Button();
            this.button62 = new System.Windows.Forms.Button();
            this.button61 = new System.Windows.Forms.Button();
            this.button60 = new System.Windows.Forms.Button();
            this.button59 = new System.Windows.Forms.Button();
            this.button58 = new System.Windows.Forms.Button();
            this.label107 = new System.Windows.Forms.Label();
            this.databar_xtoyratio = new System.Windows.Forms.NumericUpDown();
            this.databar_pdf_columns = new System.Windows.Forms.NumericUpDown();
            this.label130 = new System.Windows.Forms.Label();
            this.databar_pdf_rows = new System.Windows.Forms.NumericUpDown();
            this.label88 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.databar_pdf_ec_lavel = new System.Windows.Forms.ComboBox();
            this.databar_truncatepdf = new System.Windows.Forms.CheckBox();
            this.label87 = new System.Windows.Forms.Label();
            this.databar_pdf_mode = new System.Windows.Forms.ComboBox();
            this.databar_supp_sepration = new System.Windows.Forms.NumericUpDown();
            this.label52 = new System.Windows.Forms.Label();
            this.tabPage33 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmb_exp_sta_seg = new System.Windows.Forms.ComboBox();
            this.button57 = new System.Windows.Forms.Button();
            this.label89 = new System.Windows.Forms.Label();
            this.databar_chargrouping = new System.Windows.Forms.ComboBox();
            this.label131 = new System.Windows.Forms.Label();
            this.databar_text_margin = new System.Windows.Forms.NumericUpDown();
            this.label86 = new System.Windows.Forms.Label();
            this.databar_footer_margin = new System.Windows.Forms.NumericUpDown();
            this.label112 = new System.Windows.Forms.Label();
            this.databar_header_margin = new System.Windows.Forms.NumericUpDown();
            this.label113 = new System.Windows.Forms.Label();
            this.databar_left_margin = new System.Windows.Forms.NumericUpDown();
            this.databar_top_margin = new System.Windows.Forms.NumericUpDown();
            this.databar_width = new System.Windows.Forms.NumericUpDown();
            this.databar_Height = new System.Windows.Forms.NumericUpDown();
            this.label114 = new System.Windows.Forms.Label();
            this.label115 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.tabPage35 = new System.Windows.Forms.TabPage();
            this.chk_databar_transparent = new System.Windows.Forms.CheckBox();
            this.button34 = new System.Windows.Forms.Button();
            this.button41 = new System.Windows.Forms.Button();
            this.button42 = new System.Windows.Forms.Button();
            this.button43 = new System.Windows.Forms.Button();
            this.button44 = new System.Windows.Forms.Button();
            this.Group_Maxicode = new System.Windows.Forms.GroupBox();
            this.tab_maxicode = new System.Windows.Forms.TabControl();
            this.tabPage36 = new System.Windows.Forms.TabPage();
            this.label149 = new System.Windows.Forms.Label();
            this.label148 = new System.Windows.Forms.Label();
            this.maxicode_align_header = new System.Windows.Forms.ComboBox();
            this.label118 = new System.Windows.Forms.Label();
            this.maxicode_align_footer = new System.Windows.Forms.ComboBox();
            this.label119 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.maxicode_orientaion = new System.Windows.Forms.ComboBox();
            this.label121 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.tabPage37 = new System.Windows.Forms.TabPage();
            this.button101 = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.button92 = new System.Windows.Forms.Button();
            this.button93 = new System.Windows.Forms.Button();
            this.button76 = new System.Windows.Forms.Button();
            this.cmb_maxicode_datasheet = new System.Windows.Forms.ComboBox();
            this.lbl_maxicode_datasheet = new System.Windows.Forms.Label();
            this.cmb_maxicode_datasource = new System.Windows.Forms.ComboBox();
            this.label145 = new System.Windows.Forms.Label();
            this.button55 = new System.Windows.Forms.Button();
            this.button54 = new System.Windows.Forms.Button();
            this.button53 = new System.Windows.Forms.Button();
            this.button52 = new System.Windows.Forms.Button();
            this.maxicode_encoding_modes = new System.Windows.Forms.ComboBox();
            this.label101 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.maxicode_zip_code = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.maxicode_service_class = new System.Windows.Forms.TextBox();
            this.label124 = new System.Windows.Forms.Label();
            this.maxicode_country_code = new System.Windows.Forms.TextBox();
            this.maxicode_hide_footer = new System.Windows.Forms.CheckBox();
            this.maxicode_hide_header = new System.Windows.Forms.CheckBox();
            this.maxicode_value = new System.Windows.Forms.TextBox();
            this.label125 = new System.Windows.Forms.Label();
            this.maxicode_footer = new System.Windows.Forms.TextBox();
            this.label126 = new System.Windows.Forms.Label();
            this.maxicode_header = new System.Windows.Forms.TextBox();
            this.label127 = new System.Windows.Forms.Label();
            this.tabPage40 = new System.Windows.Forms.TabPage();
            this.chk_maxicode = new System.Windows.Forms.CheckBox();
            this.button47 = new System.Windows.Forms.Button();
            this.button48 = new System.Windows.Forms.Button();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.micrControl1 = new IDAutomation.Windows.Forms.MICRControl.MICRControl();
            this.PictureBox2 = new System.Windows.Forms.PictureBox();
            this.chk_lock = new System.Windows.Forms.CheckBox();
            this.datametrix_top = new MMUpDown(this.components);
            this.datametrix_left = new MMUpDown(this.components);
            this.pdf_top = new MMUpDown(this.components);
            this.pdf_left = new MMUpDown(this.components);
            this.nY = new MMUpDown(this.components);
            this.nX = new MMUpDown(this.components);
            this.Aztec_top = new MMUpDown(this.components);
            this.Aztec_left = new MMUpDown(this.components);
            this.micr_character_spacing = new MMUpDown(this.components);
            this.micr_top = new MMUpDown(this.components);
            this.micr_left = new MMUpDown(this.components);
            this.qr_top = new MMUpDown(this.components);
            this.qr_left = new MMUpDown(this.components);
            this.maxicode_top = new MMUpDown(this.components);
            this.maxicode_left = new MMUpDown(this.components);
            this.databar_top = new MMUpDown(this.components);
            this.databar_left = new MMUpDown(this.components);
            this.Tab_linear.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bartowidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.berarer_hor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barar_verti)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.TabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.footer_mar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.header_mar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Text_Margin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox5)).BeginInit();
            this.TabPage4.SuspendLayout();
            this.TabPage5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.Group_DataMatrix.SuspendLayout();
            this.tab_datamatrix.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datametrix_footer_margin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datametrix_header_margin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datametrix_left_right_margin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datametrix_top_buttom_margin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datametrix_xdimention)).BeginInit();
            this.tabPage9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.Group_Aztec.SuspendLayout();
            this.tab_aztec.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aztec_ec_level)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aztec_number_of_symbols)).BeginInit();
            this.tabPage13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aztec_margin_footer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aztec_margin_header)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aztec_margin_leftright)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aztec_marginupdown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aztec_xdimention)).BeginInit();
            this.tabPage14.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.group_pdf417.SuspendLayout();
            this.tab_pdf.SuspendLayout();
            this.tabPage16.SuspendLayout();
            this.tabPage17.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pdf_micro_pdf_segment_index)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdf_micro_pdf_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdf_ec_level)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdf_rows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdf_columns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdf_xtoyratio)).BeginInit();
            this.tabPage18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pdf_footer_margin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdf_header_margin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdf_left_right_margin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdf_top_buttom_margin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdf_xdimention)).BeginInit();
            this.tabPage19.SuspendLayout();
            this.tabPage20.SuspendLayout();
            this.Groupbox_QRCODE.SuspendLayout();
            this.tab_qr.SuspendLayout();
            this.tabPage21.SuspendLayout();
            this.tabPage22.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qr_footer_margin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qr_header_margin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qr_left_right_margin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qr_topbuttom_margin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qr_xdimention)).BeginInit();
            this.tabPage24.SuspendLayout();
            this.tabPage25.SuspendLayout();
            this.groupBox_micr.SuspendLayout();
            this.tab_micr.SuspendLayout();
            this.tabPage30.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.Groupbox_Databar.SuspendLayout();
            this.tab_databar.SuspendLayout();
            this.tabPage31.SuspendLayout();
            this.tabPage32.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.databar_xtoyratio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.databar_pdf_columns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.databar_pdf_rows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.databar_supp_sepration)).BeginInit();
            this.tabPage33.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.databar_text_margin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.databar_footer_margin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.databar_header_margin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.databar_left_margin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.databar_top_margin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.databar_width)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.databar_Height)).BeginInit();
            this.tabPage35.SuspendLayout();
            this.Group_Maxicode.SuspendLayout();
            this.tab_maxicode.SuspendLayout();
            this.tabPage36.SuspendLayout();
            this.tabPage37.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tabPage40.SuspendLayout();
            this.Panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datametrix_top)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datametrix_left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdf_top)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdf_left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aztec_top)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aztec_left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.micr_character_spacing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.micr_top)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.micr_left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qr_top)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qr_left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxicode_top)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxicode_left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.databar_top)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.databar_left)).BeginInit();
            this.SuspendLayout();
            // 
            // btCancel
            // 
            this.btCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCancel.Location = new System.Drawing.Point(567, 629);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(84, 26);
            this.btCancel.TabIndex = 19;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOk
            // 
            this.btOk.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOk.Location = new System.Drawing.Point(475, 629);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(84, 26);
            this.btOk.TabIndex = 18;
            this.btOk.Text = "OK";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // Tab_linear
            // 
            this.Tab_linear.Controls.Add(this.TabPage1);
            this.Tab_linear.Controls.Add(this.TabPage2);
            this.Tab_linear.Controls.Add(this.TabPage3);
            this.Tab_linear.Controls.Add(this.TabPage4);
            this.Tab_linear.Controls.Add(this.TabPage5);
            this.Tab_linear.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tab_linear.Location = new System.Drawing.Point(3, 9);
            this.Tab_linear.Name = "Tab_linear";
            this.Tab_linear.SelectedIndex = 0;
            this.Tab_linear.Size = new System.Drawing.Size(626, 361);
            this.Tab_linear.TabIndex = 21;
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = System.Drawing.Color.Transparent;
            this.TabPage1.Controls.Add(this.label132);
            this.TabPage1.Controls.Add(this.label129);
            this.TabPage1.Controls.Add(this.comboBoxAlign);
            this.TabPage1.Controls.Add(this.label23);
            this.TabPage1.Controls.Add(this.Cmb_AlignValue);
            this.TabPage1.Controls.Add(this.label24);
            this.TabPage1.Controls.Add(this.Label14);
            this.TabPage1.Controls.Add(this.nY);
            this.TabPage1.Controls.Add(this.ComboBox1);
            this.TabPage1.Controls.Add(this.nX);
            this.TabPage1.Controls.Add(this.label8);
            this.TabPage1.Controls.Add(this.label9);
            this.TabPage1.Location = new System.Drawing.Point(4, 22);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(618, 335);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "Position";
            this.TabPage1.UseVisualStyleBackColor = true;
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(265, 100);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(29, 13);
            this.label132.TabIndex = 234;
            this.label132.Text = "mm";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(265, 73);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(29, 13);
            this.label129.TabIndex = 233;
            this.label129.Text = "mm";
            // 
            // comboBoxAlign
            // 
            this.comboBoxAlign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlign.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxAlign.FormattingEnabled = true;
            this.comboBoxAlign.Items.AddRange(new object[] {
            "Left",
            "Center",
            "Right"});
            this.comboBoxAlign.Location = new System.Drawing.Point(190, 140);
            this.comboBoxAlign.Name = "comboBoxAlign";
            this.comboBoxAlign.Size = new System.Drawing.Size(121, 21);
            this.comboBoxAlign.TabIndex = 229;
            this.comboBoxAlign.SelectedIndexChanged += new System.EventHandler(this.comboBoxAlign_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(93, 143);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(93, 13);
            this.label23.TabIndex = 231;
            this.label23.Text = "Align Header  :";
            // 
            // Cmb_AlignValue
            // 
            this.Cmb_AlignValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Cmb_AlignValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_AlignValue.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cmb_AlignValue.FormattingEnabled = true;
            this.Cmb_AlignValue.Items.AddRange(new object[] {
            "Left",
            "Center",
            "Right"});
            this.Cmb_AlignValue.Location = new System.Drawing.Point(190, 163);
            this.Cmb_AlignValue.Name = "Cmb_AlignValue";
            this.Cmb_AlignValue.Size = new System.Drawing.Size(121, 21);
            this.Cmb_AlignValue.TabIndex = 230;
            this.Cmb_AlignValue.SelectedIndexChanged += new System.EventHandler(this.Cmb_AlignValue_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(93, 166);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(84, 13);
            this.label24.TabIndex = 232;
            this.label24.Text = "Align Footer :";
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.Location = new System.Drawing.Point(93, 203);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(79, 13);
            this.Label14.TabIndex = 7;
            this.Label14.Text = "Orientation :";
            // 
            // ComboBox1
            // 
            this.ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox1.FormattingEnabled = true;
            this.ComboBox1.Items.AddRange(new object[] {
            "0",
            "90",
            "180",
            "270"});
            this.ComboBox1.Location = new System.Drawing.Point(190, 200);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new System.Drawing.Size(84, 21);
            this.ComboBox1.TabIndex = 6;
            this.ComboBox1.SelectedIndexChanged += new System.EventHandler(this.ComboBox1_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(148, 99);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Top :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(148, 71);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Left :";
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.Color.Transparent;
            this.TabPage2.Controls.Add(this.button97);
            this.TabPage2.Controls.Add(this.button79);
            this.TabPage2.Controls.Add(this.cmb_linear_datasheet);
            this.TabPage2.Controls.Add(this.lbl_linear_datasheet);
            this.TabPage2.Controls.Add(this.cmb_linear_datasource);
            this.TabPage2.Controls.Add(this.label133);
            this.TabPage2.Controls.Add(this.checkBox6);
            this.TabPage2.Controls.Add(this.CheckBox2);
            this.TabPage2.Controls.Add(this.char_group);
            this.TabPage2.Controls.Add(this.bartowidth);
            this.TabPage2.Controls.Add(this.CheckBox1);
            this.TabPage2.Controls.Add(this.berarer_hor);
            this.TabPage2.Controls.Add(this.barar_verti);
            this.TabPage2.Controls.Add(this.label12);
            this.TabPage2.Controls.Add(this.label11);
            this.TabPage2.Controls.Add(this.label3);
            this.TabPage2.Controls.Add(this.label2);
            this.TabPage2.Controls.Add(this.checkBox5);
            this.TabPage2.Controls.Add(this.checkBox4);
            this.TabPage2.Controls.Add(this.checkBox3);
            this.TabPage2.Controls.Add(this.tbText);
            this.TabPage2.Controls.Add(this.Label19);
            this.TabPage2.Controls.Add(this.TextBox9);
            this.TabPage2.Controls.Add(this.Label18);
            this.TabPage2.Controls.Add(this.TextBox8);
            this.TabPage2.Controls.Add(this.label10);
            this.TabPage2.Controls.Add(this.groupBox5);
            this.TabPage2.Location = new System.Drawing.Point(4, 22);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage2.Size = new System.Drawing.Size(618, 335);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "Value";
            this.TabPage2.UseVisualStyleBackColor = true;
            // 
            // button97
            // 
            this.button97.Location = new System.Drawing.Point(409, 47);
            this.button97.Name = "button97";
            this.button97.Size = new System.Drawing.Size(161, 23);
            this.button97.TabIndex = 301;
            this.button97.Text = "View Selected Data Set";
            this.button97.UseVisualStyleBackColor = true;
            this.button97.Click += new System.EventHandler(this.button97_Click_1);
            // 
            // button79
            // 
            this.button79.Image = global::PBarcode.Properties.Resources.help4;
            this.button79.Location = new System.Drawing.Point(273, 22);
            this.button79.Name = "button79";
            this.button79.Size = new System.Drawing.Size(22, 22);
            this.button79.TabIndex = 289;
            this.button79.UseVisualStyleBackColor = true;
            this.button79.Click += new System.EventHandler(this.button79_Click_1);
            // 
            // cmb_linear_datasheet
            // 
            this.cmb_linear_datasheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_linear_datasheet.FormattingEnabled = true;
            this.cmb_linear_datasheet.Location = new System.Drawing.Point(144, 47);
            this.cmb_linear_datasheet.Name = "cmb_linear_datasheet";
            this.cmb_linear_datasheet.Size = new System.Drawing.Size(258, 21);
            this.cmb_linear_datasheet.TabIndex = 288;
            this.cmb_linear_datasheet.SelectedIndexChanged += new System.EventHandler(this.cmb_linear_datasheet_SelectedIndexChanged);
            // 
            // lbl_linear_datasheet
            // 
            this.lbl_linear_datasheet.AutoSize = true;
            this.lbl_linear_datasheet.Location = new System.Drawing.Point(28, 52);
            this.lbl_linear_datasheet.Name = "lbl_linear_datasheet";
            this.lbl_linear_datasheet.Size = new System.Drawing.Size(66, 13);
            this.lbl_linear_datasheet.TabIndex = 287;
            this.lbl_linear_datasheet.Text = "Data Set :";
            // 
            // cmb_linear_datasource
            // 
            this.cmb_linear_datasource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_linear_datasource.FormattingEnabled = true;
            this.cmb_linear_datasource.Items.AddRange(new object[] {
            "Manual",
            "Data Set"});
            this.cmb_linear_datasource.Location = new System.Drawing.Point(144, 22);
            this.cmb_linear_datasource.Name = "cmb_linear_datasource";
            this.cmb_linear_datasource.Size = new System.Drawing.Size(127, 21);
            this.cmb_linear_datasource.TabIndex = 286;
            this.cmb_linear_datasource.SelectedIndexChanged += new System.EventHandler(this.cmb_linear_datasource_SelectedIndexChanged);
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(28, 29);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(87, 13);
            this.label133.TabIndex = 285;
            this.label133.Text = "Data Source :";
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(311, 203);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(183, 17);
            this.checkBox6.TabIndex = 269;
            this.checkBox6.Text = "Show Barcode Value in Top";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            // 
            // CheckBox2
            // 
            this.CheckBox2.AutoSize = true;
            this.CheckBox2.Enabled = false;
            this.CheckBox2.Location = new System.Drawing.Point(281, 100);
            this.CheckBox2.Name = "CheckBox2";
            this.CheckBox2.Size = new System.Drawing.Size(121, 17);
            this.CheckBox2.TabIndex = 11;
            this.CheckBox2.Text = "Show Checksum";
            this.CheckBox2.UseVisualStyleBackColor = true;
            this.CheckBox2.CheckedChanged += new System.EventHandler(this.CheckBox2_CheckedChanged);
            // 
            // char_group
            // 
            this.char_group.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.char_group.FormattingEnabled = true;
            this.char_group.Items.AddRange(new object[] {
            "0",
            "3",
            "4",
            "5"});
            this.char_group.Location = new System.Drawing.Point(182, 303);
            this.char_group.Name = "char_group";
            this.char_group.Size = new System.Drawing.Size(58, 21);
            this.char_group.TabIndex = 268;
            this.char_group.SelectedIndexChanged += new System.EventHandler(this.char_group_SelectedIndexChanged);
            // 
            // bartowidth
            // 
            this.bartowidth.BackColor = System.Drawing.Color.White;
            this.bartowidth.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bartowidth.Location = new System.Drawing.Point(182, 279);
            this.bartowidth.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.bartowidth.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.bartowidth.Name = "bartowidth";
            this.bartowidth.Size = new System.Drawing.Size(58, 21);
            this.bartowidth.TabIndex = 267;
            this.bartowidth.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.bartowidth.ValueChanged += new System.EventHandler(this.bartowidth_ValueChanged);
            this.bartowidth.Leave += new System.EventHandler(this.bartowidth_Leave);
            // 
            // CheckBox1
            // 
            this.CheckBox1.AutoSize = true;
            this.CheckBox1.Enabled = false;
            this.CheckBox1.Location = new System.Drawing.Point(144, 100);
            this.CheckBox1.Name = "CheckBox1";
            this.CheckBox1.Size = new System.Drawing.Size(112, 17);
            this.CheckBox1.TabIndex = 10;
            this.CheckBox1.Text = "Add Checksum";
            this.CheckBox1.UseVisualStyleBackColor = true;
            this.CheckBox1.CheckedChanged += new System.EventHandler(this.CheckBox1_CheckedChanged);
            // 
            // berarer_hor
            // 
            this.berarer_hor.Location = new System.Drawing.Point(182, 255);
            this.berarer_hor.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.berarer_hor.Name = "berarer_hor";
            this.berarer_hor.Size = new System.Drawing.Size(58, 21);
            this.berarer_hor.TabIndex = 266;
            this.berarer_hor.ValueChanged += new System.EventHandler(this.berarer_hor_ValueChanged);
            this.berarer_hor.Leave += new System.EventHandler(this.berarer_hor_Leave);
            // 
            // barar_verti
            // 
            this.barar_verti.Location = new System.Drawing.Point(182, 231);
            this.barar_verti.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.barar_verti.Name = "barar_verti";
            this.barar_verti.Size = new System.Drawing.Size(58, 21);
            this.barar_verti.TabIndex = 265;
            this.barar_verti.ValueChanged += new System.EventHandler(this.numericUpDown3_ValueChanged);
            this.barar_verti.Leave += new System.EventHandler(this.barar_verti_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(28, 308);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(129, 13);
            this.label12.TabIndex = 12;
            this.label12.Text = "Character Grouping :";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(28, 284);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(137, 13);
            this.label11.TabIndex = 11;
            this.label11.Text = "Narrow to Wide Ratio :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 260);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Bearer Bar (Horizontal) :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 236);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Bearer Bar (Vertical) :";
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(144, 203);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(142, 17);
            this.checkBox5.TabIndex = 8;
            this.checkBox5.Text = "Hide Barcode Footer";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(311, 181);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(138, 17);
            this.checkBox4.TabIndex = 7;
            this.checkBox4.Text = "Hide Barcode Value";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(144, 181);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(147, 17);
            this.checkBox3.TabIndex = 6;
            this.checkBox3.Text = "Hide Barcode Header";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.Click += new System.EventHandler(this.checkBox3_Click);
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // tbText
            // 
            this.tbText.Location = new System.Drawing.Point(144, 72);
            this.tbText.MaxLength = 100;
            this.tbText.Name = "tbText";
            this.tbText.Size = new System.Drawing.Size(258, 21);
            this.tbText.TabIndex = 0;
            this.tbText.Text = "123456789012";
            this.tbText.TextChanged += new System.EventHandler(this.tbText_TextChanged);
            // 
            // Label19
            // 
            this.Label19.AutoSize = true;
            this.Label19.Location = new System.Drawing.Point(28, 153);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(103, 13);
            this.Label19.TabIndex = 5;
            this.Label19.Text = "Barcode Footer :";
            // 
            // TextBox9
            // 
            this.TextBox9.Location = new System.Drawing.Point(144, 150);
            this.TextBox9.MaxLength = 1000;
            this.TextBox9.Name = "TextBox9";
            this.TextBox9.Size = new System.Drawing.Size(258, 21);
            this.TextBox9.TabIndex = 4;
            this.TextBox9.TextChanged += new System.EventHandler(this.TextBox9_TextChanged);
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.Location = new System.Drawing.Point(28, 126);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(108, 13);
            this.Label18.TabIndex = 3;
            this.Label18.Text = "Barcode Header :";
            // 
            // TextBox8
            // 
            this.TextBox8.BackColor = System.Drawing.Color.White;
            this.TextBox8.Location = new System.Drawing.Point(144, 123);
            this.TextBox8.MaxLength = 1000;
            this.TextBox8.Name = "TextBox8";
            this.TextBox8.ReadOnly = true;
            this.TextBox8.Size = new System.Drawing.Size(258, 21);
            this.TextBox8.TabIndex = 2;
            this.TextBox8.Text = "DEMO";
            this.TextBox8.TextChanged += new System.EventHandler(this.TextBox8_TextChanged);
            this.TextBox8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox8_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(28, 75);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(99, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Barcode Value :";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.comboBox18);
            this.groupBox5.Controls.Add(this.comboBox19);
            this.groupBox5.Controls.Add(this.button82);
            this.groupBox5.Controls.Add(this.button83);
            this.groupBox5.Location = new System.Drawing.Point(407, 39);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(203, 91);
            this.groupBox5.TabIndex = 299;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Auto Fill";
            // 
            // comboBox18
            // 
            this.comboBox18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox18.FormattingEnabled = true;
            this.comboBox18.Items.AddRange(new object[] {
            "h:mm:ss tt",
            "hh:mm:ss tt",
            "H:mm:ss",
            "HH:mm:ss"});
            this.comboBox18.Location = new System.Drawing.Point(96, 54);
            this.comboBox18.Name = "comboBox18";
            this.comboBox18.Size = new System.Drawing.Size(102, 21);
            this.comboBox18.TabIndex = 5;
            // 
            // comboBox19
            // 
            this.comboBox19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox19.FormattingEnabled = true;
            this.comboBox19.Items.AddRange(new object[] {
            "M/d/yyyy",
            "M/d/yy",
            "MM/dd/yy",
            "MM/dd/yyyy",
            "yy/MM/dd",
            "yyyy-MM-dd",
            "dd-MMM-yy"});
            this.comboBox19.Location = new System.Drawing.Point(96, 29);
            this.comboBox19.Name = "comboBox19";
            this.comboBox19.Size = new System.Drawing.Size(102, 21);
            this.comboBox19.TabIndex = 4;
            // 
            // button82
            // 
            this.button82.Location = new System.Drawing.Point(6, 53);
            this.button82.Name = "button82";
            this.button82.Size = new System.Drawing.Size(88, 23);
            this.button82.TabIndex = 1;
            this.button82.Text = "Insert Time";
            this.button82.UseVisualStyleBackColor = true;
            this.button82.Click += new System.EventHandler(this.button82_Click_1);
            // 
            // button83
            // 
            this.button83.Location = new System.Drawing.Point(6, 27);
            this.button83.Name = "button83";
            this.button83.Size = new System.Drawing.Size(88, 23);
            this.button83.TabIndex = 0;
            this.button83.Text = "Insert Date";
            this.button83.UseVisualStyleBackColor = true;
            this.button83.Click += new System.EventHandler(this.button83_Click_1);
            // 
            // TabPage3
            // 
            this.TabPage3.BackColor = System.Drawing.Color.Transparent;
            this.TabPage3.Controls.Add(this.footer_mar);
            this.TabPage3.Controls.Add(this.Label43);
            this.TabPage3.Controls.Add(this.header_mar);
            this.TabPage3.Controls.Add(this.Label44);
            this.TabPage3.Controls.Add(this.Text_Margin);
            this.TabPage3.Controls.Add(this.Label42);
            this.TabPage3.Controls.Add(this.TextBox6);
            this.TabPage3.Controls.Add(this.TextBox7);
            this.TabPage3.Controls.Add(this.TextBox4);
            this.TabPage3.Controls.Add(this.TextBox5);
            this.TabPage3.Controls.Add(this.label13);
            this.TabPage3.Controls.Add(this.label15);
            this.TabPage3.Controls.Add(this.label20);
            this.TabPage3.Controls.Add(this.label21);
            this.TabPage3.Location = new System.Drawing.Point(4, 22);
            this.TabPage3.Name = "TabPage3";
            this.TabPage3.Size = new System.Drawing.Size(618, 335);
            this.TabPage3.TabIndex = 2;
            this.TabPage3.Text = "Size";
            this.TabPage3.UseVisualStyleBackColor = true;
            // 
            // footer_mar
            // 
            this.footer_mar.BackColor = System.Drawing.Color.White;
            this.footer_mar.DecimalPlaces = 2;
            this.footer_mar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.footer_mar.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.footer_mar.Location = new System.Drawing.Point(289, 234);
            this.footer_mar.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.footer_mar.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            131072});
            this.footer_mar.Name = "footer_mar";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
}
