#pragma warning disable 1591

namespace Demo
{
    public partial class Form1 
    {
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public Form1() : 
                base() {
            this.Load += new System.EventHandler(this.Form1_Load);
            //This call is required by the designer.
            this.InitializeComponent();
        }
        
        //Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.Button_Start = new System.Windows.Forms.Button();
            this.Button_Stop = new System.Windows.Forms.Button();
            this.CheckBox_Trg = new System.Windows.Forms.CheckBox();
            this.CheckBox_Snap = new System.Windows.Forms.CheckBox();
            this.RadioButton1 = new System.Windows.Forms.RadioButton();
            this.RadioButton2 = new System.Windows.Forms.RadioButton();
            this.AxQUARATROCamera1 = new AxElnoRo.AxQUARATROCamera();
            ((System.ComponentModel.ISupportInitialize)(this.AxQUARATROCamera1)).BeginInit();
            this.SuspendLayout();
            //
            //Button_Start
            //
            this.Button_Start.Location = new System.Drawing.Point(705, 20);
            this.Button_Start.Name = "Button_Start";
            this.Button_Start.Size = new System.Drawing.Size(75, 23);
            this.Button_Start.TabIndex = 1;
            this.Button_Start.Text = "Start";
            this.Button_Start.UseVisualStyleBackColor = true;
            //
            //Button_Stop
            //
            this.Button_Stop.Location = new System.Drawing.Point(705, 49);
            this.Button_Stop.Name = "Button_Stop";
            this.Button_Stop.Size = new System.Drawing.Size(75, 23);
            this.Button_Stop.TabIndex = 2;
            this.Button_Stop.Text = "Stop";
            this.Button_Stop.UseVisualStyleBackColor = true;
            //
            //CheckBox_Trg
            //
            this.CheckBox_Trg.AutoSize = true;
            this.CheckBox_Trg.Location = new System.Drawing.Point(705, 78);
            this.CheckBox_Trg.Name = "CheckBox_Trg";
            this.CheckBox_Trg.Size = new System.Drawing.Size(96, 16);
            this.CheckBox_Trg.TabIndex = 3;
            this.CheckBox_Trg.Text = "Trigger Mode";
            this.CheckBox_Trg.UseVisualStyleBackColor = true;
            //
            //CheckBox_Snap
            //
            this.CheckBox_Snap.AutoSize = true;
            this.CheckBox_Snap.Location = new System.Drawing.Point(705, 100);
            this.CheckBox_Snap.Name = "CheckBox_Snap";
            this.CheckBox_Snap.Size = new System.Drawing.Size(120, 16);
            this.CheckBox_Snap.TabIndex = 4;
            this.CheckBox_Snap.Text = "Trigger Save Pic";
            this.CheckBox_Snap.UseVisualStyleBackColor = true;
            //
            //RadioButton1
            //
            this.RadioButton1.AutoSize = true;
            this.RadioButton1.Checked = true;
            this.RadioButton1.Location = new System.Drawing.Point(705, 122);
            this.RadioButton1.Name = "RadioButton1";
            this.RadioButton1.Size = new System.Drawing.Size(71, 16);
            this.RadioButton1.TabIndex = 5;
            this.RadioButton1.TabStop = true;
            this.RadioButton1.Text = "OCX Save";
            this.RadioButton1.UseVisualStyleBackColor = true;
            //
            //RadioButton2
            //
            this.RadioButton2.AutoSize = true;
            this.RadioButton2.Location = new System.Drawing.Point(705, 144);
            this.RadioButton2.Name = "RadioButton2";
            this.RadioButton2.Size = new System.Drawing.Size(107, 16);
            this.RadioButton2.TabIndex = 6;
            this.RadioButton2.Text = "Call Back Save";
            this.RadioButton2.UseVisualStyleBackColor = true;
            //
            //AxQUARATROCamera1
            //
            this.AxQUARATROCamera1.Enabled = true;
            this.AxQUARATROCamera1.Location = new System.Drawing.Point(12, 12);
            this.AxQUARATROCamera1.Name = "AxQUARATROCamera1";
            this.AxQUARATROCamera1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("AxQUARATROCamera1.OcxState")));
            this.AxQUARATROCamera1.Size = new System.Drawing.Size(645, 472);
            this.AxQUARATROCamera1.TabIndex = 0;
            //
            //Form1
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 496);
            this.Controls.Add(this.RadioButton2);
            this.Controls.Add(this.RadioButton1);
            this.Controls.Add(this.CheckBox_Snap);
            this.Controls.Add(this.CheckBox_Trg);
            this.Controls.Add(this.Button_Stop);
            this.Controls.Add(this.Button_Start);
            this.Controls.Add(this.AxQUARATROCamera1);
            this.Name = "Form1";
            this.Text = "Demo";
            ((System.ComponentModel.ISupportInitialize)(this.AxQUARATROCamera1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("AxQUARATROCamera1")]
        private AxElnoRo.AxQUARATROCamera _AxQUARATROCamera1;
        
        internal virtual AxElnoRo.AxQUARATROCamera AxQUARATROCamera1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._AxQUARATROCamera1;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._AxQUARATROCamera1 != null)) {
                    this._AxQUARATROCamera1.OnDeviceFrameEvent -= this.AxQUARATROCamera1_OnDeviceFrameEvent;
                    this._AxQUARATROCamera1.OnDeviceTrgFrameEvent -= this.AxQUARATROCamera1_OnDeviceTrgFrameEvent;
                }
                this._AxQUARATROCamera1 = value;
                if ((this._AxQUARATROCamera1 != null)) {
                    this._AxQUARATROCamera1.OnDeviceFrameEvent += this.AxQUARATROCamera1_OnDeviceFrameEvent;
                    this._AxQUARATROCamera1.OnDeviceTrgFrameEvent += this.AxQUARATROCamera1_OnDeviceTrgFrameEvent;
                }
            }
        }

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button_Start")]
        private System.Windows.Forms.Button _Button_Start;
        
        internal virtual System.Windows.Forms.Button Button_Start
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._Button_Start;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._Button_Start != null)) {
                    this._Button_Start.Click -= this.Button_Start_Click;
                }
                this._Button_Start = value;
                if ((this._Button_Start != null)) {
                    this._Button_Start.Click += this.Button_Start_Click;
                }
            }
        }

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button_Stop")]
        private System.Windows.Forms.Button _Button_Stop;
        
        internal virtual System.Windows.Forms.Button Button_Stop
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._Button_Stop;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._Button_Stop != null)) {
                    this._Button_Stop.Click -= this.Button_Stop_Click;
                }
                this._Button_Stop = value;
                if ((this._Button_Stop != null)) {
                    this._Button_Stop.Click += this.Button_Stop_Click;
                }
            }
        }

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("CheckBox_Trg")]
        private System.Windows.Forms.CheckBox _CheckBox_Trg;
        
        internal virtual System.Windows.Forms.CheckBox CheckBox_Trg
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._CheckBox_Trg;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._CheckBox_Trg != null)) {
                    this._CheckBox_Trg.CheckedChanged -= this.CheckBox_Trg_CheckedChanged;
                }
                this._CheckBox_Trg = value;
                if ((this._CheckBox_Trg != null)) {
                    this._CheckBox_Trg.CheckedChanged += this.CheckBox_Trg_CheckedChanged;
                }
            }
        }

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("CheckBox_Snap")]
        private System.Windows.Forms.CheckBox _CheckBox_Snap;
        
        internal virtual System.Windows.Forms.CheckBox CheckBox_Snap
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._CheckBox_Snap;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._CheckBox_Snap != null)) {
                    this._CheckBox_Snap.CheckedChanged -= this.CheckBox_Snap_CheckedChanged;
                }
                this._CheckBox_Snap = value;
                if ((this._CheckBox_Snap != null)) {
                    this._CheckBox_Snap.CheckedChanged += this.CheckBox_Snap_CheckedChanged;
                }
            }
        }

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("RadioButton1")]
        private System.Windows.Forms.RadioButton _RadioButton1;
        
        internal virtual System.Windows.Forms.RadioButton RadioButton1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._RadioButton1;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._RadioButton1 != null)) {
                    this._RadioButton1.CheckedChanged -= this.RadioButton1_CheckedChanged;
                }
                this._RadioButton1 = value;
                if ((this._RadioButton1 != null)) {
                    this._RadioButton1.CheckedChanged += this.RadioButton1_CheckedChanged;
                }
            }
        }

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("RadioButton2")]
        private System.Windows.Forms.RadioButton _RadioButton2;
        
        internal virtual System.Windows.Forms.RadioButton RadioButton2
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._RadioButton2;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._RadioButton2 != null)) {
                    this._RadioButton2.CheckedChanged -= this.RadioButton2_CheckedChanged;
                }
                this._RadioButton2 = value;
                if ((this._RadioButton2 != null)) {
                    this._RadioButton2.CheckedChanged += this.RadioButton2_CheckedChanged;
                }
            }
        }
    }
}

#pragma warning restore 1591
