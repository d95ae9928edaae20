using System.Drawing;

namespace PBarcode.Objects.Editors
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class FrmBarCodeEditor : Form, IDrawObjectEditor
    {
        // Methods
        private void InitializeComponentPart2()
        {
            //
            // footer_mar
            //
            footer_mar.Size = new System.Drawing.Size(54, 21);
            footer_mar.TabIndex = 266;
            footer_mar.Value = new decimal(new int[] { 20, 0, 0, 131072 });
            footer_mar.ValueChanged += new EventHandler(footer_mar_ValueChanged);
            footer_mar.Leave += new EventHandler(footer_mar_Leave);
            //
            // Label43
            //
            Label43.AutoSize = true;
            Label43.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label43.ForeColor = System.Drawing.Color.Black;
            Label43.Location = new System.Drawing.Point(108, 238);
            Label43.Name = "Label43";
            Label43.Size = new System.Drawing.Size(176, 13);
            Label43.TabIndex = 269;
            Label43.Text = "Barcode Footer Margin (cm) :";
            //
            // header_mar
            //
            header_mar.BackColor = System.Drawing.Color.White;
            header_mar.DecimalPlaces = 2;
            header_mar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            header_mar.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            header_mar.Location = new System.Drawing.Point(289, 207);
            header_mar.Maximum = new decimal(new int[] { 2, 0, 0, 65536 });
            header_mar.Minimum = new decimal(new int[] { 2, 0, 0, 65536 });
            header_mar.Name = "header_mar";
            header_mar.Size = new System.Drawing.Size(54, 21);
            header_mar.TabIndex = 265;
            header_mar.Value = new decimal(new int[] { 2, 0, 0, 65536 });
            header_mar.ValueChanged += new EventHandler(header_mar_ValueChanged);
            header_mar.Click += new EventHandler(header_mar_Click);
            header_mar.Leave += new EventHandler(header_mar_Leave);
            //
            // Label44
            //
            Label44.AutoSize = true;
            Label44.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label44.ForeColor = System.Drawing.Color.Black;
            Label44.Location = new System.Drawing.Point(108, 212);
            Label44.Name = "Label44";
            Label44.Size = new System.Drawing.Size(181, 13);
            Label44.TabIndex = 268;
            Label44.Text = "Barcode Header Margin (cm) :";
            //
            // Text_Margin
            //
            Text_Margin.BackColor = System.Drawing.Color.White;
            Text_Margin.DecimalPlaces = 2;
            Text_Margin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Text_Margin.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            Text_Margin.Location = new System.Drawing.Point(289, 181);
            Text_Margin.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            Text_Margin.Minimum = new decimal(new int[] { 20, 0, 0, 131072 });
            Text_Margin.Name = "Text_Margin";
            Text_Margin.Size = new System.Drawing.Size(54, 21);
            Text_Margin.TabIndex = 264;
            Text_Margin.Value = new decimal(new int[] { 20, 0, 0, 131072 });
            Text_Margin.ValueChanged += new EventHandler(Text_Margin_ValueChanged);
            Text_Margin.Click += new EventHandler(Text_Margin_Click);
            Text_Margin.Leave += new EventHandler(Text_Margin_Leave);
            //
            // Label42
            //
            Label42.AutoSize = true;
            Label42.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label42.ForeColor = System.Drawing.Color.Black;
            Label42.Location = new System.Drawing.Point(108, 186);
            Label42.Name = "Label42";
            Label42.Size = new System.Drawing.Size(172, 13);
            Label42.TabIndex = 267;
            Label42.Text = "Barcode Value Margin (cm) :";
            //
            // TextBox6
            //
            TextBox6.DecimalPlaces = 2;
            TextBox6.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            TextBox6.Location = new System.Drawing.Point(289, 156);
            TextBox6.Minimum = new decimal(new int[] { 2, 0, 0, 65536 });
            TextBox6.Name = "TextBox6";
            TextBox6.Size = new System.Drawing.Size(56, 21);
            TextBox6.TabIndex = 21;
            TextBox6.Value = new decimal(new int[] { 2, 0, 0, 65536 });
            TextBox6.ValueChanged += new EventHandler(TextBox6_ValueChanged);
            TextBox6.Leave += new EventHandler(TextBox6_Leave);
            //
            // TextBox7
            //
            TextBox7.DecimalPlaces = 2;
            TextBox7.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            TextBox7.Location = new System.Drawing.Point(289, 131);
            TextBox7.Minimum = new decimal(new int[] { 2, 0, 0, 65536 });
            TextBox7.Name = "TextBox7";
            TextBox7.Size = new System.Drawing.Size(56, 21);
            TextBox7.TabIndex = 20;
            TextBox7.Value = new decimal(new int[] { 2, 0, 0, 65536 });
            TextBox7.ValueChanged += new EventHandler(TextBox7_ValueChanged);
            TextBox7.Leave += new EventHandler(TextBox7_Leave);
            //
            // TextBox4
            //
            TextBox4.DecimalPlaces = 2;
            TextBox4.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            TextBox4.Location = new System.Drawing.Point(221, 93);
            TextBox4.Minimum = new decimal(new int[] { 3, 0, 0, 131072 });
            TextBox4.Name = "TextBox4";
            TextBox4.Size = new System.Drawing.Size(71, 21);
            TextBox4.TabIndex = 19;
            TextBox4.Value = new decimal(new int[] { 3, 0, 0, 131072 });
            TextBox4.ValueChanged += new EventHandler(TextBox4_ValueChanged);
            TextBox4.Leave += new EventHandler(TextBox4_Leave);
            //
            // TextBox5
            //
            TextBox5.DecimalPlaces = 1;
            TextBox5.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            TextBox5.Location = new System.Drawing.Point(221, 67);
            TextBox5.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            TextBox5.Name = "TextBox5";
            TextBox5.Size = new System.Drawing.Size(70, 21);
            TextBox5.TabIndex = 18;
            TextBox5.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            TextBox5.ValueChanged += new EventHandler(TextBox5_ValueChanged);
            TextBox5.Leave += new EventHandler(TextBox5_Leave);
            //
            // label13
            //
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(108, 160);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(168, 13);
            label13.TabIndex = 13;
            label13.Text = "Left and Right Margin (cm) :";
            //
            // label15
            //
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(108, 134);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(180, 13);
            label15.TabIndex = 12;
            label15.Text = "Top and Bottom Margin (cm) :";
            //
            // label20
            //
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(108, 97);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(90, 13);
            label20.TabIndex = 7;
            label20.Text = "Density (cm) :";
            //
            // label21
            //
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(108, 71);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(107, 13);
            label21.TabIndex = 6;
            label21.Text = "Bar Height (cm) :";
            //
            // TabPage4
            //
            TabPage4.BackColor = System.Drawing.Color.Transparent;
            TabPage4.Controls.Add(button2);
            TabPage4.Controls.Add(Button8);
            TabPage4.Controls.Add(Button7);
            TabPage4.Location = new System.Drawing.Point(4, 22);
            TabPage4.Name = "TabPage4";
            TabPage4.Size = new System.Drawing.Size(618, 335);
            TabPage4.TabIndex = 3;
            TabPage4.Text = "Font";
            TabPage4.UseVisualStyleBackColor = true;
            //
            // button2
            //
            button2.Location = new System.Drawing.Point(222, 182);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(183, 34);
            button2.TabIndex = 6;
            button2.Text = "Barcode Value Font";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(button2_Click);
            //
            // Button8
            //
            Button8.Location = new System.Drawing.Point(221, 143);
            Button8.Name = "Button8";
            Button8.Size = new System.Drawing.Size(183, 34);
            Button8.TabIndex = 5;
            Button8.Text = "Barcode Footer Font";
            Button8.UseVisualStyleBackColor = true;
            Button8.Click += new EventHandler(Button8_Click);
            //
            // Button7
            //
            Button7.Location = new System.Drawing.Point(221, 104);
            Button7.Name = "Button7";
            Button7.Size = new System.Drawing.Size(183, 34);
            Button7.TabIndex = 4;
            Button7.Text = "Barcode Header Font";
            Button7.UseVisualStyleBackColor = true;
            Button7.Click += new EventHandler(Button7_Click);
            //
            // TabPage5
            //
            TabPage5.BackColor = System.Drawing.Color.Transparent;
            TabPage5.Controls.Add(chk_transparent_linier);
            TabPage5.Controls.Add(button3);
            TabPage5.Controls.Add(button1);
            TabPage5.Controls.Add(Button9);
            TabPage5.Controls.Add(Button5);
            TabPage5.Controls.Add(Button4);
            TabPage5.Location = new System.Drawing.Point(4, 22);
            TabPage5.Name = "TabPage5";
            TabPage5.Size = new System.Drawing.Size(618, 335);
            TabPage5.TabIndex = 4;
            TabPage5.Text = "Color";
            TabPage5.UseVisualStyleBackColor = true;
            TabPage5.Click += new EventHandler(TabPage5_Click);
            //
            // chk_transparent_linier
            //
            chk_transparent_linier.AutoSize = true;
            chk_transparent_linier.Location = new System.Drawing.Point(454, 248);
            chk_transparent_linier.Name = "chk_transparent_linier";
            chk_transparent_linier.Size = new System.Drawing.Size(118, 17);
            chk_transparent_linier.TabIndex = 11;
            chk_transparent_linier.Text = "Set Transparent";
            chk_transparent_linier.UseVisualStyleBackColor = true;
            chk_transparent_linier.CheckedChanged += new EventHandler(chk_transparent_linier_CheckedChanged);
            //
            // button3
            //
            button3.Location = new System.Drawing.Point(221, 153);
            button3.Name = "button3";
            button3.Size = new System.Drawing.Size(183, 37);
            button3.TabIndex = 10;
            button3.Text = "Barcode Value Color";
            button3.UseVisualStyleBackColor = true;
            button3.Click += new EventHandler(button3_Click);
            //
            // button1
            //
            button1.Location = new System.Drawing.Point(221, 237);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(183, 37);
            button1.TabIndex = 9;
            button1.Text = "Barcode Background Color";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click_1);
            //
            // Button9
            //
            Button9.Location = new System.Drawing.Point(221, 195);
            Button9.Name = "Button9";
            Button9.Size = new System.Drawing.Size(183, 37);
            Button9.TabIndex = 8;
            Button9.Text = "Barcode Color";
            Button9.UseVisualStyleBackColor = true;
            Button9.Click += new EventHandler(Button9_Click_1);
            //
            // Button5
            //
            Button5.Location = new System.Drawing.Point(221, 111);
            Button5.Name = "Button5";
            Button5.Size = new System.Drawing.Size(183, 37);
            Button5.TabIndex = 1;
            Button5.Text = "Barcode Footer Color";
            Button5.UseVisualStyleBackColor = true;
            Button5.Click += new EventHandler(Button5_Click);
            //
            // Button4
            //
            Button4.Location = new System.Drawing.Point(221, 69);
            Button4.Name = "Button4";
            Button4.Size = new System.Drawing.Size(183, 37);
            Button4.TabIndex = 0;
            Button4.Text = "Barcode Header Color";
            Button4.UseVisualStyleBackColor = true;
            Button4.Click += new EventHandler(Button4_Click);
            //
            // groupBox3
            //
            groupBox3.BackColor = System.Drawing.Color.White;
            groupBox3.Controls.Add(Tab_linear);
            groupBox3.Location = new System.Drawing.Point(12, 107);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(633, 376);
            groupBox3.TabIndex = 22;
            groupBox3.TabStop = false;
            //
            // groupBox1
            //
            groupBox1.BackColor = System.Drawing.Color.White;
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(comboBox4);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(comboBox3);
            groupBox1.Controls.Add(RadioButton5);
            groupBox1.Controls.Add(RadioButton4);
            groupBox1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupBox1.Location = new System.Drawing.Point(11, 8);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(634, 93);
            groupBox1.TabIndex = 23;
            groupBox1.TabStop = false;
            groupBox1.Text = "Select the Barcode Technologies and Type";
            groupBox1.Enter += new EventHandler(groupBox1_Enter_1);
            //
            // label4
            //
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(265, 65);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(91, 13);
            label4.TabIndex = 259;
            label4.Text = "Barcode Font :";
            //
            // comboBox4
            //
            comboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox4.Enabled = false;
            comboBox4.FormattingEnabled = true;
            comboBox4.Items.AddRange(new object[] {
            "Aztec Font",
            "Databar Font",
            "Databar Code 128 Font",
            "Databar Code 128 Set A Font",
            "Databar Code 128 Set B Font",
            "Databar Code 128 Set C Font",
            "Databar Expanded Font",
            "Databar Limited Font",
            "Databar Stacked Font",
            "Databar Stacked Omni Font",
            "Databar Truncated Font",
            "Databar EAN 13 Font",
            "Databar EAN 8 Font",
            "Databar MicroPDF417 Font",
            "Databar PDF417 Font",
            "Databar UPCA Font",
            "Databar UPCE Font",
            "DataMatrix Font",
            "MaxiCode Font",
            "PDF417 Font",
            "QR Code Font",
            "MICR Font"});
            comboBox4.Location = new System.Drawing.Point(362, 61);
            comboBox4.Name = "comboBox4";
            comboBox4.Size = new System.Drawing.Size(192, 21);
            comboBox4.TabIndex = 258;
            comboBox4.SelectedIndexChanged += new EventHandler(comboBox4_SelectedIndexChanged);
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(265, 35);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(91, 13);
            label1.TabIndex = 257;
            label1.Text = "Barcode Font :";
            //
            // comboBox3
            //
            comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox3.FormattingEnabled = true;
            comboBox3.Items.AddRange(new object[] {
            "Codabar Font",
            "Code 11 Font",
            "Code 128 Font",
            "Code 128 SET A Font",
            "Code 128 SET B Font",
            "Code 128 SET C Font",
            "Code 39 Font",
            "Code 93 Font",
            "Code39 Full ASCII Font",
            "EAN13 Font",
            "EAN8 Font",
            "Industrial 2 of 5 Font",
            "Interleaved 2 of 5 Font",
            "ISBN 13 Font",
            "ITF-14 Font",
            "LOGMARS Font",
            "MSI Plessey Font",
            "Planet Font",
            "Postnet Font",
            "Standard 2 of 5 Font",
            "Telepen",
            "UCC/EAN-128 Font",
            "UPCA Font",
            "UPCE Font",
            "USPS Sack Label Font",
            "USPS Tray Label Font",
            "USS-93"});
            comboBox3.Location = new System.Drawing.Point(362, 31);
            comboBox3.Name = "comboBox3";
            comboBox3.Size = new System.Drawing.Size(192, 21);
            comboBox3.TabIndex = 256;
            comboBox3.SelectedIndexChanged += new EventHandler(comboBox3_SelectedIndexChanged);
            //
            // RadioButton5
            //
            RadioButton5.AutoSize = true;
            RadioButton5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            RadioButton5.ForeColor = System.Drawing.Color.Blue;
            RadioButton5.Location = new System.Drawing.Point(123, 63);
            RadioButton5.Name = "RadioButton5";
            RadioButton5.Size = new System.Drawing.Size(99, 17);
            RadioButton5.TabIndex = 255;
            RadioButton5.Text = "2D Barcode";
            RadioButton5.UseVisualStyleBackColor = true;
            RadioButton5.CheckedChanged += new EventHandler(RadioButton5_CheckedChanged);
            //
            // RadioButton4
            //
            RadioButton4.AutoSize = true;
            RadioButton4.Checked = true;
            RadioButton4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            RadioButton4.ForeColor = System.Drawing.Color.Blue;
            RadioButton4.Location = new System.Drawing.Point(123, 33);
            RadioButton4.Name = "RadioButton4";
            RadioButton4.Size = new System.Drawing.Size(123, 17);
            RadioButton4.TabIndex = 254;
            RadioButton4.TabStop = true;
            RadioButton4.Text = "Linear Barcode";
            RadioButton4.UseVisualStyleBackColor = true;
            RadioButton4.CheckedChanged += new EventHandler(RadioButton4_CheckedChanged);
            //
            // Group_DataMatrix
            //
            Group_DataMatrix.BackColor = System.Drawing.Color.White;
            Group_DataMatrix.Controls.Add(tab_datamatrix);
            Group_DataMatrix.Location = new System.Drawing.Point(18, 106);
            Group_DataMatrix.Name = "Group_DataMatrix";
            Group_DataMatrix.Size = new System.Drawing.Size(633, 376);
            Group_DataMatrix.TabIndex = 24;
            Group_DataMatrix.TabStop = false;
            Group_DataMatrix.Visible = false;
            //
            // tab_datamatrix
            //
            tab_datamatrix.Controls.Add(tabPage6);
            tab_datamatrix.Controls.Add(tabPage7);
            tab_datamatrix.Controls.Add(tabPage8);
            tab_datamatrix.Controls.Add(tabPage9);
            tab_datamatrix.Controls.Add(tabPage10);
            tab_datamatrix.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tab_datamatrix.Location = new System.Drawing.Point(2, 9);
            tab_datamatrix.Name = "tab_datamatrix";
            tab_datamatrix.SelectedIndex = 0;
            tab_datamatrix.Size = new System.Drawing.Size(633, 362);
            tab_datamatrix.TabIndex = 21;
            //
            // tabPage6
            //
            tabPage6.BackColor = System.Drawing.Color.Transparent;
            tabPage6.Controls.Add(label151);
            tabPage6.Controls.Add(label150);
            tabPage6.Controls.Add(datametrix_align_header);
            tabPage6.Controls.Add(label5);
            tabPage6.Controls.Add(datametrix_align_footer);
            tabPage6.Controls.Add(label6);
            tabPage6.Controls.Add(label7);
            tabPage6.Controls.Add(datametrix_top);
            tabPage6.Controls.Add(datametrix_orientation);
            tabPage6.Controls.Add(datametrix_left);
            tabPage6.Controls.Add(label16);
            tabPage6.Controls.Add(label17);
            tabPage6.Location = new System.Drawing.Point(4, 22);
            tabPage6.Name = "tabPage6";
            tabPage6.Padding = new Padding(3);
            tabPage6.Size = new System.Drawing.Size(625, 336);
            tabPage6.TabIndex = 0;
            tabPage6.Text = "Position";
            tabPage6.UseVisualStyleBackColor = true;
            //
            // label151
            //
            label151.AutoSize = true;
            label151.Location = new System.Drawing.Point(287, 101);
            label151.Name = "label151";
            label151.Size = new System.Drawing.Size(29, 13);
            label151.TabIndex = 235;
            label151.Text = "mm";
            //
            // label150
            //
            label150.AutoSize = true;
            label150.Location = new System.Drawing.Point(287, 76);
            label150.Name = "label150";
            label150.Size = new System.Drawing.Size(29, 13);
            label150.TabIndex = 234;
            label150.Text = "mm";
            //
            // datametrix_align_header
            //
            datametrix_align_header.Anchor = ((AnchorStyles.Left | AnchorStyles.Right));
            datametrix_align_header.DropDownStyle = ComboBoxStyle.DropDownList;
            datametrix_align_header.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            datametrix_align_header.FormattingEnabled = true;
            datametrix_align_header.Items.AddRange(new object[] {
            "Left",
            "Center",
            "Right"});
            datametrix_align_header.Location = new System.Drawing.Point(224, 136);
            datametrix_align_header.Name = "datametrix_align_header";
            datametrix_align_header.Size = new System.Drawing.Size(93, 21);
            datametrix_align_header.TabIndex = 2;
            datametrix_align_header.SelectedIndexChanged += new EventHandler(datametrix_align_header_SelectedIndexChanged);
            //
            // label5
            //
            label5.Anchor = ((AnchorStyles.Left | AnchorStyles.Right));
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label5.Location = new System.Drawing.Point(127, 139);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(93, 13);
            label5.TabIndex = 231;
            label5.Text = "Align Header  :";
            //
            // datametrix_align_footer
            //
            datametrix_align_footer.Anchor = ((AnchorStyles.Left | AnchorStyles.Right));
            datametrix_align_footer.DropDownStyle = ComboBoxStyle.DropDownList;
            datametrix_align_footer.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            datametrix_align_footer.FormattingEnabled = true;
            datametrix_align_footer.Items.AddRange(new object[] {
            "Left",
            "Center",
            "Right"});
            datametrix_align_footer.Location = new System.Drawing.Point(224, 159);
            datametrix_align_footer.Name = "datametrix_align_footer";
            datametrix_align_footer.Size = new System.Drawing.Size(93, 21);
            datametrix_align_footer.TabIndex = 3;
            datametrix_align_footer.SelectedIndexChanged += new EventHandler(datametrix_align_footer_SelectedIndexChanged);
            //
            // label6
            //
            label6.Anchor = ((AnchorStyles.Left | AnchorStyles.Right));
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label6.Location = new System.Drawing.Point(127, 162);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(84, 13);
            label6.TabIndex = 232;
            label6.Text = "Align Footer :";
            //
            // label7
            //
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(127, 198);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(79, 13);
            label7.TabIndex = 7;
            label7.Text = "Orientation :";
            //
            // datametrix_orientation
            //
            datametrix_orientation.DropDownStyle = ComboBoxStyle.DropDownList;
            datametrix_orientation.FormattingEnabled = true;
            datametrix_orientation.Items.AddRange(new object[] {
            "0",
            "90",
            "180",
            "270"});
            datametrix_orientation.Location = new System.Drawing.Point(224, 195);
            datametrix_orientation.Name = "datametrix_orientation";
            datametrix_orientation.Size = new System.Drawing.Size(93, 21);
            datametrix_orientation.TabIndex = 4;
            datametrix_orientation.SelectedIndexChanged += new EventHandler(datametrix_orientation_SelectedIndexChanged);
            //
            // label16
            //
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(127, 103);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(37, 13);
            label16.TabIndex = 1;
            label16.Text = "Top :";
            //
            // label17
            //
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(127, 78);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(37, 13);
            label17.TabIndex = 0;
            label17.Text = "Left :";
            //
            // tabPage7
            //
            tabPage7.BackColor = System.Drawing.Color.Transparent;
            tabPage7.Controls.Add(button102);
            tabPage7.Controls.Add(groupBox11);
            tabPage7.Controls.Add(button78);
            tabPage7.Controls.Add(cmb_datamatrix_datasheet);
            tabPage7.Controls.Add(lbl_datamatrix_datasheet);
            tabPage7.Controls.Add(cmb_datamatrix_datasource);
            tabPage7.Controls.Add(label128);
            tabPage7.Controls.Add(button45);
            tabPage7.Controls.Add(button38);
            tabPage7.Controls.Add(label25);
            tabPage7.Controls.Add(datamatrix_prefformat);
            tabPage7.Controls.Add(label22);
            tabPage7.Controls.Add(datametrix_encodingmodes);
            tabPage7.Controls.Add(datametrix_hide_footer);
            tabPage7.Controls.Add(datametrix_header_hide);
            tabPage7.Controls.Add(datametrix_value);
            tabPage7.Controls.Add(label28);
            tabPage7.Controls.Add(datametrix_footer);
            tabPage7.Controls.Add(label29);
            tabPage7.Controls.Add(datametrix_header);
            tabPage7.Controls.Add(label30);
            tabPage7.Location = new System.Drawing.Point(4, 22);
            tabPage7.Name = "tabPage7";
            tabPage7.Padding = new Padding(3);
            tabPage7.Size = new System.Drawing.Size(625, 336);
            tabPage7.TabIndex = 1;
            tabPage7.Text = "Value";
            tabPage7.UseVisualStyleBackColor = true;
            //
            // button102
            //
            button102.Location = new System.Drawing.Point(412, 58);
            button102.Name = "button102";
            button102.Size = new System.Drawing.Size(161, 23);
            button102.TabIndex = 301;
            button102.Text = "View Selected Data Set";
            button102.UseVisualStyleBackColor = true;
            button102.Click += new EventHandler(button102_Click);
            //
            // groupBox11
            //
            groupBox11.Controls.Add(comboBox14);
            groupBox11.Controls.Add(comboBox15);
            groupBox11.Controls.Add(button94);
            groupBox11.Controls.Add(button95);
            groupBox11.Location = new System.Drawing.Point(401, 57);
            groupBox11.Name = "groupBox11";
            groupBox11.Size = new System.Drawing.Size(218, 85);
            groupBox11.TabIndex = 300;
            groupBox11.TabStop = false;
            groupBox11.Text = "Auto Fill";
            //
            // comboBox14
            //
            comboBox14.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox14.FormattingEnabled = true;
            comboBox14.Items.AddRange(new object[] {
            "h:mm:ss tt",
            "hh:mm:ss tt",
            "H:mm:ss",
            "HH:mm:ss"});
            comboBox14.Location = new System.Drawing.Point(110, 52);
            comboBox14.Name = "comboBox14";
            comboBox14.Size = new System.Drawing.Size(102, 21);
            comboBox14.TabIndex = 5;
            //
            // comboBox15
            //
            comboBox15.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox15.FormattingEnabled = true;
            comboBox15.Items.AddRange(new object[] {
            "M/d/yyyy",
            "M/d/yy",
            "MM/dd/yy",
            "MM/dd/yyyy",
            "yy/MM/dd",
            "yyyy-MM-dd",
            "dd-MMM-yy"});
            comboBox15.Location = new System.Drawing.Point(110, 27);
            comboBox15.Name = "comboBox15";
            comboBox15.Size = new System.Drawing.Size(102, 21);
            comboBox15.TabIndex = 4;
            //
            // button94
            //
            button94.Location = new System.Drawing.Point(11, 51);
            button94.Name = "button94";
            button94.Size = new System.Drawing.Size(96, 23);
            button94.TabIndex = 1;
            button94.Text = "Insert Time";
            button94.UseVisualStyleBackColor = true;
            button94.Click += new EventHandler(button94_Click);
            //
            // button95
            //
            button95.Location = new System.Drawing.Point(11, 25);
            button95.Name = "button95";
            button95.Size = new System.Drawing.Size(96, 23);
            button95.TabIndex = 0;
            button95.Text = "Insert Date";
            button95.UseVisualStyleBackColor = true;
            button95.Click += new EventHandler(button95_Click);
            //
            // button78
            //
            button78.Image = global::PBarcode.Properties.Resources.help4;
            button78.Location = new System.Drawing.Point(303, 31);
            button78.Name = "button78";
            button78.Size = new System.Drawing.Size(22, 22);
            button78.TabIndex = 285;
            button78.UseVisualStyleBackColor = true;
            button78.Click += new EventHandler(button78_Click_1);
            //
            // cmb_datamatrix_datasheet
            //
            cmb_datamatrix_datasheet.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_datamatrix_datasheet.FormattingEnabled = true;
            cmb_datamatrix_datasheet.Location = new System.Drawing.Point(172, 58);
            cmb_datamatrix_datasheet.Name = "cmb_datamatrix_datasheet";
            cmb_datamatrix_datasheet.Size = new System.Drawing.Size(224, 21);
            cmb_datamatrix_datasheet.TabIndex = 284;
            cmb_datamatrix_datasheet.SelectedIndexChanged += new EventHandler(cmb_datamatrix_datasheet_SelectedIndexChanged);
            //
            // lbl_datamatrix_datasheet
            //
            lbl_datamatrix_datasheet.AutoSize = true;
            lbl_datamatrix_datasheet.Location = new System.Drawing.Point(52, 63);
            lbl_datamatrix_datasheet.Name = "lbl_datamatrix_datasheet";
            lbl_datamatrix_datasheet.Size = new System.Drawing.Size(66, 13);
            lbl_datamatrix_datasheet.TabIndex = 283;
            lbl_datamatrix_datasheet.Text = "Data Set :";
            //
            // cmb_datamatrix_datasource
            //
            cmb_datamatrix_datasource.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_datamatrix_datasource.FormattingEnabled = true;
            cmb_datamatrix_datasource.Items.AddRange(new object[] {
            "Manual",
            "Data Set"});
            cmb_datamatrix_datasource.Location = new System.Drawing.Point(172, 33);
            cmb_datamatrix_datasource.Name = "cmb_datamatrix_datasource";
            cmb_datamatrix_datasource.Size = new System.Drawing.Size(127, 21);
            cmb_datamatrix_datasource.TabIndex = 282;
            cmb_datamatrix_datasource.SelectedIndexChanged += new EventHandler(cmb_datamatrix_datasource_SelectedIndexChanged);
            //
            // label128
            //
            label128.AutoSize = true;
            label128.Location = new System.Drawing.Point(52, 40);
            label128.Name = "label128";
            label128.Size = new System.Drawing.Size(87, 13);
            label128.TabIndex = 281;
            label128.Text = "Data Source :";
            //
            // button45
            //
            button45.Image = global::PBarcode.Properties.Resources.help4;
            button45.Location = new System.Drawing.Point(341, 183);
            button45.Name = "button45";
            button45.Size = new System.Drawing.Size(22, 22);
            button45.TabIndex = 280;
            button45.UseVisualStyleBackColor = true;
            button45.Click += new EventHandler(button45_Click_1);
            //
            // button38
            //
            button38.Image = global::PBarcode.Properties.Resources.help4;
            button38.Location = new System.Drawing.Point(341, 159);
            button38.Name = "button38";
            button38.Size = new System.Drawing.Size(22, 22);
            button38.TabIndex = 279;
            button38.UseVisualStyleBackColor = true;
            button38.Click += new EventHandler(button38_Click);
            //
            // label25
            //
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(52, 189);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(114, 13);
            label25.TabIndex = 261;
            label25.Text = "Preferred Format :";
            //
            // datamatrix_prefformat
            //
            datamatrix_prefformat.DropDownStyle = ComboBoxStyle.DropDownList;
            datamatrix_prefformat.FormattingEnabled = true;
            datamatrix_prefformat.Items.AddRange(new object[] {
            "Auto",
            "C10X10",
            "C12X12",
            "C14X14",
            "C16X16",
            "C18X18",
            "C20X20",
            "C22X22",
            "C24X24",
            "C26X26",
            "C32X32",
            "C36X36",
            "C40X40",
            "C44X44",
            "C48X48",
            "C52X52",
            "C64X64",
            "C72X72",
            "C80X80",
            "C88X88",
            "C96X96",
            "C104X104",
            "C120X120",
            "C132X132",
            "C144X144",
            "C8X18",
            "C8X32",
            "C12X26",
            "C12X36",
            "C16X36",
            "C16X48"});
            datamatrix_prefformat.Location = new System.Drawing.Point(172, 183);
            datamatrix_prefformat.Name = "datamatrix_prefformat";
            datamatrix_prefformat.Size = new System.Drawing.Size(166, 21);
            datamatrix_prefformat.TabIndex = 8;
            datamatrix_prefformat.SelectedIndexChanged += new EventHandler(datamatrix_prefformat_SelectedIndexChanged);
            //
            // label22
            //
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(52, 165);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(101, 13);
            label22.TabIndex = 259;
            label22.Text = "Encoding Mode :";
            //
            // datametrix_encodingmodes
            //
            datametrix_encodingmodes.DropDownStyle = ComboBoxStyle.DropDownList;
            datametrix_encodingmodes.FormattingEnabled = true;
            datametrix_encodingmodes.Items.AddRange(new object[] {
            "ASCII",
            "AUTO",
            "C40",
            "Text",
            "Base256"});
            datametrix_encodingmodes.Location = new System.Drawing.Point(172, 160);
            datametrix_encodingmodes.Name = "datametrix_encodingmodes";
            datametrix_encodingmodes.Size = new System.Drawing.Size(166, 21);
            datametrix_encodingmodes.TabIndex = 6;
            datametrix_encodingmodes.SelectedIndexChanged += new EventHandler(datametrix_encodingmodes_SelectedIndexChanged);
            //
            // datametrix_hide_footer
            //
            datametrix_hide_footer.AutoSize = true;
            datametrix_hide_footer.Location = new System.Drawing.Point(172, 241);
            datametrix_hide_footer.Name = "datametrix_hide_footer";
            datametrix_hide_footer.Size = new System.Drawing.Size(142, 17);
            datametrix_hide_footer.TabIndex = 12;
            datametrix_hide_footer.Text = "Hide Barcode Footer";
            datametrix_hide_footer.UseVisualStyleBackColor = true;
            datametrix_hide_footer.CheckedChanged += new EventHandler(datametrix_hide_footer_CheckedChanged);
            //
            // datametrix_header_hide
            //
            datametrix_header_hide.AutoSize = true;
            datametrix_header_hide.Location = new System.Drawing.Point(172, 217);
            datametrix_header_hide.Name = "datametrix_header_hide";
            datametrix_header_hide.Size = new System.Drawing.Size(147, 17);
            datametrix_header_hide.TabIndex = 10;
            datametrix_header_hide.Text = "Hide Barcode Header";
            datametrix_header_hide.UseVisualStyleBackColor = true;
            datametrix_header_hide.Click += new EventHandler(datametrix_header_hide_Click);
            datametrix_header_hide.CheckedChanged += new EventHandler(datametrix_header_hide_CheckedChanged);
            //
            // datametrix_value
            //
            datametrix_value.Location = new System.Drawing.Point(172, 83);
            datametrix_value.MaxLength = 1000;
            datametrix_value.Name = "datametrix_value";
            datametrix_value.Size = new System.Drawing.Size(224, 21);
            datametrix_value.TabIndex = 0;
            datametrix_value.Text = "1234567890";
            datametrix_value.TextChanged += new EventHandler(datametrix_value_TextChanged);
            //
            // label28
            //
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(52, 138);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(103, 13);
            label28.TabIndex = 5;
            label28.Text = "Barcode Footer :";
            //
            // datametrix_footer
            //
            datametrix_footer.Location = new System.Drawing.Point(172, 135);
            datametrix_footer.MaxLength = 1000;
            datametrix_footer.Name = "datametrix_footer";
            datametrix_footer.Size = new System.Drawing.Size(224, 21);
            datametrix_footer.TabIndex = 4;
            datametrix_footer.TextChanged += new EventHandler(datametrix_footer_TextChanged);
            //
            // label29
            //
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(52, 112);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(108, 13);
            label29.TabIndex = 3;
            label29.Text = "Barcode Header :";
            //
            // datametrix_header
            //
            datametrix_header.BackColor = System.Drawing.Color.White;
            datametrix_header.Location = new System.Drawing.Point(172, 109);
            datametrix_header.MaxLength = 1000;
            datametrix_header.Name = "datametrix_header";
            datametrix_header.ReadOnly = true;
            datametrix_header.Size = new System.Drawing.Size(224, 21);
            datametrix_header.TabIndex = 2;
            datametrix_header.Text = "DEMO";
            datametrix_header.TextChanged += new EventHandler(datametrix_header_TextChanged);
            datametrix_header.KeyDown += new KeyEventHandler(datametrix_header_KeyDown);
            //
            // label30
            //
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(52, 86);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(99, 13);
            label30.TabIndex = 1;
            label30.Text = "Barcode Value :";
            //
            // tabPage8
            //
            tabPage8.BackColor = System.Drawing.Color.Transparent;
            tabPage8.Controls.Add(datametrix_footer_margin);
            tabPage8.Controls.Add(label31);
            tabPage8.Controls.Add(datametrix_header_margin);
            tabPage8.Controls.Add(label32);
            tabPage8.Controls.Add(datametrix_left_right_margin);
            tabPage8.Controls.Add(datametrix_top_buttom_margin);
            tabPage8.Controls.Add(datametrix_xdimention);
            tabPage8.Controls.Add(label34);
            tabPage8.Controls.Add(label35);
            tabPage8.Controls.Add(label37);
            tabPage8.Location = new System.Drawing.Point(4, 22);
            tabPage8.Name = "tabPage8";
            tabPage8.Size = new System.Drawing.Size(625, 336);
            tabPage8.TabIndex = 2;
            tabPage8.Text = "Size";
            tabPage8.UseVisualStyleBackColor = true;
            //
            // datametrix_footer_margin
            //
            datametrix_footer_margin.BackColor = System.Drawing.Color.White;
            datametrix_footer_margin.DecimalPlaces = 2;
            datametrix_footer_margin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            datametrix_footer_margin.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            datametrix_footer_margin.Location = new System.Drawing.Point(300, 197);
            datametrix_footer_margin.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            datametrix_footer_margin.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            datametrix_footer_margin.Name = "datametrix_footer_margin";
            datametrix_footer_margin.Size = new System.Drawing.Size(56, 21);
            datametrix_footer_margin.TabIndex = 23;
            datametrix_footer_margin.Value = new decimal(new int[] { 3, 0, 0, 65536 });
            datametrix_footer_margin.ValueChanged += new EventHandler(datametrix_footer_margin_ValueChanged);
            datametrix_footer_margin.Leave += new EventHandler(datametrix_footer_margin_Leave);
            //
            // label31
            //
            label31.AutoSize = true;
            label31.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label31.ForeColor = System.Drawing.Color.Black;
            label31.Location = new System.Drawing.Point(119, 201);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(176, 13);
            label31.TabIndex = 269;
            label31.Text = "Barcode Footer Margin (cm) :";
            //
            // datametrix_header_margin
            //
            datametrix_header_margin.BackColor = System.Drawing.Color.White;
            datametrix_header_margin.DecimalPlaces = 2;
            datametrix_header_margin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            datametrix_header_margin.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            datametrix_header_margin.Location = new System.Drawing.Point(300, 172);
            datametrix_header_margin.Maximum = new decimal(new int[] { 3, 0, 0, 65536 });
            datametrix_header_margin.Minimum = new decimal(new int[] { 3, 0, 0, 65536 });
            datametrix_header_margin.Name = "datametrix_header_margin";
            datametrix_header_margin.Size = new System.Drawing.Size(56, 21);
            datametrix_header_margin.TabIndex = 22;
            datametrix_header_margin.Value = new decimal(new int[] { 3, 0, 0, 65536 });
            datametrix_header_margin.ValueChanged += new EventHandler(datametrix_header_margin_ValueChanged);
            datametrix_header_margin.Click += new EventHandler(datametrix_header_margin_Click);
            datametrix_header_margin.Leave += new EventHandler(datametrix_header_margin_Leave);
            //
            // label32
            //
            label32.AutoSize = true;
            label32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label32.ForeColor = System.Drawing.Color.Black;
            label32.Location = new System.Drawing.Point(119, 177);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(181, 13);
            label32.TabIndex = 268;
            label32.Text = "Barcode Header Margin (cm) :";
            //
            // datametrix_left_right_margin
            //
            datametrix_left_right_margin.DecimalPlaces = 2;
            datametrix_left_right_margin.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            datametrix_left_right_margin.Location = new System.Drawing.Point(300, 147);
            datametrix_left_right_margin.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            datametrix_left_right_margin.Minimum = new decimal(new int[] { 10, 0, 0, 131072 });
            datametrix_left_right_margin.Name = "datametrix_left_right_margin";
            datametrix_left_right_margin.Size = new System.Drawing.Size(56, 21);
            datametrix_left_right_margin.TabIndex = 21;
            datametrix_left_right_margin.Value = new decimal(new int[] { 10, 0, 0, 131072 });
            datametrix_left_right_margin.ValueChanged += new EventHandler(datametrix_left_right_margin_ValueChanged);
            datametrix_left_right_margin.Leave += new EventHandler(datametrix_left_right_margin_Leave);
            //
            // datametrix_top_buttom_margin
            //
            datametrix_top_buttom_margin.DecimalPlaces = 2;
            datametrix_top_buttom_margin.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            datametrix_top_buttom_margin.Location = new System.Drawing.Point(300, 122);
            datametrix_top_buttom_margin.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            datametrix_top_buttom_margin.Minimum = new decimal(new int[] { 10, 0, 0, 131072 });
            datametrix_top_buttom_margin.Name = "datametrix_top_buttom_margin";
            datametrix_top_buttom_margin.Size = new System.Drawing.Size(56, 21);
            datametrix_top_buttom_margin.TabIndex = 20;
            datametrix_top_buttom_margin.Value = new decimal(new int[] { 10, 0, 0, 131072 });
            datametrix_top_buttom_margin.ValueChanged += new EventHandler(datametrix_top_buttom_margin_ValueChanged);
            datametrix_top_buttom_margin.Leave += new EventHandler(datametrix_top_buttom_margin_Leave);
            //
            // datametrix_xdimention
            //
            datametrix_xdimention.DecimalPlaces = 2;
            datametrix_xdimention.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            datametrix_xdimention.Location = new System.Drawing.Point(300, 88);
            datametrix_xdimention.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            datametrix_xdimention.Minimum = new decimal(new int[] { 6, 0, 0, 131072 });
            datametrix_xdimention.Name = "datametrix_xdimention";
            datametrix_xdimention.Size = new System.Drawing.Size(56, 21);
            datametrix_xdimention.TabIndex = 18;
            datametrix_xdimention.Value = new decimal(new int[] { 6, 0, 0, 131072 });
            datametrix_xdimention.ValueChanged += new EventHandler(datametrix_xdimention_ValueChanged);
            datametrix_xdimention.Leave += new EventHandler(datametrix_xdimention_Leave);
            //
            // label34
            //
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(119, 151);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(168, 13);
            label34.TabIndex = 13;
            label34.Text = "Left and Right Margin (cm) :";
            //
            // label35
            //
            label35.AutoSize = true;
            label35.Location = new System.Drawing.Point(119, 125);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(180, 13);
            label35.TabIndex = 12;
            label35.Text = "Top and Bottom Margin (cm) :";
            //
            // label37
            //
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(121, 88);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(119, 13);
            label37.TabIndex = 6;
            label37.Text = "X Dimension (cm) :";
            //
            // tabPage9
            //
            tabPage9.BackColor = System.Drawing.Color.Transparent;
            tabPage9.Controls.Add(button10);
            tabPage9.Controls.Add(button11);
            tabPage9.Location = new System.Drawing.Point(4, 22);
            tabPage9.Name = "tabPage9";
            tabPage9.Size = new System.Drawing.Size(625, 336);
            tabPage9.TabIndex = 3;
            tabPage9.Text = "Font";
            tabPage9.UseVisualStyleBackColor = true;
            //
            // button10
            //
            button10.Location = new System.Drawing.Point(221, 141);
            button10.Name = "button10";
            button10.Size = new System.Drawing.Size(183, 34);
            button10.TabIndex = 5;
            button10.Text = "Barcode Footer Font";
            button10.UseVisualStyleBackColor = true;
            button10.Click += new EventHandler(button10_Click);
            //
            // button11
            //
            button11.Location = new System.Drawing.Point(221, 101);
            button11.Name = "button11";
            button11.Size = new System.Drawing.Size(183, 34);
            button11.TabIndex = 4;
            button11.Text = "Barcode Header Font";
            button11.UseVisualStyleBackColor = true;
            button11.Click += new EventHandler(button11_Click);
            //
            // tabPage10
            //
            tabPage10.BackColor = System.Drawing.Color.Transparent;
            tabPage10.Controls.Add(chk_datamatrix);
            tabPage10.Controls.Add(button13);
            tabPage10.Controls.Add(button14);
            tabPage10.Controls.Add(button15);
            tabPage10.Controls.Add(button16);
            tabPage10.Location = new System.Drawing.Point(4, 22);
            tabPage10.Name = "tabPage10";
            tabPage10.Size = new System.Drawing.Size(625, 336);
            tabPage10.TabIndex = 4;
            tabPage10.Text = "Color";
            tabPage10.UseVisualStyleBackColor = true;
            tabPage10.Click += new EventHandler(tabPage10_Click);
            //
            // chk_datamatrix
            //
            chk_datamatrix.AutoSize = true;
            chk_datamatrix.Location = new System.Drawing.Point(438, 222);
            chk_datamatrix.Name = "chk_datamatrix";
            chk_datamatrix.Size = new System.Drawing.Size(118, 17);
            chk_datamatrix.TabIndex = 12;
            chk_datamatrix.Text = "Set Transparent";
            chk_datamatrix.UseVisualStyleBackColor = true;
            chk_datamatrix.CheckedChanged += new EventHandler(chk_datamatrix_CheckedChanged);
            //
            // button13
            //
            button13.Location = new System.Drawing.Point(222, 211);
            button13.Name = "button13";
            button13.Size = new System.Drawing.Size(183, 37);
            button13.TabIndex = 9;
            button13.Text = "Barcode Background Color";
            button13.UseVisualStyleBackColor = true;
            button13.Click += new EventHandler(button13_Click);
            //
            // button14
            //
            button14.Location = new System.Drawing.Point(222, 169);
            button14.Name = "button14";
            button14.Size = new System.Drawing.Size(183, 37);
            button14.TabIndex = 8;
            button14.Text = "Barcode Color";
            button14.UseVisualStyleBackColor = true;
            button14.Click += new EventHandler(button14_Click);
            //
            // button15
            //
            button15.Location = new System.Drawing.Point(222, 126);
            button15.Name = "button15";
            button15.Size = new System.Drawing.Size(183, 37);
            button15.TabIndex = 1;
            button15.Text = "Barcode Footer Color";
            button15.UseVisualStyleBackColor = true;
            button15.Click += new EventHandler(button15_Click);
            //
            // button16
            //
            button16.Location = new System.Drawing.Point(222, 84);
            button16.Name = "button16";
            button16.Size = new System.Drawing.Size(183, 37);
            button16.TabIndex = 0;
            button16.Text = "Barcode Header Color";
            button16.UseVisualStyleBackColor = true;
            button16.Click += new EventHandler(button16_Click);
            //
            // Group_Aztec
            //
            Group_Aztec.BackColor = System.Drawing.Color.White;
            Group_Aztec.Controls.Add(tab_aztec);
            Group_Aztec.Location = new System.Drawing.Point(9, 110);
            Group_Aztec.Name = "Group_Aztec";
            Group_Aztec.Size = new System.Drawing.Size(633, 376);
            Group_Aztec.TabIndex = 25;
            Group_Aztec.TabStop = false;
            Group_Aztec.Visible = false;
            //
            // tab_aztec
            //
            tab_aztec.Controls.Add(tabPage11);
            tab_aztec.Controls.Add(tabPage12);
            tab_aztec.Controls.Add(tabPage13);
            tab_aztec.Controls.Add(tabPage14);
            tab_aztec.Controls.Add(tabPage15);
            tab_aztec.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tab_aztec.Location = new System.Drawing.Point(2, 10);
            tab_aztec.Name = "tab_aztec";
            tab_aztec.SelectedIndex = 0;
            tab_aztec.Size = new System.Drawing.Size(633, 362);
            tab_aztec.TabIndex = 21;
            //
            // tabPage11
            //
            tabPage11.BackColor = System.Drawing.Color.Transparent;
            tabPage11.Controls.Add(label153);
            tabPage11.Controls.Add(label152);
            tabPage11.Controls.Add(aztec_header);
            tabPage11.Controls.Add(label26);
            tabPage11.Controls.Add(aztec_footer);
            tabPage11.Controls.Add(label27);
            tabPage11.Controls.Add(label33);
            tabPage11.Controls.Add(Aztec_top);
            tabPage11.Controls.Add(aztec_orientation);
            tabPage11.Controls.Add(Aztec_left);
            tabPage11.Controls.Add(label38);
            tabPage11.Controls.Add(label39);
            tabPage11.Location = new System.Drawing.Point(4, 22);
            tabPage11.Name = "tabPage11";
            tabPage11.Padding = new Padding(3);
            tabPage11.Size = new System.Drawing.Size(625, 336);
            tabPage11.TabIndex = 0;
            tabPage11.Text = "Position";
            tabPage11.UseVisualStyleBackColor = true;
            //
            // label153
            //
            label153.AutoSize = true;
            label153.Location = new System.Drawing.Point(286, 103);
            label153.Name = "label153";
            label153.Size = new System.Drawing.Size(29, 13);
            label153.TabIndex = 235;
            label153.Text = "mm";
            //
            // label152
            //
            label152.AutoSize = true;
            label152.Location = new System.Drawing.Point(286, 76);
            label152.Name = "label152";
            label152.Size = new System.Drawing.Size(29, 13);
            label152.TabIndex = 234;
            label152.Text = "mm";
            //
            // aztec_header
            //
            aztec_header.Anchor = ((AnchorStyles.Left | AnchorStyles.Right));
            aztec_header.DropDownStyle = ComboBoxStyle.DropDownList;
            aztec_header.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            aztec_header.FormattingEnabled = true;
            aztec_header.Items.AddRange(new object[] {
            "Left",
            "Center",
            "Right"});
            aztec_header.Location = new System.Drawing.Point(224, 136);
            aztec_header.Name = "aztec_header";
            aztec_header.Size = new System.Drawing.Size(96, 21);
            aztec_header.TabIndex = 2;
            aztec_header.SelectedIndexChanged += new EventHandler(aztec_header_SelectedIndexChanged);
            //
            // label26
            //
            label26.Anchor = ((AnchorStyles.Left | AnchorStyles.Right));
            label26.AutoSize = true;
            label26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label26.Location = new System.Drawing.Point(127, 139);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(93, 13);
            label26.TabIndex = 231;
            label26.Text = "Align Header  :";
            //
            // aztec_footer
            //
            aztec_footer.Anchor = ((AnchorStyles.Left | AnchorStyles.Right));
            aztec_footer.DropDownStyle = ComboBoxStyle.DropDownList;
            aztec_footer.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            aztec_footer.FormattingEnabled = true;
            aztec_footer.Items.AddRange(new object[] {
            "Left",
            "Center",
            "Right"});
            aztec_footer.Location = new System.Drawing.Point(224, 162);
            aztec_footer.Name = "aztec_footer";
            aztec_footer.Size = new System.Drawing.Size(96, 21);
            aztec_footer.TabIndex = 3;
            aztec_footer.SelectedIndexChanged += new EventHandler(aztec_footer_SelectedIndexChanged);
            //
            // label27
            //
            label27.Anchor = ((AnchorStyles.Left | AnchorStyles.Right));
            label27.AutoSize = true;
            label27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label27.Location = new System.Drawing.Point(127, 165);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(84, 13);
            label27.TabIndex = 232;
            label27.Text = "Align Footer :";
            //
            // label33
            //
            label33.AutoSize = true;
            label33.Location = new System.Drawing.Point(127, 198);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(79, 13);
            label33.TabIndex = 7;
            label33.Text = "Orientation :";
            //
            // aztec_orientation
            //
            aztec_orientation.DropDownStyle = ComboBoxStyle.DropDownList;
            aztec_orientation.FormattingEnabled = true;
            aztec_orientation.Items.AddRange(new object[] {
            "0",
            "90",
            "180",
            "270"});
            aztec_orientation.Location = new System.Drawing.Point(224, 195);
            aztec_orientation.Name = "aztec_orientation";
            aztec_orientation.Size = new System.Drawing.Size(96, 21);
            aztec_orientation.TabIndex = 4;
            aztec_orientation.SelectedIndexChanged += new EventHandler(aztec_orientation_SelectedIndexChanged);
            //
            // label38
            //
            label38.AutoSize = true;
            label38.Location = new System.Drawing.Point(127, 102);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(37, 13);
            label38.TabIndex = 1;
            label38.Text = "Top :";
            //
            // label39
            //
            label39.AutoSize = true;
            label39.Location = new System.Drawing.Point(127, 76);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(37, 13);
            label39.TabIndex = 0;
            label39.Text = "Left :";
            //
            // tabPage12
            //
            tabPage12.BackColor = System.Drawing.Color.Transparent;
            tabPage12.Controls.Add(button103);
            tabPage12.Controls.Add(groupBox9);
            tabPage12.Controls.Add(button75);
            tabPage12.Controls.Add(cmb_aztec_datasheet);
            tabPage12.Controls.Add(lbl_aztec_datasheet);
            tabPage12.Controls.Add(cmb_aztec_datashource);
            tabPage12.Controls.Add(label143);
            tabPage12.Controls.Add(button56);
            tabPage12.Controls.Add(button36);
            tabPage12.Controls.Add(button35);
            tabPage12.Controls.Add(Button74);
            tabPage12.Controls.Add(Label156);
            tabPage12.Controls.Add(aztec_ec_level);
            tabPage12.Controls.Add(aztec_reader_initialization);
            tabPage12.Controls.Add(aztec_number_of_symbols);
        }
    }
}
