namespace Dalmevio.Combo
{
    /// <summary>A device did not answer in time.</summary>
    public class TimeoutException : System.TimeoutException
    {
        public TimeoutException(string message) : base(message)
        {
        }
    }
}
