/*
 * Hosts the camera child windows as an MDI container and keeps the camera library's lifetime tied
 * to this window. On load it calls CVTGE_Camera.QUARATRO_Init, reads s_nDevCnt, and fills the
 * toolbar combo box with one entry per device, so combo position i always stands for device index
 * i. Picking an entry writes that position into the shared static CVTGE_Camera.s_nCurIdx, which
 * other code can read. The Link button and the Link menu item each open a new Form_Children.
 * QUARATRO_Uninit runs once the form has closed, so Init must come before any count or type query.
 */
using System;
using System.Windows.Forms;

namespace GarsaLix
{
    public partial class Form_Main : Form
    {
        public Form_Main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each click creates a separate child, so several can be open at once; MdiParent keeps
        /// them inside this window's client area.
        /// </summary>
        private void LinkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Children LinkForm = new Form_Children();
            LinkForm.MdiParent = this;
            LinkForm.Show();
        }

        private void Form_Main_Load(object sender, EventArgs e)
        {
            // Init must run first, because the device count and the per-device type queries below
            // depend on it.
            CVTGE_Camera.QUARATRO_Init();
            if (CVTGE_Camera.s_nDevCnt != 0)
            {
                // Exactly one item is added per iteration, whatever the outcome, so the combo
                // positions match the device indexes the library uses.
                for (int i = 0; i < CVTGE_Camera.s_nDevCnt; ++i)
                {
                    string sName;
                    uint nCamType = 0;
                    // Only a zero return takes the type-to-name path. Any other return skips the
                    // switch and the entry falls back to the bare index.
                    if (CVTGE_Camera.GetCameraType(i, ref nCamType) == 0)
                    {
                        // The raw numeric type is cast to the enum and mapped to a display label.
                        // Some different types map to the same label.
                        switch ((QUARATRO_CAMERA_TYPE)nCamType)
                        {
                            case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_200C:
                                sName = "QUARATRO-EXGC2000D";
                                break;
                            case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_200C_II:
                                sName = "QUARATRO-EXGC2000D-II";
                                break;
                            case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_300C:
                                sName = "QUARATRO-EXGC3000";
                                break;
                            case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_140M:
                                sName = "QUARATRO-EXGM1400D";
                                break;
                            case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_140C:
                                sName = "QUARATRO-EXGC1400D";
                                break;
                            case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_V_CCD_100HM:
                                sName = "VT-EXGM1000D";
                                break;
                            case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_140HM:
                                sName = "VT-EXGM2900D";
                                break;
                            case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_140HC:
                                sName = "VT-EXGC2900D";
                                break;
                            case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_400HC:
                                sName = "VT-EXGC4000D";
                                break;
                            case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_500C:
                                sName = "VT-EXGC5000D";
                                break;
                            case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_100DM:
                                sName = "VT-EXGM1000D";
                                break;
                            case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_036M:
                                sName = "QUARATRO-EXGM360";
                                break;
                            case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_036C:
                                sName = "QUARATRO-EXGC360";
                                break;
                            case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_300C:
                                sName = "QUARATRO-EXGC3000";
                                break;
                            case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_130M:
                                sName = "VT-EXGM1000";
                                break;
                            case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_130C:
                                sName = "VT-EXC1000";
                                break;
                            case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_120CG:
                                sName = "VT-EXGC1200";
                                break;
                            case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_120MG:
                                sName = "VT-EXGM1200";
                                break;
                            case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_200CG:
                                sName = "VT-EXGC2000GS";
                                break;
                            case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_200MG:
                                sName = "VT-EXGM2000GS";
                                break;
                            case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_130MG:
                                sName = "VT-EXGM1300GS";
                                break;
                            case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_130CG:
                                sName = "VT-EXGC1300GS";
                                break;
                            case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_130M_NI:
                                sName = "VT-EXGM1300GS(NIR)";
                                break;
                            case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_500M:
                                sName = "VT-EXGM5000";
                                break;
                            case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_500C:
                                sName = "VT-EXGC5000";
                                break;
                            case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_1400C:
                                sName = "VT-EXGC14000S";
                                break;
                            // Type values with no case here still get an entry, so the index
                            // alignment holds.
                            default:
                                sName = "QUARATRO_UNKNOW";
                                break;
                        }
                    }
                    else
                    {
                        // Fallback label. For example, if the type query fails for the third
                        // device (i = 2), the combo shows "2".
                        sName = i.ToString();
                    }
                    toolStripComboBox_Index.Items.Add(sName);
                }
            } else
            {
                // With zero devices, a single placeholder item is added so that the selection
                // below has something to select.
                toolStripComboBox_Index.Items.Add("No Device");
            }
            // Going from no selection to 0 raises SelectedIndexChanged, which sets s_nCurIdx to 0.
            // This also happens when only the "No Device" placeholder is present.
            toolStripComboBox_Index.SelectedIndex = 0;
        }

        /// <summary>
        /// Same behaviour as the Link menu item: it opens a new, independent child window.
        /// </summary>
        private void toolStripButton_Link_Click(object sender, EventArgs e)
        {
            Form_Children LinkForm = new Form_Children();
            LinkForm.MdiParent = this;
            LinkForm.Show();
        }

        private void toolStripComboBox_Index_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo position is copied directly as the device index, relying on the
            // one-item-per-device order built in Form_Main_Load.
            CVTGE_Camera.s_nCurIdx = toolStripComboBox_Index.SelectedIndex;
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing the form also raises FormClosed, so the camera library is shut down on this
            // path as well.
            this.Close();
        }

        private void Form_Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after the window is closed, releasing what QUARATRO_Init set up in
            // Form_Main_Load.
            CVTGE_Camera.QUARATRO_Uninit();
        }

    }
}
