/*
 * A WPF radar control that divides a circle into 6 or 8 sectors and draws, in each sector, a
 * coloured band at a scaled distance, with a metre label beside it. When the control loads,
 * DrawSectionLine takes the centre from PathContainer's size and draws the separator lines.
 * SetPath depends on that stored centre, so DrawSectionLine has to run before any sector is drawn.
 * OnChangeDistance turns a distance into a pixel radius through RangeMax and maxScope, then
 * SetPath builds a ring-sector geometry, exposes it through a change-notifying MyGeometryN
 * property and colours it with getBrush. Start and Stop run a storyboard, and the signal
 * collection's callbacks add each signal's Wave element to PathContainer or remove it.
 */
using System;
using System.Collections.Generic;
using System.Windows;

#pragma warning disable 1591

namespace RadarControl {
    
    
    /// <summary>
    /// RadarMeter
    /// </summary>
    public partial class RadarMeter : System.Windows.Controls.UserControl, System.ComponentModel.INotifyPropertyChanged, System.Windows.Markup.IComponentConnector {
        
        #pragma warning restore 1591
        
        /// <summary>
        /// Lower bound that OnChangeDistance clamps its input to; a clamped value of 0 then hides
        /// the sector in SetPath.
        /// </summary>
        public static double MinDistance {
            get { return 0; }
        }
        
        public static double Factor {
            get { return 40; }
        }
        
        public static double MaxDistance {
            get { return 1000; }
        }

        /// <summary>
        /// Static, so every RadarMeter instance shares it. It is the distance that maps to the
        /// outer pixel radius maxScope: with the default 30 and maxScope 1000, a distance of 15
        /// gives a radius of 500. setScope overwrites it.
        /// </summary>
        public static double RangeMax {
            get { return rangeMax; }
            set { rangeMax = value; }
        }
        
        /// <summary>
        /// Forwards to the Fill of the named ScanArea element, so it only works after
        /// InitializeComponent has created that element.
        /// </summary>
        public System.Windows.Media.Brush ScanFill {
            get { return this.ScanArea.Fill; }
            set { this.ScanArea.Fill = value;}
        }

        public RadarSignalCollection SignalCollection {
            get { return this.signalCollection; }
        }
        
        /// <summary>
        /// True between a Start call and the next Stop call; it guards both methods against
        /// starting or stopping twice.
        /// </summary>
        public bool IsStarted {
            get { return this.isStarted; }
        }

        /// <summary>
        /// Static and shared by all instances. DrawSectionLine and SetPath read it on every call,
        /// so after changing it call DrawSectionLine again to redraw the separators and to switch
        /// the label sets. Only 6 and 8 have cases in the visibility switch.
        /// </summary>
        public static int SectionNum
        {
            get { return sectionNum; }
            set { sectionNum = value; }
        }

        /// <summary>
        /// 视角
        /// </summary>        
        public double ellipseAngle = 360;
        /// <summary>
        /// 探测距离
        /// </summary>        
        public double maxScope = 1000d;

        /// <summary>
        /// Relative image URI that the constructor loads into a BitmapImage.
        /// </summary>
        System.Uri imageUri = new System.Uri(
            "/Images/UAV_10.png",
            System.UriKind.Relative);
        
        /// <summary>
        /// Taken from the control's Resources in the constructor; Start, Stop and
        /// Storyboard_Completed all use it.
        /// </summary>
        private System.Windows.Media.Animation.Storyboard scanStory = null;
        /// <summary>
        /// Default full-scale distance until setScope or the RangeMax setter changes it.
        /// </summary>
        private static double rangeMax = 30;
        /// <summary>
        /// Default sector count; a 6-sector layout is used unless SectionNum is set.
        /// </summary>
        private static int sectionNum = 6;
        /// <summary>
        /// Created in the constructor with the add and remove callbacks, so it is never null once
        /// construction finishes.
        /// </summary>
        private RadarSignalCollection signalCollection = null;
        private bool isStarted = false;

        /// <summary>
        /// Initializes a new instance of the RadarMeter class.
        /// </summary>
        public RadarMeter() {
            // Must run first: the named elements and the Resources entry used below exist only
            // after this call.
            this.InitializeComponent();

            // Insert code required on object creation below this point.
            this.DataContext = this;
            // The resource keyed "scanStory" has to be a Storyboard, or this cast throws during
            // construction.
            this.scanStory = (System.Windows.Media.Animation.Storyboard)this.Resources["scanStory"];
            // Wires the collection to onSignalAdd and onSignalDel, so adding or removing a signal
            // also adds or removes its Wave element in PathContainer.
            this.signalCollection = new RadarSignalCollection(
                new SignalCollectionDelegate(this.onSignalAdd), 
                new SignalCollectionDelegate(this.onSignalDel));

            // Loads the image at imageUri and sets it as the Source of a new Image element inside
            // BeginInit/EndInit.
            System.Windows.Media.Imaging.BitmapImage bm = new System.Windows.Media.Imaging.BitmapImage(imageUri);
            System.Windows.Controls.Image MyImage = new System.Windows.Controls.Image();

            //图片在界面中显示的大小 
            MyImage.BeginInit();
            //加载图片 
            MyImage.Source = bm;
            MyImage.EndInit();
            // Gives the image a margin of 1000 on every side and uniform stretch.
            MyImage.Margin = new System.Windows.Thickness(1000, 1000, 1000, 1000);
            MyImage.Stretch = System.Windows.Media.Stretch.Uniform;
        }

        /// <summary>
        /// Band thickness in pixels. SetPath overwrites it with its myWith argument on every call.
        /// </summary>
        private int myWith = 4;
        public int MyWith
        {
            get { return myWith; }
            set
            {
                // Raises PropertyChanged only when the value actually changes, so repeated calls
                // with the same width stay quiet.
                if (value != myWith)
                {
                    myWith = value;
                    OnPropertyChanged("MyWith");
                }

            }
        }

        private System.Windows.Controls.Label _label = new System.Windows.Controls.Label();

        #region 图形点
        private System.Windows.Media.PathGeometry myGeometry1;
        /// <summary>
        /// Each of the eight MyGeometry properties holds the ring-sector shape for one sector.
        /// SetPath builds a new PathGeometry on every draw, so the reference check always passes
        /// and every redraw raises PropertyChanged. DataContext is the control itself, so bindings
        /// can read these properties.
        /// </summary>
        public System.Windows.Media.PathGeometry MyGeometry1
        {
            get { return myGeometry1; }
            set
            {
                if (value != myGeometry1)
                {
                    myGeometry1 = value;
                    OnPropertyChanged("MyGeometry1");
                }
            }
        }
        private System.Windows.Media.PathGeometry myGeometry2;
        public System.Windows.Media.PathGeometry MyGeometry2
        {
            get { return myGeometry2; }
            set
            {
                if (value != myGeometry2)
                {
                    myGeometry2 = value;
                    OnPropertyChanged("MyGeometry2");
                }

            }
        }

        private System.Windows.Media.PathGeometry myGeometry3;
        public System.Windows.Media.PathGeometry MyGeometry3
        {
            get { return myGeometry3; }
            set
            {
                if (value != myGeometry3)
                {
                    myGeometry3 = value;
                    OnPropertyChanged("MyGeometry3");
                }

            }
        }

        private System.Windows.Media.PathGeometry myGeometry4;
        public System.Windows.Media.PathGeometry MyGeometry4
        {
            get { return myGeometry4; }
            set
            {
                if (value != myGeometry4)
                {
                    myGeometry4 = value;
                    OnPropertyChanged("MyGeometry4");
                }

            }
        }

        private System.Windows.Media.PathGeometry myGeometry5;
        public System.Windows.Media.PathGeometry MyGeometry5
        {
            get { return myGeometry5; }
            set
            {
                if (value != myGeometry5)
                {
                    myGeometry5 = value;
                    OnPropertyChanged("MyGeometry5");
                }

            }
        }

        private System.Windows.Media.PathGeometry myGeometry6;
        public System.Windows.Media.PathGeometry MyGeometry6
        {
            get { return myGeometry6; }
            set
            {
                if (value != myGeometry6)
                {
                    myGeometry6 = value;
                    OnPropertyChanged("MyGeometry6");
                }

            }
        }

        private System.Windows.Media.PathGeometry myGeometry7;
        public System.Windows.Media.PathGeometry MyGeometry7
        {
            get { return myGeometry7; }
            set
            {
                if (value != myGeometry7)
                {
                    myGeometry7 = value;
                    OnPropertyChanged("MyGeometry7");
                }

            }
        }

        private System.Windows.Media.PathGeometry myGeometry8;
        public System.Windows.Media.PathGeometry MyGeometry8
        {
            get { return myGeometry8; }
            set
            {
                if (value != myGeometry8)
                {
                    myGeometry8 = value;
                    OnPropertyChanged("MyGeometry8");
                }

            }
        }
        #endregion
        /// <summary>
        /// 控件加载事件方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControl_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Runs on Loaded because ActualWidth and ActualHeight are 0 before the first layout
            // pass, and the centre is computed from them.
            this.DrawSectionLine();
        }

        /// <summary>
        /// Centre of PathContainer. Only DrawSectionLine sets these fields, and SetPath draws
        /// around them, so sectors drawn before DrawSectionLine runs are centred at (0,0).
        /// </summary>
        double halfWidth = 0;
        double halfHeight = 0;

        /// <summary>
        /// 绘画界面背景边框以及划分
        /// </summary>
        public void DrawSectionLine()
        {
            //当前引用的容器的宽度的一半
            halfWidth = PathContainer.ActualWidth / 2;
            //当前引用的容器的高度的一半
            halfHeight = PathContainer.ActualHeight / 2;
            //判断前端界面是6分还是8分进行下一步的判断逻辑显示需要的控件以及函数

            double ep1Length = this.maxScope / 5 * 2 - 50;
            // Both cases collapse every distance label, so redrawing the separators clears the
            // shown distances until SetPath sets them again. The 6-sector case shows the tb62 to
            // tb66 set and hides tb2 to tb8. The 8-sector case does the opposite. tb1 is left as
            // it is in both cases.
            switch (sectionNum)
            {
                case 6:
                    {
                        this.tb2.Visibility = System.Windows.Visibility.Collapsed;
                        this.tb3.Visibility = System.Windows.Visibility.Collapsed;
                        this.tb4.Visibility = System.Windows.Visibility.Collapsed;
                        this.tb5.Visibility = System.Windows.Visibility.Collapsed;
                        this.tb6.Visibility = System.Windows.Visibility.Collapsed;
                        this.tb7.Visibility = System.Windows.Visibility.Collapsed;
                        this.tb8.Visibility = System.Windows.Visibility.Collapsed;

                        this.lb1.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb2.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb3.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb4.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb5.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb6.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb7.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb8.Visibility = System.Windows.Visibility.Collapsed;

                        this.tb62.Visibility = System.Windows.Visibility.Visible;
                        this.tb63.Visibility = System.Windows.Visibility.Visible;
                        this.tb64.Visibility = System.Windows.Visibility.Visible;
                        this.tb65.Visibility = System.Windows.Visibility.Visible;
                        this.tb66.Visibility = System.Windows.Visibility.Visible;

                        this.lb62.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb63.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb64.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb65.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb66.Visibility = System.Windows.Visibility.Collapsed;
                        break;
                    }
                case 8:
                    {
                        this.tb2.Visibility = System.Windows.Visibility.Visible;
                        this.tb3.Visibility = System.Windows.Visibility.Visible;
                        this.tb4.Visibility = System.Windows.Visibility.Visible;
                        this.tb5.Visibility = System.Windows.Visibility.Visible;
                        this.tb6.Visibility = System.Windows.Visibility.Visible;
                        this.tb7.Visibility = System.Windows.Visibility.Visible;
                        this.tb8.Visibility = System.Windows.Visibility.Visible;

                        this.lb1.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb2.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb3.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb4.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb5.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb6.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb7.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb8.Visibility = System.Windows.Visibility.Collapsed;

                        this.tb62.Visibility = System.Windows.Visibility.Collapsed;
                        this.tb63.Visibility = System.Windows.Visibility.Collapsed;
                        this.tb64.Visibility = System.Windows.Visibility.Collapsed;
                        this.tb65.Visibility = System.Windows.Visibility.Collapsed;
                        this.tb66.Visibility = System.Windows.Visibility.Collapsed;

                        this.lb62.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb63.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb64.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb65.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb66.Visibility = System.Windows.Visibility.Collapsed;

                        break;
                    }
            }

            //遍历
            List<UIElement> oldLines = new List<UIElement>();
            // Collects the old separator lines first and removes them in a second loop, because
            // removing from Children while iterating over it throws an InvalidOperationException.
            // Every Line child is removed, not only the ones MakeLine added.
            foreach (UIElement ui in this.PathContainer.Children)
            {
                if (ui is System.Windows.Shapes.Line)
                    oldLines.Add(ui);
            }
            foreach (UIElement u in oldLines)
            {
                if (u is System.Windows.Shapes.Line)
                    this.PathContainer.Children.Remove(u);
            }

            // Separator angles are i times the sector span. With 8 sectors they are shifted by
            // half a span. For 6 sectors the angles are 0, 60, …, 300; for 8 sectors they are
            // 22.5, 67.5, …, 337.5. Each line runs from ep1Length out to halfWidth; with maxScope
            // 1000, ep1Length is 1000/5*2-50 = 350.
            for (int i = 0; i < sectionNum; i++)
            {
                //绘画线条
                this.MakeLine(i * ellipseAngle / sectionNum + (sectionNum == 8 ? (ellipseAngle / sectionNum / 2) : 0), new System.Windows.Point(halfWidth, halfHeight), halfWidth, ep1Length);
            }
        }

        /// <summary>
        /// 绘画线条
        /// </summary>
        /// <param name="angle"></param>
        /// <param name="point"></param>
        /// <param name="lineLength"></param>
        /// <param name="ep1Length"></param>
        private void MakeLine(double angle, System.Windows.Point point, double lineLength, double ep1Length)
        {
            // Uses the same angle convention as GetPointByAngel: 0 degrees points left, 90 down,
            // 180 right and 270 up, so larger angles turn counterclockwise on screen.
            System.Windows.Point ep1 = new System.Windows.Point();
            System.Windows.Point ep2 = new System.Windows.Point();

            ep1.X = point.X - ep1Length * Math.Cos(angle * Math.PI / 180);
            ep1.Y = point.Y + ep1Length * Math.Sin(angle * Math.PI / 180);
            ep2.X = point.X - lineLength * Math.Cos(angle * Math.PI / 180);
            ep2.Y = point.Y + lineLength * Math.Sin(angle * Math.PI / 180);

            System.Windows.Shapes.Line line = new System.Windows.Shapes.Line();
            // Each separator is painted with the control's Background brush and is 50 pixels wide.
            line.Stroke = this.Background;
            line.StrokeThickness = 50;
            line.X1 = ep1.X;
            line.X2 = ep2.X;
            line.Y1 = ep1.Y;
            line.Y2 = ep2.Y;
            this.PathContainer.Children.Add(line);
        }

         /// <summary>
        /// 探测距离变化方法
        /// </summary>
        /// <param name="index">index片区</param>
        /// <param name="value">距离</param>
        public void OnChangeDistance(int index, double value)
        {
            // A negative or zero distance becomes 0, which maps to radius 0 and makes SetPath hide
            // the sector. Example: value 15 with RangeMax 30 and maxScope 1000 gives radius 500.
            // Value 40 gives about 1333, which is above maxScope, so the sector is hidden.
            double changeValue = value <= MinDistance ? MinDistance : value;
            SetPath(index, changeValue, changeValue / RangeMax * maxScope, 12);
        }

        /// <summary>
        /// 画图方法
        /// </summary>
        /// <param name="index"> 区域</param>
        /// <param name="distance"> 距离</param>
        /// <param name="radius"> 距离 画图使用</param>
        /// <param name="myWith"> 扫描每次进度</param>
        public void SetPath(int index, double distance, double radius, int myWith)
        {
            // Stores the band thickness that the innerDistance calculation below reads through
            // MyWith.
            MyWith = myWith;
            double innerDistance;
            double startAngle;
            double endAngle;
            System.Windows.Point bigFirstPoint;
            System.Windows.Point bigSecondPoint;
            System.Windows.Point smallFirstPoint;
            System.Windows.Point smallSecondPoint;
            // Only 0 < radius <= maxScope is drawn. Zero, negative or out-of-range distances fall to
            // the else branch, which collapses that sector's path and label.
            if (radius <= maxScope && radius > 0)
            {
                // A radius below 4% of maxScope (40 pixels when maxScope is 1000) is raised to
                // that minimum and drawn as a solid wedge from the centre instead of a band.
                if (radius < maxScope * 0.04)
                {
                    radius = maxScope * 0.04;
                    innerDistance = 0;
                }
                else
                {
                    // Otherwise the band is MyWith pixels thick, 12 when called from
                    // OnChangeDistance, or reaches the centre when MyWith is wider than radius. For
                    // example, a radius of 500 draws a band from 488 to 500.
                    innerDistance = Math.Max(radius - MyWith, 0);
                }

                // Sector index k maps to offset n = sectionNum - index, minus 1 when there are 8
                // sectors. A negative offset wraps by adding 360, and 8 sectors add a half-span
                // shift. Example with 6 sectors: index 1 gives n=5, so 300 degrees; index 6 gives
                // 0. Example with 8 sectors: index 1 gives n=6, so 270+22.5=292.5; index 8 gives
                // n=-1, so 315+22.5=337.5.
                startAngle = ((sectionNum - index - (sectionNum == 8 ? 1 : 0)) * ellipseAngle / sectionNum < 0 ? ellipseAngle + (sectionNum - index - (sectionNum == 8 ? 1 : 0)) * (ellipseAngle / sectionNum) : (sectionNum - index - (sectionNum == 8 ? 1 : 0)) * (ellipseAngle / sectionNum)) + (sectionNum == 8 ? (ellipseAngle / sectionNum / 2) : 0);
                // The sector runs from startAngle back by one span, wrapped into the non-negative
                // range. For example, with 6 sectors a start of 0 gives an end of 300, and a start
                // of 300 gives an end of 240.
                endAngle = (startAngle - ellipseAngle / sectionNum < 0 ? ellipseAngle + startAngle - ellipseAngle / sectionNum : startAngle - ellipseAngle / sectionNum);
                // These are the outer and inner corners of the band, all measured from the centre
                // stored by DrawSectionLine.
                bigFirstPoint = GetPointByAngel(new System.Windows.Point(halfWidth, halfHeight), radius, startAngle);
                bigSecondPoint = GetPointByAngel(new System.Windows.Point(halfWidth, halfHeight), radius, endAngle);
                smallFirstPoint = GetPointByAngel(new System.Windows.Point(halfWidth, halfHeight), innerDistance, startAngle);
                smallSecondPoint = GetPointByAngel(new System.Windows.Point(halfWidth, halfHeight), innerDistance, endAngle);
                // Sectors 2 to 6 write to the lb6N labels in the 6-sector layout and to lbN in the
                // 8-sector layout. Sectors 1, 7 and 8 always use lb1, lb7 and lb8. The label text
                // comes from distance.ToString(), so it uses the current culture's number format.
                // An index outside 1 to 8 computes the corners but changes nothing on screen.
                switch (index)
                {
                    case 1:
                        SetFill(myPath1, radius, maxScope);
                        MyGeometry1 = DrawingArcGeometry(bigFirstPoint, bigSecondPoint, smallFirstPoint, smallSecondPoint, radius, innerDistance, false);
                        this.myPath1.Visibility = System.Windows.Visibility.Visible;
                        this.lb1.Content = string.Format("{0}m", distance.ToString());
                        this.lb1.Visibility = System.Windows.Visibility.Visible;
                        break;
                    case 2:
                        SetFill(myPath2, radius, maxScope);
                        MyGeometry2 = DrawingArcGeometry(bigFirstPoint, bigSecondPoint, smallFirstPoint, smallSecondPoint, radius, innerDistance, false);
                        this.myPath2.Visibility = System.Windows.Visibility.Visible;
                        switch (sectionNum)
                        {
                            case 6:
                                this.lb62.Content = string.Format("{0}m", distance.ToString());
                                this.lb62.Visibility = System.Windows.Visibility.Visible;
                                break;
                            case 8:
                                this.lb2.Content = string.Format("{0}m", distance.ToString());
                                this.lb2.Visibility = System.Windows.Visibility.Visible;
                                break;
                        }
                        break;
                    case 3:
                        SetFill(myPath3, radius, maxScope);
                        MyGeometry3 = DrawingArcGeometry(bigFirstPoint, bigSecondPoint, smallFirstPoint, smallSecondPoint, radius, innerDistance, false);
                        this.myPath3.Visibility = System.Windows.Visibility.Visible;
                        switch (sectionNum)
                        {
                            case 6:
                                this.lb63.Content = string.Format("{0}m", distance.ToString());
                                this.lb63.Visibility = System.Windows.Visibility.Visible;
                                break;
                            case 8:
                                this.lb3.Content = string.Format("{0}m", distance.ToString());
                                this.lb3.Visibility = System.Windows.Visibility.Visible;
                                break;
                        }
                        break;
                    case 4:
                        SetFill(myPath4, radius, maxScope);
                        MyGeometry4 = DrawingArcGeometry(bigFirstPoint, bigSecondPoint, smallFirstPoint, smallSecondPoint, radius, innerDistance, false);
                        this.myPath4.Visibility = System.Windows.Visibility.Visible;
                        switch (sectionNum)
                        {
                            case 6:
                                this.lb64.Content = string.Format("{0}m", distance.ToString());
                                this.lb64.Visibility = System.Windows.Visibility.Visible;
                                break;
                            case 8:
                                this.lb4.Content = string.Format("{0}m", distance.ToString());
                                this.lb4.Visibility = System.Windows.Visibility.Visible;
                                break;
                        }
                        break;
                    case 5:
                        SetFill(myPath5, radius, maxScope);
                        MyGeometry5 = DrawingArcGeometry(bigFirstPoint, bigSecondPoint, smallFirstPoint, smallSecondPoint, radius, innerDistance, false);
                        this.myPath5.Visibility = System.Windows.Visibility.Visible;
                        switch (sectionNum)
                        {
                            case 6:
                                this.lb65.Content = string.Format("{0}m", distance.ToString());
                                this.lb65.Visibility = System.Windows.Visibility.Visible;
                                break;
                            case 8:
                                this.lb5.Content = string.Format("{0}m", distance.ToString());
                                this.lb5.Visibility = System.Windows.Visibility.Visible;
                                break;
                        }
                        break;
                    case 6:
                        SetFill(myPath6, radius, maxScope);
                        MyGeometry6 = DrawingArcGeometry(bigFirstPoint, bigSecondPoint, smallFirstPoint, smallSecondPoint, radius, innerDistance, false);
                        this.myPath6.Visibility = System.Windows.Visibility.Visible;
                        switch (sectionNum)
                        {
                            case 6:
                                this.lb66.Content = string.Format("{0}m", distance.ToString());
                                this.lb66.Visibility = System.Windows.Visibility.Visible;
                                break;
                            case 8:
                                this.lb6.Content = string.Format("{0}m", distance.ToString());
                                this.lb6.Visibility = System.Windows.Visibility.Visible;
                                break;
                        }
                        break;
                    case 7:
                        SetFill(myPath7, radius, maxScope);
                        MyGeometry7 = DrawingArcGeometry(bigFirstPoint, bigSecondPoint, smallFirstPoint, smallSecondPoint, radius, innerDistance, false);
                        this.lb7.Content = string.Format("{0}m", distance.ToString());
                        this.myPath7.Visibility = System.Windows.Visibility.Visible;
                        this.lb7.Visibility = System.Windows.Visibility.Visible;
                        break;
                    case 8:
                        SetFill(myPath8, radius, maxScope);
                        MyGeometry8 = DrawingArcGeometry(bigFirstPoint, bigSecondPoint, smallFirstPoint, smallSecondPoint, radius, innerDistance, false);
                        this.lb8.Content = string.Format("{0}m", distance.ToString());
                        this.myPath8.Visibility = System.Windows.Visibility.Visible;
                        this.lb8.Visibility = System.Windows.Visibility.Visible;
                        break;
                }
            }
            else
            {
                // For sectors 2 to 6, both label variants are hidden whatever sectionNum is, so
                // switching layouts leaves no stale label behind.
                switch (index)
                {
                    case 1:
                        this.myPath1.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb1.Visibility = System.Windows.Visibility.Collapsed;
                        break;
                    case 2:
                        this.myPath2.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb2.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb62.Visibility = System.Windows.Visibility.Collapsed;
                        break;
                    case 3:
                        this.myPath3.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb3.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb63.Visibility = System.Windows.Visibility.Collapsed;
                        break;
                    case 4:
                        this.myPath4.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb4.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb64.Visibility = System.Windows.Visibility.Collapsed;
                        break;
                    case 5:
                        this.myPath5.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb5.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb65.Visibility = System.Windows.Visibility.Collapsed;
                        break;
                    case 6:
                        this.myPath6.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb6.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb66.Visibility = System.Windows.Visibility.Collapsed;
                        break;
                    case 7:
                        this.myPath7.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb7.Visibility = System.Windows.Visibility.Collapsed;
                        break;
                    case 8:
                        this.myPath8.Visibility = System.Windows.Visibility.Collapsed;
                        this.lb8.Visibility = System.Windows.Visibility.Collapsed;
                        break;
                }
            }
        }

        /// <summary>
        /// Colours one sector path from its radius as a share of maxRadius, using getBrush.
        /// </summary>
        private void SetFill(System.Windows.Shapes.Path myPath, double radius, double maxRadius)
        {
            myPath.Fill = getBrush(radius, maxRadius);
        }

        /// <summary>
        /// 设置背景颜色方法
        /// </summary>
        /// <param name="value"></param>
        /// <param name="maxvalue"></param>
        /// <returns></returns>
        public System.Windows.Media.SolidColorBrush getBrush(double value, double maxvalue)
        {
            // The colour depends on radius divided by maxScope. Ratios above 1, and ratios of 0
            // or below, get a fully transparent brush.
            double ratio = value / maxvalue;
            System.Windows.Media.SolidColorBrush sb;
            int level;
            if (ratio <= 1 && ratio > 0)
            {
                //绿白红 0.5
                if (ratio > 0.5)
                {
                    //绿
                    level = Convert.ToInt32((ratio - 0.5) * 255 * 2); //注意转换成int类型
                    sb = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(0xFF, Convert.ToByte(255 - level), 0xFF, 0x00));
                }
                else
                {
                    //红
                    level = Convert.ToInt32(ratio * 255 * 2); //注意转换成int类型
                    sb = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(0xFF, 0xFF, Convert.ToByte(level), 0x00));
                }

                return sb;
            }
            else
            {
                // Alpha 0, so sectors out of range are fully transparent.
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(0x00, 0x00, 0x00, 0x00));
            }
        }

        /// <summary>
        /// 通过角度和半径求坐标
        /// </summary>
        /// <param name="CenterPoint"></param>
        /// <param name="r"></param>
        /// <param name="angel"></param>
        /// <returns></returns>
        private System.Windows.Point GetPointByAngel(System.Windows.Point CenterPoint, double r, double angel)
        {
            // Example: centre (200,200), r 100, angle 90 gives (200, 300), directly below the
            // centre.
            System.Windows.Point point = new System.Windows.Point();
            point.X = CenterPoint.X - r * Math.Cos(angel * Math.PI / 180);
            point.Y = CenterPoint.Y + r * Math.Sin(angel * Math.PI / 180);
            return point;
        }

        /// <summary>
        /// 赋值轨迹
        /// </summary>
        /// <param name="bigFirstPoint"></param>
        /// <param name="bigSecondPoint"></param>
        /// <param name="smallFirstPoint"></param>
        /// <param name="smallSecondPoint"></param>
        /// <param name="bigRadius"></param>
        /// <param name="smallRadius"></param>
        /// <param name="isLargeArc"></param>
        /// <returns></returns>
        private System.Windows.Media.PathGeometry DrawingArcGeometry(System.Windows.Point bigFirstPoint, System.Windows.Point bigSecondPoint, System.Windows.Point smallFirstPoint, System.Windows.Point smallSecondPoint, double bigRadius, double smallRadius, bool isLargeArc)
        {
            // Builds a closed band outline: from the outer start corner inward, a clockwise arc
            // along the inner circle, back out to the outer end corner, then a counterclockwise
            // arc along the outer circle to the start. When smallRadius is 0, both inner points
            // are the centre and the shape becomes a pie wedge. SetPath always passes isLargeArc
            // false, which suits spans of 60 or 45 degrees.
            System.Windows.Media.PathFigure pathFigure = new System.Windows.Media.PathFigure() { IsClosed = true };
            pathFigure.StartPoint = bigFirstPoint;
            pathFigure.Segments.Add(new System.Windows.Media.LineSegment() { Point = smallFirstPoint });
            pathFigure.Segments.Add(new System.Windows.Media.ArcSegment() { Point = smallSecondPoint, IsLargeArc = isLargeArc, Size = new System.Windows.Size(smallRadius, smallRadius), SweepDirection = System.Windows.Media.SweepDirection.Clockwise });

            pathFigure.Segments.Add(new System.Windows.Media.LineSegment() { Point = bigSecondPoint });
            pathFigure.Segments.Add(new System.Windows.Media.ArcSegment() { Point = bigFirstPoint, IsLargeArc = isLargeArc, Size = new System.Windows.Size(bigRadius, bigRadius), SweepDirection = System.Windows.Media.SweepDirection.Counterclockwise });

            System.Windows.Media.PathGeometry pathGeometry = new System.Windows.Media.PathGeometry();
            pathGeometry.Figures.Add(pathFigure);
            return pathGeometry;
        }
        
        /// <summary>
        /// 开始扫描雷达雷达方法
        /// </summary>
        public void Start()
        {
            // The guard keeps Begin from restarting a running scan when Start is called twice.
            if (this.isStarted)
                return;
            this.scanStory.Begin();
            this.isStarted = true;
        }

        /// <summary>
        /// 结束扫描雷达方法
        /// </summary>
        public void Stop()
        {
            if (!this.isStarted)
                return;
            this.scanStory.Stop();
            this.isStarted = false;
        }

        /// <summary>
        /// Sets Distance to 0 on each signal in SignalCollection.
        /// </summary>
        private void clearData()
        { 
            foreach (RadarSignal signal in SignalCollection)
            {
                signal.Distance = 0;
            }
        }

        /// <summary>
        /// 设置雷达探测范围方法
        /// </summary>
        /// <param name="maxScope"></param>
        /// <param name="scope"></param>
        public void setScope(double maxScope, double scope)
        {
            try
            {
                // The parameter maxScope hides the field of the same name, so these labels use the
                // caller's value and not the pixel radius. The five ring labels are fifths of
                // maxScope/scope. Example: 150 and 5 give 6, 12, 18, 24 and 30 m.
                this.lab1.Content = maxScope / scope * 1 / 5 + "m";
                this.lab2.Content = maxScope / scope * 2 / 5 + "m";
                this.lab3.Content = maxScope / scope * 3 / 5 + "m";
                this.lab4.Content = maxScope / scope * 4 / 5 + "m";
                this.lab5.Content = maxScope / scope * 5 / 5 + "m";
                // RangeMax keeps any fraction, so it matches the outer ring label. A scope of 0
                // makes the quotient infinite and Convert.ToDecimal throws. The catch rethrows any
                // failure as a plain Exception that carries only the message.
                RangeMax = (double)Convert.ToDecimal(maxScope / scope * 5 / 5);
                // Redraws sectors 1 to 6 with fixed distances scaled by the new RangeMax; sectors
                // 7 and 8 are left unchanged. Example: with RangeMax 30 and the field maxScope
                // 1000, a distance of 28 gives a radius of about 933. Any fixed distance above
                // RangeMax is hidden.
                this.OnChangeDistance(1, 28);
                this.OnChangeDistance(2, 26);
                this.OnChangeDistance(3, 22);
                this.OnChangeDistance(4, 20);
                this.OnChangeDistance(5, 18);
                this.OnChangeDistance(6, 12);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        private void Storyboard_Completed(object sender, EventArgs e)
        {
            // Starts the storyboard again each time it completes, so the scan keeps looping.
            scanStory.Begin();
        }

        /// <summary>
        /// 点云集合添加方法
        /// </summary>
        /// <param name="signal"></param>
        private void onSignalAdd(RadarSignal signal)
        {
            // Called by SignalCollection when a signal is added; its Wave element joins
            // PathContainer, where DrawSectionLine's cleanup removes Line children only.
            this.PathContainer.Children.Add(signal.Wave);
        }

        /// <summary>
        /// 点云集合删除方法
        /// </summary>
        /// <param name="signal"></param>
        private void onSignalDel(RadarSignal signal)
        {
            // Counterpart of onSignalAdd: it takes the signal's Wave element out of PathContainer.
            this.PathContainer.Children.Remove(signal.Wave);
        }

        /// <summary>
        /// Raised through OnPropertyChanged by MyWith and the MyGeometry properties.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Propertys the changed.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        public void OnPropertyChanged(string propertyName)
        {
            // Copies the delegate to a local first, so a handler removed on another thread between
            // the null check and the call cannot cause a null invocation.
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
