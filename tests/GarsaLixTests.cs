/*
 * Drives GarsaLix end to end through Form_Main and its viewer windows, then checks results through
 * the native imports, CVTGE_Camera and private fields. Each test gets its own temporary working
 * directory, so saved images land there and are deleted in Dispose. Start puts the requested
 * camera models in the QUARATRO_CAMERAS environment variable before building Form_Main. Helpers
 * find toolbar items and controls by name, and call protected On* methods by reflection to
 * simulate input that setting a property does not raise. Parallel runs are disabled because the
 * current directory and environment variables are process-wide and would clash between concurrent
 * tests.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GarsaLix;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// GarsaLix's jobs, driven through its own forms on the SDK stand-in of stubs/ (Xvfb display).
    /// </summary>
    public sealed class GarsaLixTests : IDisposable
    {
        /// <summary>
        /// Short names for the four models the tests link. The colour and mono CMOS models differ
        /// in their titles and in which gain controls are enabled.
        /// </summary>
        const QUARATRO_CAMERA_TYPE CMOS_130CG = QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_130CG;
        const QUARATRO_CAMERA_TYPE CMOS_130MG = QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_130MG;
        const QUARATRO_CAMERA_TYPE CCD_140M = QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_140M;
        const QUARATRO_CAMERA_TYPE CCD_200C = QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_200C;

        /// <summary>
        /// Captured at construction and restored in Dispose, so later tests and the runner see the
        /// directory unchanged.
        /// </summary>
        readonly string home = Environment.CurrentDirectory;
        /// <summary>
        /// A fresh GUID keeps each test's files apart, since xUnit builds a new instance for every
        /// test.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "garsalix-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Set by Start. Dispose closes it only if the test left it open.
        /// </summary>
        Form_Main main;

        public GarsaLixTests()
        {
            // Pointing the current directory here lets SavedSize and Directory.GetFiles(dir) see
            // exactly this test's images.
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
        }

        public void Dispose()
        {
            // Tests that call main.Close themselves leave a disposed form behind, so this guard
            // skips a second close.
            if (main != null && !main.IsDisposed)
            {
                foreach (Form child in main.MdiChildren)
                    child.Close();
                main.Close();
            }
            Environment.CurrentDirectory = home;
            // A recursive delete succeeds only once no image file is still open, which is why
            // SavedSize disposes every Image it loads.
            Directory.Delete(dir, true);
        }

        Form_Main Start(params QUARATRO_CAMERA_TYPE[] cameras)
        {
            // Each model is written as its integer enum value, comma separated, in the order
            // given. The selector is expected to list them in that same order. With no arguments
            // it is expected to list only "No Device".
            Environment.SetEnvironmentVariable("QUARATRO_CAMERAS", string.Join(",", cameras.Select(c => (int)c)));
            main = new Form_Main();
            main.Show();
            return main;
        }

        Form_Children Link(QUARATRO_CAMERA_TYPE camera, bool live = false)
        {
            // Always builds a new main form with one camera, so the viewer's camera is index 0.
            // That is why tests query the native imports with index 0.
            Start(camera);
            Tool(main, "toolStripButton_Link").PerformClick();
            // Takes the last MDI child as the viewer that the click just opened.
            Form_Children child = (Form_Children)main.MdiChildren.Last();
            if (live)
                Tool(child, "Video_Start").PerformClick();
            return child;
        }

        static ToolStripItem Tool(Form form, string name)
        {
            // MenuStrip derives from ToolStrip, so menus are searched too. Items[name] gives null
            // on a strip without that item, and First throws if no strip has it, failing the test
            // at the lookup.
            return form.Controls.OfType<ToolStrip>().Select(t => t.Items[name]).First(i => i != null);
        }

        static ToolStripButton Button(Form form, string name)
        {
            return (ToolStripButton)Tool(form, name);
        }

        static T Get<T>(Form form, string name) where T : Control
        {
            // Searches nested containers. Single throws on zero or several matches, so a control
            // name must be unique on its form.
            return (T)form.Controls.Find(name, true).Single();
        }

        static ToolStripComboBox Selector(Form_Main main)
        {
            return (ToolStripComboBox)Tool(main, "toolStripComboBox_Index");
        }

        static CVTGE_Camera Camera(Form_Children child)
        {
            // Reads the viewer's private m_pCamera. It is null for a viewer opened on a camera
            // that is already in use.
            return (CVTGE_Camera)Private(child, "m_pCamera");
        }

        static object Private(object o, string field)
        {
            // Only instance fields of the runtime type are searched. A renamed field makes
            // GetField return null, and the GetValue call then throws.
            return o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void Raise(Control control, string method, EventArgs e)
        {
            // Setting Text or Value in code does not raise KeyDown or Scroll. So the protected
            // handler is found by its exact argument type and invoked directly, as user input
            // would.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        static void Enter(Form form, string box, string text, Keys key = Keys.Return)
        {
            TextBox textBox = Get<TextBox>(form, box);
            textBox.Text = text;
            // The default Return key confirms the entry. Passing another key checks that typing
            // alone applies nothing.
            Raise(textBox, "OnKeyDown", new KeyEventArgs(key));
        }

        static void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // Runs the message loop for about the given time so WinForms timers and queued
            // messages can update the forms. The 10 ms sleep keeps the loop from spinning.
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        Size SavedSize(string pattern)
        {
            // Single fails if the pattern matches no file or several files, so each check expects
            // exactly one new image. The using block releases the lock that Image.FromFile holds
            // on the file.
            string file = Directory.GetFiles(dir, pattern).Single();
            using (Image image = Image.FromFile(file))
                return image.Size;
        }

        [Fact]
        public void Start_ListsEachCameraByModelName_OrNoDevice()
        {
            // With no cameras the selector holds only "No Device". Closing the form lets the
            // second Start build a fresh one.
            Start();
            Assert.Equal(new object[] { "No Device" }, Selector(main).Items.Cast<object>());
            Assert.NotNull(Tool(main, "toolStripButton_Link").Image);
            main.Close();

            // 0x7F is not a named model and is expected to show as "QUARATRO_UNKNOW". The other
            // two show their model names in the given order, with entry 0 selected.
            Start(CMOS_130MG, QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_140C, (QUARATRO_CAMERA_TYPE)0x7F);
            Assert.Equal(new object[] { "VT-EXGM1300GS", "QUARATRO-EXGC1400D", "QUARATRO_UNKNOW" }, Selector(main).Items.Cast<object>());
            Assert.Equal(0, Selector(main).SelectedIndex);

            // Reads info for index 1, the second model. MODEL_NAME is private, so its first 10
            // bytes are read by reflection and compared as ASCII text.
            _tagGigECameraInfo info = new _tagGigECameraInfo();
            Assert.Equal(0, CVTGE_Camera.GetCameraInfo(1, ref info));
            Assert.Equal("0x00020003", System.Text.Encoding.ASCII.GetString((byte[])typeof(_tagGigECameraInfo).GetField("MODEL_NAME", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(info), 0, 10));
        }

        [Fact]
        public void ChoosingACamera_MakesItCurrent()
        {
            Start(CMOS_130MG, CCD_140M);
            // Choosing entry 1 in the selector must make camera index 1 the current one.
            Selector(main).SelectedIndex = 1;
            Assert.Equal(1, CVTGE_Camera.s_nCurIdx);
        }

        [Fact]
        public void Link_OpensViewerShowingTheCamera()
        {
            Start(CMOS_130MG, CMOS_130CG);
            // Picks the second model before linking. The checks below are its defaults: the list
            // matches the QUARATRO_CMOS_130 table with entry 0 selected, the overall gain is
            // disabled and the per-channel R gain is enabled.
            Selector(main).SelectedIndex = 1;
            Tool(main, "toolStripButton_Link").PerformClick();
            Form_Children child = (Form_Children)main.MdiChildren.Single();

            Assert.Same(main, child.MdiParent);
            Assert.Equal("VT-EXGC1300GS", child.Text);
            ComboBox resolution = Get<ComboBox>(child, "comboBox_Resolution");
            Assert.Equal(new object[] { "1280x1024", "1024x768", "800x600", "640x480" }, resolution.Items.Cast<object>());
            Assert.Equal(0, resolution.SelectedIndex);
            Assert.Equal("3956", Get<TextBox>(child, "textBox_Port").Text);
            Assert.Equal("0", Get<TextBox>(child, "textBox_DataSet").Text);
            Assert.Equal("1500", Get<TextBox>(child, "textBox_PackageSize").Text);
            Assert.True(Get<CheckBox>(child, "checkBox_Dog").Checked);
            Assert.Equal("480", Get<TextBox>(child, "textBox_Exposure").Text);
            Assert.Equal(32, Get<NumericUpDown>(child, "numericUpDown_Contrast").Value);
            Assert.Equal(32, Get<NumericUpDown>(child, "numericUpDown_Gain").Value);
            Assert.Equal(8, Get<NumericUpDown>(child, "numericUpDown_GainR").Value);
            Assert.False(Get<NumericUpDown>(child, "numericUpDown_Gain").Enabled);
            Assert.False(Get<NumericUpDown>(child, "numericUpDown_GainG").Enabled);
            Assert.True(Get<NumericUpDown>(child, "numericUpDown_GainR").Enabled);
            // Only the linked camera's index is recorded as open.
            Assert.Equal(1, CVTGE_Camera.s_CameraIdxList.Single());
        }

        [Fact]
        public void Link_OfACameraAlreadyOpen_OpensItNotAgain()
        {
            // Links the selected camera a second time, here through the first menu's Link item
            // instead of the toolbar. This gives a second viewer with no camera, titled "Camera",
            // with an empty resolution list.
            Link(CMOS_130MG);
            ((ToolStripMenuItem)((MenuStrip)main.MainMenuStrip).Items[0]).DropDownItems["LinkToolStripMenuItem"].PerformClick();

            Assert.Equal(2, main.MdiChildren.Length);
            Form_Children second = (Form_Children)main.MdiChildren.Last();
            Assert.Null(Camera(second));
            Assert.Equal("Camera", second.Text);
            Assert.Empty(Get<ComboBox>(second, "comboBox_Resolution").Items);
        }

        [Fact]
        public void Live_ShowsFrameRatesEachSecond_ZerosAfterStop()
        {
            Form_Children child = Link(CMOS_130CG, live: true);
            Assert.True(Button(child, "Video_Start").Checked);
            Stopwatch watch = Stopwatch.StartNew();
            // Waits up to 5 seconds for the label to leave 0.0, then requires both rates to be
            // nonzero with one decimal.
            while (Tool(child, "toolStripLabel_Frame").Text.StartsWith("Camera -> 0.0") && watch.ElapsedMilliseconds < 5000)
                Pump(50);
            Assert.Matches(@"^Camera -> [1-9][0-9]*\.[0-9]F/s \| NIC -> [1-9][0-9]*\.[0-9]F/s$", Tool(child, "toolStripLabel_Frame").Text);

            Tool(child, "Video_Stop").PerformClick();
            Assert.False(Button(child, "Video_Start").Checked);
            // 1.2 seconds covers at least one of the once-a-second label updates after Stop, and
            // that update must show both rates as 0.0.
            Pump(1200);
            Assert.Equal("Camera -> 0.0F/s | NIC -> 0.0F/s", Tool(child, "toolStripLabel_Frame").Text);
        }

        [Fact]
        public void Record_StartsAndStopsOnlyWhileLive()
        {
            Form_Children child = Link(CMOS_130CG);
            // Before live, recording is refused: the button stays unchecked and a direct
            // CaptureStart returns nonzero.
            Tool(child, "Capture_Start").PerformClick();
            Assert.False(Button(child, "Capture_Start").Checked);
            Assert.NotEqual(0, Camera(child).CaptureStart());
            Assert.False(Camera(child).IsCapture());

            // Once live, recording starts, the compressor call succeeds, and Capture_Stop unchecks
            // the button again.
            Tool(child, "Video_Start").PerformClick();
            Tool(child, "Capture_Start").PerformClick();
            Assert.True(Button(child, "Capture_Start").Checked);
            Assert.Equal(0, Camera(child).SelectAviCompressor());
            Tool(child, "Capture_Stop").PerformClick();
            Assert.False(Button(child, "Capture_Start").Checked);
        }

        [Fact]
        public void Snap_WritesTheFrameInTheChosenImageMode()
        {
            Form_Children child = Link(CMOS_130CG);
            // Resolution entry 2 of the 130 table is 800x600, and picture entry 3 is expected to
            // save a PNG. A snap before live must write no file.
            Get<ComboBox>(child, "comboBox_Resolution").SelectedIndex = 2;
            Get<ComboBox>(child, "comboBox_Picture").SelectedIndex = 3;
            Tool(child, "Snap").PerformClick();
            Assert.Empty(Directory.GetFiles(dir));

            Tool(child, "Video_Start").PerformClick();
            Tool(child, "Snap").PerformClick();
            Assert.Equal(new Size(800, 600), SavedSize("Shot_*.png"));
            using (Image image = Image.FromFile(Directory.GetFiles(dir).Single()))
                Assert.Equal(ImageFormat.Png, image.RawFormat);
        }

        [Fact]
        public void AE_ShowsTheExposureTheCameraChose()
        {
            Form_Children child = Link(CMOS_130CG);
            // Before live, AE leaves the box at its default 480.
            Tool(child, "AE").PerformClick();
            Pump(200);
            Assert.Equal("480", Get<TextBox>(child, "textBox_Exposure").Text);

            Tool(child, "Video_Start").PerformClick();
            Tool(child, "AE").PerformClick();
            Pump(200);
            // Index 0 is the only linked camera. The exposure chosen while live must differ from
            // 480 and be shown in the box.
            uint chosen = 0;
            DllFunction.QUARATRO_GetExposure(0, ref chosen);
            Assert.NotEqual(480u, chosen);
            Assert.Equal(chosen.ToString(), Get<TextBox>(child, "textBox_Exposure").Text);

            // A second Link click adds another viewer while this one stays open. After entering
            // 1000 and rerunning AE, the box must still match the camera's own value.
            Tool(main, "toolStripButton_Link").PerformClick();
            Enter(child, "textBox_Exposure", "1000");
            Tool(child, "AE").PerformClick();
            Pump(200);
            DllFunction.QUARATRO_GetExposure(0, ref chosen);
            Assert.Equal(chosen.ToString(), Get<TextBox>(child, "textBox_Exposure").Text);
        }

        [Fact]
        public void AWB_TogglesWhileLive_RedoAsksAgain()
        {
            Form_Children child = Link(CMOS_130CG, live: true);
            // While live, AWB toggles on and off. Re-running it must leave the camera in its auto
            // white balance state.
            Tool(child, "AWB").PerformClick();
            Assert.True(Button(child, "AWB").Checked);
            Tool(child, "AWB").PerformClick();
            Assert.False(Button(child, "AWB").Checked);

            Get<Button>(child, "button_ReAWB").PerformClick();
            Assert.True(Camera(child).IsAwbing());
        }

        [Fact]
        public void TriggerSnap_SavesEachTriggeredFrameOnlyWhileOn()
        {
            Form_Children child = Link(CMOS_130CG);
            // Picture entry 1 saves a JPEG. Without Trigger_Save a soft trigger writes nothing;
            // with it, each triggered frame is saved at the full 1280x1024.
            Get<ComboBox>(child, "comboBox_Picture").SelectedIndex = 1;
            Tool(child, "SoftTrigger").PerformClick();
            Assert.Empty(Directory.GetFiles(dir));

            Tool(child, "Trigger_Save").PerformClick();
            Assert.True(Button(child, "Trigger_Save").Checked);
            Tool(child, "SoftTrigger").PerformClick();
            Assert.Equal(new Size(1280, 1024), SavedSize("Trg_Shot_*.jpg"));

            // Trigger-mode entry 2 is expected to reach the camera as QUARATRO_TRIGGER_DOWN.
            Get<ComboBox>(child, "comboBox_TriggerMode").SelectedIndex = 2;
            QUARATRO_TRIGGER_MODE mode = QUARATRO_TRIGGER_MODE.QUARATRO_TRIGGER_DISABLE;
            DllFunction.QUARATRO_GetTriggerMode(0, ref mode);
            Assert.Equal(QUARATRO_TRIGGER_MODE.QUARATRO_TRIGGER_DOWN, mode);
        }

        [Fact]
        public void TriggerTime_ReachesTheCameraWithoutOverflow()
        {
            Form_Children child = Link(CMOS_130CG);
            // The stored field is the entry times 50000, so 3000 gives 150,000,000. Entry 50000 is
            // capped at 40000, giving 2,000,000,000, which is below int.MaxValue 2,147,483,647;
            // 50000 × 50000 = 2,500,000,000 would overflow. A negative entry becomes 0.
            Enter(child, "textBox_TriggerDelayTime", "3000");
            Assert.Equal(3000 * 50000, Private(Camera(child), "m_TriggerDelayTime"));
            Enter(child, "textBox_TriggerDelayTime", "50000");
            Assert.Equal(40000 * 50000, Private(Camera(child), "m_TriggerDelayTime"));
            Enter(child, "textBox_TriggerDelayTime", "-1");
            Assert.Equal(0, Private(Camera(child), "m_TriggerDelayTime"));
        }

        [Fact]
        public void Flash_Toggles()
        {
            Form_Children child = Link(CMOS_130CG);
            // Each click flips the Flash button's checked state.
            Tool(child, "Flash").PerformClick();
            Assert.True(Button(child, "Flash").Checked);
            Tool(child, "Flash").PerformClick();
            Assert.False(Button(child, "Flash").Checked);
        }

        [Fact]
        public void Stretch_FitsTheVideoOrShowsItNativeWithScrolling()
        {
            Form_Children child = Link(CMOS_130CG, live: true);
            SplitContainer split = Get<SplitContainer>(child, "splitContainer1");
            PictureBox video = Get<PictureBox>(child, "pictureBox_video");
            // Stretched by default, the video fits inside the right panel. Unstretched, it shows
            // at the native 1280x1024 with scrolling, and flipping 90 degrees left swaps it to
            // 1024x1280.
            Assert.True(video.Width <= split.Panel2.Width && video.Height <= split.Panel2.Height);

            Tool(child, "VideoStretch").PerformClick();
            Assert.False(Button(child, "VideoStretch").Checked);
            Assert.True(split.Panel2.AutoScroll);
            Assert.Equal(new Size(1280, 1024), video.Size);
            Get<ComboBox>(child, "comboBox_FlipMode").SelectedIndex = (int)QUARATRO_FLIP_MODE.QUARATRO_FLIP_LEFT90;
            Assert.Equal(new Size(1024, 1280), video.Size);

            Tool(child, "VideoStretch").PerformClick();
            Assert.True(Button(child, "VideoStretch").Checked);
            Assert.False(split.Panel2.AutoScroll);
            Assert.True(video.Width <= split.Panel2.Width && video.Height <= split.Panel2.Height);
        }

        [Fact]
        public void Port_IsResetWhenStopped_RefusedWithAMessageWhileLive()
        {
            Form_Children child = Link(CMOS_130CG);
            int port = 0;
            Get<TextBox>(child, "textBox_Port").Text = "4000";
            // While stopped, the new port reaches the camera directly.
            Get<Button>(child, "button_Set_Port").PerformClick();
            DllFunction.QUARATRO_GetCameraPort(0, ref port);
            Assert.Equal(4000, port);

            Tool(child, "Video_Start").PerformClick();
            // While live, the change is refused with a message box. The timer ticks inside the
            // box's modal loop and closes any form whose type name is MessageBoxForm, so the click
            // returns and the port stays 4000.
            bool shown = false;
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    shown = true;
                    box.Close();
                }
            };
            closer.Start();
            Get<TextBox>(child, "textBox_Port").Text = "5000";
            Get<Button>(child, "button_Set_Port").PerformClick();
            closer.Stop();
            Assert.True(shown);
            DllFunction.QUARATRO_GetCameraPort(0, ref port);
            Assert.Equal(4000, port);
        }

        [Fact]
        public void LinkSettings_ReachTheCamera_EnterBoxesClampedToTheirRanges()
        {
            Form_Children child = Link(CMOS_130CG);
            int value = 0;
            bool watchdog = true;
            // The watchdog checkbox applies as soon as it changes, with no Enter needed.
            Get<CheckBox>(child, "checkBox_Dog").Checked = false;
            DllFunction.QUARATRO_GetWatchdogState(0, ref watchdog);
            Assert.False(watchdog);
            Enter(child, "textBox_PackageSize", "3000");
            DllFunction.QUARATRO_GetPackageSize(0, ref value);
            Assert.Equal(3000, value);
            // A non-Return key leaves the delay at its default 0. The delay 70000 is clamped to
            // 0xFFFF (65535) and -5 to 0. The package size 9000 is clamped to 8000, and 1000 is
            // raised to 1500.
            Enter(child, "textBox_DataSet", "200", Keys.A);
            DllFunction.QUARATRO_GetPackageDelayTime(0, ref value);
            Assert.Equal(0, value);
            Enter(child, "textBox_DataSet", "70000");
            DllFunction.QUARATRO_GetPackageDelayTime(0, ref value);
            Assert.Equal(0xFFFF, value);
            Enter(child, "textBox_DataSet", "-5");
            DllFunction.QUARATRO_GetPackageDelayTime(0, ref value);
            Assert.Equal(0, value);
            Enter(child, "textBox_PackageSize", "9000");
            DllFunction.QUARATRO_GetPackageSize(0, ref value);
            Assert.Equal(8000, value);
            Enter(child, "textBox_PackageSize", "1000");
            DllFunction.QUARATRO_GetPackageSize(0, ref value);
            Assert.Equal(1500, value);
        }

        [Fact]
        public void Exposure_IsSetAndReadBack()
        {
            Form_Children child = Link(CMOS_130CG);
            // The value entered is sent to the camera and then shown again in the box as read
            // back.
            Enter(child, "textBox_Exposure", "1234");
            uint exposure = 0;
            DllFunction.QUARATRO_GetExposure(0, ref exposure);
            Assert.Equal(1234u, exposure);
            Assert.Equal("1234", Get<TextBox>(child, "textBox_Exposure").Text);
        }

        [Fact]
        public void GainsAndContrast_ReachTheCamera_RRefusedOnMonoCcd()
        {
            // On the mono CMOS model every gain and the contrast round-trip. On CCD_140M, the R
            // gain is refused with -1 and stays at its default 8.
            Form_Children child = Link(CMOS_130MG);
            Get<NumericUpDown>(child, "numericUpDown_Contrast").Value = 40;
            Get<NumericUpDown>(child, "numericUpDown_Gain").Value = 50;
            Get<NumericUpDown>(child, "numericUpDown_GainR").Value = 20;
            Get<NumericUpDown>(child, "numericUpDown_GainG").Value = 21;
            Get<NumericUpDown>(child, "numericUpDown_GainB").Value = 22;
            CVTGE_Camera camera = Camera(child);
            Assert.Equal(new[] { 40, 50, 20, 21, 22 }, new[] { camera.GetContrast(), camera.GetGainAll(), camera.GetGainR(), camera.GetGainG(), camera.GetGainB() });
            main.Close();

            child = Link(CCD_140M);
            Get<NumericUpDown>(child, "numericUpDown_GainR").Value = 20;
            Assert.Equal(-1, Camera(child).SetGainR(20));
            Assert.Equal(8, Camera(child).GetGainR());
        }

        [Fact]
        public void ImageSettings_ReachTheCamera_ResolutionResetsOffsetsAndFrame()
        {
            Form_Children child = Link(CMOS_130CG, live: true);
            TrackBar x = Get<TrackBar>(child, "trackBar_Xoff");
            // Offset maxima are the full size minus the chosen resolution. Entry 1, 1024x768,
            // gives 1280 - 1024 = 256 and 1024 - 768 = 256. Changing the resolution also resets
            // the X offset and its label to 0.
            Get<ComboBox>(child, "comboBox_Resolution").SelectedIndex = 3;
            x.Value = 100;
            Raise(x, "OnScroll", EventArgs.Empty);
            Get<ComboBox>(child, "comboBox_Resolution").SelectedIndex = 1;
            Assert.Equal(new[] { 256, 256, 0 }, new[] { x.Maximum, Get<TrackBar>(child, "trackBar_Yoff").Maximum, x.Value });
            Assert.Equal("0", Get<Label>(child, "label_Xoff").Text);
            Tool(child, "Snap").PerformClick();
            Assert.Equal(new Size(1024, 768), SavedSize("Shot_*.bmp"));

            // With zoom entry 1 and flip entry 4, the 1024x768 frame is expected to save as
            // 384x512: each side halved, with width and height swapped. Picture entry 2 saves a
            // TIFF.
            Get<ComboBox>(child, "comboBox_ZoomMode").SelectedIndex = 1;
            Get<ComboBox>(child, "comboBox_FlipMode").SelectedIndex = 4;
            Get<ComboBox>(child, "comboBox_Picture").SelectedIndex = 2;
            Tool(child, "Snap").PerformClick();
            Assert.Equal(new Size(384, 512), SavedSize("Shot_*.tif"));

            Get<ComboBox>(child, "comboBox_ColorMode").SelectedIndex = 2;
            Get<ComboBox>(child, "comboBox_CapMode").SelectedIndex = 0;
            // Each mode getter returns the list index that was chosen: colour 2, capture 0, flip
            // 4, zoom 1.
            Assert.Equal(new[] { 2, 0, 4, 1 }, new[] { Camera(child).GetColorMode(), Camera(child).GetCapMode(), Camera(child).GetFlipMode(), Camera(child).GetZoomMode() });
        }

        [Fact]
        public void CapModeList_DropsAntiFlickerOnTheCmosModels()
        {
            // The CMOS model offers two capture modes and the CCD model three.
            Assert.Equal(2, Get<ComboBox>(Link(CMOS_130CG), "comboBox_CapMode").Items.Count);
            main.Close();
            Assert.Equal(3, Get<ComboBox>(Link(CCD_140M), "comboBox_CapMode").Items.Count);
        }

        [Fact]
        public void Offsets_AreSet_LabelShowsTheCameraOffset()
        {
            Form_Children child = Link(CMOS_130CG);
            Get<ComboBox>(child, "comboBox_Resolution").SelectedIndex = 3;
            TrackBar x = Get<TrackBar>(child, "trackBar_Xoff"), y = Get<TrackBar>(child, "trackBar_Yoff");
            x.Value = 100;
            // Raising Scroll applies each offset. The labels must show the offset the camera
            // reports.
            Raise(x, "OnScroll", EventArgs.Empty);
            y.Value = 50;
            Raise(y, "OnScroll", EventArgs.Empty);
            Assert.Equal(new[] { "100", "50" }, new[] { Get<Label>(child, "label_Xoff").Text, Get<Label>(child, "label_Yoff").Text });
            Assert.Equal(new[] { 100, 50 }, new[] { Camera(child).GetOff_H(), Camera(child).GetOff_V() });
        }

        [Fact]
        public void ControlsAreEnabledPerColourTypeAndModel()
        {
            // The mono CMOS model enables the overall gain but neither R gain nor re-AWB. CCD_200C
            // enables both gains, has an overall gain minimum of 100, and disables zoom and X
            // offset.
            Form_Children child = Link(CMOS_130MG);
            Assert.Equal("VT-EXGM1300GS", child.Text);
            Assert.True(Get<NumericUpDown>(child, "numericUpDown_Gain").Enabled);
            Assert.False(Get<NumericUpDown>(child, "numericUpDown_GainR").Enabled);
            Assert.False(Get<Button>(child, "button_ReAWB").Enabled);
            main.Close();

            child = Link(CCD_200C);
            Assert.True(Get<NumericUpDown>(child, "numericUpDown_Gain").Enabled);
            Assert.Equal(100, Get<NumericUpDown>(child, "numericUpDown_Gain").Minimum);
            Assert.False(Get<ComboBox>(child, "comboBox_ZoomMode").Enabled);
            Assert.False(Get<TrackBar>(child, "trackBar_Xoff").Enabled);
            Assert.True(Get<NumericUpDown>(child, "numericUpDown_GainR").Enabled);
        }

        [Fact]
        public void Close_ViewerFreesTheCamera_ExitReleasesTheSdk()
        {
            Form_Children child = Link(CMOS_130CG, live: true);
            // Closing the viewer must leave camera 0 idle, so linking again opens it with its
            // model title.
            child.Close();
            Assert.True(CVTGE_Camera.IsCameraIdle(0));
            Tool(main, "toolStripButton_Link").PerformClick();
            Assert.Equal("VT-EXGC1300GS", main.MdiChildren.Last().Text);

            ((ToolStripMenuItem)main.MainMenuStrip.Items[0]).DropDownItems["ExitToolStripMenuItem"].PerformClick();
            // Exit either disposes or hides the main form. Afterwards the library is expected to
            // report no cameras.
            Assert.True(main.IsDisposed || !main.Visible);
            int count = -1;
            DllFunction.QUARATRO_GetCameraCount(ref count);
            Assert.Equal(0, count);
        }
    }
}
