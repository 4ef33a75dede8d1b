/*
 * Runs a camera control from a form: on load it opens device 0 at resolution 0, builds a
 * timestamped bitmap path and sets capture mode 1. The trigger check box switches capture mode to
 * 0 when checked and back to 1 when cleared. Triggered frames are saved only while the save check
 * box is set, either by the control itself (RadioButton1) or by the trigger-frame handler
 * (RadioButton2).
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;

namespace Demo
{
	[DesignerGenerated]
	public partial class Form1 : Form
	{
		private string strfile;

		/// <summary>
		/// Number of frames saved by the trigger-frame handler; Conversion.Str puts it at the end
		/// of the file name with a leading space, so a count of 1 adds " 1".
		/// </summary>
		private int picCount;

		private string strfile_ocx;

		private string Apppath;

		private void Form1_Load(object sender, EventArgs e)
		{
			AxQUARATROCamera1.SelectDevice(0);
			AxQUARATROCamera1.SetResolution(0);
			Apppath = My.MyProject.Application.Info.DirectoryPath;
			picCount = 0;
			strfile = Apppath + "\\\\Trg_Pic" + Strings.Format(DateAndTime.Now, "yyyy") + Strings.Format(DateAndTime.Now, "MM") + Strings.Format(DateAndTime.Now, "dd") + Strings.Format(DateAndTime.Now, "HH") + Strings.Format(DateAndTime.Now, "mm") + Strings.Format(DateAndTime.Now, "ss") + Conversion.Str(picCount) + ".bmp";
			strfile_ocx = Apppath;
			AxQUARATROCamera1.SetCapMode(1);
		}

		private void AxQUARATROCamera1_OnDeviceTrgFrameEvent(object sender, AxElnoRo._DVTGECameraEvents_OnDeviceTrgFrameEventEvent e)
		{
			if (CheckBox_Snap.Checked && RadioButton2.Checked)
			{
				AxQUARATROCamera1.FrameToImage(strfile, e.dataPtr, e.width, e.height, e.nBit, 0);
				// Overflow throws here instead of wrapping. The path is rebuilt after each save,
				// so the next frame gets a new count and timestamp.
				picCount = checked(picCount + 1);
				strfile = Apppath + "\\\\Trg_Pic" + Strings.Format(DateAndTime.Now, "yyyy") + Strings.Format(DateAndTime.Now, "MM") + Strings.Format(DateAndTime.Now, "dd") + Strings.Format(DateAndTime.Now, "HH") + Strings.Format(DateAndTime.Now, "mm") + Strings.Format(DateAndTime.Now, "ss") + Conversion.Str(picCount) + ".bmp";
			}
		}

		private void Button_Start_Click(object sender, EventArgs e)
		{
			AxQUARATROCamera1.VideoLiveStart();
			AxQUARATROCamera1.SetAEParam(true, 2);
		}

		private void Button_Stop_Click(object sender, EventArgs e)
		{
			AxQUARATROCamera1.VideoLiveStop();
		}

		private void CheckBox_Trg_CheckedChanged(object sender, EventArgs e)
		{
			if (CheckBox_Trg.Checked)
			{
				AxQUARATROCamera1.SetCapMode(0);
			}
			else
			{
				AxQUARATROCamera1.SetCapMode(1);
			}
		}

		private void CheckBox_Snap_CheckedChanged(object sender, EventArgs e)
		{
			if (CheckBox_Snap.Checked)
			{
				if (RadioButton1.Checked)
				{
					// Passes true to let the control save into the application folder; unchecking
					// passes false, which stops that saving.
					AxQUARATROCamera1.SetTrgFileFolder(strfile_ocx, RadioButton1.Checked);
				}
			}
			else
			{
				AxQUARATROCamera1.SetTrgFileFolder(strfile_ocx, CheckBox_Snap.Checked);
			}
		}

		private void RadioButton1_CheckedChanged(object sender, EventArgs e)
		{
			if (CheckBox_Snap.Checked)
			{
				AxQUARATROCamera1.SetTrgFileFolder(strfile_ocx, RadioButton1.Checked);
			}
		}

		private void RadioButton2_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void AxQUARATROCamera1_OnDeviceFrameEvent(object sender, AxElnoRo._DVTGECameraEvents_OnDeviceFrameEventEvent e)
		{
		}
	}
}
