using System;
using System.Windows.Forms;

namespace TELRIVEL
{
    partial class frmExportPointGEOptions
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkShowPtDescription = new System.Windows.Forms.CheckBox();
            this.chkShowPointTag = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numTagScale = new System.Windows.Forms.NumericUpDown();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.numTagOpacity = new System.Windows.Forms.NumericUpDown();
            this.btnDefineTagColor = new System.Windows.Forms.Button();
            this.pboxTagColor = new System.Windows.Forms.PictureBox();
            this.rbtnTagDefineColor = new System.Windows.Forms.RadioButton();
            this.rbtnTagColorByLayer = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.numIconScale = new System.Windows.Forms.NumericUpDown();
            this.grpOutlineColor = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.numIconOpacity = new System.Windows.Forms.NumericUpDown();
            this.btnDefineIconColor = new System.Windows.Forms.Button();
            this.pboxIconColor = new System.Windows.Forms.PictureBox();
            this.rbtnIconDefineColor = new System.Windows.Forms.RadioButton();
            this.rbtnIconColorByObject = new System.Windows.Forms.RadioButton();
            this.rbtnIconColorByLayer = new System.Windows.Forms.RadioButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.ntxOffsetY = new NumericTextBox();
            this.ntxbOffsetX = new NumericTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txbName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txbDescription = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnSelectGrid = new System.Windows.Forms.Button();
            this.lblGrid = new System.Windows.Forms.Label();
            this.numUTMZone = new System.Windows.Forms.NumericUpDown();
            this.btnZoneUTMCalc = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.grpHemisphere = new System.Windows.Forms.GroupBox();
            this.rbtnSouthHem = new System.Windows.Forms.RadioButton();
            this.rbtnNorthHem = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtnUnitsFeet = new System.Windows.Forms.RadioButton();
            this.rbtnUnitsMeters = new System.Windows.Forms.RadioButton();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTagScale)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTagOpacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxTagColor)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numIconScale)).BeginInit();
            this.grpOutlineColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numIconOpacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxIconColor)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUTMZone)).BeginInit();
            this.grpHemisphere.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(14, 14);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(302, 380);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(294, 354);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Puntos";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkShowPtDescription);
            this.groupBox3.Controls.Add(this.chkShowPointTag);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.numTagScale);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Location = new System.Drawing.Point(3, 168);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(286, 180);
            this.groupBox3.TabIndex = 15;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Número de punto";
            // 
            // chkShowPtDescription
            // 
            this.chkShowPtDescription.AutoSize = true;
            this.chkShowPtDescription.Checked = true;
            this.chkShowPtDescription.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowPtDescription.Location = new System.Drawing.Point(69, 157);
            this.chkShowPtDescription.Name = "chkShowPtDescription";
            this.chkShowPtDescription.Size = new System.Drawing.Size(163, 17);
            this.chkShowPtDescription.TabIndex = 15;
            this.chkShowPtDescription.Text = "Mostrar descripción de punto";
            this.chkShowPtDescription.UseVisualStyleBackColor = true;
            // 
            // chkShowPointTag
            // 
            this.chkShowPointTag.AutoSize = true;
            this.chkShowPointTag.Checked = true;
            this.chkShowPointTag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowPointTag.Location = new System.Drawing.Point(69, 138);
            this.chkShowPointTag.Name = "chkShowPointTag";
            this.chkShowPointTag.Size = new System.Drawing.Size(144, 17);
            this.chkShowPointTag.TabIndex = 14;
            this.chkShowPointTag.Text = "Mostrar número de punto";
            this.chkShowPointTag.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(84, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Escala:";
            // 
            // numTagScale
            // 
            this.numTagScale.DecimalPlaces = 1;
            this.numTagScale.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numTagScale.Location = new System.Drawing.Point(132, 19);
            this.numTagScale.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numTagScale.Name = "numTagScale";
            this.numTagScale.Size = new System.Drawing.Size(48, 20);
            this.numTagScale.TabIndex = 12;
            this.numTagScale.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.numTagOpacity);
            this.groupBox4.Controls.Add(this.btnDefineTagColor);
            this.groupBox4.Controls.Add(this.pboxTagColor);
            this.groupBox4.Controls.Add(this.rbtnTagDefineColor);
            this.groupBox4.Controls.Add(this.rbtnTagColorByLayer);
            this.groupBox4.Location = new System.Drawing.Point(6, 39);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(272, 94);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Color";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(196, 68);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "%";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(85, 68);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Opacidad:";
            // 
            // numTagOpacity
            // 
            this.numTagOpacity.Location = new System.Drawing.Point(142, 65);
            this.numTagOpacity.Name = "numTagOpacity";
            this.numTagOpacity.Size = new System.Drawing.Size(48, 20);
            this.numTagOpacity.TabIndex = 7;
            this.numTagOpacity.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // btnDefineTagColor
            // 
            this.btnDefineTagColor.Location = new System.Drawing.Point(215, 39);
            this.btnDefineTagColor.Name = "btnDefineTagColor";
            this.btnDefineTagColor.Size = new System.Drawing.Size(51, 23);
            this.btnDefineTagColor.TabIndex = 5;
            this.btnDefineTagColor.Text = "Color...";
            this.btnDefineTagColor.UseVisualStyleBackColor = true;
            this.btnDefineTagColor.Click += new System.EventHandler(this.btnDefineTagColor_Click);
            // 
            // pboxTagColor
            // 
            this.pboxTagColor.BackColor = System.Drawing.Color.White;
            this.pboxTagColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pboxTagColor.Location = new System.Drawing.Point(185, 43);
            this.pboxTagColor.Name = "pboxTagColor";
            this.pboxTagColor.Size = new System.Drawing.Size(22, 16);
            this.pboxTagColor.TabIndex = 4;
            this.pboxTagColor.TabStop = false;
            // 
            // rbtnTagDefineColor
            // 
            this.rbtnTagDefineColor.AutoSize = true;
            this.rbtnTagDefineColor.Checked = true;
            this.rbtnTagDefineColor.Location = new System.Drawing.Point(63, 42);
            this.rbtnTagDefineColor.Name = "rbtnTagDefineColor";
            this.rbtnTagDefineColor.Size = new System.Drawing.Size(113, 17);
            this.rbtnTagDefineColor.TabIndex = 2;
            this.rbtnTagDefineColor.TabStop = true;
            this.rbtnTagDefineColor.Text = "Usar color definido";
            this.rbtnTagDefineColor.UseVisualStyleBackColor = true;
            // 
            // rbtnTagColorByLayer
            // 
            this.rbtnTagColorByLayer.AutoSize = true;
            this.rbtnTagColorByLayer.Location = new System.Drawing.Point(63, 19);
            this.rbtnTagColorByLayer.Name = "rbtnTagColorByLayer";
            this.rbtnTagColorByLayer.Size = new System.Drawing.Size(111, 17);
            this.rbtnTagColorByLayer.TabIndex = 0;
            this.rbtnTagColorByLayer.Text = "Usar color vigente";
            this.rbtnTagColorByLayer.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.numIconScale);
            this.groupBox2.Controls.Add(this.grpOutlineColor);
            this.groupBox2.Location = new System.Drawing.Point(0, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(289, 155);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Símbolo de punto";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(84, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(42, 13);
            this.label11.TabIndex = 13;
            this.label11.Text = "Escala:";
            // 
            // numIconScale
            // 
            this.numIconScale.DecimalPlaces = 1;
            this.numIconScale.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numIconScale.Location = new System.Drawing.Point(132, 19);
            this.numIconScale.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numIconScale.Name = "numIconScale";
            this.numIconScale.Size = new System.Drawing.Size(48, 20);
            this.numIconScale.TabIndex = 12;
            this.numIconScale.Value = new decimal(new int[] {
            7,
            0,
            0,
            65536});
            // 
            // grpOutlineColor
            // 
            this.grpOutlineColor.Controls.Add(this.label6);
            this.grpOutlineColor.Controls.Add(this.label7);
            this.grpOutlineColor.Controls.Add(this.numIconOpacity);
            this.grpOutlineColor.Controls.Add(this.btnDefineIconColor);
            this.grpOutlineColor.Controls.Add(this.pboxIconColor);
            this.grpOutlineColor.Controls.Add(this.rbtnIconDefineColor);
            this.grpOutlineColor.Controls.Add(this.rbtnIconColorByObject);
            this.grpOutlineColor.Controls.Add(this.rbtnIconColorByLayer);
            this.grpOutlineColor.Location = new System.Drawing.Point(6, 39);
            this.grpOutlineColor.Name = "grpOutlineColor";
            this.grpOutlineColor.Size = new System.Drawing.Size(272, 110);
            this.grpOutlineColor.TabIndex = 5;
            this.grpOutlineColor.TabStop = false;
            this.grpOutlineColor.Text = "Color";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(199, 84);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(15, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "%";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(88, 84);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Opacidad:";
            // 
            // numIconOpacity
            // 
            this.numIconOpacity.Location = new System.Drawing.Point(145, 81);
            this.numIconOpacity.Name = "numIconOpacity";
            this.numIconOpacity.Size = new System.Drawing.Size(48, 20);
            this.numIconOpacity.TabIndex = 7;
            this.numIconOpacity.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // btnDefineIconColor
            // 
            this.btnDefineIconColor.Location = new System.Drawing.Point(215, 55);
            this.btnDefineIconColor.Name = "btnDefineIconColor";
            this.btnDefineIconColor.Size = new System.Drawing.Size(51, 23);
            this.btnDefineIconColor.TabIndex = 5;
            this.btnDefineIconColor.Text = "Color...";
            this.btnDefineIconColor.UseVisualStyleBackColor = true;
            this.btnDefineIconColor.Click += new System.EventHandler(this.btnDefineIconColor_Click);
            // 
            // pboxIconColor
            // 
            this.pboxIconColor.BackColor = System.Drawing.Color.White;
            this.pboxIconColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pboxIconColor.Location = new System.Drawing.Point(185, 59);
            this.pboxIconColor.Name = "pboxIconColor";
            this.pboxIconColor.Size = new System.Drawing.Size(22, 16);
            this.pboxIconColor.TabIndex = 4;
            this.pboxIconColor.TabStop = false;
            // 
            // rbtnIconDefineColor
            // 
            this.rbtnIconDefineColor.AutoSize = true;
            this.rbtnIconDefineColor.Location = new System.Drawing.Point(63, 58);
            this.rbtnIconDefineColor.Name = "rbtnIconDefineColor";
            this.rbtnIconDefineColor.Size = new System.Drawing.Size(113, 17);
            this.rbtnIconDefineColor.TabIndex = 2;
            this.rbtnIconDefineColor.Text = "Usar color definido";
            this.rbtnIconDefineColor.UseVisualStyleBackColor = true;
            // 
            // rbtnIconColorByObject
            // 
            this.rbtnIconColorByObject.AutoSize = true;
            this.rbtnIconColorByObject.Checked = true;
            this.rbtnIconColorByObject.Location = new System.Drawing.Point(63, 12);
            this.rbtnIconColorByObject.Name = "rbtnIconColorByObject";
            this.rbtnIconColorByObject.Size = new System.Drawing.Size(120, 17);
            this.rbtnIconColorByObject.TabIndex = 1;
            this.rbtnIconColorByObject.TabStop = true;
            this.rbtnIconColorByObject.Text = "Usar color de objeto";
            this.rbtnIconColorByObject.UseVisualStyleBackColor = true;
            // 
            // rbtnIconColorByLayer
            // 
            this.rbtnIconColorByLayer.AutoSize = true;
            this.rbtnIconColorByLayer.Location = new System.Drawing.Point(63, 35);
            this.rbtnIconColorByLayer.Name = "rbtnIconColorByLayer";
            this.rbtnIconColorByLayer.Size = new System.Drawing.Size(111, 17);
            this.rbtnIconColorByLayer.TabIndex = 0;
            this.rbtnIconColorByLayer.Text = "Usar color vigente";
            this.rbtnIconColorByLayer.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox8);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.txbName);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.txbDescription);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.grpHemisphere);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(294, 354);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Datos";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label10);
            this.groupBox8.Controls.Add(this.label12);
            this.groupBox8.Controls.Add(this.ntxOffsetY);
            this.groupBox8.Controls.Add(this.ntxbOffsetX);
            this.groupBox8.Location = new System.Drawing.Point(6, 303);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(277, 46);
            this.groupBox8.TabIndex = 37;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Offset";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(153, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 13);
            this.label10.TabIndex = 3;
            this.label10.Text = "Y:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(35, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "X:";
            // 
            // ntxOffsetY
            // 
            this.ntxOffsetY.AllowNegative = true;
            this.ntxOffsetY.AllowZero = true;
            this.ntxOffsetY.DecimalPlaces = 0;
            this.ntxOffsetY.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxOffsetY.DoubleValue = 0D;
            this.ntxOffsetY.Format = "0.0000";
            this.ntxOffsetY.IntValue = 0;
            this.ntxOffsetY.Location = new System.Drawing.Point(176, 19);
            this.ntxOffsetY.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxOffsetY.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxOffsetY.Name = "ntxOffsetY";
            this.ntxOffsetY.Size = new System.Drawing.Size(65, 20);
            this.ntxOffsetY.TabIndex = 1;
            this.ntxOffsetY.Text = "0.0000";
            this.ntxOffsetY.ValidNumber = false;
            // 
            // ntxbOffsetX
            // 
            this.ntxbOffsetX.AllowNegative = true;
            this.ntxbOffsetX.AllowZero = true;
            this.ntxbOffsetX.DecimalPlaces = 0;
            this.ntxbOffsetX.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxbOffsetX.DoubleValue = 0D;
            this.ntxbOffsetX.Format = "0.0000";
            this.ntxbOffsetX.IntValue = 0;
            this.ntxbOffsetX.Location = new System.Drawing.Point(58, 19);
            this.ntxbOffsetX.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbOffsetX.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbOffsetX.Name = "ntxbOffsetX";
            this.ntxbOffsetX.Size = new System.Drawing.Size(65, 20);
            this.ntxbOffsetX.TabIndex = 0;
            this.ntxbOffsetX.Text = "0.0000";
            this.ntxbOffsetX.ValidNumber = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 13);
            this.label9.TabIndex = 36;
            this.label9.Text = "Nombre:";
            // 
            // txbName
            // 
            this.txbName.Location = new System.Drawing.Point(81, 22);
            this.txbName.Name = "txbName";
            this.txbName.Size = new System.Drawing.Size(202, 20);
            this.txbName.TabIndex = 35;
            this.txbName.Text = "Puntos";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 34;
            this.label3.Text = "Descripción:";
            // 
            // txbDescription
            // 
            this.txbDescription.Location = new System.Drawing.Point(81, 48);
            this.txbDescription.Name = "txbDescription";
            this.txbDescription.Size = new System.Drawing.Size(202, 20);
            this.txbDescription.TabIndex = 33;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnSelectGrid);
            this.groupBox5.Controls.Add(this.lblGrid);
            this.groupBox5.Controls.Add(this.numUTMZone);
            this.groupBox5.Controls.Add(this.btnZoneUTMCalc);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Location = new System.Drawing.Point(8, 85);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(275, 106);
            this.groupBox5.TabIndex = 32;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Sistema de coordenadas";
            // 
            // btnSelectGrid
            // 
            this.btnSelectGrid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSelectGrid.Location = new System.Drawing.Point(34, 42);
            this.btnSelectGrid.Name = "btnSelectGrid";
            this.btnSelectGrid.Size = new System.Drawing.Size(216, 26);
            this.btnSelectGrid.TabIndex = 28;
            this.btnSelectGrid.Text = "Seleccione sistema de coordenadas...";
            this.btnSelectGrid.UseVisualStyleBackColor = true;
            this.btnSelectGrid.Click += new System.EventHandler(this.btnSelectGrid_Click);
            // 
            // lblGrid
            // 
            this.lblGrid.Location = new System.Drawing.Point(5, 70);
            this.lblGrid.Name = "lblGrid";
            this.lblGrid.Size = new System.Drawing.Size(259, 27);
            this.lblGrid.TabIndex = 27;
            this.lblGrid.Text = "label3";
            this.lblGrid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numUTMZone
            // 
            this.numUTMZone.Location = new System.Drawing.Point(82, 16);
            this.numUTMZone.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numUTMZone.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUTMZone.Name = "numUTMZone";
            this.numUTMZone.Size = new System.Drawing.Size(38, 20);
            this.numUTMZone.TabIndex = 19;
            this.numUTMZone.Value = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.numUTMZone.ValueChanged += new System.EventHandler(this.numUTMZone_ValueChanged);
            // 
            // btnZoneUTMCalc
            // 
            this.btnZoneUTMCalc.Location = new System.Drawing.Point(135, 13);
            this.btnZoneUTMCalc.Name = "btnZoneUTMCalc";
            this.btnZoneUTMCalc.Size = new System.Drawing.Size(130, 26);
            this.btnZoneUTMCalc.TabIndex = 18;
            this.btnZoneUTMCalc.Text = "Calcular zona UTM...";
            this.btnZoneUTMCalc.UseVisualStyleBackColor = true;
            this.btnZoneUTMCalc.Click += new System.EventHandler(this.btnZoneUTMCalc_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Zona UTM:";
            // 
            // grpHemisphere
            // 
            this.grpHemisphere.Controls.Add(this.rbtnSouthHem);
            this.grpHemisphere.Controls.Add(this.rbtnNorthHem);
            this.grpHemisphere.Location = new System.Drawing.Point(8, 197);
            this.grpHemisphere.Name = "grpHemisphere";
            this.grpHemisphere.Size = new System.Drawing.Size(276, 49);
            this.grpHemisphere.TabIndex = 31;
            this.grpHemisphere.TabStop = false;
            this.grpHemisphere.Text = "Hemisferio";
            // 
            // rbtnSouthHem
            // 
            this.rbtnSouthHem.AutoSize = true;
            this.rbtnSouthHem.Location = new System.Drawing.Point(155, 17);
            this.rbtnSouthHem.Name = "rbtnSouthHem";
            this.rbtnSouthHem.Size = new System.Drawing.Size(41, 17);
            this.rbtnSouthHem.TabIndex = 1;
            this.rbtnSouthHem.TabStop = true;
            this.rbtnSouthHem.Text = "Sur";
            this.rbtnSouthHem.UseVisualStyleBackColor = true;
            // 
            // rbtnNorthHem
            // 
            this.rbtnNorthHem.AutoSize = true;
            this.rbtnNorthHem.Checked = true;
            this.rbtnNorthHem.Location = new System.Drawing.Point(34, 17);
            this.rbtnNorthHem.Name = "rbtnNorthHem";
            this.rbtnNorthHem.Size = new System.Drawing.Size(51, 17);
            this.rbtnNorthHem.TabIndex = 0;
            this.rbtnNorthHem.TabStop = true;
            this.rbtnNorthHem.Text = "Norte";
            this.rbtnNorthHem.UseVisualStyleBackColor = true;
            this.rbtnNorthHem.CheckedChanged += new System.EventHandler(this.rbtnNorthHem_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbtnUnitsFeet);
            this.groupBox1.Controls.Add(this.rbtnUnitsMeters);
            this.groupBox1.Location = new System.Drawing.Point(7, 252);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(277, 45);
            this.groupBox1.TabIndex = 30;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Unidades";
            // 
            // rbtnUnitsFeet
            // 
            this.rbtnUnitsFeet.AutoSize = true;
            this.rbtnUnitsFeet.Location = new System.Drawing.Point(158, 19);
            this.rbtnUnitsFeet.Name = "rbtnUnitsFeet";
            this.rbtnUnitsFeet.Size = new System.Drawing.Size(45, 17);
            this.rbtnUnitsFeet.TabIndex = 1;
            this.rbtnUnitsFeet.Text = "Pies";
            this.rbtnUnitsFeet.UseVisualStyleBackColor = true;
            // 
            // rbtnUnitsMeters
            // 
            this.rbtnUnitsMeters.AutoSize = true;
            this.rbtnUnitsMeters.Checked = true;
            this.rbtnUnitsMeters.Location = new System.Drawing.Point(37, 19);
            this.rbtnUnitsMeters.Name = "rbtnUnitsMeters";
            this.rbtnUnitsMeters.Size = new System.Drawing.Size(57, 17);
            this.rbtnUnitsMeters.TabIndex = 0;
            this.rbtnUnitsMeters.TabStop = true;
            this.rbtnUnitsMeters.Text = "Metros";
            this.rbtnUnitsMeters.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(213, 400);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(72, 26);
            this.btnHelp.TabIndex = 17;
            this.btnHelp.Text = "Ayuda...";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(126, 400);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 26);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(36, 400);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(72, 26);
            this.btnAccept.TabIndex = 15;
            this.btnAccept.Text = "Aceptar";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // frmExportPointGEOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 438);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExportPointGEOptions";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Exportar puntos a Google Earth";
            this.Load += new System.EventHandler(this.frmExportPointGEOptions_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTagScale)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTagOpacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxTagColor)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numIconScale)).EndInit();
            this.grpOutlineColor.ResumeLayout(false);
            this.grpOutlineColor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numIconOpacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxIconColor)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUTMZone)).EndInit();
            this.grpHemisphere.ResumeLayout(false);
            this.grpHemisphere.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
