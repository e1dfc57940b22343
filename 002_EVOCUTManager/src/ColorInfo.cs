/*
 * Pairs an int ID with primary and secondary color strings, unvalidated.
 */
namespace EVOCUTManager
{
    public class ColorInfo

    {
        public int ID { get; set; }
        public string PrimaryColor { get; set; }
        public string SecondaryColor { get; set; }
    }
}
