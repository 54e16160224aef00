namespace Dalmevio.Combo.Prog.Utils
{
    /// <summary>
    /// Writes objects to a destination and reads them back.
    /// </summary>
    public abstract class Serializer
    {
        public abstract void Serialize(object destination, params object[] o);

        public abstract object Deserialize(object src);
    }
}
