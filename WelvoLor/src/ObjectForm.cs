using NanoradarLib;

namespace WelvoLor
{
    /// <summary>
    /// 目标显示：the display dialog of ClusterForm for objects, by motion and by class: the boxes'
    /// Tags name the Object_* keys and ObjectSate's properties, which the object parsers read for
    /// every frame. The designer gives the inherited controls' bounds again: the scaling at its end
    /// scales every control under Mono, and the ones given once more are scaled once.
    /// </summary>
    public partial class ObjectForm : ClusterForm
    {
        public ObjectForm()
        {
            InitializeComponent();
            state = ObjectSate.GetInstance();
            titleKey = "ts_Object_Type";
            textSection = "ObjectTypeForm";
        }
    }
}
