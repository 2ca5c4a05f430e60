using NanoradarLib;

namespace WelvoLor
{
    /// <summary>
    /// 目标显示：the display dialog of ClusterForm for objects, by motion and by class: the boxes'
    /// Tags name the Object_* keys and ObjectSate's properties, which the object parsers read for
    /// every frame.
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
