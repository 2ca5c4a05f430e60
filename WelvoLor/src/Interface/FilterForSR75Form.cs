using NanoradarLib;
using System;

namespace WelvoLor.Interface
{
    /// <summary>
    /// The SR75 filter mode: the SR71 dialog's area filter mode command (ParamsForSR71Form also
    /// serves the SR75), titled by the setting filterCfgType asks for (ModeSetConf, the only one).
    /// </summary>
    public partial class FilterForSR75Form : FilterForSR71Form
    {
        public int filterCfgType;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ts_Main.Text = MultiLanguage.LanguageText("FilterForSR75Form", ((PubClass.FilterConfigType)filterCfgType).ToString());
        }
    }
}
