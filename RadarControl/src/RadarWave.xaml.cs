using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace RadarControl
{
    /// <summary>
    /// Interaction logic for RadarWave.xaml
    /// </summary>
    public partial class RadarWave : UserControl, INotifyPropertyChanged
    {
        private PathGeometry myGeometry;
        private Uri imageUri = new Uri(AppDomain.CurrentDomain.BaseDirectory + "/Images/UAV5_04.png", UriKind.Absolute);
        public RadarWave()
        {
            this.InitializeComponent();

            // Insert code required on object creation below this point.
            this.DataContext = this;
            // The picture is loaded from Images/UAV5_04.png under the application's base
            // directory, so that file has to sit beside the executable.
            BitmapImage BMP = new BitmapImage(imageUri);
            myGrid.Background = new ImageBrush(BMP);


        }
        /// <summary>
        /// 这个是设置扇形的大小
        /// </summary>
        private int myWith = 4;
        int test = 0;
		/// <summary>
		/// Only readings in (0, 100] redraw the wedge. Outside that range the previous geometry
		/// stays, but the fill is still recomputed, so 0, a negative value or a value above 100 leaves
		/// the old shape transparent.
		/// </summary>
		public void SetPath(double distance, int myWith)
		{
            this.MyWith = myWith;
            // Colour uses the reading as passed in, before values under 4 are raised.
            setFill(distance, 100);
            if (distance <= 100 && distance > 0)
            {
                double innerRadius;
                // Readings below 4 become a full slice from the centre with outer radius 4 instead
                // of a thin band, as do readings narrower than the band.
                if (distance < 4)
                {
                    distance = 4;
                    innerRadius = 0;
                }
                else
                    innerRadius = Math.Max(distance - MyWith, 0);
			    // The wedge spans 60° to 120° around (100,100), so it opens to the right. With distance
			    // 50 and MyWith 4 the band runs from radius 46 to 50, and the outer 60° point is
			    // (143.3, 75).
			    var bigFirstPoint =GetPointByAngel(new Point(100,100), distance, 60);
			    var bigSecondPoint =GetPointByAngel(new Point(100,100), distance, 120);
                var smallFirstPoint = GetPointByAngel(new Point(100, 100), innerRadius, 60);
                var smallSecondPoint = GetPointByAngel(new Point(100, 100), innerRadius, 120);
                MyGeometry = DrawingArcGeometry(bigFirstPoint, bigSecondPoint, smallFirstPoint, smallSecondPoint, distance, innerRadius, false);
            }
            else
                this.test = 0;
		}
        private void setFill(double value, int maxValue)
        {
            myPath.Fill = getBrush(value, maxValue);
        }
        /// <summary>
        /// Angle is in degrees, zero points straight up and it grows clockwise on screen, since Y
        /// grows downward.
        /// </summary>
        private Point GetPointByAngel(Point CenterPoint, double r, double angel)
        {
            return new Point
            {
                X = Math.Sin(angel * Math.PI / 180) * r + CenterPoint.X,
                Y = CenterPoint.Y - Math.Cos(angel * Math.PI / 180) * r
            };
        }
        /// <summary>
        /// 绘制弧线路径
        /// </summary>
        /// <param name="BigfirstPoint">外圆第一点</param>
        /// <param name="BigsecondPoint">外圆第二点</param>
        /// <param name="SmallfirstPoint">内圆第一点</param>
        /// <param name="SmallsecondPoint">内圆第二点</param>
        /// <param name="bigRadius">外圆半径</param>
        /// <param name="smallRadius">内圆半径</param>
        /// <param name="isLargeArc">true 则最大弧线，否则最小弧线</param>
        /// <returns>弧线路径</returns>
        private PathGeometry DrawingArcGeometry(Point bigFirstPoint, Point bigSecondPoint, Point smallFirstPoint, Point smallSecondPoint, double bigRadius, double smallRadius, bool isLargeArc)
        {
            var myPathFigure = new PathFigure()
            {
                IsClosed = true
            };
            // Outline order: in at 60°, clockwise inner arc to 120°, out, then counterclockwise
            // outer arc back to the start. With isLargeArc false each arc takes the short 60° way.
            myPathFigure.StartPoint = bigFirstPoint;
            myPathFigure.Segments.Add(new LineSegment { Point = smallFirstPoint });//line 开始到小圆点1
            myPathFigure.Segments.Add(new ArcSegment                              //小圆弧线
            {
                Point = smallSecondPoint,
                IsLargeArc = isLargeArc,
                Size = new Size(smallRadius, smallRadius),
                SweepDirection = SweepDirection.Clockwise
            });
            myPathFigure.Segments.Add(new LineSegment //line 小圆点2到大圆点2
            {
                Point = bigSecondPoint
            });
            myPathFigure.Segments.Add(new ArcSegment //大圆弧线
            {
                Point = bigFirstPoint,
                IsLargeArc = isLargeArc,
                Size = new Size(bigRadius, bigRadius),
                SweepDirection = SweepDirection.Counterclockwise
            });
            var myPathGeometry = new PathGeometry();
            myPathGeometry.Figures.Add(myPathFigure);
            return myPathGeometry;
        }
        public PathGeometry MyGeometry
        {
            get { return myGeometry; }
            set 
            { 
                // PathGeometry is compared by reference, and SetPath builds a new one each time,
                // so every redraw notifies the bound Path.
                if(value!=myGeometry)
                { 
                    myGeometry = value;
                    this.OnPropertyChanged("MyGeometry");
                }
            }
        }
        public int MyWith 
        { 
            get { return myWith; } 
            set 
            { 
                if(value != myWith) 
                { 
                    myWith = value;
                    this.OnPropertyChanged("MyWith");
                }
            }
        }
        /// <summary>
        /// 根据设置的最大值和预设值设置显示颜色
        /// </summary>
        /// <param name="value">预设值</param> 
        /// <param name="maxvalue">最大值</param>
        /// <returns></returns>
        public SolidColorBrush getBrush(double value, double maxvalue)
        {
            // A share of 0 or below, or above 1, gives a transparent brush. Up to 0.5 the colour
            // runs red to yellow, and above 0.5 yellow to green.
            double share = value / maxvalue;
            if (share > 1 || share <= 0)
            {
                return new SolidColorBrush(Color.FromArgb(0x00, 0x00, 0x00, 0x00));//透明
            }
            else if (share > 0.5)
            {
                // A share of 0.75 gives red 255 - 128 = 127, so the colour is (127,255,0).
                int level = Convert.ToInt32((share - 0.5) * 255 * 2);
                return new SolidColorBrush(Color.FromArgb(0xff, Convert.ToByte(0xff - level), 0xff, 0x00));
            }
            else
            {
                // A share of 0.25 gives green 128, because Convert.ToInt32 rounds 127.5 to even.
                // The colour is (255,128,0).
                int level = Convert.ToInt32(share * 255 * 2);
                return new SolidColorBrush(Color.FromArgb(0xff, 0xff, Convert.ToByte(level), 0x00));
            }
        }
        #region 实现INotifyPropertyChanged接口
        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
