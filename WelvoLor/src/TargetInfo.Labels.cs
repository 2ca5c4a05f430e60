/*
 * Builds the plot data for one radar frame, one target at a time: each Set variant takes a
 * RadarTargetInfoStruct, appends its plot position to _X/_Y and appends a text label to _PlotText.
 * The caller picks which variant to use for each target, and each variant decides which fields the
 * label shows. _XH/_YH keep a rolling trail of recent positions, capped at clearNum entries, which
 * lasts across frames until Clear is called. The rotation switch, the install angle, the cap and
 * the speed unit are read from ConfigXML once, when the object is built. Clear empties all five
 * lists, so calling it between frames restarts both the points and the trail.
 */
using AForge;
using AForge.Video;
using NanoradarLib;
using LogHelper = LogProc.Log;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;


namespace WelvoLor
{
    public partial class TargetInfo
    {
        public List<double> _X = new List<double>();//目标距离X(km)
        public List<double> _Y = new List<double>();//目标距离Y(km)

        /// <summary>
        /// One label per plotted point, added by the same Set call that adds that point to _X/_Y.
        /// </summary>
        public List<string> _PlotText = new List<string>();

        /// <summary>
        /// Trail of past positions, shared by every Set call that updates it and trimmed from the
        /// front so the oldest point is dropped first.
        /// </summary>
        public List<double> _XH = new List<double>();//目标距离X(km)
        public List<double> _YH = new List<double>();//目标距离Y(km)
        /// <summary>
        /// When true, positions are rebuilt from range and angle instead of using the radar's X/Y,
        /// and the trail lists are not updated.
        /// </summary>
        private bool IsOpenAngle = bool.Parse(ConfigXML.GetKeyString("IsOpenAngle", "False"));
        /// <summary>
        /// Kept as text and parsed on each call; if it is not a number, TryParse leaves the offset
        /// at 0 degrees.
        /// </summary>
        private string installA = ConfigXML.GetKeyString("InstallAngle", "0");
        /// <summary>
        /// Upper limit on trail length; int.Parse throws when the object is built if the configured
        /// value is not an integer.
        /// </summary>
        private int clearNum = int.Parse(ConfigXML.GetKeyString("ClearHPoint", "50"));
        /// <summary>
        /// True shows speed in km/h (m/s × 3.6), false in m/s; the default is m/s.
        /// </summary>
        private bool kmOrm = bool.Parse(ConfigXML.GetKeyString("VelUnit", "false"));
        public TargetInfo()
        {
            _X = new List<double>();
            _Y = new List<double>();
            _PlotText = new List<string>();
            _XH = new List<double>();
            _YH = new List<double>();
        }

        /// <summary>
        /// General-purpose entry point: SR75-family types get labels driven by the PubClass flags,
        /// and every other type gets labels driven by the ConParam Display_* switches.
        /// </summary>
        public void Set(RadarTargetInfoStruct tar)
        {
            try
            {
                // The angle is measured from the Y axis toward X. For example, Angle 30, install 0
                // and Range 10 give X = sin(30°)·10 = 5 and Y = cos(30°)·10 ≈ 8.66.
                if (IsOpenAngle)
                {
                    double install = 0;
                    double.TryParse(installA, out install);
                    double a = (tar.Angle + install) * Math.PI / 180;
                    _X.Add(Math.Sin(a) * tar.Range);
                    _Y.Add(Math.Cos(a) * tar.Range);
                }
                else
                {
                    _X.Add(tar.XAxis);
                    _Y.Add(tar.YAxis);
                    _XH.Add(tar.XAxis);
                    _YH.Add(tar.YAxis);
                    // Runs once per added point, so the trail never grows past clearNum. With 50,
                    // adding the 51st point removes the oldest one.
                    if (_XH.Count > clearNum)
                    {
                        _XH.RemoveAt(0);
                        _YH.RemoveAt(0);
                    }
                }

                string tarstr = "ID=" + tar.ID.ToString() + " ";
                // Example: 10 m/s shows as "36.00km/h " when kmOrm is set and "10.00m/s " when it
                // is not.
                string speedValue = kmOrm ?
                    ((tar.Velocity * 3.6).ToString("f2") + "km/h ") :
                    (tar.Velocity.ToString("f2") + "m/s ");

                if (PubClass.CommonSR75.Contains(tar.RadarType))
                {
                    // β is the elevation angle in degrees, from height against range. For example,
                    // Z = 1 and Range = 1 give 45°.
                    double ang = Math.Atan2(tar.ZAxis, tar.Range) * 180 / Math.PI;
                    if (PubClass.X_DISPLAY_SR75) tarstr += "X=" + tar.XAxis.ToString("f2") + "m ";
                    if (PubClass.Y_DISPLAY_SR75) tarstr += "Y=" + tar.YAxis.ToString("f2") + "m ";
                    if (PubClass.Z_DISPLAY_SR75) tarstr += "Z=" + tar.ZAxis.ToString("f2") + "m ";
                    if (PubClass.R_DISPLAY_SR75) tarstr += "R=" + tar.Range.ToString("f2") + "m ";
                    if (PubClass.V_DISPLAY_SR75) tarstr += "V=" + speedValue;
                    if (PubClass.ALPHA_DISPLAY_SR75) tarstr += "α=" + tar.Angle.ToString("f2") + "° ";
                    if (PubClass.BETE_DISPLAY_SR75) tarstr += "β=" + ang.ToString("f2") + "°";
                }
                else
                {
                    // All label parts are built first and then joined below in a fixed order:
                    // coordinates, angle, range, speed, RCS or lane data, state, class.
                    string angleText = "A=" + tar.Angle.ToString("f2") + "° ";
                    string rangeText = "R= " + tar.Range.ToString("f2") + "m ";
                    string speedText = "V= " + (kmOrm ?
                        ((tar.Velocity * 3.6).ToString("f2") + "km/h ") :
                        (tar.Velocity.ToString("f2") + "m/s ")
                        );
                    string rcsText = "RCS= " + tar.RCS.ToString("f2") + " ";
                    string stateText = "State= " + tar.Type.ToString() + " ";
                    string classText = String.Empty;
                    // Class codes mean different things for each radar family. MR76 maps 0, 1 and
                    // 3 to words and leaves other codes blank. SR60 maps 0 and 1 and leaves other
                    // codes blank. Any other family shows the raw number.
                    if (PubClass.CommonMR76.Contains(tar.RadarType))
                    {
                        if (tar.Class == 0)
                        {
                            classText = "Class= Point";
                        }
                        else if (tar.Class == 1)
                        {
                            classText = "Class= Car";
                        }
                        else if (tar.Class == 3)
                            classText = "Class= Pedestrian";
                    }
                    else if (PubClass.CommonSR60.Contains(tar.RadarType))
                    {
                        if (tar.Class == 0)
                        {
                            classText = "Class= Person";
                        }
                        else if (tar.Class == 1)
                        {
                            classText = "Class= Car";
                        }
                    }
                    else
                        classText = "Class= " + tar.Class.ToString();

                    // SR61 types also get the X/Y/Z prefix, and they reuse the SR75 display flags
                    // to decide it.
                    if (PubClass.CommonSR61.Contains(tar.RadarType))
                    {
                        if (PubClass.X_DISPLAY_SR75) tarstr += "X=" + tar.XAxis.ToString("f2") + "m ";
                        if (PubClass.Y_DISPLAY_SR75) tarstr += "Y=" + tar.YAxis.ToString("f2") + "m ";
                        if (PubClass.Z_DISPLAY_SR75) tarstr += "Z=" + tar.ZAxis.ToString("f2") + "m ";
                    }

                    // Each switch is on only when its setting equals "Checked", ignoring case; any
                    // other value, such as "Unchecked", leaves that part out.
                    if (String.Compare(ConParam.GetInstance().Display_Angle, "Checked", true) == 0)
                    {
                        tarstr += angleText;
                    }
                    if (String.Compare(ConParam.GetInstance().Display_Range, "Checked", true) == 0)
                    {
                        tarstr += rangeText;
                    }
                    if (String.Compare(ConParam.GetInstance().Display_Speed, "Checked", true) == 0)
                    {
                        tarstr += speedText;
                    }
                    // When IS_MR76 is set, lane number and car length always take the place of
                    // RCS, whatever the RCS switch says.
                    if (!PubClass.IS_MR76 && String.Compare(ConParam.GetInstance().Display_RCS, "Checked", true) == 0)
                    {
                        tarstr += rcsText;
                    }
                    else if (PubClass.IS_MR76)
                    {
                        tarstr += string.Format("RoadNum = {0} CarLen = {1}m", tar.RoadNum, tar.CarLen);
                    }

                    if (String.Compare(ConParam.GetInstance().Display_State, "Checked", true) == 0)
                    {
                        tarstr += stateText;
                    }
                    if (String.Compare(ConParam.GetInstance().Display_Type, "Checked", true) == 0)
                    {
                        tarstr += classText;
                    }
                }
                _PlotText.Add(tarstr);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Plots the radar's X/Y as they are, with no rotation and no trail update. The label shows
        /// the raw class number and follows all six ConParam switches, RCS included.
        /// </summary>
        public void SetMR72C(RadarTargetInfoStruct tar)
        {
            try
            {
                _X.Add(tar.XAxis);
                _Y.Add(tar.YAxis);
                string tarstr = "ID=" + tar.ID.ToString() + " ";
                string angleText = "A=" + tar.Angle.ToString("f2") + "° ";
                string rangeText = "R= " + tar.Range.ToString("f2") + "m ";
                string speedText = "V= " + (kmOrm ?
                        ((tar.Velocity * 3.6).ToString("f2") + "km/h ") :
                        (tar.Velocity.ToString("f2") + "m/s ")
                        );
                string rcsText = "RCS= " + tar.RCS.ToString("f2") + " ";
                string stateText = "State= " + tar.Type.ToString() + " ";
                string classText = "Class= " + tar.Class.ToString();


                if (String.Compare(ConParam.GetInstance().Display_Angle, "Checked", true) == 0)
                {
                    tarstr += angleText;
                }
                if (String.Compare(ConParam.GetInstance().Display_Range, "Checked", true) == 0)
                {
                    tarstr += rangeText;
                }
                if (String.Compare(ConParam.GetInstance().Display_Speed, "Checked", true) == 0)
                {
                    tarstr += speedText;
                }
                if (String.Compare(ConParam.GetInstance().Display_RCS, "Checked", true) == 0)
                {
                    tarstr += rcsText;
                }
                if (String.Compare(ConParam.GetInstance().Display_State, "Checked", true) == 0)
                {
                    tarstr += stateText;
                }
                if (String.Compare(ConParam.GetInstance().Display_Type, "Checked", true) == 0)
                {
                    tarstr += classText;
                }
                _PlotText.Add(tarstr);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Always adds to the trail, whatever IsOpenAngle says. Each label part starts with a space
        /// instead of ending with one, and a failure is logged instead of ignored.
        /// </summary>
        public void SetSR60(RadarTargetInfoStruct tar)
        {
            try
            {
                _X.Add(tar.XAxis);
                _Y.Add(tar.YAxis);
                _XH.Add(tar.XAxis);
                _YH.Add(tar.YAxis);
                if (_XH.Count > clearNum)
                {
                    _XH.RemoveAt(0);
                    _YH.RemoveAt(0);
                }
                string tarstr = "ID=" + tar.ID.ToString();

                string classText = string.Empty;
                // Only MR76 codes 0, 1 and 3 get words; every other radar type shows the raw class
                // number.
                if (PubClass.CommonMR76.Contains(tar.RadarType))
                {
                    if (tar.Class == 0)
                    {
                        classText = " Class= Point";
                    }
                    else if (tar.Class == 1)
                    {
                        classText = " Class= Car";
                    }
                    else if (tar.Class == 3)
                        classText = "Class= Pedestrian";
                }
                else
                {
                    classText = " Class= " + tar.Class.ToString();
                }

                // Same ConParam switches and order as SetMR72C, but the values are formatted
                // inline instead of being built up front.
                if (String.Compare(ConParam.GetInstance().Display_Angle, "Checked", true) == 0)
                {
                    tarstr += " A=" + tar.Angle.ToString("f2") + "° ";
                }
                if (String.Compare(ConParam.GetInstance().Display_Range, "Checked", true) == 0)
                {
                    tarstr += " R= " + tar.Range.ToString("f2") + "m ";
                }
                if (String.Compare(ConParam.GetInstance().Display_Speed, "Checked", true) == 0)
                {
                    tarstr += " V= " + (kmOrm ?
                        ((tar.Velocity * 3.6).ToString("f2") + "km/h ") :
                        (tar.Velocity.ToString("f2") + "m/s ")
                        );
                }
                if (String.Compare(ConParam.GetInstance().Display_RCS, "Checked", true) == 0)
                {

                    tarstr += " RCS= " + tar.RCS.ToString("f2");
                }
                if (String.Compare(ConParam.GetInstance().Display_State, "Checked", true) == 0)
                {
                    tarstr += " State= " + tar.Type.ToString();
                }
                if (String.Compare(ConParam.GetInstance().Display_Type, "Checked", true) == 0)
                {
                    tarstr += classText;
                }
                _PlotText.Add(tarstr);
            }
            catch (Exception ex)
            {
                // The log message is a fixed prefix followed by the exception details, so a
                // failure can be traced to SR60 label building.
                LogHelper.Debug("SR60目标文本异常\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Positioned the same way as Set. The label is driven only by the PubClass SR75 flags and
        /// covers more fields than the other variants.
        /// </summary>
        public void SetSR75New(RadarTargetInfoStruct tar)
        {
            try
            {
                if (IsOpenAngle)
                {
                    double install = 0;
                    double.TryParse(installA, out install);
                    double a = (tar.Angle + install) * Math.PI / 180;
                    _X.Add(Math.Sin(a) * tar.Range);
                    _Y.Add(Math.Cos(a) * tar.Range);
                }
                else
                {
                    _X.Add(tar.XAxis);
                    _Y.Add(tar.YAxis);
                    _XH.Add(tar.XAxis);
                    _YH.Add(tar.YAxis);
                    if (_XH.Count > clearNum)
                    {
                        _XH.RemoveAt(0);
                        _YH.RemoveAt(0);
                    }
                }

                string tarstr = "ID=" + tar.ID.ToString() + " ";
                string speedValue = (kmOrm ?
                    ((tar.Velocity * 3.6).ToString("f2") + "km/h ") :
                    (tar.Velocity.ToString("f2") + "m/s ")
                    );
                // Same elevation formula as in Set; it is worked out even when β is not shown.
                double ang = Math.Atan2(tar.ZAxis, tar.Range) * 180 / Math.PI;

                if (PubClass.X_DISPLAY_SR75) tarstr += "X=" + tar.XAxis.ToString("f2") + "m ";
                if (PubClass.Y_DISPLAY_SR75) tarstr += "Y=" + tar.YAxis.ToString("f2") + "m ";
                if (PubClass.Z_DISPLAY_SR75) tarstr += "Z=" + tar.ZAxis.ToString("f2") + "m ";
                if (PubClass.R_DISPLAY_SR75) tarstr += "R=" + tar.Range.ToString("f2") + "m ";
                if (PubClass.V_DISPLAY_SR75) tarstr += "V=" + speedValue;
                if (PubClass.ALPHA_DISPLAY_SR75) tarstr += "α=" + tar.Angle.ToString("f2") + "° ";
                if (PubClass.BETE_DISPLAY_SR75) tarstr += "β=" + ang.ToString("f2") + "° ";
                // SNR is displayed from the RCS field, without fixed-point formatting.
                if (PubClass.SNR_DISPLAY_SR75) tarstr += "SNR=" + tar.RCS.ToString() + " ";
                if (PubClass.CLASS_DISPLAY_SR75) tarstr += "Class=" + tar.Class.ToString() + " ";
                if (PubClass.TYPE_DISPLAY_SR75) tarstr += "Type=" + tar.Type.ToString() + " ";
                if (PubClass.AVRAGE_HEIGHT_DISPLAY_SR75) tarstr += "AVG=" + tar.AverageHeight.ToString("f2") + "m ";
                if (PubClass.VARIANCE_HEIGHT_DISPLAY_SR75) tarstr += "VAR=" + tar.VarianceHeight.ToString("f2") + "m ";
                // C1 to C5 show Count1 to Count5, the numbers for each of the five speed classes.
                if (PubClass.C1_DISPLAY_SR75) tarstr += "C1=" + tar.Count1.ToString() + " ";
                if (PubClass.C2_DISPLAY_SR75) tarstr += "C2=" + tar.Count2.ToString() + " ";
                if (PubClass.C3_DISPLAY_SR75) tarstr += "C3=" + tar.Count3.ToString() + " ";
                if (PubClass.C4_DISPLAY_SR75) tarstr += "C4=" + tar.Count4.ToString() + " ";
                if (PubClass.C5_DISPLAY_SR75) tarstr += "C5=" + tar.Count5.ToString() + " ";
                // Confid is shown as a whole-number percentage, for example "Rate=87% ".
                if (PubClass.TAR_EXIST_RATE) tarstr += "Rate=" + tar.Confid.ToString() + "% ";
                _PlotText.Add(tarstr);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Also empties the trail, so the history starts again from the next point added.
        /// </summary>
        public void Clear()
        {
            _X.Clear();
            _Y.Clear();
            _PlotText.Clear();
            _XH.Clear();
            _YH.Clear();
        }
    }
}
