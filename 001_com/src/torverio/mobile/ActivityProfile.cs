/*
 * Holds one activity profile entry built from an ID, value and dictionary value; neither
 * constructor sets Name, which is assigned separately.
 */
namespace com.torverio.mobile
{
    public class ActivityProfile
    {
        public int ID { get; set; }
        public string Value { get; set; }
        public string DicValue { get; set; }
        public string Name { get; set; }

        public ActivityProfile() { }

        public ActivityProfile(int id, string value, string dicValue)
        {
            ID = id;
            Value = value;
            DicValue = dicValue;
        }
    }
}
