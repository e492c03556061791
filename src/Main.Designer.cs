namespace obj2mc
{
    partial class Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.txtInput = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnLoadObj = new DevComponents.DotNetBar.ButtonX();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.chkRotateX = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkHighRes = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkThinFeatures = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.btnConvert = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.openOBJ = new System.Windows.Forms.OpenFileDialog();
            this.saveSchematic = new System.Windows.Forms.SaveFileDialog();
            this.chkDownSample = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkDilatedCarving = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkExactVoxel = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkRemoveInternal = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkCenterModel = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkRotateZ = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkZbuffer = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.txtHighQuality = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtBlockId = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnShowBlocks = new DevComponents.DotNetBar.ButtonX();
            this.txtCmdBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDownSample = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnLoadObj);
            this.panelEx1.Controls.Add(this.txtInput);
            this.panelEx1.Location = new System.Drawing.Point(20, 8);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(461, 37);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // txtInput
            // 
            this.txtInput.Border.Class = "TextBoxBorder";
            this.txtInput.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInput.Location = new System.Drawing.Point(13, 9);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(404, 20);
            this.txtInput.TabIndex = 0;
            this.txtInput.WatermarkText = "Input VRML, UG, OBJ, OFF, DXF, XGL, POV, BREP, PLY, JOT";
            // 
            // btnLoadObj
            // 
            this.btnLoadObj.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLoadObj.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLoadObj.Location = new System.Drawing.Point(423, 9);
            this.btnLoadObj.Name = "btnLoadObj";
            this.btnLoadObj.Size = new System.Drawing.Size(33, 20);
            this.btnLoadObj.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLoadObj.TabIndex = 1;
            this.btnLoadObj.Text = "...";
            this.btnLoadObj.Click += new System.EventHandler(this.btnLoadObj_Click);
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerColorTint = System.Drawing.SystemColors.ActiveCaption;
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Blue;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.btnShowBlocks);
            this.panelEx2.Controls.Add(this.labelX3);
            this.panelEx2.Controls.Add(this.txtBlockId);
            this.panelEx2.Location = new System.Drawing.Point(160, 50);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(242, 120);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 2;
            this.panelEx2.Text = resources.GetString("panelEx2.Text");
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.txtDownSample);
            this.panelEx3.Controls.Add(this.chkZbuffer);
            this.panelEx3.Controls.Add(this.chkRotateZ);
            this.panelEx3.Controls.Add(this.chkCenterModel);
            this.panelEx3.Controls.Add(this.chkRemoveInternal);
            this.panelEx3.Controls.Add(this.txtHighQuality);
            this.panelEx3.Controls.Add(this.chkExactVoxel);
            this.panelEx3.Controls.Add(this.chkDilatedCarving);
            this.panelEx3.Controls.Add(this.chkDownSample);
            this.panelEx3.Controls.Add(this.chkThinFeatures);
            this.panelEx3.Controls.Add(this.chkHighRes);
            this.panelEx3.Controls.Add(this.chkRotateX);
            this.panelEx3.Location = new System.Drawing.Point(20, 50);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(134, 236);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 3;
            // 
            // chkRotateX
            // 
            this.chkRotateX.BackgroundStyle.Class = "";
            this.chkRotateX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkRotateX.Location = new System.Drawing.Point(1, 5);
            this.chkRotateX.Name = "chkRotateX";
            this.chkRotateX.Size = new System.Drawing.Size(125, 23);
            this.chkRotateX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkRotateX.TabIndex = 4;
            this.chkRotateX.Text = "Rotate X";
            // 
            // chkHighRes
            // 
            this.chkHighRes.BackgroundStyle.Class = "";
            this.chkHighRes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkHighRes.Checked = true;
            this.chkHighRes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHighRes.CheckValue = "Y";
            this.chkHighRes.Location = new System.Drawing.Point(1, 51);
            this.chkHighRes.Name = "chkHighRes";
            this.chkHighRes.Size = new System.Drawing.Size(125, 23);
            this.chkHighRes.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkHighRes.TabIndex = 5;
            this.chkHighRes.Text = "High Resolution";
            // 
            // chkThinFeatures
            // 
            this.chkThinFeatures.BackgroundStyle.Class = "";
            this.chkThinFeatures.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkThinFeatures.Checked = true;
            this.chkThinFeatures.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkThinFeatures.CheckValue = "Y";
            this.chkThinFeatures.Location = new System.Drawing.Point(1, 74);
            this.chkThinFeatures.Name = "chkThinFeatures";
            this.chkThinFeatures.Size = new System.Drawing.Size(125, 23);
            this.chkThinFeatures.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkThinFeatures.TabIndex = 6;
            this.chkThinFeatures.Text = "Thin Features";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Location = new System.Drawing.Point(407, 50);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(74, 91);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 4;
            this.panelEx4.Text = "<b>Credits:</b><br />\r\nVoxelsmith<br />\r\nJordan Vale<br /><br /><b>Shoutouts:</b><br />Quill";
            // 
            // btnConvert
            // 
            this.btnConvert.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConvert.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConvert.Location = new System.Drawing.Point(407, 147);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(74, 23);
            this.btnConvert.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConvert.TabIndex = 5;
            this.btnConvert.Text = "Convert";
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(207, 285);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(88, 23);
            this.labelX1.TabIndex = 6;
            this.labelX1.Text = "www.voxeltools.example";
            this.labelX1.Click += new System.EventHandler(this.labelX1_Click);
            // 
            // openOBJ
            // 
            this.openOBJ.Filter = "UG (*.UG)|*.UG|OBJ (*.OBJ)|*.OBJ|DXF (*.DXF)|*.DXF|XGL (*.XGL)|*.XGL|POV (*.POV)|*.POV|BREP (*.BREP)|*.BREP|PLY (*.PLY)|*.PLY|JOT (*.JOT)|*.JOT";
            this.openOBJ.Title = "Select OBJ File";
            // 
            // saveSchematic
            // 
            this.saveSchematic.CreatePrompt = true;
            this.saveSchematic.Filter = "Schematic (*.Schematic)|*.Schematic";
            this.saveSchematic.Title = "Schematic File";
            // 
            // chkDownSample
            // 
            this.chkDownSample.BackgroundStyle.Class = "";
            this.chkDownSample.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDownSample.Checked = true;
            this.chkDownSample.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDownSample.CheckValue = "Y";
            this.chkDownSample.Location = new System.Drawing.Point(1, 95);
            this.chkDownSample.Name = "chkDownSample";
            this.chkDownSample.Size = new System.Drawing.Size(87, 23);
            this.chkDownSample.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkDownSample.TabIndex = 8;
            this.chkDownSample.Text = "Downsample";
            // 
            // chkDilatedCarving
            // 
            this.chkDilatedCarving.BackgroundStyle.Class = "";
            this.chkDilatedCarving.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDilatedCarving.Location = new System.Drawing.Point(1, 118);
            this.chkDilatedCarving.Name = "chkDilatedCarving";
            this.chkDilatedCarving.Size = new System.Drawing.Size(125, 23);
            this.chkDilatedCarving.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkDilatedCarving.TabIndex = 9;
            this.chkDilatedCarving.Text = "Dilated Carving";
            // 
            // chkExactVoxel
            // 
            this.chkExactVoxel.BackgroundStyle.Class = "";
            this.chkExactVoxel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkExactVoxel.Location = new System.Drawing.Point(1, 141);
            this.chkExactVoxel.Name = "chkExactVoxel";
            this.chkExactVoxel.Size = new System.Drawing.Size(125, 23);
            this.chkExactVoxel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkExactVoxel.TabIndex = 10;
            this.chkExactVoxel.Text = "Exact Voxelization";
            // 
            // chkRemoveInternal
            // 
            this.chkRemoveInternal.BackgroundStyle.Class = "";
            this.chkRemoveInternal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkRemoveInternal.Location = new System.Drawing.Point(1, 164);
            this.chkRemoveInternal.Name = "chkRemoveInternal";
            this.chkRemoveInternal.Size = new System.Drawing.Size(125, 23);
            this.chkRemoveInternal.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkRemoveInternal.TabIndex = 11;
            this.chkRemoveInternal.Text = "Remove Inner Voxels";
            // 
            // chkCenterModel
            // 
            this.chkCenterModel.BackgroundStyle.Class = "";
            this.chkCenterModel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkCenterModel.Location = new System.Drawing.Point(1, 187);
            this.chkCenterModel.Name = "chkCenterModel";
            this.chkCenterModel.Size = new System.Drawing.Size(125, 23);
            this.chkCenterModel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkCenterModel.TabIndex = 12;
            this.chkCenterModel.Text = "Center Model";
            // 
            // chkRotateZ
            // 
            this.chkRotateZ.BackgroundStyle.Class = "";
            this.chkRotateZ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkRotateZ.Location = new System.Drawing.Point(1, 28);
            this.chkRotateZ.Name = "chkRotateZ";
            this.chkRotateZ.Size = new System.Drawing.Size(125, 23);
            this.chkRotateZ.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkRotateZ.TabIndex = 13;
            this.chkRotateZ.Text = "Rotate Z";
            // 
            // chkZbuffer
            // 
            this.chkZbuffer.BackgroundStyle.Class = "";
            this.chkZbuffer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkZbuffer.Location = new System.Drawing.Point(1, 210);
            this.chkZbuffer.Name = "chkZbuffer";
            this.chkZbuffer.Size = new System.Drawing.Size(125, 23);
            this.chkZbuffer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkZbuffer.TabIndex = 14;
            this.chkZbuffer.Text = "Z-Buffer Carving";
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.txtCmdBox);
            this.panelEx5.Location = new System.Drawing.Point(160, 176);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(321, 110);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 6;
            // 
            // txtHighQuality
            // 
            this.txtHighQuality.Border.Class = "TextBoxBorder";
            this.txtHighQuality.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtHighQuality.Location = new System.Drawing.Point(102, 54);
            this.txtHighQuality.Name = "txtHighQuality";
            this.txtHighQuality.Size = new System.Drawing.Size(32, 20);
            this.txtHighQuality.TabIndex = 0;
            this.txtHighQuality.Text = "512";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(68, 92);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(50, 23);
            this.labelX3.TabIndex = 3;
            this.labelX3.Text = "Block ID:";
            // 
            // txtBlockId
            // 
            this.txtBlockId.Border.Class = "TextBoxBorder";
            this.txtBlockId.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBlockId.Location = new System.Drawing.Point(124, 95);
            this.txtBlockId.Name = "txtBlockId";
            this.txtBlockId.Size = new System.Drawing.Size(32, 20);
            this.txtBlockId.TabIndex = 2;
            this.txtBlockId.Text = "1";
            // 
            // btnShowBlocks
            // 
            this.btnShowBlocks.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnShowBlocks.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnShowBlocks.Location = new System.Drawing.Point(162, 95);
            this.btnShowBlocks.Name = "btnShowBlocks";
            this.btnShowBlocks.Size = new System.Drawing.Size(75, 20);
            this.btnShowBlocks.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnShowBlocks.TabIndex = 4;
            this.btnShowBlocks.Text = "Show Blocks";
            this.btnShowBlocks.Click += new System.EventHandler(this.btnShowBlocks_Click);
            // 
            // txtCmdBox
            // 
            this.txtCmdBox.Border.Class = "TextBoxBorder";
            this.txtCmdBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCmdBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCmdBox.Location = new System.Drawing.Point(0, 0);
            this.txtCmdBox.Multiline = true;
            this.txtCmdBox.Name = "txtCmdBox";
            this.txtCmdBox.Size = new System.Drawing.Size(321, 110);
            this.txtCmdBox.TabIndex = 0;
            // 
            // txtDownSample
            // 
            this.txtDownSample.Border.Class = "TextBoxBorder";
            this.txtDownSample.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDownSample.Location = new System.Drawing.Point(102, 98);
            this.txtDownSample.Name = "txtDownSample";
            this.txtDownSample.Size = new System.Drawing.Size(32, 20);
            this.txtDownSample.TabIndex = 15;
            this.txtDownSample.Text = "2";
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 309);
            this.Controls.Add(this.panelEx5);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.btnConvert);
            this.Controls.Add(this.panelEx4);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Main";
            this.Text = "obj2mc";
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnLoadObj;
        private DevComponents.DotNetBar.Controls.TextBoxX txtInput;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkThinFeatures;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkHighRes;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkRotateX;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.ButtonX btnConvert;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.OpenFileDialog openOBJ;
        private System.Windows.Forms.SaveFileDialog saveSchematic;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDownSample;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkExactVoxel;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDilatedCarving;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkRotateZ;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCenterModel;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkRemoveInternal;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkZbuffer;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHighQuality;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBlockId;
        private DevComponents.DotNetBar.ButtonX btnShowBlocks;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCmdBox;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDownSample;
    }
}
