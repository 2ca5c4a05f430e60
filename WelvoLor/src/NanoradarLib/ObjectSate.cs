/*
 * Holds the object display filter as one shared instance whose string properties are set and read
 * elsewhere; each property is null until something assigns it.
 */
namespace NanoradarLib
{
    /// <summary>
    /// 目标显示过滤："Checked" / "UnChecked" for each object motion state and class shown.
    /// </summary>
    public class ObjectSate
    {
        /// <summary>
        /// Created once, when the class is first used; the private constructor leaves GetInstance
        /// as the only way to reach it.
        /// </summary>
        private static readonly ObjectSate instance = new ObjectSate();

        private ObjectSate() { }

        public static ObjectSate GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// The values are strings, not bools, so readers compare the text.
        /// </summary>
        public string Object_All { get; set; }
        public string Object_Moving { get; set; }
        public string Object_Oncoming { get; set; }
        public string Object_Stationary { get; set; }
        public string Object_Crossing { get; set; }
        public string Object_CrossingStationary { get; set; }
        public string Object_All_Type { get; set; }
        public string Object_Point_Type { get; set; }
        public string Object_Car_Type { get; set; }
        public string Object_Truck_Type { get; set; }
        public string Object_Ped_Type { get; set; }
        public string Object_Moto_Type { get; set; }
        public string Object_Birc_Type { get; set; }
        public string Object_Wide_Type { get; set; }
    }
}
