/*
 * Plain data record pairing a color name with an integer code.
 */
namespace CommonLayer.Classes.Car
{
    public class CarColor
    {
        public string Name
        {
get; set; }
        public int Code
        {
get; set; }
    }
}
