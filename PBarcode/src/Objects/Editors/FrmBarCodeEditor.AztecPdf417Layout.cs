/*
 * Lays out the Aztec value, size, font and color tabs and the hidden PDF417 group's tabs, wiring
 * each control's events to editor handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

using System.Runtime.InteropServices;





//Data Connection
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Odbc;



//QRCode


//PDF417



//Maxi Code

//Aztec Code


namespace PBarcode.Objects.Editors
{
    public partial class FrmBarCodeEditor : System.Windows.Forms.Form, IDrawObjectEditor
    {

        /// <summary>
        /// Decimal arrays keep the scale in the fourth int: 131072 is scale 2, so {1,0,0,131072} is
        /// 0.01, and 65536 is scale 1, so {1,0,0,65536} is 0.1.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.tabPage12.Controls.Add(this.label40);
            this.tabPage12.Controls.Add(this.label41);
            this.tabPage12.Controls.Add(this.aztec_messageappend);
            this.tabPage12.Controls.Add(this.aztec_hide_barcode_footer);
            this.tabPage12.Controls.Add(this.aztec_hide_barcodeheader);
            this.tabPage12.Controls.Add(this.aztec_barcodevalue);
            this.tabPage12.Controls.Add(this.label45);
            this.tabPage12.Controls.Add(this.aztec_barcodefooter);
            this.tabPage12.Controls.Add(this.label46);
            this.tabPage12.Controls.Add(this.aztec_barcodeheader);
            this.tabPage12.Controls.Add(this.label47);
            this.tabPage12.Location = new System.Drawing.Point(4, 22);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(625, 336);
            this.tabPage12.TabIndex = 1;
            this.tabPage12.Text = "Value";
            this.tabPage12.UseVisualStyleBackColor = true;

            this.button103.Location = new System.Drawing.Point(415, 55);
            this.button103.Name = "button103";
            this.button103.Size = new System.Drawing.Size(167, 23);
            this.button103.TabIndex = 301;
            this.button103.Text = "View Selected Data Set";
            this.button103.UseVisualStyleBackColor = true;
            this.button103.Click += new System.EventHandler(this.button103_Click);

            this.groupBox9.Controls.Add(this.comboBox12);
            this.groupBox9.Controls.Add(this.comboBox13);
            this.groupBox9.Controls.Add(this.button90);
            this.groupBox9.Controls.Add(this.button91);
            this.groupBox9.Location = new System.Drawing.Point(409, 44);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(210, 91);
            this.groupBox9.TabIndex = 302;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Auto Fill";
            // 
            // comboBox12
            // 
            this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.Items.AddRange(new object[] {
            "h:mm:ss tt",
			"hh:mm:ss tt",
			"H:mm:ss",
			"HH:mm:ss"});
            this.comboBox12.Location = new System.Drawing.Point(103, 53);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(102, 21);
            this.comboBox12.TabIndex = 5;
            // 
            // comboBox13
            // 
            this.comboBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox13.FormattingEnabled = true;
            this.comboBox13.Items.AddRange(new object[] {
            "M/d/yyyy",
			"M/d/yy",
			"MM/dd/yy",
			"MM/dd/yyyy",
			"yy/MM/dd",
			"yyyy-MM-dd",
			"dd-MMM-yy"});
            this.comboBox13.Location = new System.Drawing.Point(103, 28);
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.Size = new System.Drawing.Size(102, 21);
            this.comboBox13.TabIndex = 4;

            this.button90.Location = new System.Drawing.Point(10, 53);
            this.button90.Name = "button90";
            this.button90.Size = new System.Drawing.Size(89, 23);
            this.button90.TabIndex = 1;
            this.button90.Text = "Insert Time";
            this.button90.UseVisualStyleBackColor = true;
            this.button90.Click += new System.EventHandler(this.button90_Click);

            this.button91.Location = new System.Drawing.Point(10, 27);
            this.button91.Name = "button91";
            this.button91.Size = new System.Drawing.Size(89, 23);
            this.button91.TabIndex = 0;
            this.button91.Text = "Insert Date";
            this.button91.UseVisualStyleBackColor = true;
            this.button91.Click += new System.EventHandler(this.button91_Click);

            this.button75.Image = global::PBarcode.Properties.Resources.help4;
            this.button75.Location = new System.Drawing.Point(297, 31);
            this.button75.Name = "button75";
            this.button75.Size = new System.Drawing.Size(22, 22);
            this.button75.TabIndex = 301;
            this.button75.UseVisualStyleBackColor = true;
            this.button75.Click += new System.EventHandler(this.button75_Click_1);

            // 
            // cmb_aztec_datasheet
            // 
            this.cmb_aztec_datasheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_aztec_datasheet.FormattingEnabled = true;
            this.cmb_aztec_datasheet.Location = new System.Drawing.Point(166, 57);
            this.cmb_aztec_datasheet.Name = "cmb_aztec_datasheet";
            this.cmb_aztec_datasheet.Size = new System.Drawing.Size(237, 21);
            this.cmb_aztec_datasheet.TabIndex = 300;
            this.cmb_aztec_datasheet.SelectedIndexChanged += new System.EventHandler(this.cmb_aztec_datasheet_SelectedIndexChanged);

            this.lbl_aztec_datasheet.AutoSize = true;
            this.lbl_aztec_datasheet.Location = new System.Drawing.Point(35, 63);
            this.lbl_aztec_datasheet.Name = "lbl_aztec_datasheet";
            this.lbl_aztec_datasheet.Size = new System.Drawing.Size(66, 13);
            this.lbl_aztec_datasheet.TabIndex = 299;
            this.lbl_aztec_datasheet.Text = "Data Set :";

            // 
            // cmb_aztec_datashource
            // 
            this.cmb_aztec_datashource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_aztec_datashource.FormattingEnabled = true;
            this.cmb_aztec_datashource.Items.AddRange(new object[] {
            "Manual",
			"Data Set"});
            this.cmb_aztec_datashource.Location = new System.Drawing.Point(166, 33);
            this.cmb_aztec_datashource.Name = "cmb_aztec_datashource";
            this.cmb_aztec_datashource.Size = new System.Drawing.Size(127, 21);
            this.cmb_aztec_datashource.TabIndex = 298;
            this.cmb_aztec_datashource.SelectedIndexChanged += new System.EventHandler(this.cmb_aztec_datashource_SelectedIndexChanged);

            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(35, 37);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(87, 13);
            this.label143.TabIndex = 297;
            this.label143.Text = "Data Source :";

            this.button56.Image = global::PBarcode.Properties.Resources.help4;
            this.button56.Location = new System.Drawing.Point(363, 233);
            this.button56.Name = "button56";
            this.button56.Size = new System.Drawing.Size(22, 22);
            this.button56.TabIndex = 281;
            this.button56.UseVisualStyleBackColor = true;
            this.button56.Click += new System.EventHandler(this.button56_Click);

            this.button36.Image = global::PBarcode.Properties.Resources.help4;
            this.button36.Location = new System.Drawing.Point(259, 289);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(22, 22);
            this.button36.TabIndex = 280;
            this.button36.UseVisualStyleBackColor = true;
            this.button36.Click += new System.EventHandler(this.button36_Click);

            this.button35.Image = global::PBarcode.Properties.Resources.help4;
            this.button35.Location = new System.Drawing.Point(259, 264);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(22, 22);
            this.button35.TabIndex = 279;
            this.button35.UseVisualStyleBackColor = true;
            this.button35.Click += new System.EventHandler(this.button35_Click);

            this.Button74.Image = global::PBarcode.Properties.Resources.help4;
            this.Button74.Location = new System.Drawing.Point(379, 108);
            this.Button74.Name = "Button74";
            this.Button74.Size = new System.Drawing.Size(22, 22);
            this.Button74.TabIndex = 278;
            this.Button74.UseVisualStyleBackColor = true;
            this.Button74.Click += new System.EventHandler(this.Button74_Click);

            this.Label156.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Label156.AutoSize = true;
            this.Label156.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label156.Location = new System.Drawing.Point(35, 294);
            this.Label156.Name = "Label156";
            this.Label156.Size = new System.Drawing.Size(143, 13);
            this.Label156.TabIndex = 273;
            this.Label156.Text = "Error Correction Level :";

            this.aztec_ec_level.Location = new System.Drawing.Point(182, 290);
            this.aztec_ec_level.Maximum = new decimal(new int[] {
            98,
            0,
            0,
            0});
            this.aztec_ec_level.Name = "aztec_ec_level";
            this.aztec_ec_level.Size = new System.Drawing.Size(73, 21);
            this.aztec_ec_level.TabIndex = 272;
            this.aztec_ec_level.ValueChanged += new System.EventHandler(this.aztec_ec_level_ValueChanged);
            this.aztec_ec_level.Leave += new System.EventHandler(this.aztec_ec_level_Leave);

            this.aztec_reader_initialization.AutoSize = true;
            this.aztec_reader_initialization.Location = new System.Drawing.Point(182, 238);
            this.aztec_reader_initialization.Name = "aztec_reader_initialization";
            this.aztec_reader_initialization.Size = new System.Drawing.Size(175, 17);
            this.aztec_reader_initialization.TabIndex = 12;
            this.aztec_reader_initialization.Text = "Aztec Reader Initialization";
            this.aztec_reader_initialization.UseVisualStyleBackColor = true;
            this.aztec_reader_initialization.CheckedChanged += new System.EventHandler(this.aztec_reader_initialization_CheckedChanged);

            this.aztec_number_of_symbols.Location = new System.Drawing.Point(182, 264);
            this.aztec_number_of_symbols.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aztec_number_of_symbols.Name = "aztec_number_of_symbols";
            this.aztec_number_of_symbols.Size = new System.Drawing.Size(73, 21);
            this.aztec_number_of_symbols.TabIndex = 11;
            this.aztec_number_of_symbols.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aztec_number_of_symbols.ValueChanged += new System.EventHandler(this.aztec_number_of_symbols_ValueChanged);
            this.aztec_number_of_symbols.Leave += new System.EventHandler(this.aztec_number_of_symbols_Leave);

            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(35, 268);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(129, 13);
            this.label40.TabIndex = 271;
            this.label40.Text = "Number of Symbols :";

            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(35, 112);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(112, 13);
            this.label41.TabIndex = 270;
            this.label41.Text = "Message Append :";

            this.aztec_messageappend.Location = new System.Drawing.Point(166, 108);
            this.aztec_messageappend.MaxLength = 45;
            this.aztec_messageappend.Name = "aztec_messageappend";
            this.aztec_messageappend.Size = new System.Drawing.Size(209, 21);
            this.aztec_messageappend.TabIndex = 6;
            this.aztec_messageappend.TextChanged += new System.EventHandler(this.aztec_messageappend_TextChanged);

            this.aztec_hide_barcode_footer.AutoSize = true;
            this.aztec_hide_barcode_footer.Location = new System.Drawing.Point(182, 213);
            this.aztec_hide_barcode_footer.Name = "aztec_hide_barcode_footer";
            this.aztec_hide_barcode_footer.Size = new System.Drawing.Size(142, 17);
            this.aztec_hide_barcode_footer.TabIndex = 10;
            this.aztec_hide_barcode_footer.Text = "Hide Barcode Footer";
            this.aztec_hide_barcode_footer.UseVisualStyleBackColor = true;
            this.aztec_hide_barcode_footer.CheckedChanged += new System.EventHandler(this.aztec_hide_barcode_footer_CheckedChanged);

            this.aztec_hide_barcodeheader.AutoSize = true;
            this.aztec_hide_barcodeheader.Location = new System.Drawing.Point(182, 188);
            this.aztec_hide_barcodeheader.Name = "aztec_hide_barcodeheader";
            this.aztec_hide_barcodeheader.Size = new System.Drawing.Size(147, 17);
            this.aztec_hide_barcodeheader.TabIndex = 9;
            this.aztec_hide_barcodeheader.Text = "Hide Barcode Header";
            this.aztec_hide_barcodeheader.UseVisualStyleBackColor = true;
            this.aztec_hide_barcodeheader.Click += new System.EventHandler(this.aztec_hide_barcodeheader_Click);
            this.aztec_hide_barcodeheader.CheckedChanged += new System.EventHandler(this.aztec_hide_barcodeheader_CheckedChanged);

            this.aztec_barcodevalue.Location = new System.Drawing.Point(166, 82);
            this.aztec_barcodevalue.MaxLength = 1000;
            this.aztec_barcodevalue.Name = "aztec_barcodevalue";
            this.aztec_barcodevalue.Size = new System.Drawing.Size(237, 21);
            this.aztec_barcodevalue.TabIndex = 5;
            this.aztec_barcodevalue.Text = "123456789012";
            this.aztec_barcodevalue.TextChanged += new System.EventHandler(this.aztec_barcodevalue_TextChanged);

            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(35, 164);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(103, 13);
            this.label45.TabIndex = 5;
            this.label45.Text = "Barcode Footer :";

            this.aztec_barcodefooter.Location = new System.Drawing.Point(166, 160);
            this.aztec_barcodefooter.MaxLength = 1000;
            this.aztec_barcodefooter.Name = "aztec_barcodefooter";
            this.aztec_barcodefooter.Size = new System.Drawing.Size(237, 21);
            this.aztec_barcodefooter.TabIndex = 8;
            this.aztec_barcodefooter.TextChanged += new System.EventHandler(this.aztec_barcodefooter_TextChanged);

            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(35, 138);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(108, 13);
            this.label46.TabIndex = 3;
            this.label46.Text = "Barcode Header :";

            this.aztec_barcodeheader.BackColor = System.Drawing.Color.White;
            this.aztec_barcodeheader.Location = new System.Drawing.Point(166, 134);
            this.aztec_barcodeheader.MaxLength = 1000;
            this.aztec_barcodeheader.Name = "aztec_barcodeheader";
            this.aztec_barcodeheader.ReadOnly = true;
            this.aztec_barcodeheader.Size = new System.Drawing.Size(237, 21);
            this.aztec_barcodeheader.TabIndex = 7;
            this.aztec_barcodeheader.Text = "DEMO";
            this.aztec_barcodeheader.TextChanged += new System.EventHandler(this.aztec_barcodeheader_TextChanged);
            this.aztec_barcodeheader.KeyDown += new System.Windows.Forms.KeyEventHandler(this.aztec_barcodeheader_KeyDown);

            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(35, 86);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(99, 13);
            this.label47.TabIndex = 1;
            this.label47.Text = "Barcode Value :";

            this.tabPage13.BackColor = System.Drawing.Color.Transparent;
            this.tabPage13.Controls.Add(this.aztec_margin_footer);
            this.tabPage13.Controls.Add(this.label48);
            this.tabPage13.Controls.Add(this.aztec_margin_header);
            this.tabPage13.Controls.Add(this.label49);
            this.tabPage13.Controls.Add(this.aztec_margin_leftright);
            this.tabPage13.Controls.Add(this.aztec_marginupdown);
            this.tabPage13.Controls.Add(this.aztec_xdimention);
            this.tabPage13.Controls.Add(this.label50);
            this.tabPage13.Controls.Add(this.label51);
            this.tabPage13.Controls.Add(this.label53);
            this.tabPage13.Location = new System.Drawing.Point(4, 22);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Size = new System.Drawing.Size(625, 336);
            this.tabPage13.TabIndex = 2;
            this.tabPage13.Text = "Size";
            this.tabPage13.UseVisualStyleBackColor = true;

            this.aztec_margin_footer.BackColor = System.Drawing.Color.White;
            this.aztec_margin_footer.DecimalPlaces = 2;
            this.aztec_margin_footer.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aztec_margin_footer.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.aztec_margin_footer.Location = new System.Drawing.Point(347, 188);
            this.aztec_margin_footer.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.aztec_margin_footer.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.aztec_margin_footer.Name = "aztec_margin_footer";
            this.aztec_margin_footer.Size = new System.Drawing.Size(59, 21);
            this.aztec_margin_footer.TabIndex = 17;
            this.aztec_margin_footer.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.aztec_margin_footer.ValueChanged += new System.EventHandler(this.numericUpDown3_ValueChanged_1);
            this.aztec_margin_footer.Leave += new System.EventHandler(this.aztec_margin_footer_Leave);

            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.ForeColor = System.Drawing.Color.Black;
            this.label48.Location = new System.Drawing.Point(159, 193);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(176, 13);
            this.label48.TabIndex = 269;
            this.label48.Text = "Barcode Footer Margin (cm) :";

            this.aztec_margin_header.BackColor = System.Drawing.Color.White;
            this.aztec_margin_header.DecimalPlaces = 2;
            this.aztec_margin_header.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aztec_margin_header.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.aztec_margin_header.Location = new System.Drawing.Point(347, 160);
            this.aztec_margin_header.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.aztec_margin_header.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.aztec_margin_header.Name = "aztec_margin_header";
            this.aztec_margin_header.Size = new System.Drawing.Size(59, 21);
            this.aztec_margin_header.TabIndex = 16;
            this.aztec_margin_header.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.aztec_margin_header.ValueChanged += new System.EventHandler(this.numericUpDown6_ValueChanged);
            this.aztec_margin_header.Click += new System.EventHandler(this.aztec_margin_header_Click);
            this.aztec_margin_header.Leave += new System.EventHandler(this.aztec_margin_header_Leave);

            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.ForeColor = System.Drawing.Color.Black;
            this.label49.Location = new System.Drawing.Point(160, 165);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(181, 13);
            this.label49.TabIndex = 268;
            this.label49.Text = "Barcode Header Margin (cm) :";

            this.aztec_margin_leftright.DecimalPlaces = 2;
            this.aztec_margin_leftright.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.aztec_margin_leftright.Location = new System.Drawing.Point(347, 132);
            this.aztec_margin_leftright.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.aztec_margin_leftright.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.aztec_margin_leftright.Name = "aztec_margin_leftright";
            this.aztec_margin_leftright.Size = new System.Drawing.Size(59, 21);
            this.aztec_margin_leftright.TabIndex = 15;
            this.aztec_margin_leftright.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.aztec_margin_leftright.ValueChanged += new System.EventHandler(this.numericUpDown11_ValueChanged);
            this.aztec_margin_leftright.Leave += new System.EventHandler(this.aztec_margin_leftright_Leave);

            this.aztec_marginupdown.DecimalPlaces = 2;
            this.aztec_marginupdown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.aztec_marginupdown.Location = new System.Drawing.Point(347, 104);
            this.aztec_marginupdown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.aztec_marginupdown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.aztec_marginupdown.Name = "aztec_marginupdown";
            this.aztec_marginupdown.Size = new System.Drawing.Size(59, 21);
            this.aztec_marginupdown.TabIndex = 14;
            this.aztec_marginupdown.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.aztec_marginupdown.ValueChanged += new System.EventHandler(this.numericUpDown12_ValueChanged);
            this.aztec_marginupdown.Leave += new System.EventHandler(this.aztec_marginupdown_Leave);

            this.aztec_xdimention.DecimalPlaces = 2;
            this.aztec_xdimention.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.aztec_xdimention.Location = new System.Drawing.Point(347, 76);
            this.aztec_xdimention.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.aztec_xdimention.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            131072});
            this.aztec_xdimention.Name = "aztec_xdimention";
            this.aztec_xdimention.Size = new System.Drawing.Size(59, 21);
            this.aztec_xdimention.TabIndex = 13;
            this.aztec_xdimention.Value = new decimal(new int[] {
            6,
            0,
            0,
            131072});
            this.aztec_xdimention.ValueChanged += new System.EventHandler(this.aztec_xdimention_ValueChanged);
            this.aztec_xdimention.Leave += new System.EventHandler(this.aztec_xdimention_Leave);

            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(159, 137);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(168, 13);
            this.label50.TabIndex = 13;
            this.label50.Text = "Left and Right Margin (cm) :";

            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(159, 109);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(180, 13);
            this.label51.TabIndex = 12;
            this.label51.Text = "Top and Bottom Margin (cm) :";

            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(159, 81);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(119, 13);
            this.label53.TabIndex = 6;
            this.label53.Text = "X Dimension (cm) :";

            this.tabPage14.BackColor = System.Drawing.Color.Transparent;
            this.tabPage14.Controls.Add(this.button6);
            this.tabPage14.Controls.Add(this.button12);
            this.tabPage14.Location = new System.Drawing.Point(4, 22);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Size = new System.Drawing.Size(625, 336);
            this.tabPage14.TabIndex = 3;
            this.tabPage14.Text = "Font";
            this.tabPage14.UseVisualStyleBackColor = true;
            this.tabPage14.Click += new System.EventHandler(this.tabPage14_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(221, 141);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(183, 34);
            this.button6.TabIndex = 19;
            this.button6.Text = "Barcode Footer Font";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(221, 101);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(183, 34);
            this.button12.TabIndex = 18;
            this.button12.Text = "Barcode Header Font";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            this.tabPage15.BackColor = System.Drawing.Color.Transparent;
            this.tabPage15.Controls.Add(this.chk_aztec);
            this.tabPage15.Controls.Add(this.button17);
            this.tabPage15.Controls.Add(this.button18);
            this.tabPage15.Controls.Add(this.button19);
            this.tabPage15.Controls.Add(this.button20);
            this.tabPage15.Location = new System.Drawing.Point(4, 22);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Size = new System.Drawing.Size(625, 336);
            this.tabPage15.TabIndex = 4;
            this.tabPage15.Text = "Color";
            this.tabPage15.UseVisualStyleBackColor = true;

            this.chk_aztec.AutoSize = true;
            this.chk_aztec.Location = new System.Drawing.Point(447, 222);
            this.chk_aztec.Name = "chk_aztec";
            this.chk_aztec.Size = new System.Drawing.Size(118, 17);
            this.chk_aztec.TabIndex = 24;
            this.chk_aztec.Text = "Set Transparent";
            this.chk_aztec.UseVisualStyleBackColor = true;
            this.chk_aztec.CheckedChanged += new System.EventHandler(this.chk_aztec_CheckedChanged);

            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(222, 211);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(183, 37);
            this.button17.TabIndex = 23;
            this.button17.Text = "Barcode Background Color";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(222, 169);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(183, 37);
            this.button18.TabIndex = 22;
            this.button18.Text = "Barcode Color";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(222, 126);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(183, 37);
            this.button19.TabIndex = 21;
            this.button19.Text = "Barcode Footer Color";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(222, 84);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(183, 37);
            this.button20.TabIndex = 20;
            this.button20.Text = "Barcode Header Color";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            this.group_pdf417.BackColor = System.Drawing.Color.White;
            this.group_pdf417.Controls.Add(this.tab_pdf);
            this.group_pdf417.Location = new System.Drawing.Point(12, 110);
            this.group_pdf417.Name = "group_pdf417";
            this.group_pdf417.Size = new System.Drawing.Size(633, 376);
            this.group_pdf417.TabIndex = 26;
            this.group_pdf417.TabStop = false;
            this.group_pdf417.Visible = false;
            // 
            // tab_pdf
            // 
            this.tab_pdf.Controls.Add(this.tabPage16);
            this.tab_pdf.Controls.Add(this.tabPage17);
            this.tab_pdf.Controls.Add(this.tabPage18);
            this.tab_pdf.Controls.Add(this.tabPage19);
            this.tab_pdf.Controls.Add(this.tabPage20);
            this.tab_pdf.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab_pdf.Location = new System.Drawing.Point(2, 9);
            this.tab_pdf.Name = "tab_pdf";
            this.tab_pdf.SelectedIndex = 0;
            this.tab_pdf.Size = new System.Drawing.Size(633, 362);
            this.tab_pdf.TabIndex = 21;
            // 
            // tabPage16
            // 
            this.tabPage16.BackColor = System.Drawing.Color.Transparent;
            this.tabPage16.Controls.Add(this.label147);
            this.tabPage16.Controls.Add(this.label146);
            this.tabPage16.Controls.Add(this.pdf_align_header);
            this.tabPage16.Controls.Add(this.label54);
            this.tabPage16.Controls.Add(this.pdf_align_footer);
            this.tabPage16.Controls.Add(this.label55);
            this.tabPage16.Controls.Add(this.label56);
            this.tabPage16.Controls.Add(this.pdf_top);
            this.tabPage16.Controls.Add(this.pdf_orientation);
            this.tabPage16.Controls.Add(this.pdf_left);
            this.tabPage16.Controls.Add(this.label57);
            this.tabPage16.Controls.Add(this.label58);
            this.tabPage16.Location = new System.Drawing.Point(4, 22);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage16.Size = new System.Drawing.Size(625, 336);
            this.tabPage16.TabIndex = 0;
            this.tabPage16.Text = "Position";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(292, 91);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(29, 13);
            this.label147.TabIndex = 235;
            this.label147.Text = "mm";
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(292, 65);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(29, 13);
            this.label146.TabIndex = 234;
            this.label146.Text = "mm";
            // 
            // pdf_align_header
            // 
            this.pdf_align_header.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pdf_align_header.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pdf_align_header.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pdf_align_header.FormattingEnabled = true;
            this.pdf_align_header.Items.AddRange(new object[] {
            "Left",
            "Center",
            "Right"});
            this.pdf_align_header.Location = new System.Drawing.Point(227, 136);
            this.pdf_align_header.Name = "pdf_align_header";
            this.pdf_align_header.Size = new System.Drawing.Size(95, 21);
            this.pdf_align_header.TabIndex = 229;
            this.pdf_align_header.SelectedIndexChanged += new System.EventHandler(this.pdf_align_header_SelectedIndexChanged);

            // 
            // label54
            // 
            this.label54.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(129, 139);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(93, 13);
            this.label54.TabIndex = 231;
            this.label54.Text = "Align Header  :";

            // 
            // pdf_align_footer
            // 
            this.pdf_align_footer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pdf_align_footer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pdf_align_footer.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pdf_align_footer.FormattingEnabled = true;
            this.pdf_align_footer.Items.AddRange(new object[] {
            "Left",
            "Center",
            "Right"});
            this.pdf_align_footer.Location = new System.Drawing.Point(227, 159);
            this.pdf_align_footer.Name = "pdf_align_footer";
            this.pdf_align_footer.Size = new System.Drawing.Size(95, 21);
            this.pdf_align_footer.TabIndex = 230;
            this.pdf_align_footer.SelectedIndexChanged += new System.EventHandler(this.pdf_align_footer_SelectedIndexChanged);

            // 
            // label55
            // 
            this.label55.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(129, 162);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(84, 13);
            this.label55.TabIndex = 232;
            this.label55.Text = "Align Footer :";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(129, 198);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(79, 13);
            this.label56.TabIndex = 7;
            this.label56.Text = "Orientation :";
            // 
            // pdf_orientation
            // 
            this.pdf_orientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pdf_orientation.FormattingEnabled = true;
            this.pdf_orientation.Items.AddRange(new object[] {
            "0",
            "90",
            "180",
            "270"});
            this.pdf_orientation.Location = new System.Drawing.Point(227, 195);
            this.pdf_orientation.Name = "pdf_orientation";
            this.pdf_orientation.Size = new System.Drawing.Size(95, 21);
            this.pdf_orientation.TabIndex = 6;
            this.pdf_orientation.SelectedIndexChanged += new System.EventHandler(this.pdf_orientation_SelectedIndexChanged);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(129, 93);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(37, 13);
            this.label57.TabIndex = 1;
            this.label57.Text = "Top :";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(129, 68);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(37, 13);
            this.label58.TabIndex = 0;
            this.label58.Text = "Left :";
            // 
            // tabPage17
            // 
            this.tabPage17.BackColor = System.Drawing.Color.White;
            this.tabPage17.Controls.Add(this.button100);
            this.tabPage17.Controls.Add(this.groupBox7);
            this.tabPage17.Controls.Add(this.button39);
            this.tabPage17.Controls.Add(this.cmb_pdfdatasheet);
            this.tabPage17.Controls.Add(this.lbl_pdf_datasheet);
            this.tabPage17.Controls.Add(this.cmb_pdf_datasource);
            this.tabPage17.Controls.Add(this.label137);
            this.tabPage17.Controls.Add(this.button72);
            this.tabPage17.Controls.Add(this.button68);
            this.tabPage17.Controls.Add(this.button66);
            this.tabPage17.Controls.Add(this.button65);
            this.tabPage17.Controls.Add(this.button64);
            this.tabPage17.Controls.Add(this.pdf_truncated);
            this.tabPage17.Controls.Add(this.groupBox2);
            this.tabPage17.Controls.Add(this.label98);
            this.tabPage17.Controls.Add(this.pdf_pdf_mode);
            this.tabPage17.Controls.Add(this.pdf_ec_level);
            this.tabPage17.Controls.Add(this.label97);
            this.tabPage17.Controls.Add(this.pdf_rows);
            this.tabPage17.Controls.Add(this.label84);
            this.tabPage17.Controls.Add(this.pdf_columns);
            this.tabPage17.Controls.Add(this.label60);
            this.tabPage17.Controls.Add(this.pdf_xtoyratio);
            this.tabPage17.Controls.Add(this.label59);
            this.tabPage17.Controls.Add(this.pdf_hide_footer);
            this.tabPage17.Controls.Add(this.pdf_hide_header);
            this.tabPage17.Controls.Add(this.pdf_value);
            this.tabPage17.Controls.Add(this.label61);
            this.tabPage17.Controls.Add(this.pdf_footer);
            this.tabPage17.Controls.Add(this.label62);
            this.tabPage17.Controls.Add(this.pdf_header);
            this.tabPage17.Controls.Add(this.label63);
            this.tabPage17.Location = new System.Drawing.Point(4, 22);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage17.Size = new System.Drawing.Size(625, 336);
            this.tabPage17.TabIndex = 1;
            this.tabPage17.Text = "Value";
            // 
            // button100
            // 
            this.button100.Location = new System.Drawing.Point(411, 47);
            this.button100.Name = "button100";
            this.button100.Size = new System.Drawing.Size(164, 23);
            this.button100.TabIndex = 301;
            this.button100.Text = "View Selected Data Set";
            this.button100.UseVisualStyleBackColor = true;
            this.button100.Click += new System.EventHandler(this.button100_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.comboBox8);
            this.groupBox7.Controls.Add(this.comboBox9);
            this.groupBox7.Controls.Add(this.button86);
            this.groupBox7.Controls.Add(this.button87);
            this.groupBox7.Location = new System.Drawing.Point(407, 40);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(214, 91);
            this.groupBox7.TabIndex = 300;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Auto Fill";
            // 
            // comboBox8
            // 
            this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Items.AddRange(new object[] {
            "h:mm:ss tt",
			"hh:mm:ss tt",
			"H:mm:ss",
			"HH:mm:ss"});
            this.comboBox8.Location = new System.Drawing.Point(108, 53);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(102, 21);
            this.comboBox8.TabIndex = 5;
            // 
            // comboBox9
            // 
            this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Items.AddRange(new object[] {
            "M/d/yyyy",
			"M/d/yy",
			"MM/dd/yy",
			"MM/dd/yyyy",
			"yy/MM/dd",
			"yyyy-MM-dd",
			"dd-MMM-yy"});
            this.comboBox9.Location = new System.Drawing.Point(108, 27);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(102, 21);
            this.comboBox9.TabIndex = 4;
            // 
            // button86
            // 
            this.button86.Location = new System.Drawing.Point(8, 53);
            this.button86.Name = "button86";
            this.button86.Size = new System.Drawing.Size(96, 23);
            this.button86.TabIndex = 1;
            this.button86.Text = "Insert Time";
            this.button86.UseVisualStyleBackColor = true;
            this.button86.Click += new System.EventHandler(this.button86_Click_1);
            // 
            // button87
            // 
            this.button87.Location = new System.Drawing.Point(8, 27);
            this.button87.Name = "button87";
            this.button87.Size = new System.Drawing.Size(96, 23);
            this.button87.TabIndex = 0;
            this.button87.Text = "Insert Date";
            this.button87.UseVisualStyleBackColor = true;
            this.button87.Click += new System.EventHandler(this.button87_Click_1);
            // 
            // button39
            // 
            this.button39.Image = global::PBarcode.Properties.Resources.help4;
            this.button39.Location = new System.Drawing.Point(299, 24);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(22, 22);
            this.button39.TabIndex = 297;
            this.button39.UseVisualStyleBackColor = true;
            this.button39.Click += new System.EventHandler(this.button39_Click_2);
            // 
            // cmb_pdfdatasheet
            // 
            this.cmb_pdfdatasheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_pdfdatasheet.FormattingEnabled = true;
            this.cmb_pdfdatasheet.Location = new System.Drawing.Point(168, 49);
            this.cmb_pdfdatasheet.Name = "cmb_pdfdatasheet";
            this.cmb_pdfdatasheet.Size = new System.Drawing.Size(234, 21);
            this.cmb_pdfdatasheet.TabIndex = 296;
            this.cmb_pdfdatasheet.SelectedIndexChanged += new System.EventHandler(this.cmb_pdfdatasheet_SelectedIndexChanged);
            // 
            // lbl_pdf_datasheet
            // 
            this.lbl_pdf_datasheet.AutoSize = true;
            this.lbl_pdf_datasheet.Location = new System.Drawing.Point(36, 54);
            this.lbl_pdf_datasheet.Name = "lbl_pdf_datasheet";
            this.lbl_pdf_datasheet.Size = new System.Drawing.Size(66, 13);
            this.lbl_pdf_datasheet.TabIndex = 295;
            this.lbl_pdf_datasheet.Text = "Data Set :";
            // 
            // cmb_pdf_datasource
            // 
            this.cmb_pdf_datasource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_pdf_datasource.FormattingEnabled = true;
            this.cmb_pdf_datasource.Items.AddRange(new object[] {
            "Manual",
			"Data Set"});
            this.cmb_pdf_datasource.Location = new System.Drawing.Point(168, 25);
            this.cmb_pdf_datasource.Name = "cmb_pdf_datasource";
            this.cmb_pdf_datasource.Size = new System.Drawing.Size(127, 21);
            this.cmb_pdf_datasource.TabIndex = 294;
            this.cmb_pdf_datasource.SelectedIndexChanged += new System.EventHandler(this.cmb_pdf_datasource_SelectedIndexChanged);
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(36, 31);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(87, 13);
            this.label137.TabIndex = 293;
            this.label137.Text = "Data Source :";
            // 
            // button72
            // 
            this.button72.Image = global::PBarcode.Properties.Resources.help4;
            this.button72.Location = new System.Drawing.Point(247, 305);
            this.button72.Name = "button72";
            this.button72.Size = new System.Drawing.Size(22, 22);
            this.button72.TabIndex = 289;
            this.button72.UseVisualStyleBackColor = true;
            this.button72.Click += new System.EventHandler(this.button72_Click);
            // 
            // button68
            // 
            this.button68.Image = global::PBarcode.Properties.Resources.help4;
            this.button68.Location = new System.Drawing.Point(247, 181);
            this.button68.Name = "button68";
            this.button68.Size = new System.Drawing.Size(22, 22);
            this.button68.TabIndex = 288;
            this.button68.UseVisualStyleBackColor = true;
            this.button68.Click += new System.EventHandler(this.button68_Click);
            // 
            // button66
            // 
            this.button66.Image = global::PBarcode.Properties.Resources.help4;
            this.button66.Location = new System.Drawing.Point(247, 257);
            this.button66.Name = "button66";
            this.button66.Size = new System.Drawing.Size(22, 22);
            this.button66.TabIndex = 286;
            this.button66.UseVisualStyleBackColor = true;
            this.button66.Click += new System.EventHandler(this.button66_Click);
            // 
            // button65
            // 
            this.button65.Image = global::PBarcode.Properties.Resources.help4;
            this.button65.Location = new System.Drawing.Point(247, 231);
            this.button65.Name = "button65";
            this.button65.Size = new System.Drawing.Size(22, 22);
            this.button65.TabIndex = 285;
            this.button65.UseVisualStyleBackColor = true;
            this.button65.Click += new System.EventHandler(this.button65_Click);
            // 
            // button64
            // 
            this.button64.Image = global::PBarcode.Properties.Resources.help4;
            this.button64.Location = new System.Drawing.Point(247, 206);
            this.button64.Name = "button64";
            this.button64.Size = new System.Drawing.Size(22, 22);
            this.button64.TabIndex = 284;
            this.button64.UseVisualStyleBackColor = true;
            this.button64.Click += new System.EventHandler(this.button64_Click);
            // 
            // pdf_truncated
            // 
            this.pdf_truncated.AutoSize = true;
            this.pdf_truncated.Location = new System.Drawing.Point(134, 309);
            this.pdf_truncated.Name = "pdf_truncated";
            this.pdf_truncated.Size = new System.Drawing.Size(109, 17);
            this.pdf_truncated.TabIndex = 283;
            this.pdf_truncated.Text = "Truncated PDF";
            this.pdf_truncated.UseVisualStyleBackColor = true;
            this.pdf_truncated.CheckedChanged += new System.EventHandler(this.pdf_truncated_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button73);
            this.groupBox2.Controls.Add(this.button71);
            this.groupBox2.Controls.Add(this.button70);
            this.groupBox2.Controls.Add(this.button69);
            this.groupBox2.Controls.Add(this.pdf_micro_pdf_segment_index);
            this.groupBox2.Controls.Add(this.pdf_micro_pdf_id);
            this.groupBox2.Controls.Add(this.pdf_micro_pdf_last_segment);
            this.groupBox2.Controls.Add(this.label100);
            this.groupBox2.Controls.Add(this.label99);
            this.groupBox2.Controls.Add(this.pdf_enable_micro);
            this.groupBox2.Location = new System.Drawing.Point(291, 178);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(301, 125);
            this.groupBox2.TabIndex = 282;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "MacroPDF Properties";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // button73
            // 
            this.button73.Image = global::PBarcode.Properties.Resources.help4;
            this.button73.Location = new System.Drawing.Point(132, 20);
            this.button73.Name = "button73";
            this.button73.Size = new System.Drawing.Size(22, 22);
            this.button73.TabIndex = 292;
            this.button73.UseVisualStyleBackColor = true;
            this.button73.Click += new System.EventHandler(this.button73_Click);
            // 
            // button71
            // 
            this.button71.Image = global::PBarcode.Properties.Resources.help4;
            this.button71.Location = new System.Drawing.Point(204, 95);
            this.button71.Name = "button71";
            this.button71.Size = new System.Drawing.Size(22, 22);
            this.button71.TabIndex = 291;
            this.button71.UseVisualStyleBackColor = true;
            this.button71.Click += new System.EventHandler(this.button71_Click);
            // 
            // button70
            // 
            this.button70.Image = global::PBarcode.Properties.Resources.help4;
            this.button70.Location = new System.Drawing.Point(262, 69);
            this.button70.Name = "button70";
            this.button70.Size = new System.Drawing.Size(22, 22);
            this.button70.TabIndex = 290;
            this.button70.UseVisualStyleBackColor = true;
            this.button70.Click += new System.EventHandler(this.button70_Click);
            // 
            // button69
            // 
            this.button69.Image = global::PBarcode.Properties.Resources.help4;
            this.button69.Location = new System.Drawing.Point(262, 44);
            this.button69.Name = "button69";
            this.button69.Size = new System.Drawing.Size(22, 22);
            this.button69.TabIndex = 289;
            this.button69.UseVisualStyleBackColor = true;
            this.button69.Click += new System.EventHandler(this.button69_Click);
            // 
            // pdf_micro_pdf_segment_index
            // 
            this.pdf_micro_pdf_segment_index.Enabled = false;
            this.pdf_micro_pdf_segment_index.Location = new System.Drawing.Point(204, 72);
            this.pdf_micro_pdf_segment_index.Maximum = new decimal(new int[] {
            99998,
            0,
            0,
            0});
            this.pdf_micro_pdf_segment_index.Name = "pdf_micro_pdf_segment_index";
            this.pdf_micro_pdf_segment_index.Size = new System.Drawing.Size(55, 21);
            this.pdf_micro_pdf_segment_index.TabIndex = 279;
            this.pdf_micro_pdf_segment_index.ValueChanged += new System.EventHandler(this.pdf_micro_pdf_segment_index_ValueChanged);
            this.pdf_micro_pdf_segment_index.Leave += new System.EventHandler(this.pdf_micro_pdf_segment_index_Leave);
            // 
            // pdf_micro_pdf_id
            // 
            this.pdf_micro_pdf_id.Enabled = false;
            this.pdf_micro_pdf_id.Location = new System.Drawing.Point(204, 46);
            this.pdf_micro_pdf_id.Maximum = new decimal(new int[] {
            899,
            0,
            0,
            0});
            this.pdf_micro_pdf_id.Name = "pdf_micro_pdf_id";
            this.pdf_micro_pdf_id.Size = new System.Drawing.Size(55, 21);
            this.pdf_micro_pdf_id.TabIndex = 278;
            this.pdf_micro_pdf_id.ValueChanged += new System.EventHandler(this.pdf_micro_pdf_id_ValueChanged);
            this.pdf_micro_pdf_id.Leave += new System.EventHandler(this.pdf_micro_pdf_id_Leave);
            // 
            // pdf_micro_pdf_last_segment
            // 
            this.pdf_micro_pdf_last_segment.AutoSize = true;
            this.pdf_micro_pdf_last_segment.Enabled = false;
            this.pdf_micro_pdf_last_segment.Location = new System.Drawing.Point(39, 99);
            this.pdf_micro_pdf_last_segment.Name = "pdf_micro_pdf_last_segment";
            this.pdf_micro_pdf_last_segment.Size = new System.Drawing.Size(164, 17);
            this.pdf_micro_pdf_last_segment.TabIndex = 12;
            this.pdf_micro_pdf_last_segment.Text = "MacroPDF Last Segment";
            this.pdf_micro_pdf_last_segment.UseVisualStyleBackColor = true;
            this.pdf_micro_pdf_last_segment.CheckedChanged += new System.EventHandler(this.pdf_micro_pdf_last_segment_CheckedChanged);
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(39, 75);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(164, 13);
            this.label100.TabIndex = 11;
            this.label100.Text = "MacroPDF Segment Index :";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(39, 52);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(113, 13);
            this.label99.TabIndex = 9;
            this.label99.Text = "MacroPDF File ID :";
            // 
            // pdf_enable_micro
            // 
            this.pdf_enable_micro.AutoSize = true;
            this.pdf_enable_micro.Location = new System.Drawing.Point(10, 25);
            this.pdf_enable_micro.Name = "pdf_enable_micro";
            this.pdf_enable_micro.Size = new System.Drawing.Size(124, 17);
            this.pdf_enable_micro.TabIndex = 7;
            this.pdf_enable_micro.Text = "MacroPDF Enable";
            this.pdf_enable_micro.UseVisualStyleBackColor = true;
            this.pdf_enable_micro.CheckedChanged += new System.EventHandler(this.pdf_enable_micro_CheckedChanged);
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(36, 184);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(72, 13);
            this.label98.TabIndex = 281;
            this.label98.Text = "PDF Mode :";
            // 
            // pdf_pdf_mode
            // 
            this.pdf_pdf_mode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pdf_pdf_mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pdf_pdf_mode.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pdf_pdf_mode.FormattingEnabled = true;
            this.pdf_pdf_mode.Items.AddRange(new object[] {
            "Binary",
            "Text"});
            this.pdf_pdf_mode.Location = new System.Drawing.Point(168, 181);
            this.pdf_pdf_mode.Name = "pdf_pdf_mode";
            this.pdf_pdf_mode.Size = new System.Drawing.Size(75, 21);
            this.pdf_pdf_mode.TabIndex = 280;
            this.pdf_pdf_mode.SelectedIndexChanged += new System.EventHandler(this.pdf_pdf_mode_SelectedIndexChanged);
            // 
            // pdf_ec_level
            // 
            this.pdf_ec_level.Location = new System.Drawing.Point(168, 257);
            this.pdf_ec_level.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.pdf_ec_level.Name = "pdf_ec_level";
            this.pdf_ec_level.Size = new System.Drawing.Size(75, 21);
            this.pdf_ec_level.TabIndex = 279;
            this.pdf_ec_level.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.pdf_ec_level.ValueChanged += new System.EventHandler(this.pdf_ec_level_ValueChanged);
            this.pdf_ec_level.Leave += new System.EventHandler(this.pdf_ec_level_Leave);
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(36, 261);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(92, 13);
            this.label97.TabIndex = 278;
            this.label97.Text = "PDF EC Level :";
            // 
            // pdf_rows
            // 
            this.pdf_rows.Location = new System.Drawing.Point(168, 232);
            this.pdf_rows.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.pdf_rows.Name = "pdf_rows";
            this.pdf_rows.Size = new System.Drawing.Size(75, 21);
            this.pdf_rows.TabIndex = 277;
            this.pdf_rows.ValueChanged += new System.EventHandler(this.pdf_rows_ValueChanged);
            this.pdf_rows.Leave += new System.EventHandler(this.pdf_rows_Leave);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(36, 236);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(72, 13);
            this.label84.TabIndex = 276;
            this.label84.Text = "PDF Rows :";
            // 
            // pdf_columns
            // 
            this.pdf_columns.Location = new System.Drawing.Point(168, 207);
            this.pdf_columns.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.pdf_columns.Name = "pdf_columns";
            this.pdf_columns.Size = new System.Drawing.Size(75, 21);
            this.pdf_columns.TabIndex = 275;
            this.pdf_columns.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.pdf_columns.ValueChanged += new System.EventHandler(this.pdf_columns_ValueChanged);
            this.pdf_columns.Leave += new System.EventHandler(this.pdf_columns_Leave);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(36, 211);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(92, 13);
            this.label60.TabIndex = 274;
            this.label60.Text = "PDF Columns :";
            // 
            // pdf_xtoyratio
            // 
            this.pdf_xtoyratio.Location = new System.Drawing.Point(168, 282);
            this.pdf_xtoyratio.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.pdf_xtoyratio.Name = "pdf_xtoyratio";
            this.pdf_xtoyratio.Size = new System.Drawing.Size(75, 21);
            this.pdf_xtoyratio.TabIndex = 272;
            this.pdf_xtoyratio.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.pdf_xtoyratio.ValueChanged += new System.EventHandler(this.pdf_xtoyratio_ValueChanged);
            this.pdf_xtoyratio.Leave += new System.EventHandler(this.pdf_xtoyratio_Leave);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(36, 287);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(86, 13);
            this.label59.TabIndex = 271;
            this.label59.Text = "X To Y Ratio :";
            // 
            // pdf_hide_footer
            // 
            this.pdf_hide_footer.AutoSize = true;
            this.pdf_hide_footer.Location = new System.Drawing.Point(330, 153);
            this.pdf_hide_footer.Name = "pdf_hide_footer";
            this.pdf_hide_footer.Size = new System.Drawing.Size(142, 17);
            this.pdf_hide_footer.TabIndex = 8;
            this.pdf_hide_footer.Text = "Hide Barcode Footer";
            this.pdf_hide_footer.UseVisualStyleBackColor = true;
            this.pdf_hide_footer.CheckedChanged += new System.EventHandler(this.pdf_hide_footer_CheckedChanged);
            // 
            // pdf_hide_header
            // 
            this.pdf_hide_header.AutoSize = true;
            this.pdf_hide_header.Location = new System.Drawing.Point(168, 154);
            this.pdf_hide_header.Name = "pdf_hide_header";
            this.pdf_hide_header.Size = new System.Drawing.Size(147, 17);
            this.pdf_hide_header.TabIndex = 6;
            this.pdf_hide_header.Text = "Hide Barcode Header";
            this.pdf_hide_header.UseVisualStyleBackColor = true;
            this.pdf_hide_header.Click += new System.EventHandler(this.pdf_hide_header_Click);
            this.pdf_hide_header.CheckedChanged += new System.EventHandler(this.pdf_hide_header_CheckedChanged);
            // 
            // pdf_value
            // 
            this.pdf_value.Location = new System.Drawing.Point(168, 73);
            this.pdf_value.MaxLength = 1000;
            this.pdf_value.Name = "pdf_value";
            this.pdf_value.Size = new System.Drawing.Size(233, 21);
            this.pdf_value.TabIndex = 0;
            this.pdf_value.Text = "123456789012";
            this.pdf_value.TextChanged += new System.EventHandler(this.pdf_value_TextChanged);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(36, 130);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(103, 13);
            this.label61.TabIndex = 5;
            this.label61.Text = "Barcode Footer :";
            // 
            // pdf_footer
            // 
            this.pdf_footer.Location = new System.Drawing.Point(168, 127);
            this.pdf_footer.MaxLength = 1000;
            this.pdf_footer.Name = "pdf_footer";
            this.pdf_footer.Size = new System.Drawing.Size(235, 21);
            this.pdf_footer.TabIndex = 4;
            this.pdf_footer.TextChanged += new System.EventHandler(this.pdf_footer_TextChanged);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(36, 104);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(108, 13);
            this.label62.TabIndex = 3;
            this.label62.Text = "Barcode Header :";
            // 
            // pdf_header
            // 
            this.pdf_header.BackColor = System.Drawing.Color.White;
            this.pdf_header.Location = new System.Drawing.Point(168, 100);
            this.pdf_header.MaxLength = 1000;
            this.pdf_header.Name = "pdf_header";
            this.pdf_header.ReadOnly = true;
            this.pdf_header.Size = new System.Drawing.Size(235, 21);
            this.pdf_header.TabIndex = 2;
            this.pdf_header.Text = "DEMO";
            this.pdf_header.TextChanged += new System.EventHandler(this.pdf_header_TextChanged);
            this.pdf_header.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pdf_header_KeyDown);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(36, 77);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(99, 13);
            this.label63.TabIndex = 1;
            this.label63.Text = "Barcode Value :";
            // 
            // tabPage18
            // 
            this.tabPage18.BackColor = System.Drawing.Color.Transparent;
            this.tabPage18.Controls.Add(this.pdf_footer_margin);
            this.tabPage18.Controls.Add(this.label64);
            this.tabPage18.Controls.Add(this.pdf_header_margin);
            this.tabPage18.Controls.Add(this.label65);
            this.tabPage18.Controls.Add(this.pdf_left_right_margin);
            this.tabPage18.Controls.Add(this.pdf_top_buttom_margin);
            this.tabPage18.Controls.Add(this.pdf_xdimention);
            this.tabPage18.Controls.Add(this.label66);
            this.tabPage18.Controls.Add(this.label67);
            this.tabPage18.Controls.Add(this.label69);
            this.tabPage18.Location = new System.Drawing.Point(4, 22);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.Size = new System.Drawing.Size(625, 336);
            this.tabPage18.TabIndex = 2;
            this.tabPage18.Text = "Size";
            this.tabPage18.UseVisualStyleBackColor = true;
            // 
            // pdf_footer_margin
            // 
            this.pdf_footer_margin.BackColor = System.Drawing.Color.White;
            this.pdf_footer_margin.DecimalPlaces = 2;
            this.pdf_footer_margin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pdf_footer_margin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.pdf_footer_margin.Location = new System.Drawing.Point(314, 192);
            this.pdf_footer_margin.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.pdf_footer_margin.Minimum = new decimal(new int[] {
            9,
            0,
            0,
            131072});
            this.pdf_footer_margin.Name = "pdf_footer_margin";
            this.pdf_footer_margin.Size = new System.Drawing.Size(56, 21);
            this.pdf_footer_margin.TabIndex = 266;
            this.pdf_footer_margin.Value = new decimal(new int[] {
            9,
            0,
            0,
            131072});
            this.pdf_footer_margin.ValueChanged += new System.EventHandler(this.pdf_footer_margin_ValueChanged);
            this.pdf_footer_margin.Leave += new System.EventHandler(this.pdf_footer_margin_Leave);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.ForeColor = System.Drawing.Color.Black;
            this.label64.Location = new System.Drawing.Point(133, 196);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(176, 13);
            this.label64.TabIndex = 269;
            this.label64.Text = "Barcode Footer Margin (cm) :";
            // 
            // pdf_header_margin
            // 
            this.pdf_header_margin.BackColor = System.Drawing.Color.White;
            this.pdf_header_margin.DecimalPlaces = 2;
            this.pdf_header_margin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pdf_header_margin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.pdf_header_margin.Location = new System.Drawing.Point(314, 167);
            this.pdf_header_margin.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            131072});
            this.pdf_header_margin.Minimum = new decimal(new int[] {
            9,
            0,
            0,
            131072});
            this.pdf_header_margin.Name = "pdf_header_margin";
            this.pdf_header_margin.Size = new System.Drawing.Size(56, 21);
            this.pdf_header_margin.TabIndex = 265;
            this.pdf_header_margin.Value = new decimal(new int[] {
            9,
            0,
            0,
            131072});
            this.pdf_header_margin.ValueChanged += new System.EventHandler(this.pdf_header_margin_ValueChanged);
            this.pdf_header_margin.Click += new System.EventHandler(this.pdf_header_margin_Click);
            this.pdf_header_margin.Leave += new System.EventHandler(this.pdf_header_margin_Leave);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.ForeColor = System.Drawing.Color.Black;
            this.label65.Location = new System.Drawing.Point(133, 172);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(181, 13);
            this.label65.TabIndex = 268;
            this.label65.Text = "Barcode Header Margin (cm) :";
            // 
            // pdf_left_right_margin
            // 
            this.pdf_left_right_margin.DecimalPlaces = 2;
            this.pdf_left_right_margin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.pdf_left_right_margin.Location = new System.Drawing.Point(314, 142);
            this.pdf_left_right_margin.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
        }
    }
}
