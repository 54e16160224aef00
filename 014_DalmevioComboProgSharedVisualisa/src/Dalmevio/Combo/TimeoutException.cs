namespace Dalmevio.Combo
{
    /// <summary>A device did not answer in time (the windows catch it apart from other errors).</summary>
    public class TimeoutException : System.TimeoutException
    {
        public TimeoutException(string message) : base(message)
        {
        }
    }
}
