namespace Dalmevio.Combo.PointData.Data
{
    /// <summary>
    /// A point (place) defined by the customer, known by its id.
    /// </summary>
    public class ComboPoint
    {
        public int PointId { get; set; }
    }
}
