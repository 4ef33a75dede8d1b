namespace GarsaLix
{
    partial class Form_Children
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Video_Start = new System.Windows.Forms.ToolStripButton();
            this.Video_Stop = new System.Windows.Forms.ToolStripButton();
            this.Capture_Start = new System.Windows.Forms.ToolStripButton();
            this.Capture_Stop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Snap = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.AE = new System.Windows.Forms.ToolStripButton();
            this.AWB = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.VideoStretch = new System.Windows.Forms.ToolStripButton();
            this.Trigger_Save = new System.Windows.Forms.ToolStripButton();
            this.Flash = new System.Windows.Forms.ToolStripButton();
            this.SoftTrigger = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel_Frame = new System.Windows.Forms.ToolStripLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label_Yoff = new System.Windows.Forms.Label();
            this.label_Xoff = new System.Windows.Forms.Label();
            this.trackBar_Yoff = new System.Windows.Forms.TrackBar();
            this.trackBar_Xoff = new System.Windows.Forms.TrackBar();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.comboBox_TriggerMode = new System.Windows.Forms.ComboBox();
            this.comboBox_ZoomMode = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.comboBox_AELevel = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.comboBox_ValidbitOff = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBox_CapMode = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBox_Picture = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBox_ColorMode = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBox_FlipMode = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBox_Resolution = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDown_GainB = new System.Windows.Forms.NumericUpDown();
            this.textBox_PackageSize = new System.Windows.Forms.TextBox();
            this.textBox_DataSet = new System.Windows.Forms.TextBox();
            this.numericUpDown_GainG = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_GainR = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_TriggerDelayTime = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Exposure = new System.Windows.Forms.TextBox();
            this.numericUpDown_Gain = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown_Contrast = new System.Windows.Forms.NumericUpDown();
            this.checkBox_Dog = new System.Windows.Forms.CheckBox();
            this.button_Compressor = new System.Windows.Forms.Button();
            this.button_ReAWB = new System.Windows.Forms.Button();
            this.button_Set_Port = new System.Windows.Forms.Button();
            this.textBox_Port = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox_video = new System.Windows.Forms.PictureBox();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Yoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Xoff)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_GainB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_GainG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_GainR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Gain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Contrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_video)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Video_Start,
            this.Video_Stop,
            this.Capture_Start,
            this.Capture_Stop,
            this.toolStripSeparator1,
            this.Snap,
            this.toolStripSeparator2,
            this.AE,
            this.AWB,
            this.toolStripSeparator3,
            this.VideoStretch,
            this.Trigger_Save,
            this.Flash,
            this.SoftTrigger,
            this.toolStripSeparator5,
            this.toolStripLabel_Frame});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(986, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Video_Start
            // 
            this.Video_Start.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Video_Start.Image = global::GarsaLix.Properties.Resources.play;
            this.Video_Start.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Video_Start.Name = "Video_Start";
            this.Video_Start.Size = new System.Drawing.Size(23, 22);
            this.Video_Start.Text = "Start";
            this.Video_Start.Click += new System.EventHandler(this.Video_Start_Click);
            // 
            // Video_Stop
            // 
            this.Video_Stop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Video_Stop.Image = global::GarsaLix.Properties.Resources.stop;
            this.Video_Stop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Video_Stop.Name = "Video_Stop";
            this.Video_Stop.Size = new System.Drawing.Size(23, 22);
            this.Video_Stop.Text = "Stop";
            this.Video_Stop.Click += new System.EventHandler(this.Video_Stop_Click);
            // 
            // Capture_Start
            // 
            this.Capture_Start.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Capture_Start.Image = global::GarsaLix.Properties.Resources.CapStart;
            this.Capture_Start.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Capture_Start.Name = "Capture_Start";
            this.Capture_Start.Size = new System.Drawing.Size(23, 22);
            this.Capture_Start.Text = "Capture Start";
            this.Capture_Start.Click += new System.EventHandler(this.Capture_Start_Click);
            // 
            // Capture_Stop
            // 
            this.Capture_Stop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Capture_Stop.Image = global::GarsaLix.Properties.Resources.CapStop;
            this.Capture_Stop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Capture_Stop.Name = "Capture_Stop";
            this.Capture_Stop.Size = new System.Drawing.Size(23, 22);
            this.Capture_Stop.Text = "Capture Stop";
            this.Capture_Stop.Click += new System.EventHandler(this.Capture_Stop_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // Snap
            // 
            this.Snap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Snap.Image = global::GarsaLix.Properties.Resources.snap;
            this.Snap.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Snap.Name = "Snap";
            this.Snap.Size = new System.Drawing.Size(23, 22);
            this.Snap.Text = "Snap";
            this.Snap.Click += new System.EventHandler(this.Snap_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // AE
            // 
            this.AE.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AE.Image = global::GarsaLix.Properties.Resources.AE;
            this.AE.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AE.Name = "AE";
            this.AE.Size = new System.Drawing.Size(23, 22);
            this.AE.Text = "AE";
            this.AE.Click += new System.EventHandler(this.AE_Click);
            // 
            // AWB
            // 
            this.AWB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AWB.Image = global::GarsaLix.Properties.Resources.AWB;
            this.AWB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AWB.Name = "AWB";
            this.AWB.Size = new System.Drawing.Size(23, 22);
            this.AWB.Text = "AWB";
            this.AWB.Click += new System.EventHandler(this.AWB_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // VideoStretch
            // 
            this.VideoStretch.Checked = true;
            this.VideoStretch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.VideoStretch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.VideoStretch.Image = global::GarsaLix.Properties.Resources.stretch;
            this.VideoStretch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.VideoStretch.Name = "VideoStretch";
            this.VideoStretch.Size = new System.Drawing.Size(23, 22);
            this.VideoStretch.Text = "toolStripButton1";
            this.VideoStretch.Click += new System.EventHandler(this.VideoStretch_Click);
            // 
            // Trigger_Save
            // 
            this.Trigger_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Trigger_Save.Image = global::GarsaLix.Properties.Resources.trigger;
            this.Trigger_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Trigger_Save.Name = "Trigger_Save";
            this.Trigger_Save.Size = new System.Drawing.Size(23, 22);
            this.Trigger_Save.Text = "Trigger Snap";
            this.Trigger_Save.Click += new System.EventHandler(this.Trigger_Save_Click);
            // 
            // Flash
            // 
            this.Flash.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Flash.Image = global::GarsaLix.Properties.Resources.Flash;
            this.Flash.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Flash.Name = "Flash";
            this.Flash.Size = new System.Drawing.Size(23, 22);
            this.Flash.Text = "Flash";
            this.Flash.Click += new System.EventHandler(this.Flash_Click);
            // 
            // SoftTrigger
            // 
            this.SoftTrigger.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SoftTrigger.Image = global::GarsaLix.Properties.Resources.sync;
            this.SoftTrigger.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SoftTrigger.Name = "SoftTrigger";
            this.SoftTrigger.Size = new System.Drawing.Size(23, 22);
            this.SoftTrigger.Text = "SoftTrigger";
            this.SoftTrigger.Click += new System.EventHandler(this.SoftTrigger_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel_Frame
            // 
            this.toolStripLabel_Frame.Name = "toolStripLabel_Frame";
            this.toolStripLabel_Frame.Size = new System.Drawing.Size(198, 22);
            this.toolStripLabel_Frame.Text = "Camera -> 0.0F/s | NIC -> 0.0F/s";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_Dog);
            this.splitContainer1.Panel1.Controls.Add(this.button_Compressor);
            this.splitContainer1.Panel1.Controls.Add(this.button_ReAWB);
            this.splitContainer1.Panel1.Controls.Add(this.button_Set_Port);
            this.splitContainer1.Panel1.Controls.Add(this.textBox_Port);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.splitContainer1.Panel2.Controls.Add(this.pictureBox_video);
            this.splitContainer1.Panel2.SizeChanged += new System.EventHandler(this.splitContainer1_Panel2_SizeChanged);
            this.splitContainer1.Size = new System.Drawing.Size(986, 507);
            this.splitContainer1.SplitterDistance = 249;
            this.splitContainer1.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label_Yoff);
            this.groupBox3.Controls.Add(this.label_Xoff);
            this.groupBox3.Controls.Add(this.trackBar_Yoff);
            this.groupBox3.Controls.Add(this.trackBar_Xoff);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Location = new System.Drawing.Point(5, 575);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(225, 124);
            this.groupBox3.TabIndex = 29;
            this.groupBox3.TabStop = false;
            // 
            // label_Yoff
            // 
            this.label_Yoff.AutoSize = true;
            this.label_Yoff.Location = new System.Drawing.Point(190, 81);
            this.label_Yoff.Name = "label_Yoff";
            this.label_Yoff.Size = new System.Drawing.Size(11, 12);
            this.label_Yoff.TabIndex = 5;
            this.label_Yoff.Text = "0";
            // 
            // label_Xoff
            // 
            this.label_Xoff.AutoSize = true;
            this.label_Xoff.Location = new System.Drawing.Point(190, 32);
            this.label_Xoff.Name = "label_Xoff";
            this.label_Xoff.Size = new System.Drawing.Size(11, 12);
            this.label_Xoff.TabIndex = 4;
            this.label_Xoff.Text = "0";
            // 
            // trackBar_Yoff
            // 
            this.trackBar_Yoff.AutoSize = false;
            this.trackBar_Yoff.Location = new System.Drawing.Point(3, 81);
            this.trackBar_Yoff.Name = "trackBar_Yoff";
            this.trackBar_Yoff.Size = new System.Drawing.Size(181, 19);
            this.trackBar_Yoff.TabIndex = 3;
            this.trackBar_Yoff.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_Yoff.Scroll += new System.EventHandler(this.trackBar_Yoff_Scroll);
            // 
            // trackBar_Xoff
            // 
            this.trackBar_Xoff.AutoSize = false;
            this.trackBar_Xoff.Location = new System.Drawing.Point(3, 32);
            this.trackBar_Xoff.Name = "trackBar_Xoff";
            this.trackBar_Xoff.Size = new System.Drawing.Size(181, 19);
            this.trackBar_Xoff.TabIndex = 2;
            this.trackBar_Xoff.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_Xoff.Scroll += new System.EventHandler(this.trackBar_Xoff_Scroll);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(18, 66);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(47, 12);
            this.label23.TabIndex = 1;
            this.label23.Text = "OffsetY";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(18, 17);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(47, 12);
            this.label22.TabIndex = 0;
            this.label22.Text = "OffsetX";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.comboBox_TriggerMode);
            this.groupBox2.Controls.Add(this.comboBox_ZoomMode);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.comboBox_AELevel);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.comboBox_ValidbitOff);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.comboBox_CapMode);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.comboBox_Picture);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.comboBox_ColorMode);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.comboBox_FlipMode);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.comboBox_Resolution);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Location = new System.Drawing.Point(4, 368);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(225, 201);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(18, 144);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(47, 12);
            this.label24.TabIndex = 16;
            this.label24.Text = "Trigger";
            // 
            // comboBox_TriggerMode
            // 
            this.comboBox_TriggerMode.FormattingEnabled = true;
            this.comboBox_TriggerMode.Items.AddRange(new object[] {
            "禁用触发",
            "上升沿触发",
            "下降沿触发"});
            this.comboBox_TriggerMode.Location = new System.Drawing.Point(76, 141);
            this.comboBox_TriggerMode.Name = "comboBox_TriggerMode";
            this.comboBox_TriggerMode.Size = new System.Drawing.Size(121, 20);
            this.comboBox_TriggerMode.TabIndex = 15;
            this.comboBox_TriggerMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_TriggerMode_SelectedIndexChanged);
            // 
            // comboBox_ZoomMode
            // 
            this.comboBox_ZoomMode.FormattingEnabled = true;
            this.comboBox_ZoomMode.Items.AddRange(new object[] {
            "裁剪模式",
            "1/2缩放模式",
            "1/4缩放模式"});
            this.comboBox_ZoomMode.Location = new System.Drawing.Point(76, 165);
            this.comboBox_ZoomMode.Name = "comboBox_ZoomMode";
            this.comboBox_ZoomMode.Size = new System.Drawing.Size(121, 20);
            this.comboBox_ZoomMode.TabIndex = 15;
            this.comboBox_ZoomMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_ZoomMode_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(18, 168);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 12);
            this.label21.TabIndex = 14;
            this.label21.Text = "Zoom";
            // 
            // comboBox_AELevel
            // 
            this.comboBox_AELevel.FormattingEnabled = true;
            this.comboBox_AELevel.Items.AddRange(new object[] {
            "高",
            "中",
            "低"});
            this.comboBox_AELevel.Location = new System.Drawing.Point(76, 141);
            this.comboBox_AELevel.Name = "comboBox_AELevel";
            this.comboBox_AELevel.Size = new System.Drawing.Size(121, 20);
            this.comboBox_AELevel.TabIndex = 13;
            this.comboBox_AELevel.Visible = false;
            this.comboBox_AELevel.SelectedIndexChanged += new System.EventHandler(this.comboBox_AELevel_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(17, 144);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 12;
            this.label20.Text = "曝光水平";
            this.label20.Visible = false;
            // 
            // comboBox_ValidbitOff
            // 
            this.comboBox_ValidbitOff.FormattingEnabled = true;
            this.comboBox_ValidbitOff.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4"});
            this.comboBox_ValidbitOff.Location = new System.Drawing.Point(76, 141);
            this.comboBox_ValidbitOff.Name = "comboBox_ValidbitOff";
            this.comboBox_ValidbitOff.Size = new System.Drawing.Size(121, 20);
            this.comboBox_ValidbitOff.TabIndex = 11;
            this.comboBox_ValidbitOff.Visible = false;
            this.comboBox_ValidbitOff.SelectedIndexChanged += new System.EventHandler(this.comboBox_ValidbitOff_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 144);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(59, 12);
            this.label19.TabIndex = 10;
            this.label19.Text = "Valid Bit";
            this.label19.Visible = false;
            // 
            // comboBox_CapMode
            // 
            this.comboBox_CapMode.FormattingEnabled = true;
            this.comboBox_CapMode.Items.AddRange(new object[] {
            "触发模式",
            "流模式",
            "抗闪烁模式"});
            this.comboBox_CapMode.Location = new System.Drawing.Point(76, 117);
            this.comboBox_CapMode.Name = "comboBox_CapMode";
            this.comboBox_CapMode.Size = new System.Drawing.Size(121, 20);
            this.comboBox_CapMode.TabIndex = 9;
            this.comboBox_CapMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_CapMode_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(21, 120);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 8;
            this.label18.Text = "Cap Mode";
            // 
            // comboBox_Picture
            // 
            this.comboBox_Picture.FormattingEnabled = true;
            this.comboBox_Picture.Items.AddRange(new object[] {
            "BMP",
            "JPG",
            "TIF",
            "PNG"});
            this.comboBox_Picture.Location = new System.Drawing.Point(76, 91);
            this.comboBox_Picture.Name = "comboBox_Picture";
            this.comboBox_Picture.Size = new System.Drawing.Size(121, 20);
            this.comboBox_Picture.TabIndex = 7;
            this.comboBox_Picture.SelectedIndexChanged += new System.EventHandler(this.comboBox_Picture_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(11, 94);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 6;
            this.label17.Text = "Image Mode";
            // 
            // comboBox_ColorMode
            // 
            this.comboBox_ColorMode.FormattingEnabled = true;
            this.comboBox_ColorMode.Items.AddRange(new object[] {
            "RGB24",
            "BW24",
            "Gray",
            "Bayer",
            "MONO12",
            "RGBXWJ"});
            this.comboBox_ColorMode.Location = new System.Drawing.Point(76, 64);
            this.comboBox_ColorMode.Name = "comboBox_ColorMode";
            this.comboBox_ColorMode.Size = new System.Drawing.Size(121, 20);
            this.comboBox_ColorMode.TabIndex = 5;
            this.comboBox_ColorMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_ColorMode_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 67);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 4;
            this.label16.Text = "Color Mode";
            // 
            // comboBox_FlipMode
            // 
            this.comboBox_FlipMode.FormattingEnabled = true;
            this.comboBox_FlipMode.Items.AddRange(new object[] {
            "正常模式",
            "水平翻转",
            "垂直翻转",
            "旋转180度",
            "左转90度",
            "右转90度"});
            this.comboBox_FlipMode.Location = new System.Drawing.Point(77, 39);
            this.comboBox_FlipMode.Name = "comboBox_FlipMode";
            this.comboBox_FlipMode.Size = new System.Drawing.Size(121, 20);
            this.comboBox_FlipMode.TabIndex = 3;
            this.comboBox_FlipMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_FlipMode_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(18, 42);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 12);
            this.label15.TabIndex = 2;
            this.label15.Text = "Flip Mode";
            // 
            // comboBox_Resolution
            // 
            this.comboBox_Resolution.FormattingEnabled = true;
            this.comboBox_Resolution.Location = new System.Drawing.Point(77, 14);
            this.comboBox_Resolution.Name = "comboBox_Resolution";
            this.comboBox_Resolution.Size = new System.Drawing.Size(121, 20);
            this.comboBox_Resolution.TabIndex = 1;
            this.comboBox_Resolution.SelectedIndexChanged += new System.EventHandler(this.comboBox_Resolution_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(13, 17);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "Resolution";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.numericUpDown_GainB);
            this.groupBox1.Controls.Add(this.textBox_PackageSize);
            this.groupBox1.Controls.Add(this.textBox_DataSet);
            this.groupBox1.Controls.Add(this.numericUpDown_GainG);
            this.groupBox1.Controls.Add(this.numericUpDown_GainR);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.textBox_TriggerDelayTime);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBox_Exposure);
            this.groupBox1.Controls.Add(this.numericUpDown_Gain);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.numericUpDown_Contrast);
            this.groupBox1.Location = new System.Drawing.Point(5, 91);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(223, 271);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(11, 44);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(60, 27);
            this.label25.TabIndex = 12;
            this.label25.Text = "Data Size";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(9, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 27);
            this.label5.TabIndex = 12;
            this.label5.Text = "Data Setting";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericUpDown_GainB
            // 
            this.numericUpDown_GainB.Location = new System.Drawing.Point(76, 229);
            this.numericUpDown_GainB.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.numericUpDown_GainB.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_GainB.Name = "numericUpDown_GainB";
            this.numericUpDown_GainB.Size = new System.Drawing.Size(120, 21);
            this.numericUpDown_GainB.TabIndex = 26;
            this.numericUpDown_GainB.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_GainB.ValueChanged += new System.EventHandler(this.numericUpDown_GainB_ValueChanged);
            // 
            // textBox_PackageSize
            // 
            this.textBox_PackageSize.Location = new System.Drawing.Point(76, 47);
            this.textBox_PackageSize.Name = "textBox_PackageSize";
            this.textBox_PackageSize.Size = new System.Drawing.Size(100, 21);
            this.textBox_PackageSize.TabIndex = 13;
            this.textBox_PackageSize.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_PackageSize_KeyDown);
            // 
            // textBox_DataSet
            // 
            this.textBox_DataSet.Location = new System.Drawing.Point(76, 21);
            this.textBox_DataSet.Name = "textBox_DataSet";
            this.textBox_DataSet.Size = new System.Drawing.Size(100, 21);
            this.textBox_DataSet.TabIndex = 13;
            this.textBox_DataSet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_DataSet_KeyDown);
            // 
            // numericUpDown_GainG
            // 
            this.numericUpDown_GainG.Location = new System.Drawing.Point(76, 205);
            this.numericUpDown_GainG.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.numericUpDown_GainG.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_GainG.Name = "numericUpDown_GainG";
            this.numericUpDown_GainG.Size = new System.Drawing.Size(120, 21);
            this.numericUpDown_GainG.TabIndex = 25;
            this.numericUpDown_GainG.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_GainG.ValueChanged += new System.EventHandler(this.numericUpDown_GainG_ValueChanged);
            // 
            // numericUpDown_GainR
            // 
            this.numericUpDown_GainR.Location = new System.Drawing.Point(76, 180);
            this.numericUpDown_GainR.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.numericUpDown_GainR.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_GainR.Name = "numericUpDown_GainR";
            this.numericUpDown_GainR.Size = new System.Drawing.Size(120, 21);
            this.numericUpDown_GainR.TabIndex = 24;
            this.numericUpDown_GainR.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_GainR.ValueChanged += new System.EventHandler(this.numericUpDown_GainR_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(179, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 12);
            this.label6.TabIndex = 14;
            this.label6.Text = "*20ns";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(55, 231);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(11, 12);
            this.label13.TabIndex = 23;
            this.label13.Text = "B";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(1, 77);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "Trigger Time";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(55, 207);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(11, 12);
            this.label12.TabIndex = 22;
            this.label12.Text = "G";
            // 
            // textBox_TriggerDelayTime
            // 
            this.textBox_TriggerDelayTime.Location = new System.Drawing.Point(76, 74);
            this.textBox_TriggerDelayTime.Name = "textBox_TriggerDelayTime";
            this.textBox_TriggerDelayTime.Size = new System.Drawing.Size(100, 21);
            this.textBox_TriggerDelayTime.TabIndex = 16;
            this.textBox_TriggerDelayTime.Text = "0";
            this.textBox_TriggerDelayTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_TriggerDelayTime_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(55, 182);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(11, 12);
            this.label11.TabIndex = 21;
            this.label11.Text = "R";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(179, 79);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 17;
            this.label8.Text = "ms";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 182);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 20;
            this.label10.Text = "Gain";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 102);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "Exposure";
            // 
            // textBox_Exposure
            // 
            this.textBox_Exposure.Location = new System.Drawing.Point(76, 99);
            this.textBox_Exposure.Name = "textBox_Exposure";
            this.textBox_Exposure.Size = new System.Drawing.Size(100, 21);
            this.textBox_Exposure.TabIndex = 9;
            this.textBox_Exposure.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Exposure_KeyDown);
            // 
            // numericUpDown_Gain
            // 
            this.numericUpDown_Gain.Location = new System.Drawing.Point(76, 153);
            this.numericUpDown_Gain.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.numericUpDown_Gain.Minimum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numericUpDown_Gain.Name = "numericUpDown_Gain";
            this.numericUpDown_Gain.Size = new System.Drawing.Size(120, 21);
            this.numericUpDown_Gain.TabIndex = 19;
            this.numericUpDown_Gain.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numericUpDown_Gain.ValueChanged += new System.EventHandler(this.numericUpDown_Gain_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(178, 104);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 11;
            this.label4.Text = "us";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 155);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 18;
            this.label9.Text = "Gain All";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 129);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "Contrast";
            // 
            // numericUpDown_Contrast
            // 
            this.numericUpDown_Contrast.Location = new System.Drawing.Point(76, 127);
            this.numericUpDown_Contrast.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.numericUpDown_Contrast.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Contrast.Name = "numericUpDown_Contrast";
            this.numericUpDown_Contrast.Size = new System.Drawing.Size(120, 21);
            this.numericUpDown_Contrast.TabIndex = 8;
            this.numericUpDown_Contrast.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Contrast.ValueChanged += new System.EventHandler(this.numericUpDown_Contrast_ValueChanged);
            // 
            // checkBox_Dog
            // 
            this.checkBox_Dog.AutoSize = true;
            this.checkBox_Dog.Location = new System.Drawing.Point(0, 66);
            this.checkBox_Dog.Name = "checkBox_Dog";
            this.checkBox_Dog.Size = new System.Drawing.Size(60, 16);
            this.checkBox_Dog.TabIndex = 6;
            this.checkBox_Dog.Text = "No Dog";
            this.checkBox_Dog.UseVisualStyleBackColor = true;
            this.checkBox_Dog.Visible = false;
            this.checkBox_Dog.CheckedChanged += new System.EventHandler(this.checkBox_Dog_CheckedChanged);
            // 
            // button_Compressor
            // 
            this.button_Compressor.Location = new System.Drawing.Point(79, 66);
            this.button_Compressor.Name = "button_Compressor";
            this.button_Compressor.Size = new System.Drawing.Size(121, 25);
            this.button_Compressor.TabIndex = 4;
            this.button_Compressor.Text = "Compression";
            this.button_Compressor.UseVisualStyleBackColor = true;
            this.button_Compressor.Click += new System.EventHandler(this.button_Compressor_Click);
            // 
            // button_ReAWB
            // 
            this.button_ReAWB.Location = new System.Drawing.Point(79, 37);
            this.button_ReAWB.Name = "button_ReAWB";
            this.button_ReAWB.Size = new System.Drawing.Size(121, 23);
            this.button_ReAWB.TabIndex = 3;
            this.button_ReAWB.Text = "Redo AWB";
            this.button_ReAWB.UseVisualStyleBackColor = true;
            this.button_ReAWB.Click += new System.EventHandler(this.button_ReAWB_Click);
            // 
            // button_Set_Port
            // 
            this.button_Set_Port.Location = new System.Drawing.Point(153, 8);
            this.button_Set_Port.Name = "button_Set_Port";
            this.button_Set_Port.Size = new System.Drawing.Size(47, 23);
            this.button_Set_Port.TabIndex = 2;
            this.button_Set_Port.Text = "Set";
            this.button_Set_Port.UseVisualStyleBackColor = true;
            this.button_Set_Port.Click += new System.EventHandler(this.button_Set_Port_Click);
            // 
            // textBox_Port
            // 
            this.textBox_Port.Location = new System.Drawing.Point(79, 8);
            this.textBox_Port.Name = "textBox_Port";
            this.textBox_Port.Size = new System.Drawing.Size(68, 21);
            this.textBox_Port.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(44, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Port";
            // 
            // pictureBox_video
            // 
            this.pictureBox_video.Location = new System.Drawing.Point(134, 108);
            this.pictureBox_video.Name = "pictureBox_video";
            this.pictureBox_video.Size = new System.Drawing.Size(200, 124);
            this.pictureBox_video.TabIndex = 0;
            this.pictureBox_video.TabStop = false;
            this.pictureBox_video.Click += new System.EventHandler(this.pictureBox_video_Click);
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // Form_Children
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(986, 532);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Form_Children";
            this.Text = "Camera";
            this.Load += new System.EventHandler(this.Form_Children_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Children_FormClosed);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Yoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Xoff)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_GainB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_GainG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_GainR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Gain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Contrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_video)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button button_ReAWB;
        private System.Windows.Forms.Button button_Set_Port;
        private System.Windows.Forms.TextBox textBox_Port;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox_Dog;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button_Compressor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_Exposure;
        private System.Windows.Forms.NumericUpDown numericUpDown_Contrast;
        private System.Windows.Forms.TextBox textBox_DataSet;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDown_Gain;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_TriggerDelayTime;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown numericUpDown_GainB;
        private System.Windows.Forms.NumericUpDown numericUpDown_GainG;
        private System.Windows.Forms.NumericUpDown numericUpDown_GainR;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox comboBox_FlipMode;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox comboBox_Resolution;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox comboBox_ZoomMode;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox comboBox_AELevel;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox comboBox_ValidbitOff;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox comboBox_CapMode;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox comboBox_Picture;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox comboBox_ColorMode;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TrackBar trackBar_Xoff;
        private System.Windows.Forms.TrackBar trackBar_Yoff;
        private System.Windows.Forms.Label label_Yoff;
        private System.Windows.Forms.Label label_Xoff;
        private System.Windows.Forms.PictureBox pictureBox_video;
        private System.Windows.Forms.ToolStripButton Video_Start;
        private System.Windows.Forms.ToolStripButton Video_Stop;
        private System.Windows.Forms.ToolStripButton Capture_Start;
        private System.Windows.Forms.ToolStripButton Capture_Stop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton Snap;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton AE;
        private System.Windows.Forms.ToolStripButton AWB;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton Trigger_Save;
        private System.Windows.Forms.ToolStripButton Flash;
        private System.Windows.Forms.ToolStripButton SoftTrigger;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel_Frame;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox comboBox_TriggerMode;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBox_PackageSize;
        private System.Windows.Forms.ToolStripButton VideoStretch;
    }
}
