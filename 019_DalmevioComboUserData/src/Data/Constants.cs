namespace Dalmevio.Combo.UserData
{
    /// <summary>Values of the objects' data shared by the clients.</summary>
    public static partial class Constants
    {
        /// <summary>Priorities of an object's details (the strings stored with the object and compared by the filters).</summary>
        public const string EKL_DETAILS_PRIORITY_LOW = "LOW";
        public const string EKL_DETAILS_PRIORITY_NORMAL = "NORMAL";
        public const string EKL_DETAILS_PRIORITY_HIGH = "HIGH";
        public const string EKL_DETAILS_PRIORITY_VERYHIGH = "VERYHIGH";
        public const string EKL_DETAILS_PRIORITY_UNKNOWN = "UNKNOWN";
    }
}
