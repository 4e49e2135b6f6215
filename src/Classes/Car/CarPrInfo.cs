/*
 * Plain data holder with no behaviour. It pairs a customer id with plate text, a city id, car
 * name, kind and colour ids, and enable, default and plate-validity flags.
 */
namespace CommonLayer.Classes.Car
{
    public class CarPrInfo
    {
        public string NewPelakPattern { get; set; }
        public int Code { get; set; }
        public int InCus { get; set; }
        public bool Default { get; set; }
        public bool Enabled { get; set; }
        public int CustomerId { get; set; }
        public string PelakNo { get; set; }
        public int CityId { get; set; }
        public string PelakSerial { get; set; }
        public int CarNameId { get; set; }
        public int CarKindId { get; set; }
        public int CarColorId { get; set; }
        public bool ValidPlate { get; set; }
    }
}
