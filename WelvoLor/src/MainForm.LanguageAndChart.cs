/*
 * Relabels the main window from the active language table and rebuilds the NPlot detection chart
 * from configuration values and the current radar area and road state. LoadLanguage sets the text
 * of the menus, labels and buttons through MultiLanguage and refreshes the indoor/outdoor and
 * speed-name strings; the two language labels switch the default language and then call it again.
 * initNplotPattern sets the plot control's appearance and then calls NplotChart, which clears the
 * surface and re-adds every layer before fixing the axis ranges and refreshing on the UI thread.
 * NplotChart draws one of two layouts: three red arcs when the serial-port option and IsConfirmH
 * are both set, or otherwise angle lines, configured rectangles, lane lines, road arrows and
 * target marker plots. but_Chart_Click saves the chart inputs, empties the target lists and
 * redraws, and the camera selection handler swaps which video surface is shown.
 */
using System;
using LogHelper = LogProc.Log;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

using System.Net.Sockets;
using WelvoLor.Tools;
using NanoradarLib;
using NetSDKCS;
using System.Linq;
using NPlot;
using System.Runtime.Serialization.Formatters.Binary;
using AForge.Video.DirectShow;
using AForge.Video;
using System.Linq.Expressions;

namespace WelvoLor
{
    public partial class MainForm : Form
    {
       /// <summary>
       /// Takes every visible string from MultiLanguage by section and key, so it works for
       /// whichever language is current. The language click handlers call it again after switching,
       /// so a control whose text is not set here keeps the previous language.
       /// </summary>
       private void LoadLanguage()
        {
            //全局变量赋值
            indoor = MultiLanguage.LanguageText("MainForm", "Indoor");
            // indoor and outdoor hold translated text rather than control text, so they are
            // refreshed here along with the controls.
            outdoor = MultiLanguage.LanguageText("MainForm", "Outdoor");
            // bool.Parse accepts only "true" or "false" in any case and throws otherwise; there is
            // no try block here, so a malformed ShowIndoorLabel value leaves this method at this
            // line and the control texts below are not updated.
            showDoorMode = bool.Parse(ConfigXML.GetKeyString("ShowIndoorLabel", "false"));
            // "JC" is passed as the default argument to GetKeyString.
            speedCustomName = ConfigXML.GetKeyString("SpeedCustomName", "JC");


            // The window caption and label3 show the same System_Name text.
            this.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            label3.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            A1.Text = MultiLanguage.LanguageText("MainForm", "A1");
            A2.Text = MultiLanguage.LanguageText("MainForm", "A2");
            A3.Text = MultiLanguage.LanguageText("MainForm", "A3");
            A4.Text = MultiLanguage.LanguageText("MainForm", "A4");
            but_Video.Text= MultiLanguage.LanguageText("MainForm", "but_Video");
            ts_System.Text = MultiLanguage.LanguageText("MainForm", "ts_System");
            ts_RadarSet.Text = MultiLanguage.LanguageText("MainForm", "ts_RadarSet");
            ts_ParamsConfig.Text = MultiLanguage.LanguageText("MainForm", "ts_ParamsConfig");
            ts_AreaConfig.Text = MultiLanguage.LanguageText("MainForm", "ts_AreaConfig");
            ts_BaseConfig.Text = MultiLanguage.LanguageText("MainForm", "ts_BaseConfig");
            ts_3AreaConfig.Text = MultiLanguage.LanguageText("MainForm", "ts_3AreaConfig");
            ts_SensivityConfig.Text = MultiLanguage.LanguageText("MainForm", "ts_SensivityConfig");
            ts_FilterModeConfig.Text = MultiLanguage.LanguageText("MainForm", "ts_FilterModeConfig");
            ts_RadarLogConfig.Text = MultiLanguage.LanguageText("MainForm", "ts_RadarLogConfig");  
            ts_System_Pass.Text = MultiLanguage.LanguageText("MainForm", "ts_System_Pass");
            ts_System_Txt.Text = MultiLanguage.LanguageText("MainForm", "ts_System_Txt");
            // ts_SR75_Txt reuses the ts_System_Txt key, so both menu items always show identical
            // text.
            ts_SR75_Txt.Text = MultiLanguage.LanguageText("MainForm", "ts_System_Txt");
            ts_Help.Text = MultiLanguage.LanguageText("MainForm", "ts_Help");
            B1.Text = MultiLanguage.LanguageText("MainForm", "B1");
            B2.Text = MultiLanguage.LanguageText("MainForm", "B2");
            B3.Text = MultiLanguage.LanguageText("MainForm", "B3");
            lb_Baud.Text = MultiLanguage.LanguageText("MainForm", "lb_Baud");
            lb_No.Text = MultiLanguage.LanguageText("MainForm", "lb_No");
            lb_CarSpeed.Text = MultiLanguage.LanguageText("MainForm", "lb_CarSpeed");
            but_OPEN.Text = MultiLanguage.LanguageText("MainForm", "but_OPEN");
            ts_System_Save.Text = MultiLanguage.LanguageText("MainForm", "ts_System_Save");
            F1.Text = MultiLanguage.LanguageText("MainForm", "F1");
            F2.Text = MultiLanguage.LanguageText("MainForm", "F2");
            F4.Text = MultiLanguage.LanguageText("MainForm", "F4");
            // This button's text comes from the ClusterForm section, not from MainForm.
            but_Chart.Text = MultiLanguage.LanguageText("ClusterForm", "but_Application");
            ts_Cluster.Text = MultiLanguage.LanguageText("MainForm", "ts_Cluster");
            ts_Cluster_Type.Text = MultiLanguage.LanguageText("MainForm", "ts_Cluster_Type");
            ts_Cluster_Filter.Text = MultiLanguage.LanguageText("MainForm", "ts_Cluster_Filter");
            ts_Object.Text = MultiLanguage.LanguageText("MainForm", "ts_Object");
            ts_Object_Type.Text = MultiLanguage.LanguageText("MainForm", "ts_Object_Type");
            ts_Object_Filter.Text = MultiLanguage.LanguageText("MainForm", "ts_Object_Filter");
            ts_Object_Collent.Text = MultiLanguage.LanguageText("MainForm", "ts_Object_Collent");
            C1.Text = MultiLanguage.LanguageText("MainForm", "C1");
            ts_Upgrade.Text = MultiLanguage.LanguageText("MainForm", "ts_Upgrade");
            ts_TI_Alive.Text = MultiLanguage.LanguageText("MainForm", "ts_TI_Alive");
            stp_DeviceLink.Text= MultiLanguage.LanguageText("MainForm", "stp_DeviceLink");
            // The language labels are translated too, from the MsgInfo section, so each label
            // shows its language name in the currently active language.
            la_Chinese.Text = MultiLanguage.LanguageText("MsgInfo", "MsgChinese");
            la_English.Text = MultiLanguage.LanguageText("MsgInfo", "MsgEnglish");
            lbFrame.Text = MultiLanguage.LanguageText("MainForm", "Frame");
            // The road configuration item borrows the RoadParamsForm title key.
            ts_RoadConfig.Text = MultiLanguage.LanguageText("RoadParamsForm", "ts_Main");
            cb_Grid.Text = MultiLanguage.LanguageText("MainForm", "Grid");
            ts_SR75FilterMode.Text= MultiLanguage.LanguageText("MainForm", "ts_SR75FilterMode");
            ts_SR75_3Area.Text= MultiLanguage.LanguageText("MainForm", "ts_SR75_3Area");
            ts_SimulationTarget.Text= MultiLanguage.LanguageText("MainForm", "Simulation");
            ts_RFOnOffSet.Text= MultiLanguage.LanguageText("MainForm", "RFOnOffSet");

        }

        /// <summary>
        /// The default language is set before LoadLanguage runs, because LoadLanguage reads from
        /// whatever language is current at that moment.
        /// </summary>
        private void la_Chinese_Click(object sender, EventArgs e)
        {
            MultiLanguage.SetDefaultLanguage("ChineseSimplified");
            LoadLanguage();
        }

        /// <summary>
        /// Same order as the Chinese handler: switch the language first, then reload all texts.
        /// </summary>
        private void la_English_Click(object sender, EventArgs e)
        {
            MultiLanguage.SetDefaultLanguage("English");
            LoadLanguage();
        }

        /// <summary>
        /// 初始化Nplot控件 不可放到其他函数禁止使用this.Invoke或.BeginInvoke调用本函数！
        /// </summary>
        public void initNplotPattern()
        {
            // If any property setup below throws, the catch ends the method and NplotChart is not
            // reached; NplotChart catches and logs its own exceptions, so none of them arrive at
            // this catch.
            try
            {
                myPlot.AutoScaleAutoGeneratedAxes = true;
                myPlot.AutoScaleTitle = true;
                // The background comes from ColorR, ColorG and ColorB, defaulting to (0, 52, 63).
                // A non-numeric value makes int.Parse throw, and a component outside 0–255 makes
                // Color.FromArgb throw; both skip the chart drawing.
                myPlot.BackColor = Color.FromArgb(int.Parse(ConfigXML.GetKeyString("ColorR", "0")), int.Parse(ConfigXML.GetKeyString("ColorG", "52")), int.Parse(ConfigXML.GetKeyString("ColorB", "63")));
                myPlot.DateTimeToolTip = false;
                myPlot.Dock = DockStyle.Fill;
                // With Legend and RightMenu set to null, the plot shows no legend and no
                // right-click menu.
                myPlot.Legend = null;
                myPlot.LegendZOrder = -1;
                myPlot.Location = new Point(0, 0);
                myPlot.Name = "plot";
                myPlot.RightMenu = null;
                myPlot.RightToLeft = RightToLeft.No;
                myPlot.ShowCoordinates = false;
                // Dock is Fill, so this fixed size is only the starting size; the control resizes
                // with its parent.
                myPlot.Size = new Size(835, 572);
                myPlot.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                myPlot.TabIndex = 0;

                // The content is drawn only after the surface properties above are in place.
                NplotChart(myPlot);
            }
            catch (Exception ex)
            {
            }
        }

        #region NPlot 渲染器
        /// <summary>
        /// Rebuilds the whole chart on each call. arcFir, arcSec, arcThr, lpp and the
        /// str_LablePoint plots are fields rather than locals, so the same instances are re-added
        /// after every Clear and remain reachable after the redraw.
        /// </summary>
        public void NplotChart(NPlot.Windows.PlotSurface2D str_Plot)
        {
            try
            {
                // Clear must come first; without it each redraw would stack another copy of every
                // layer on the surface.
                str_Plot.Clear();
                str_Plot.ForeColor = Color.White;

                //用户输入模拟最大检测距离
                double t_Distance_R = double.Parse(ConfigXML.GetKeyString("AreaX", "10"));

                // AreaX sets the X range to -AreaX..AreaX and AreaY sets the top of the Y range;
                // with the defaults the view spans X -10..10 and Y from AreaYMin up to 10.
                // double.Parse throws on a non-numeric value, which skips the rest of the drawing.
                double t_Distance_H = double.Parse(ConfigXML.GetKeyString("AreaY", "10"));

                // 核心.NET构件提供了 LinePlot类，它能根据一个坐标数据的获取数据、分析并画线条图
                // 下面几行代码是创建线条，并设置相关参数

                str_Y_Min = double.Parse(ConfigXML.GetKeyString("AreaYMin", "0"));

                // lp is a horizontal line at the top (y = t_Distance_H) and lp2 one at the bottom
                // (y = str_Y_Min), both spanning the full width. The filled region between them
                // colours the whole visible window.
                LinePlot lp = new LinePlot();
                lp.Color = Color.FromArgb(43, 43, 43);
                //在图像上加入线条，然后根据给出的数据将其绘出来
                lp.AbscissaData = new double[] { -t_Distance_R, t_Distance_R };
                lp.OrdinateData = new double[] { t_Distance_H, t_Distance_H };
                str_Plot.Add(lp);

                LinePlot lp2 = new LinePlot();
                lp2.Color = Color.FromArgb(43, 43, 43);
                //在图像上加入线条，然后根据给出的数据将其绘出来
                lp2.AbscissaData = new double[] { -t_Distance_R, t_Distance_R };
                lp2.OrdinateData = new double[] { str_Y_Min, str_Y_Min };
                str_Plot.Add(lp2);


                //使用灰色填充
                FilledRegion fr = new FilledRegion(lp, lp2);
                // FilledRegion fills between lp and lp2, so this Gainsboro band covers the entire
                // drawing area behind the later layers.
                fr.Brush = new SolidBrush(Color.Gainsboro);
                str_Plot.Add(fr);

                // The grid is added only when IsDisplayGrid parses as true; a value other than
                // "true" or "false" throws and ends the drawing.
                if (bool.Parse(ConfigXML.GetKeyString("IsDisplayGrid", "false")))
                {
                    //设置表格边框
                    
                    Grid grid = new Grid();
                    grid.MinorGridPen = Pens.DimGray;
                    grid.MajorGridPen = Pens.DimGray;
                    str_Plot.Add(grid);

                }

                // IsConfirmH is parsed as an integer, default 1; any value other than 1 selects
                // the second layout even when the serial-port option is checked.
                int IsConfirmH = int.Parse(ConfigXML.GetKeyString("IsConfirmH", "1"));
               
               
                if (rb_COM.Checked && IsConfirmH == 1)
                {
                    // Both layouts use the same two GraphicsAngleLine calls, at 135 and 45
                    // degrees, passing the X half-range. In this branch they are drawn
                    // unconditionally.
                    GraphicsAngleLine(135, t_Distance_R);
                    GraphicsAngleLine(45, t_Distance_R);
                    // Each arc receives four X and four Y entries. With t_Distance_R = 10,
                    // tan(π/8) ≈ 0.414 and tan(3π/8) ≈ 2.414, so the first arc's Y entries are
                    // about 4.14, 0, 0 and 24.14.
                    arcFir.angle_X = new double[] { -t_Distance_R, -t_Distance_R, 0, -t_Distance_R };
                    arcFir.angle_Y = new double[] { t_Distance_R * Math.Tan(Math.PI / 8), 0, 0, t_Distance_R * Math.Tan(Math.PI * 3 / 8) };
                    arcFir.Pen.Width = 1;
                    arcFir.Pen.Color = Color.Red;
                    // The data arrays are three zero-filled slots; they are only allocated here,
                    // not given values.
                    arcFir.AbscissaData = new double[3];
                    arcFir.OrdinateData = new double[3];
                    str_Plot.Add(arcFir);

                    // The middle arc's X entries run from -R to +R, and its first and last Y
                    // entries both use tan(3π/8).
                    arcSec.angle_X = new double[] { -t_Distance_R, -t_Distance_R, 0, t_Distance_R };
                    arcSec.angle_Y = new double[] { t_Distance_R * Math.Tan(Math.PI * 3 / 8), 0, 0, t_Distance_R * Math.Tan(Math.PI * 3 / 8) };
                    arcSec.Pen.Width = 1;
                    arcSec.Pen.Color = Color.Red;
                    arcSec.AbscissaData = new double[3];
                    arcSec.OrdinateData = new double[3];
                    str_Plot.Add(arcSec);

                    // The third arc mirrors the first: the X signs are flipped and the order of
                    // the tan(3π/8) and tan(π/8) Y entries is swapped.
                    arcThr.angle_X = new double[] { t_Distance_R, t_Distance_R, 0, t_Distance_R };
                    arcThr.angle_Y = new double[] { t_Distance_R * Math.Tan(Math.PI * 3 / 8), 0, 0, t_Distance_R * Math.Tan(Math.PI / 8) };
                    arcThr.Pen.Width = 1;
                    arcThr.Pen.Color = Color.Red;
                    arcThr.AbscissaData = new double[3];
                    arcThr.OrdinateData = new double[3];
                    str_Plot.Add(arcThr);

                    //标点
                    lpp.Marker = new Marker(Marker.MarkerType.None, 3, new Pen(Color.Green, 3f));
                    // A single label point at (0, t_Distance_H / 2), for example (0, 5) when AreaY
                    // is 10. Its marker type is None and its text is one empty string, which keeps
                    // the text array the same length as the coordinate arrays.
                    lpp.AbscissaData = new double[] { 0 };
                    lpp.OrdinateData = new double[] { t_Distance_H / 2 };
                    lpp.LabelTextPosition = LabelPointPlot.LabelPositions.Above;
                    lpp.TextData = new string[] { "" };
                    str_Plot.Add(lpp);
                }
                else
                {
                    //是否绘制角度图
                    if (bool.Parse(ConfigXML.GetKeyString("IsDraw", "False")))
                    {
                        //画左边线
                        GraphicsAngleLine(135, t_Distance_R);//第三象限
                        //画右边线
                        GraphicsAngleLine(45, t_Distance_R);//第四象限
                    }

                    // TryParse leaves a coordinate at 0 when its config value is missing or
                    // invalid, so a bad entry moves that corner to the origin instead of aborting
                    // the drawing.
                    if (isOpenA)
                    {
                        double X1 = 0;
                        double Y1 = 0;
                        double X2 = 0;
                        double Y2 = 0;
                        double.TryParse(ConfigXML.GetKeyString("Point_X1", "0"), out X1);
                        double.TryParse(ConfigXML.GetKeyString("Point_Y1", "0"), out Y1);
                        double.TryParse(ConfigXML.GetKeyString("Point_X2", "0"), out X2);
                        double.TryParse(ConfigXML.GetKeyString("Point_Y2", "0"), out Y2);

                        // The four lines trace a closed rectangle (X1,Y1) → (X2,Y1) → (X2,Y2) →
                        // (X1,Y2) → (X1,Y1); for example, corners (-2,3) and (2,8) give a 4 × 5
                        // box.
                        LinePlot lineA1 = new LinePlot();
                        LinePlot lineA2 = new LinePlot();
                        LinePlot lineA3 = new LinePlot();
                        LinePlot lineA4 = new LinePlot();
                        lineA1.Pen.Width = 1;
                        lineA2.Pen.Width = 1;
                        lineA3.Pen.Width = 1;
                        lineA4.Pen.Width = 1;
                        lineA1.Color = Color.HotPink;
                        lineA2.Color = Color.HotPink;
                        lineA3.Color = Color.HotPink;
                        lineA4.Color = Color.HotPink;
                        //在图像上加入线条，然后根据给出的数据将其绘出来
                        lineA1.AbscissaData = new double[] { X1, X2 };
                        lineA1.OrdinateData = new double[] { Y1, Y1 };
                        // This line and the rest of the layers in this branch are added to myPlot,
                        // not to the str_Plot parameter, so they land on myPlot whichever surface
                        // was passed in.
                        myPlot.Add(lineA1);

                        lineA2.AbscissaData = new double[] { X2, X2 };
                        lineA2.OrdinateData = new double[] { Y1, Y2 };
                        myPlot.Add(lineA2);

                        lineA3.AbscissaData = new double[] { X2, X1 };
                        lineA3.OrdinateData = new double[] { Y2, Y2 };
                        myPlot.Add(lineA3);

                        lineA4.AbscissaData = new double[] { X1, X1 };
                        lineA4.OrdinateData = new double[] { Y2, Y1 };
                        myPlot.Add(lineA4);
                    }

                    // A black baseline along y = 0 across the full X range.
                    LinePlot line = new LinePlot();
                    line.Pen.Width = 1;
                    line.Color = Color.Black;
                    line.AbscissaData = new double[] { -t_Distance_R, t_Distance_R };
                    line.OrdinateData = new double[] { 0, 0 };
                    myPlot.Add(line);


                    // Math.Tan((AzimuthAngle * 3.14) / 360) is the tangent of half the angle in
                    // radians, with 3.14 used for π. For AzimuthAngle 10 it is tan(0.0872) ≈
                    // 0.0875, so with t_Distance_H = 10 the two blue lines run from the origin to
                    // about (±0.875, 10).
                    double AzimuthAngle = double.Parse(ConfigXML.GetKeyString("AzimuthAngle", "10"));//方位角度
                    double tan = Math.Tan((AzimuthAngle * 3.14) / 360);
                    double str_Usable_Distance_R = t_Distance_H * tan;

                    LinePlot line2 = new LinePlot();
                    LinePlot line3 = new LinePlot();
                    line2.Pen.Width = 1;
                    line3.Pen.Width = 1;
                    line2.Color = Color.CornflowerBlue;
                    line3.Color = Color.CornflowerBlue;
                    line2.AbscissaData = new double[] { 0, str_Usable_Distance_R };
                    line2.OrdinateData = new double[] { 0, t_Distance_H };
                    myPlot.Add(line2);

                    line3.AbscissaData = new double[] { 0, -str_Usable_Distance_R };
                    line3.OrdinateData = new double[] { 0, t_Distance_H };
                    myPlot.Add(line3);


                    // Lane lines are drawn only for types listed in PubClass.CommonSR73F and only
                    // while isAddCarRoad is set. The ?. operator passes null to Contains when
                    // nothing is selected.
                    if (PubClass.CommonSR73F.Contains(cb_Type.SelectedItem?.ToString())&&isAddCarRoad)
                    {
                        int CarRoadNum = int.Parse(ConfigXML.GetKeyString("CarRoadNum", "3"));
                        float CarRoadWidth = float.Parse(ConfigXML.GetKeyString("CarRoadWidth", "3.75"));

                        // The lanes are centred on x = 0, with CarRoadNum + 1 boundary lines. With
                        // 3 lanes of 3.75 m, startX = -5.625, so lines fall at -5.625, -1.875,
                        // 1.875 and 5.625, and xMin/xMax are stored as -5.625 and 5.625.
                        float startX = (float)((CarRoadWidth * (CarRoadNum * 1.0)) * -0.5);
                        xMin = startX;
                        xMax = startX + (CarRoadWidth * CarRoadNum);
                        for (int i = 0; i < CarRoadNum + 1; i++)
                        {
                            double x = startX + i * CarRoadWidth;
                            LinePlot line_s = new LinePlot();
                            line_s.Pen.Width = 3;
                            line_s.Color = Color.Green;
                            line_s.AbscissaData = new double[] { x, x };
                            line_s.OrdinateData = new double[] { 0, t_Distance_H };
                            myPlot.Add(line_s);
                        }
                    }


                    //地图区域
                    if (areaInfo.b_Activation == 1 && areaInfo.b_CoordinatesValid == 1)
                    {

                        // areaInfo is drawn only when both its activation flag and its
                        // coordinate-valid flag equal 1. The p_Lat values serve as X and the
                        // p_Long values as Y, passed as decimal arrays.
                        decimal Pont_X1 = areaInfo.p_LatOne;
                        decimal Pont_Y1 = areaInfo.p_LongOne;
                        decimal Pont_X2 = areaInfo.p_LatTwo;
                        decimal Pont_Y2 = areaInfo.p_LongTwo;

                        LinePlot lineA1 = new LinePlot();
                        LinePlot lineA2 = new LinePlot();
                        LinePlot lineA3 = new LinePlot();
                        LinePlot lineA4 = new LinePlot();
                        lineA1.Pen.Width = 2;
                        lineA2.Pen.Width = 2;
                        lineA3.Pen.Width = 2;
                        lineA4.Pen.Width = 2;
                        lineA1.Color = Color.HotPink;
                        lineA2.Color = Color.HotPink;
                        lineA3.Color = Color.HotPink;
                        lineA4.Color = Color.HotPink;

                        //在图像上加入线条，然后根据给出的数据将其绘出来
                        lineA1.AbscissaData = new decimal[] { Pont_X1, Pont_X2 };
                        lineA1.OrdinateData = new decimal[] { Pont_Y1, Pont_Y1 };
                        myPlot.Add(lineA1);

                        lineA2.AbscissaData = new decimal[] { Pont_X2, Pont_X2 };
                        lineA2.OrdinateData = new decimal[] { Pont_Y1, Pont_Y2 };
                        myPlot.Add(lineA2);

                        lineA3.AbscissaData = new decimal[] { Pont_X2, Pont_X1 };
                        lineA3.OrdinateData = new decimal[] { Pont_Y2, Pont_Y2 };
                        myPlot.Add(lineA3);

                        lineA4.AbscissaData = new decimal[] { Pont_X1, Pont_X1 };
                        lineA4.OrdinateData = new decimal[] { Pont_Y2, Pont_Y1 };
                        myPlot.Add(lineA4);
                    }

                    // Each entry in areaInfoSR71 is drawn by the same rectangle pattern as
                    // areaInfo, and again only when both of its flags equal 1.
                    if (areaInfoSR71 != null && areaInfoSR71.Count > 0)
                    { 
                    
                        foreach(var item in areaInfoSR71.Values)
                        {
                            if (item.b_Activation == 1 && item.b_CoordinatesValid == 1)
                            {

                                decimal Pont_X1 = item.p_LatOne;
                                decimal Pont_Y1 = item.p_LongOne;
                                decimal Pont_X2 = item.p_LatTwo;
                                decimal Pont_Y2 = item.p_LongTwo;

                                LinePlot lineA1 = new LinePlot();
                                LinePlot lineA2 = new LinePlot();
                                LinePlot lineA3 = new LinePlot();
                                LinePlot lineA4 = new LinePlot();
                                lineA1.Pen.Width = 2;
                                lineA2.Pen.Width = 2;
                                lineA3.Pen.Width = 2;
                                lineA4.Pen.Width = 2;
                                var color = Color.HotPink;
                                // areaId 1 is drawn green, areaId 2 blue, and any other id
                                // HotPink.
                                if (item.areaId == 1)
                                    color = Color.Green;
                                else if (item.areaId == 2)
                                    color = Color.Blue;

                                lineA1.Color = color;
                                lineA2.Color = color;
                                lineA3.Color = color;
                                lineA4.Color = color;

                                //在图像上加入线条，然后根据给出的数据将其绘出来
                                lineA1.AbscissaData = new decimal[] { Pont_X1, Pont_X2 };
                                lineA1.OrdinateData = new decimal[] { Pont_Y1, Pont_Y1 };
                                myPlot.Add(lineA1);

                                lineA2.AbscissaData = new decimal[] { Pont_X2, Pont_X2 };
                                lineA2.OrdinateData = new decimal[] { Pont_Y1, Pont_Y2 };
                                myPlot.Add(lineA2);

                                lineA3.AbscissaData = new decimal[] { Pont_X2, Pont_X1 };
                                lineA3.OrdinateData = new decimal[] { Pont_Y2, Pont_Y2 };
                                myPlot.Add(lineA3);

                                lineA4.AbscissaData = new decimal[] { Pont_X1, Pont_X1 };
                                lineA4.OrdinateData = new decimal[] { Pont_Y2, Pont_Y1 };
                                myPlot.Add(lineA4);
                            }
                        }
                       
                    }

                    // The road lines need a non-null roadParams with RoadNum above 0 and a
                    // non-empty RoadWidthList. The lanes are centred by summing the first RoadNum
                    // widths.
                    if(roadParams != null && roadParams.RoadNum>0 && roadParams.RoadWidthList!=null && roadParams.RoadWidthList.Length>0)
                    {
                        double totalWidth = 0;
                        for(int i=0;i< roadParams.RoadNum; i++)
                        {
                            totalWidth += roadParams.RoadWidthList[i];
                        }
                        if (totalWidth > 0)
                        {
                            // The first boundary sits at -totalWidth/2, and each lane width is
                            // then added in turn. Widths [3, 4] give a total of 7 and boundaries
                            // at -3.5, -0.5 and 3.5.
                            double currValue = -(totalWidth / 2.0);
                            LinePlot lf = new LinePlot();
                            lf.Color = Color.Brown;
                            lf.AbscissaData = new double[] { currValue, currValue };
                            lf.OrdinateData = new double[] { str_Y_Min, t_Distance_H };
                            str_Plot.Add(lf);
                            for(int i=0;i< roadParams.RoadNum;i++)
                            {
                                currValue += roadParams.RoadWidthList[i];
                                LinePlot ll = new LinePlot();
                                ll.Color = Color.Brown;
                                ll.AbscissaData = new double[] { currValue, currValue };
                                ll.OrdinateData = new double[] { str_Y_Min, t_Distance_H };
                                str_Plot.Add(ll);
                                // Every lane gets its right boundary line, but only direction
                                // codes 1 and 2 get an arrow; any other code skips to the next
                                // lane.
                                if(roadParams.RoadDirList[i] != 1 && roadParams.RoadDirList[i] != 2)
                                {
                                    continue;
                                }
                                // The arrow sits at the lane centre, currValue minus half the lane
                                // width: 1.5 for the second lane of [3, 4]. It starts at y = 5 and
                                // points to y = t_Distance_H / 3.
                                ArrowItem ai = new ArrowItem(new PointD(currValue- roadParams.RoadWidthList[i]/2.0,5));
                                ai.ArrowColor = Color.Brown;
                                ai.HeadSize = 10;
                                if (roadParams.RoadDirList[i] == 1)
                                {
                                    // Code 1 sets the arrow angle to 90 and code 2 sets it to -90;
                                    // both use the same To point.
                                    ai.Angle = 90;
                                    ai.To = new PointD(currValue - roadParams.RoadWidthList[i] / 2.0, t_Distance_H / 3.0);
                                }
                                else if (roadParams.RoadDirList[i] == 2)
                                {
                                    ai.Angle = -90;
                                    ai.To = new PointD(currValue - roadParams.RoadWidthList[i] / 2.0, t_Distance_H / 3.0);
                                }

                                str_Plot.Add(ai);

                            }
                        }

                        
                    }

                    // A red flag marker on the bottom edge at x = ShiftH, or at x = 0 when
                    // roadParams is null.
                    PointPlot pp_H = new PointPlot();
                    pp_H.AbscissaData = new object[] { roadParams==null?0: roadParams.ShiftH };
                    pp_H.OrdinateData = new object[] { str_Y_Min };
                    pp_H.Marker = new Marker(Marker.MarkerType.FlagUp, 10, new Pen(Color.Red, 2f));
                    str_Plot.Add(pp_H);

                    // The label point data is reset to null before the plot is re-added, so
                    // targets from the previous draw are not shown until new data is assigned. The
                    // first set uses red triangles and the second blue.
                    str_LablePoint.AbscissaData = null;
                    str_LablePoint.OrdinateData = null;
                    str_LablePoint.TextData = null;
                    str_LablePoint.Marker = new Marker(Marker.MarkerType.TriangleUp, 10, new Pen(Color.Red, 2f));
                    str_Plot.Add(str_LablePoint);

                    str_LablePoint_Other.AbscissaData = null;
                    str_LablePoint_Other.OrdinateData = null;
                    str_LablePoint_Other.TextData = null;
                    str_LablePoint_Other.Marker = new Marker(Marker.MarkerType.TriangleUp, 10, new Pen(Color.Blue, 2f));
                    str_Plot.Add(str_LablePoint_Other);

                }



                // For types listed in PubClass.CommonSR60, two green circle layers are added, with
                // their data reset to null. This happens after either layout, not only in the
                // second.
                if (PubClass.CommonSR60.Contains(cb_Type.SelectedItem?.ToString()))
                {
                    str_LablePoint_H.AbscissaData = null;
                    str_LablePoint_H.OrdinateData = null;
                    str_LablePoint_H.Marker = new Marker(Marker.MarkerType.Circle, 1, new Pen(Color.Green, 2f));
                    str_Plot.Add(str_LablePoint_H);

                    str_LablePoint_H_Car.AbscissaData = null;
                    str_LablePoint_H_Car.OrdinateData = null;
                    str_LablePoint_H_Car.Marker = new Marker(Marker.MarkerType.Circle, 1, new Pen(Color.Green, 2f));
                    str_Plot.Add(str_LablePoint_H_Car);
                }

                // The axis ranges are set explicitly from the same config values: AreaX 10,
                // AreaYMin 0 and AreaY 10 give X -10..10 and Y 0..10.
                str_Plot.XAxis1.Color = Color.FromArgb(153, 153, 153);
                //设置坐标的最大值

                str_Plot.XAxis1.WorldMin = -t_Distance_R;

                str_Plot.XAxis1.WorldMax = t_Distance_R;


                str_Plot.YAxis1.Color = Color.FromArgb(153, 153, 153);
                //设置坐标的最大值
                str_Plot.YAxis1.WorldMin = str_Y_Min;
                str_Plot.YAxis1.WorldMax = t_Distance_H;
                // Invoke runs Refresh on the thread that owns the form and blocks until it
                // finishes; when already on that thread, it runs directly.
                this.Invoke(new MethodInvoker(() =>
                {
                    str_Plot.Refresh();
                }));
            }
            catch (Exception ex)
            {
                // If an exception occurs, the layers already added stay on the cleared surface and
                // the refresh above is skipped.
                LogHelper.Error("NplotChart Ex\r\n" + ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Only checks that the three boxes are non-empty; an empty one shows the Error7 message
        /// with a hand icon and nothing is saved or redrawn.
        /// </summary>
        private void but_Chart_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_X.Text) || string.IsNullOrEmpty(txt_Y.Text) || string.IsNullOrEmpty(txt_Angle.Text))
            {
                MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error7"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The settings are written before the redraw, and NplotChart takes all of its ranges
            // from ConfigXML rather than from the text boxes.
            WriteXML("Chart");

            // Both target lists are emptied before the chart is rebuilt.
            str_Tar.Clear();
            str_Tar_Other.Clear();
            NplotChart(myPlot);
        }

        /// <summary>
        /// Indexes at or above usbCamera.VideoCompare select the pic_videoSource surface after
        /// SetCamer(false); lower indexes select pic_Video after SetCamer(true). BringToFront
        /// together with Dock Fill makes the chosen surface fill the area and cover the other one.
        /// </summary>
        private void cb_Manufacturer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_Manufacturer.SelectedIndex >= usbCamera.VideoCompare)
            {
                SetCamer(false);
                // The selector is re-enabled right after SetCamer(false) is called.
                cb_Manufacturer.Enabled = true;
                pic_videoSource.BringToFront();
                pic_videoSource.Dock = DockStyle.Fill;
            }
            else
            {
                SetCamer(true);
                pic_Video.BringToFront();
                pic_Video.Dock = DockStyle.Fill;
            }
        }
    }
}
