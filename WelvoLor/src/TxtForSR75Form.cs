/*
 * Lets the user pick which target fields are displayed, one checkbox per field. On load, ReadType
 * restores each checkbox from a config key, CarriagEvent styles the borderless window and only
 * then subscribes the CheckedChanged handlers, and LoadLanguage sets the translated captions.
 * After that, each toggle writes a static PubClass display flag and saves the same value back
 * under its config key, so the choice takes effect and persists at once. The Apply button and the
 * × menu item both just close the form, because nothing is left to save by then.
 */
using System;
using System.Windows.Forms;

using CCWin;

using NanoradarLib;

namespace WelvoLor
{
    public partial class TxtForSR75Form : Form
    {
        /// <summary>
        /// Runs only the designer setup; all configuration and event wiring waits for the Load
        /// event.
        /// </summary>
        public TxtForSR75Form()
        {
            // Creates the controls with every checkbox already checked, so the display starts with
            // all fields shown until ReadType overwrites the states.
            InitializeComponent();
        }

        #region --窗体加载--
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>2017/09/25 </history>
        private void TxtForm_Load(object sender, EventArgs e)
        {
            // ReadType has to run before CarriagEvent: restoring the checkboxes while no
            // CheckedChanged handler is attached means loading neither rewrites the config nor
            // changes any PubClass flag.
            ReadType();  //读取配置
            CarriagEvent();  //窗体事件
            // Runs last, so the translated captions replace the designer's fixed texts.
            LoadLanguage();  //语言切换
        }
        #endregion

        #region --防止闪烁--
        /// <summary>
        /// 防止闪烁
        /// </summary>
        /// <value>CreateParams</value>
        /// <history> 2016/10/12 创建.</history>
        protected override CreateParams CreateParams
        {
            // Adds WS_EX_COMPOSITED to the window's extended style, so Windows paints the form and
            // all its children double-buffered; this cuts flicker on the dark, transparent-backed
            // checkboxes when the form is redrawn or moved.
            get
            {
                CreateParams cp = base.CreateParams;
                // OR-ing keeps the styles the base class already set; assigning instead would drop
                // them.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        #endregion

        #region --读取配置--
        /// <summary>
        /// 读取配置
        /// </summary>
        /// <history> 2017/09/25 创建.</history>
        void ReadType()
        {
            // Each line reads a stored string, parses it as a boolean and sets one checkbox, with
            // "true" passed as the second argument. bool.Parse accepts "True" or "False" in any
            // case, so the values the handlers save with ToString read back cleanly. Any other
            // text makes it throw FormatException, which stops the rest of the Load handler.
            chb_X.Checked = bool.Parse(ConfigXML.GetKeyString("XValue", "true"));  //X
            chb_Z.Checked = bool.Parse(ConfigXML.GetKeyString("ZValue", "true"));  //Z
            chb_Velocity.Checked = bool.Parse(ConfigXML.GetKeyString("VValue", "true"));  //Verlocity
            chb_Y.Checked = bool.Parse(ConfigXML.GetKeyString("YValue", "true"));  //Y
            chb_Range.Checked = bool.Parse(ConfigXML.GetKeyString("RValue", "true"));  //Range
            // The key names don't always match the checkbox names: Azimuth uses AlphaValue, Pitch
            // uses BeteValue, chb_Sate uses TypeValue, Confid uses TarExistRate, and the height
            // boxes use AverageHigh and VarianceHigh. The handlers further down save to these same
            // keys, so a rename has to change both places.
            chb_Azimuth.Checked = bool.Parse(ConfigXML.GetKeyString("AlphaValue", "true"));  //Azimuth
            chb_Pitch.Checked = bool.Parse(ConfigXML.GetKeyString("BeteValue", "true"));  //Pitch
            chb_Sate.Checked = bool.Parse(ConfigXML.GetKeyString("TypeValue", "true"));  //Type
            chb_Class.Checked = bool.Parse(ConfigXML.GetKeyString("ClassValue", "true"));  //Class
            chb_SNR.Checked = bool.Parse(ConfigXML.GetKeyString("SNRValue", "true"));  //SNR
            chb_Count1.Checked = bool.Parse(ConfigXML.GetKeyString("Count1", "true"));  //Count1
            chb_Count2.Checked = bool.Parse(ConfigXML.GetKeyString("Count2", "true"));  //Count2
            chb_Count3.Checked = bool.Parse(ConfigXML.GetKeyString("Count3", "true"));  //Count3
            chb_Count4.Checked = bool.Parse(ConfigXML.GetKeyString("Count4", "true"));  //Count4
            chb_Count5.Checked = bool.Parse(ConfigXML.GetKeyString("Count5", "true"));  //Count5
            chb_Confid.Checked = bool.Parse(ConfigXML.GetKeyString("TarExistRate", "true"));  //Confid
            chb_AverageHeight.Checked = bool.Parse(ConfigXML.GetKeyString("AverageHigh", "true"));  //AVR
            chb_VarianceHeight.Checked = bool.Parse(ConfigXML.GetKeyString("VarianceHigh", "true"));  //VAR
        }
        #endregion

        #region --窗体方法--
        /// <summary>
        /// 窗体方法
        /// </summary>
        /// <history>2017/09/25 </history>
        void CarriagEvent()
        {
            PubClass.SetLogo(this);  //Logo
            PubClass.SetPanelColor(this.Controls);  //Panel
            // Makes the close item's hover colour the same as the panel background, so hovering
            // over × doesn't draw a block of a different colour.
            skinMenuStrip1.ItemHover = skinPanel4.BackColor;
            // Hands the title panel to the shared PubClass routine.
            PubClass.CarriagEvent(panel1);
            // Seeds the shared coordinate with the form's current position, so the first
            // _MouseMove over the title panel keeps the form where it is instead of jumping to an
            // old value.
            PubClass.str_Coordinate = this.Location;
            // Title-bar moves reposition the form through _MouseMove.
            this.panel1.MouseMove += _MouseMove;
            // Eighteen handlers are wired here, one for each checkbox shown. Each one only acts on
            // later user toggles, because ReadType has already run.
            this.chb_X.CheckedChanged += chb_X_CheckedChanged;
            this.chb_Z.CheckedChanged += chb_Z_CheckedChanged;
            this.chb_Velocity.CheckedChanged += chb_Velocity_CheckedChanged;
            this.chb_Y.CheckedChanged += chb_Y_CheckedChanged;
            this.chb_Range.CheckedChanged += chb_Range_CheckedChanged;
            this.chb_Azimuth.CheckedChanged += chb_Azimuth_CheckedChanged;
            this.chb_Pitch.CheckedChanged += chb_Pitch_CheckedChanged;
            this.chb_Sate.CheckedChanged += chb_Sate_CheckedChanged;
            this.chb_Class.CheckedChanged += chb_Class_CheckedChanged;
            this.chb_SNR.CheckedChanged += chb_SNR_CheckedChanged;
            this.chb_AverageHeight.CheckedChanged += chb_AverageHeight_CheckedChanged;
            this.chb_VarianceHeight.CheckedChanged += chb_VarianceHeight_CheckedChanged;
            this.chb_Count1.CheckedChanged += chb_Count1_CheckedChanged;
            this.chb_Count2.CheckedChanged += chb_Count2_CheckedChanged;
            this.chb_Count3.CheckedChanged += chb_Count3_CheckedChanged;
            this.chb_Count4.CheckedChanged += chb_Count4_CheckedChanged;
            this.chb_Count5.CheckedChanged += chb_Count5_CheckedChanged;
            this.chb_Confid.CheckedChanged += chb_Confid_CheckedChanged;
        }
        #endregion

        #region --窗体移动--
        /// <summary>
        /// 窗体移动
        /// </summary>
        /// <history>2017/09/25 </history>
        public void _MouseMove(object sender, MouseEventArgs e)
        {
            // Takes the form's position from the coordinate shared through PubClass and does not
            // use the mouse arguments, so the form only moves as far as that shared value has
            // changed.
            this.Location = PubClass.str_Coordinate;
        }
        #endregion

        #region --关闭窗体--
        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <history>2017/09/25 </history>
        private void ts_Close_Click(object sender, EventArgs e)
        {
            // Closing needs no save step, because every checkbox handler has already written its
            // value to the config.
            this.Close();
        }
        #endregion

        #region --语言切换--
        /// <summary>
        /// 语言切换
        /// </summary>
        /// <history>2017/09/25 </history>
        void LoadLanguage()
        {
            // Only the window title, the header label and the button come from MultiLanguage. The
            // checkbox captions keep their fixed designer text in every language.
            this.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            ts_Main.Text = MultiLanguage.LanguageText("TxtForm", "ts_Main");
            // The button caption is looked up under the ClusterForm section, so changing that
            // entry changes this button too.
            but_Application.Text = MultiLanguage.LanguageText("ClusterForm", "but_Application");
        }
        #endregion

        #region --应用--
        /// <summary>
        /// 应用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>2017/09/25 </history>
        private void but_Application_Click(object sender, EventArgs e)
        {
            // Applying is just closing, because each toggle was already pushed to PubClass and the
            // config when it happened.
            this.Close();
        }
        #endregion

        #region --X坐标显示配置--
        /// <summary>
        /// X坐标显示配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>2017/09/25 </history>
        void chb_X_CheckedChanged(object sender, EventArgs e)
        {
            // Every handler follows the same two steps: set the static PubClass flag that the
            // display reads, then save Checked.ToString(), which gives "True" or "False", under
            // the key ReadType reads on the next load. Doing both keeps the live display and the
            // stored value in step.
            PubClass.X_DISPLAY_SR75 = chb_X.Checked;
            ConfigXML.SetKeyValue("XValue", chb_X.Checked.ToString());
        }
        #endregion

        #region --Z坐标显示配置--
        /// <summary>
        /// Z坐标显示配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>2017/09/25 </history>
        void chb_Z_CheckedChanged(object sender, EventArgs e)
        {
            // Z uses the ZValue key, the one ReadType reads for chb_Z.
            PubClass.Z_DISPLAY_SR75 = chb_Z.Checked;
            ConfigXML.SetKeyValue("ZValue", chb_Z.Checked.ToString());
        }
        #endregion

        #region --速度显示配置--
        /// <summary>
        /// 速度显示配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>2017/09/25 </history>
        void chb_Velocity_CheckedChanged(object sender, EventArgs e)
        {
            // The velocity box uses the single-letter key VValue and the flag V_DISPLAY_SR75.
            PubClass.V_DISPLAY_SR75 = chb_Velocity.Checked;
            ConfigXML.SetKeyValue("VValue", chb_Velocity.Checked.ToString());
        }
        #endregion

        #region --Y坐标显示配置--
        /// <summary>
        /// Y坐标显示配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>2017/09/25 </history>
        void chb_Y_CheckedChanged(object sender, EventArgs e)
        {
            PubClass.Y_DISPLAY_SR75 = chb_Y.Checked;
            ConfigXML.SetKeyValue("YValue", chb_Y.Checked.ToString());
        }
        #endregion

        #region --距离显示--
        /// <summary>
        ///距离显示 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>2017/05/17 </history>
        void chb_Range_CheckedChanged(object sender, EventArgs e)
        {
            // Range uses RValue and R_DISPLAY_SR75, the same pair ReadType uses.
            PubClass.R_DISPLAY_SR75 = chb_Range.Checked;
            ConfigXML.SetKeyValue("RValue", chb_Range.Checked.ToString());
        }
        #endregion

        #region --类型显示配置--
        /// <summary>
        /// Target_DynProp (Type)标签显示配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>2017/09/25 </history>
        void chb_Sate_CheckedChanged(object sender, EventArgs e)
        {
            // chb_Sate, the checkbox captioned Target_DynProp (Type), drives the TYPE flag and the
            // TypeValue key, not a key named after the checkbox.
            PubClass.TYPE_DISPLAY_SR75 = chb_Sate.Checked;
            ConfigXML.SetKeyValue("TypeValue", chb_Sate.Checked.ToString());
        }
        #endregion

        #region --状态显示配置--
        /// <summary>
        /// Class标签显示配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>2017/09/25 </history>
        void chb_Class_CheckedChanged(object sender, EventArgs e)
        {
            // chb_Class saves under ClassValue and sets CLASS_DISPLAY_SR75.
            PubClass.CLASS_DISPLAY_SR75 = chb_Class.Checked;
            ConfigXML.SetKeyValue("ClassValue", chb_Class.Checked.ToString());
        }
        #endregion

        #region --方位角显示--
        /// <summary>
        /// 方位角显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>2017/05/17 </history>
        void chb_Azimuth_CheckedChanged(object sender, EventArgs e)
        {
            // Azimuth saves under AlphaValue and sets ALPHA_DISPLAY_SR75, matching the α label.
            PubClass.ALPHA_DISPLAY_SR75 = chb_Azimuth.Checked;
            ConfigXML.SetKeyValue("AlphaValue", chb_Azimuth.Checked.ToString());
        }
        #endregion

        #region --俯仰角显示--
        /// <summary>
        /// 俯仰角显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>2017/05/17 </history>
        void chb_Pitch_CheckedChanged(object sender, EventArgs e)
        {
            // Pitch saves under BeteValue and sets BETE_DISPLAY_SR75, matching the β label.
            PubClass.BETE_DISPLAY_SR75 = chb_Pitch.Checked;
            ConfigXML.SetKeyValue("BeteValue", chb_Pitch.Checked.ToString());
        }
        #endregion

        #region --信噪比显示--
        /// <summary>
        /// 信噪比显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>2017/05/17 </history>
        void chb_SNR_CheckedChanged(object sender, EventArgs e)
        {
            // The SNR checkbox uses SNRValue and SNR_DISPLAY_SR75.
            PubClass.SNR_DISPLAY_SR75 = chb_SNR.Checked;
            ConfigXML.SetKeyValue("SNRValue", chb_SNR.Checked.ToString());
        }
        #endregion

        #region --高度评估均值显示--
        /// <summary>
        /// 高度评估均值显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>2017/05/17 </history>
        void chb_AverageHeight_CheckedChanged(object sender, EventArgs e)
        {
            // The average-height checkbox saves under AverageHigh, the key ReadType reads for it.
            PubClass.AVRAGE_HEIGHT_DISPLAY_SR75 = chb_AverageHeight.Checked;
            ConfigXML.SetKeyValue("AverageHigh", chb_AverageHeight.Checked.ToString());
        }
        #endregion

        #region --高度评估方差显示--
        /// <summary>
        /// 高度评估方差显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>2017/05/17 </history>
        void chb_VarianceHeight_CheckedChanged(object sender, EventArgs e)
        {
            // The variance-height checkbox saves under VarianceHigh, the key ReadType reads for
            // it.
            PubClass.VARIANCE_HEIGHT_DISPLAY_SR75 = chb_VarianceHeight.Checked;
            ConfigXML.SetKeyValue("VarianceHigh", chb_VarianceHeight.Checked.ToString());
        }
        #endregion

        #region --Count1显示--
        /// <summary>
        /// Count1显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>2017/05/17 </history>
        void chb_Count1_CheckedChanged(object sender, EventArgs e)
        {
            // The five Count boxes use keys Count1 to Count5 and flags C1 to C5, paired by number.
            PubClass.C1_DISPLAY_SR75 = chb_Count1.Checked;
            ConfigXML.SetKeyValue("Count1", chb_Count1.Checked.ToString());
        }
        #endregion

        #region --Count2显示--
        /// <summary>
        /// Count2显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>2017/05/17 </history>
        void chb_Count2_CheckedChanged(object sender, EventArgs e)
        {
            // Count2 sets C2_DISPLAY_SR75 and saves under Count2.
            PubClass.C2_DISPLAY_SR75 = chb_Count2.Checked;
            ConfigXML.SetKeyValue("Count2", chb_Count2.Checked.ToString());
        }
        #endregion

        #region --Count3显示--
        /// <summary>
        /// Count3显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>2017/05/17 </history>
        void chb_Count3_CheckedChanged(object sender, EventArgs e)
        {
            // Count3 sets C3_DISPLAY_SR75 and saves under Count3.
            PubClass.C3_DISPLAY_SR75 = chb_Count3.Checked;
            ConfigXML.SetKeyValue("Count3", chb_Count3.Checked.ToString());
        }
        #endregion

        #region --Count4显示--
        /// <summary>
        /// Count4显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>2017/05/17 </history>
        void chb_Count4_CheckedChanged(object sender, EventArgs e)
        {
            // Count4 sets C4_DISPLAY_SR75 and saves under Count4.
            PubClass.C4_DISPLAY_SR75 = chb_Count4.Checked;
            ConfigXML.SetKeyValue("Count4", chb_Count4.Checked.ToString());
        }
        #endregion

        #region --Count5显示--
        /// <summary>
        /// Count5显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>2017/05/17 </history>
        void chb_Count5_CheckedChanged(object sender, EventArgs e)
        {
            // Count5 sets C5_DISPLAY_SR75 and saves under Count5.
            PubClass.C5_DISPLAY_SR75 = chb_Count5.Checked;
            ConfigXML.SetKeyValue("Count5", chb_Count5.Checked.ToString());
        }
        #endregion

        #region --存在率显示--
        /// <summary>
        /// 存在率显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>2017/05/17 </history>
        void chb_Confid_CheckedChanged(object sender, EventArgs e)
        {
            // The flag set here is TAR_EXIST_RATE, without the _SR75 suffix the other handlers
            // use. It pairs with the TarExistRate key that ReadType reads for chb_Confid.
            PubClass.TAR_EXIST_RATE = chb_Confid.Checked;
            ConfigXML.SetKeyValue("TarExistRate", chb_Confid.Checked.ToString());
        }
        #endregion
    }
}
