/*
 * Pairs an integer code with a name, both freely settable with no checks on either value.
 */
namespace CommonLayer.Classes.Car
{
    public class CarName
    {
        private int code;

        public int Code
        {
            get => code;
            set => code = value;
        }

        private string name;

        public string Name
        {
            get => name;
            set => name = value;
        }
    }
}
