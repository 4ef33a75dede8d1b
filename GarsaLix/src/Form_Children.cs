/*
 * Hosts one camera's settings panel and its live video. On load it opens the camera at the shared
 * current index, draws video into the picture box, and fills the controls from the camera's
 * current state. Control events then write each changed setting straight back to the camera, and
 * several read the value back to show what the camera kept. The camera object is the only shared
 * state. It stays null when the camera at that index is not idle, and the handlers that use it
 * check for null first. A one-second timer, started by the Start button and stopped by Stop, shows
 * the camera and network frame rates. Closing the form stops live video before it releases the
 * camera.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GarsaLix
{
    public partial class Form_Children : Form
    {
        /// <summary>
        /// Null until Form_Children_Load finds an idle camera. Every handler that uses it checks
        /// for null first, so the form stays inert when no camera was opened.
        /// </summary>
        private CVTGE_Camera m_pCamera = null;

        /// <summary>
        /// Set by each constructor call, so it refers to the most recently constructed form, not to
        /// every open one.
        /// </summary>
        public static Form_Children s_ChildrenForm = null;
        public Form_Children()
        {
            InitializeComponent();
            s_ChildrenForm = this;
        }

        /// <summary>
        /// Parameterless delegate whose signature matches RefEditBox, so RefEditBox can be queued
        /// through BeginInvoke.
        /// </summary>
        public delegate void SetTextCallback();
        /// <summary>
        /// Replaces the exposure text with the camera's current exposure. This is the same
        /// read-back that textBox_Exposure_KeyDown performs after a set.
        /// </summary>
        public void RefEditBox()
        {
            textBox_Exposure.Text = m_pCamera.GetExposure().ToString();
        }
        /// <summary>
        /// Does not call RefEditBox directly. It hands RefEditBox to the camera object's
        /// BeginInvoke, so the refresh runs through that object instead of the caller's own thread.
        /// </summary>
        public void RefBox()
        {
            m_pCamera.BeginInvoke(new SetTextCallback(RefEditBox));
        }


        private void Form_Children_Load(object sender, EventArgs e)
        {
            // The index comes from the static CVTGE_Camera.s_nCurIdx, so this form opens whichever
            // camera is current when it loads. If that camera is already in use, m_pCamera stays
            // null.
            int idx = CVTGE_Camera.s_nCurIdx;
            if (CVTGE_Camera.IsCameraIdle(idx))
            {
                // The picture box handle is passed at construction, so video is drawn into
                // pictureBox_video. m_pCamera is assigned before the m_bInit check, so it is not
                // null even when that check returns early.
                m_pCamera = new CVTGE_Camera(idx, this.pictureBox_video.Handle);
                if (!m_pCamera.m_bInit)
                    return;

                #region 设置左侧可见信息
                #region 刷新窗口名称
                string strTypeName;
                uint uCameraType = 0;
                // The title is changed only when GetCameraType returns 0. Otherwise the designer
                // title remains, and uCameraType stays 0 for the model switch further down.
                if (CVTGE_Camera.GetCameraType(idx, ref uCameraType) == 0)
                {
                    switch ((QUARATRO_CAMERA_TYPE)uCameraType)
                    {
                        case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_036M:
                            strTypeName = "QUARATRO-EXGM360";
                            break;
                        case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_036C:
                            strTypeName = "QUARATRO-EXGC360";
                            break;
                        case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_300C:
                            strTypeName = "QUARATRO-EXGC3000";
                            break;
                        case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_200C:
                            strTypeName = "QUARATRO-EXGC2000D";
                            break;
                        case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_200C_II:
                            strTypeName = "QUARATRO-EXGC2000D-II";
                            break;
                        case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_140C:
                            strTypeName = "QUARATRO-EXGC1400D";
                            break;
                        case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_140M:
                            strTypeName = "QUARATRO-EXGM1400D";
                            break;
                        case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_130M:
                            strTypeName = "VT-EXGM1000";
                            break;
                        case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_140HM:
                            strTypeName = "VT-EXGM2900D";
                            break;
                        case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_V_CCD_100HM:
                            strTypeName = "VT-EXGM1000D";
                            break;
                        case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_140HC:
                            strTypeName = "VT-EXGC2900D";
                            break;
                        case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_400HC:
                            strTypeName = "VT-EXGC4000D";
                            break;
                        case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_500C:
                            strTypeName = "VT-EXGC5000D";
                            break;
                        case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_100DM:
                            strTypeName = "VT-EXGM1000D";
                            break;
                        case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_130C:
                            strTypeName = "VT-EXC1000";
                            break;
                        case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_120CG:
                            strTypeName = "VT-EXGC1200";
                            break;
                        case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_120MG:
                            strTypeName = "VT-EXGM1200";
                            break;
                        case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_200CG:
                            strTypeName = "VT-EXGC2000GS";
                            break;
                        case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_200MG:
                            strTypeName = "VT-EXGM2000GS";
                            break;
                        case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_130MG:
                            strTypeName = "VT-EXGM1300GS";
                            break;
                        case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_130CG:
                            strTypeName = "VT-EXGC1300GS";
                            break;
                        case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_130M_NI:
                            strTypeName = "VT-EXGM1300GS(NIR)";
                            break;
                        case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_500C:
                            strTypeName = "VT-EXGC5000";
                            break;
                        case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_500M:
                            strTypeName = "VT-EXGM5000";
                            break;
                        case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_1400C:
                            strTypeName = "VT-EXGC14000S";
                            break;
                        // Any type value that is not listed here falls through to this generic
                        // title.
                        default:
                            strTypeName = "QUARATRO_UNKNOW";
                            break;
                    }
                    this.Text = strTypeName;
                }

                #endregion
                #region 初始化分辨率信息
                // Because m_pCamera is already set, giving SelectedIndex its first value of 0
                // fires comboBox_Resolution_SelectedIndexChanged. That handler applies resolution
                // entry 0 to the camera and resizes the video. A null resolution list leaves the
                // box empty and unselected.
                int cnt = 0;
                if (m_pCamera.m_lpResolution != null)
                {
                    cnt = m_pCamera.m_lpResolution.Length;
                }
                for (int i = 0; i < cnt; i++)
                {
                    comboBox_Resolution.Items.Add(m_pCamera.m_lpResolution[i].m_szDesc);
                }
                if (cnt != 0)
                {
                    comboBox_Resolution.SelectedIndex = 0;
                }
                #endregion

                #region 初始化端口号
                int port = 0;
                // GetPort returns 0 on success. On any other result the port box stays blank.
                if (m_pCamera.GetPort(ref port) == 0)
                {
                    textBox_Port.Text = port.ToString();
                }
                #endregion

                #region 初始化看门狗模式
                checkBox_Dog.Checked = m_pCamera.GetWatchdogState();
                #endregion
                #region 初始化数据设置
                int packageDelay = 0;
                // The return value is ignored, so the box shows whatever the ref variable holds
                // after the call, starting from 0.
                m_pCamera.GetPackageDelayTime(ref packageDelay);
                textBox_DataSet.Text = packageDelay.ToString();

                textBox_PackageSize.Text = m_pCamera.GetPackageSize().ToString();
                #endregion
                #region 初始化一系列图像参数
                QUARATRO_COLOR_TYPE colorType;
                // The handlers are already live at this point, so each Value assignment that
                // changes a box fires its ValueChanged handler and writes the value back to the
                // camera. Each value must also lie within the designer range (overall gain 16 to
                // 63, R/G/B gains 1 to 63, contrast 1 to 64). NumericUpDown throws
                // ArgumentOutOfRangeException outside its Minimum and Maximum.
                textBox_Exposure.Text = m_pCamera.GetExposure().ToString();
                numericUpDown_Contrast.Value = m_pCamera.GetContrast();
                numericUpDown_Gain.Value = m_pCamera.GetGainAll();
                numericUpDown_GainG.Value = m_pCamera.GetGainG();
                numericUpDown_GainR.Value = m_pCamera.GetGainR();
                numericUpDown_GainB.Value = m_pCamera.GetGainB();
                colorType = m_pCamera.GetCamColorType();
                // This switch sets the first enabled state. Colour sensors hide the overall gain,
                // and gray sensors disable the per-channel gains and Redo AWB. The model switch
                // below can then override it, for example by enabling the overall gain again for
                // the CCD colour models.
                switch (colorType)
                {
                    case QUARATRO_COLOR_TYPE.QUARATRO_COLOR:
                    case QUARATRO_COLOR_TYPE.QUARATRO_COLOR12:
                        numericUpDown_Gain.Enabled = false;
                        break;
                    case QUARATRO_COLOR_TYPE.QUARATRO_GRAY:
                    case QUARATRO_COLOR_TYPE.QUARATRO_GRAY12:
                        numericUpDown_GainB.Enabled = false;
                        numericUpDown_GainG.Enabled = false;
                        numericUpDown_GainR.Enabled = false;
                        button_ReAWB.Enabled = false;
                        break;
                    default:
                        break;
                }
                comboBox_ValidbitOff.Enabled = false;

                // Matches on the type read above. The same uCameraType drives both the title and
                // the control limits, so a new model needs a case in both switches.
                switch ((QUARATRO_CAMERA_TYPE)uCameraType)
                {
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_140C:
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_140HC:
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_200C:
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_200C_II:
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_400HC:
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_500C:
                        // For these CCD models, zoom and the X/Y offsets are disabled, and the
                        // overall gain is enabled with a wider range.
                        comboBox_ZoomMode.Enabled = false;
                        trackBar_Xoff.Enabled = false;
                        trackBar_Yoff.Enabled = false;
                        numericUpDown_Gain.Enabled = true;
                        // The two 200C models get a minimum gain of 100, and the rest of this group
                        // gets 1. Raising Minimum above the current Value lifts Value to the new
                        // Minimum, which fires ValueChanged and sends that gain to the camera.
                        if ((QUARATRO_CAMERA_TYPE)uCameraType == QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_200C_II || (QUARATRO_CAMERA_TYPE)uCameraType == QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_200C)
                            numericUpDown_Gain.Minimum = 100;
                        else
                            numericUpDown_Gain.Minimum = 1;
                        // Maximum rises from the designer's 63 to 255, so the current Value stays
                        // valid.
                        numericUpDown_Gain.Maximum = 255;
                        break;
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_V_CCD_100HM:
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_140M:
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_140HM:
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_100DM:
                        comboBox_ZoomMode.Enabled = false;
                        trackBar_Xoff.Enabled = false;
                        trackBar_Yoff.Enabled = false;
                        // Setting Minimum to 1 from the designer's 16 never moves Value down,
                        // because NumericUpDown only clamps Value when it falls outside the new
                        // range.
                        numericUpDown_Gain.Minimum = 1;
                        numericUpDown_Gain.Maximum = 255;
                        break;
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_036M:
                        // This monochrome model only loses zoom. The gain limits stay at the
                        // designer values.
                        comboBox_ZoomMode.Enabled = false;
                        break;
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_036C:
                        // This colour model uses the overall gain only, so the per-channel gains
                        // are turned off again after the colour-type switch.
                        numericUpDown_Gain.Enabled = true;
                        comboBox_ZoomMode.Enabled = false;
                        numericUpDown_GainB.Enabled = false;
                        numericUpDown_GainG.Enabled = false;
                        numericUpDown_GainR.Enabled = false;
                        break;
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_130C:
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_130M:
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_300C:
                        // Removes the third capture-mode entry, leaving indices 0 and 1.
                        // GetCapMode must therefore return 0 or 1 for these models, or the
                        // SelectedIndex assignment below throws.
                        comboBox_CapMode.Items.RemoveAt(2);//抗闪烁
                        break;
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_120CG:
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_120MG:
                        numericUpDown_Gain.Minimum = 1;
                        numericUpDown_Gain.Maximum = 255;
                        comboBox_CapMode.Items.RemoveAt(2);//抗闪烁
                        break;
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_130MG:
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_130M_NI:
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_200MG:
                        // A minimum of 0 lets these monochrome models set gain 0, which the other
                        // groups do not allow.
                        numericUpDown_Gain.Minimum = 0;
                        numericUpDown_Gain.Maximum = 255;
                        comboBox_CapMode.Items.RemoveAt(2);//抗闪烁
                        break;
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_130CG:
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_200CG:
                        comboBox_CapMode.Items.RemoveAt(2);
                        // For these colour models only R and B stay adjustable. Their range widens
                        // to 1 to 511, and they are reloaded from the camera after the widening.
                        numericUpDown_GainG.Enabled = false;
                        numericUpDown_GainB.Minimum = 1;
                        numericUpDown_GainB.Maximum = 511;
                        numericUpDown_GainR.Minimum = 1;
                        numericUpDown_GainR.Maximum = 511;
                        numericUpDown_GainR.Value = m_pCamera.GetGainR();
                        numericUpDown_GainB.Value = m_pCamera.GetGainB();
                        break;
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_500C:
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_500M:
                        comboBox_CapMode.Items.RemoveAt(2);
                        break;
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_1400C:
                        comboBox_CapMode.Items.RemoveAt(2);
                        break;
                }
                // These run after the model switch, so the capture-mode list has already been
                // trimmed. Each assignment that changes the selection fires its
                // SelectedIndexChanged handler, which sends the same index back to the camera.
                // Each returned index must lie inside its list, or the assignment throws.
                comboBox_FlipMode.SelectedIndex = m_pCamera.GetFlipMode();
                comboBox_ColorMode.SelectedIndex = m_pCamera.GetColorMode();

                comboBox_Picture.SelectedIndex = m_pCamera.GetImgType();
                comboBox_CapMode.SelectedIndex = m_pCamera.GetCapMode();
                comboBox_ValidbitOff.SelectedIndex = m_pCamera.GetValidBitsOff();
                comboBox_AELevel.SelectedIndex = (int)m_pCamera.GetAE_Level();
                comboBox_ZoomMode.SelectedIndex = m_pCamera.GetZoomMode();
                comboBox_TriggerMode.SelectedIndex = m_pCamera.GetTriggerMode();

                // Maximum is set before Value so the current offset fits the camera's range.
                // Assigning Value in code does not raise Scroll, so nothing is written back here.
                trackBar_Xoff.Maximum = m_pCamera.GetOffH_Max();
                trackBar_Yoff.Maximum = m_pCamera.GetOffV_Max();
                trackBar_Xoff.Value = m_pCamera.GetOff_H();
                trackBar_Yoff.Value = m_pCamera.GetOff_V();

                // The labels show the camera's own offsets, the same values the track bars were
                // just set to.
                label_Xoff.Text = m_pCamera.GetOff_H().ToString();
                label_Yoff.Text = m_pCamera.GetOff_V().ToString();
                #endregion
                #endregion
            }

        }

        /// <summary>
        /// Runs every 1000 ms while the timer is started. Frame rates are formatted to one decimal
        /// place, so a rate of 29.97 is shown as "30.0". The result, "Camera -&gt; 30.0F/s | NIC
        /// -&gt; 0.0F/s", has the same layout as the text that Video_Stop restores.
        /// </summary>
        private void timer_Tick(Object sender, EventArgs e)
        {
            if (m_pCamera == null)
                return;

            float Camera_Frame = 0;
            m_pCamera.GetFrameRate(ref Camera_Frame);

            float NIC_Frame = 0;
            m_pCamera.GetNICFrameRate(ref NIC_Frame);

            string str = "Camera -> ";
            str += Camera_Frame.ToString("0.0");
            str += "F/s | NIC -> ";
            str += NIC_Frame.ToString("0.0");
            str += "F/s";
            toolStripLabel_Frame.Text = str;
        }

        /// <summary>
        /// Live video is stopped before UninitCamera, so the camera is never released while
        /// streaming.
        /// </summary>
        private void Form_Children_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (m_pCamera == null)
                return;

            if (m_pCamera.IsLiveStart())
            {
                m_pCamera.LiveStop();
            }
            m_pCamera.UninitCamera();
        }

        #region 左侧菜单触发的事件
        /// <summary>
        /// Passes the list position straight to the camera, so the order of the designer's flip
        /// entries must match the camera's flip codes.
        /// </summary>
        private void comboBox_FlipMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_pCamera == null)
                return;

            // 设置机内图像翻转
            m_pCamera.SetFlipMode(comboBox_FlipMode.SelectedIndex);

            // Repaints the form so the next frame is not shown over the old image.
            this.Refresh();
        }
        #endregion
        #region 界面上按钮触发事件
        private void Video_Start_Click(object sender, EventArgs e)
        {
            if (m_pCamera == null)
                return;
            // The checked state is read back from IsLiveStart rather than set to true, so the
            // button stays unchecked if live video fails to start. The frame-rate timer starts
            // either way.
            m_pCamera.LiveStart();
            Video_Start.Checked = m_pCamera.IsLiveStart();
            timer.Start();
        }
        private void Video_Stop_Click(object sender, EventArgs e)
        {
            if (m_pCamera == null)
                return;
            // Stops the timer before clearing the label, so a late tick cannot overwrite the reset
            // text.
            m_pCamera.LiveStop();
            timer.Stop();
            Video_Start.Checked = m_pCamera.IsLiveStart();
            toolStripLabel_Frame.Text = "Camera -> 0.0F/s | NIC -> 0.0F/s";
        }
        private void Capture_Start_Click(object sender, EventArgs e)
        {
            if (m_pCamera == null)
                return;
            // Recording starts only while live video runs. Capture_Start's checked state then
            // follows IsCapture.
            if (m_pCamera.IsLiveStart())
            {
                m_pCamera.CaptureStart();
                Capture_Start.Checked = m_pCamera.IsCapture();
            }
        }
        private void Capture_Stop_Click(object sender, EventArgs e)
        {
            if (m_pCamera == null)
                return;
            // Capture_Stop has no checked state of its own. It clears Capture_Start's check once
            // IsCapture reports false.
            if (m_pCamera.IsCapture())
            {
                m_pCamera.CaptureStop();
                Capture_Start.Checked = m_pCamera.IsCapture();
            }
        }
        private void Snap_Click(object sender, EventArgs e)
        {
            if (m_pCamera == null)
                return;
            // A snapshot is taken only while live video is running. Otherwise the click does
            // nothing.
            if (m_pCamera.IsLiveStart())
            {
                // The file name is "Shot_" followed by the local year, month, day, hour, minute
                // and second, each after the year padded to two digits, without separators.
                string filepath = "Shot_";
                DateTime time = System.DateTime.Now;
                filepath += time.Year;
                filepath += time.Month.ToString("00");
                filepath += time.Day.ToString("00");
                filepath += time.Hour.ToString("00");
                filepath += time.Minute.ToString("00");
                filepath += time.Second.ToString("00");
                m_pCamera.Snap(filepath);
            }
        }
        private void AE_Click(object sender, EventArgs e)
        {
            if (m_pCamera == null)
                return;
            // Asks for automatic exposure only while live. The button is not checked, so each
            // click is a one-shot request.
            if (m_pCamera.IsLiveStart())
            {
                m_pCamera.SetDoAE(true);
            }
        }
        private void AWB_Click(object sender, EventArgs e)
        {
            if (m_pCamera == null)
                return;
            if (m_pCamera.IsLiveStart())
            {
                // Toggles automatic white balance from the camera's current state, then shows the
                // state the camera reports.
                m_pCamera.SetDoAWB(!m_pCamera.IsAwbing());
                AWB.Checked = m_pCamera.IsAwbing();
            }
        }
        private void Trigger_Save_Click(object sender, EventArgs e)
        {
            if (m_pCamera == null)
                return;
            // Unlike the buttons above, this works whether or not live video is running. The
            // checked state is taken from the camera after the toggle.
            m_pCamera.SetTriggerState(!m_pCamera.IsTriggerOn());
            Trigger_Save.Checked = m_pCamera.IsTriggerOn();
        }
        private void Flash_Click(object sender, EventArgs e)
        {
            if (m_pCamera == null)
                return;
            // Toggles the flash from the camera's reported state and mirrors the result in the
            // button.
            m_pCamera.SetFlashState(!m_pCamera.GetFlashState());
            Flash.Checked = m_pCamera.GetFlashState();
        }
        private void SoftTrigger_Click(object sender, EventArgs e)
        {
            if (m_pCamera == null)
                return;
            // Sends one software trigger per click. There is no live-video check and no state to
            // show.
            m_pCamera.SoftTrigger();
        }
        private void button_Set_Port_Click(object sender, EventArgs e)
        {
            if (m_pCamera == null)
                return;
            int port = 0;
            // A blank, unparsable or out-of-range port is ignored without a message.
            if (!string.IsNullOrEmpty(textBox_Port.Text.Trim()))
            {
                // int.TryParse allows surrounding whitespace, so " 8080 " is accepted. A value
                // such as 70000 fails the check against UInt16.MaxValue (65535) and is ignored.
                if (int.TryParse(textBox_Port.Text, out port) && port >= 0 && port <= UInt16.MaxValue)
                {
                    // A nonzero result means the camera refused the new port. The message asks the
                    // user to close preview first.
                    if (m_pCamera.ResetPort((ushort)port) != 0)
                    {
                        MessageBox.Show("无法重置端口.\n如果预览已经打开,请关闭");
                        return;
                    }
                }
            }
        }
        private void button_ReAWB_Click(object sender, EventArgs e)
        {
            if (m_pCamera == null)
                return;
            // Asks the camera to recompute white balance. This button is disabled for gray sensors
            // during load.
            m_pCamera.ReCountAWB();
        }
        private void button_Compressor_Click(object sender, EventArgs e)
        {
            if (m_pCamera == null)
                return;
            m_pCamera.SelectAviCompressor();
        }
        #endregion
        #region 按钮的变更产生的事件
        private void checkBox_Dog_CheckedChanged(object sender, EventArgs e)
        {
            if (m_pCamera == null)
                return;
            // Fires during load as well, whenever GetWatchdogState changes the box, which writes
            // the same state back to the camera.
            m_pCamera.SetWatchdogState(checkBox_Dog.Checked);
        }
        private void numericUpDown_Contrast_ValueChanged(object sender, EventArgs e)
        {
            if (m_pCamera == null)
                return;
            // The designer range 1 to 64 limits the contrast sent to the camera.
            m_pCamera.SetContrast((int)numericUpDown_Contrast.Value);
        }
        private void textBox_DataSet_KeyDown(object sender, KeyEventArgs e)
        {
            // The value is applied only when Enter is pressed. Typing alone sends nothing.
            if (e.KeyCode == Keys.Return)
            {
                if (m_pCamera == null)
                    return;
                int packageDelay = 0;
                if (!string.IsNullOrEmpty(textBox_DataSet.Text.Trim()) && int.TryParse(textBox_DataSet.Text, out packageDelay))
                {
                    // Clamps the delay to 0 through 0xFFFF. For example, 70000 becomes 65535 and
                    // -5 becomes 0. The box still shows the text as typed, not the clamped value.
                    packageDelay = packageDelay > 0XFFFF ? 0XFFFF : packageDelay;
                    packageDelay = packageDelay < 0 ? 0 : packageDelay;

                    m_pCamera.SetPackageDelayTime(packageDelay);
                }
            }
        }
        private void textBox_TriggerDelayTime_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (m_pCamera == null)
                    return;
                int triggerDelay = 0;
                if (!string.IsNullOrEmpty(textBox_TriggerDelayTime.Text.Trim()) && int.TryParse(textBox_TriggerDelayTime.Text, out triggerDelay))
                {
                    // Clamps to 0 through 40000, so 50000 becomes 40000. The designer labels this
                    // field in ms.
                    triggerDelay = triggerDelay > 40000 ? 40000 : triggerDelay;
                    triggerDelay = triggerDelay < 0 ? 0 : triggerDelay;

                    m_pCamera.SetTriggerDelayTime(triggerDelay);
                }
            }
        }
        private void textBox_Exposure_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (m_pCamera == null)
                    return;
                int exp = 0;
                // No range is applied here. The box is refilled from GetExposure after the set, so
                // it shows the exposure the camera actually kept.
                if (!string.IsNullOrEmpty(textBox_Exposure.Text.Trim()) && int.TryParse(textBox_Exposure.Text, out exp))
                {
                    m_pCamera.SetExposure(exp);
                    this.textBox_Exposure.Text = m_pCamera.GetExposure().ToString();
                }
            }
        }

        private void numericUpDown_Gain_ValueChanged(object sender, EventArgs e)
        {
            if (m_pCamera == null)
                return;
            // The overall gain box sends its value with 0 as the first argument. Its range depends
            // on the camera model set during load.
            m_pCamera.SetGain(0, (int)numericUpDown_Gain.Value);
        }
        private void numericUpDown_GainR_ValueChanged(object sender, EventArgs e)
        {
            if (m_pCamera == null)
                return;
            // Each channel handler sends only its own gain, within the Minimum and Maximum set for
            // the model.
            m_pCamera.SetGainR((int)numericUpDown_GainR.Value);
        }
        private void numericUpDown_GainG_ValueChanged(object sender, EventArgs e)
        {
            if (m_pCamera == null)
                return;
            m_pCamera.SetGainG((int)numericUpDown_GainG.Value);
        }
        private void numericUpDown_GainB_ValueChanged(object sender, EventArgs e)
        {
            if (m_pCamera == null)
                return;
            m_pCamera.SetGainB((int)numericUpDown_GainB.Value);
        }

        private void comboBox_Resolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_pCamera == null)
                return;
            // SelectedIndex indexes m_lpResolution directly, because the list was filled from that
            // array in the same order.
            int idx = comboBox_Resolution.SelectedIndex;
            int width = m_pCamera.m_lpResolution[idx].m_width;
            int height = m_pCamera.m_lpResolution[idx].m_height;

            m_pCamera.SetResolution(width, height);

            #region 根据分辨率的不同刷新偏移量控件的范围和当前值
            // The offset limits depend on the new resolution, so they are read again. Maximum is
            // set before Value to keep the track bars valid, and these Value assignments do not
            // raise Scroll.
            trackBar_Xoff.Maximum = m_pCamera.GetOffH_Max();
            trackBar_Yoff.Maximum = m_pCamera.GetOffV_Max();
            trackBar_Xoff.Value = m_pCamera.GetOff_H();
            trackBar_Yoff.Value = m_pCamera.GetOff_V();

            label_Xoff.Text = m_pCamera.GetOff_H().ToString();
            label_Yoff.Text = m_pCamera.GetOff_V().ToString();
            #endregion

            // Resizes the video area to the new frame size before the repaint.
            m_pCamera.AutoSize();
            this.Refresh();
        }
        private void comboBox_ColorMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_pCamera == null)
                return;
            // Reads the mode back after setting it. If the camera keeps a different mode, this
            // assignment changes the selection and re-enters this handler with that index. The
            // re-entry ends once the camera returns the index it was given.
            m_pCamera.SetColorMode(comboBox_ColorMode.SelectedIndex);
            comboBox_ColorMode.SelectedIndex = m_pCamera.GetColorMode();
        }
        private void comboBox_Picture_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_pCamera == null)
                return;
            // The list position (BMP, JPG, TIF, PNG) is sent as the camera's image-type value.
            m_pCamera.SetImageType(comboBox_Picture.SelectedIndex);
        }
        private void comboBox_CapMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_pCamera == null)
                return;
            // For models whose third entry was removed during load, only indices 0 and 1 can reach
            // the camera.
            m_pCamera.SetCapMode(comboBox_CapMode.SelectedIndex);
        }
        private void comboBox_ValidbitOff_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void comboBox_AELevel_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void comboBox_ZoomMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_pCamera == null)
                return;
            // Sends the zoom list position directly. The box is disabled for the CCD and 036
            // models.
            m_pCamera.SetZoomMode(comboBox_ZoomMode.SelectedIndex);
        }
        private void comboBox_TriggerMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_pCamera == null)
                return;
            // Sends the trigger list position, from 0 to 2, directly as the camera's trigger mode.
            m_pCamera.SetTriggerMode(comboBox_TriggerMode.SelectedIndex);
        }
        private void trackBar_Xoff_Scroll(object sender, EventArgs e)
        {
            if (m_pCamera == null)
                return;
            // The label shows the offset read back from the camera rather than the track bar
            // value, so any adjustment made by the camera is visible.
            m_pCamera.SetOffset_H(trackBar_Xoff.Value);
            label_Xoff.Text = m_pCamera.GetOff_H().ToString();
        }
        private void trackBar_Yoff_Scroll(object sender, EventArgs e)
        {
            if (m_pCamera == null)
                return;
            // The vertical offset works the same way as the horizontal one, and the label reflects
            // the camera's value.
            m_pCamera.SetOffset_V(trackBar_Yoff.Value);
            label_Yoff.Text = m_pCamera.GetOff_V().ToString();
        }
        private void splitContainer1_Panel2_SizeChanged(object sender, EventArgs e)
        {
            // Acts only while live video runs. The scroll position is reset to the origin first,
            // so AutoSize sizes the picture from the panel's top-left corner.
            if (m_pCamera != null && m_pCamera.IsLiveStart())
            {
                splitContainer1.Panel2.AutoScrollPosition = new Point(0, 0);
                m_pCamera.AutoSize();
            }
        }
        private void textBox_PackageSize_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (m_pCamera == null)
                    return;
                int packageSize = 0;
                if (!string.IsNullOrEmpty(textBox_PackageSize.Text.Trim()) && int.TryParse(textBox_PackageSize.Text, out packageSize))
                {
                    // Clamps the packet size to 1500 through 8000. For example, 9000 becomes 8000
                    // and 1000 becomes 1500. The box keeps the text as typed.
                    packageSize = packageSize > 8000 ? 8000 : packageSize;
                    packageSize = packageSize < 1500 ? 1500 : packageSize;

                    m_pCamera.SetPackageSize(packageSize);
                }
            }
        }

        private void pictureBox_video_Click(object sender, EventArgs e)
        {

        }

        private void VideoStretch_Click(object sender, EventArgs e)
        {
            if (m_pCamera == null)
                return;
            // The stretch state is read before it is toggled. If stretch is on and about to turn
            // off, scrolling is enabled so the unscaled video can be scrolled. If stretch is off
            // and about to turn on, scrolling is disabled.
            if (m_pCamera.IsVideoStretch())
            {
                splitContainer1.Panel2.AutoScroll = true;
            }
            else
            {
                splitContainer1.Panel2.AutoScroll = false;
            }
            // The new state is applied before AutoSize, so the video is resized for it. The
            // button's check then mirrors the camera. The designer starts the button checked.
            m_pCamera.SetVideoStretch(!m_pCamera.IsVideoStretch());
            m_pCamera.AutoSize();
            VideoStretch.Checked = m_pCamera.IsVideoStretch();
        }
        #endregion
    }
}
