namespace Dalmevio.Video.Data
{
    #region Using Directives

    using System.Runtime.Serialization;

    #endregion Using Directives

    /// <summary>
    /// Playlist element.
    /// </summary>
    [DataContract]
    public class PlaylistElement
    {
        #region (Declarations)

        /// <summary>
        /// Url.
        /// </summary>
        private string url;

        /// <summary>
        /// Start time.
        /// </summary>
        private double startTime;

        /// <summary>
        /// Duration time.
        /// </summary>
        private double duration;

        #endregion (Declarations)

        #region (Properties)

        /// <summary>
        /// Url.
        /// </summary>
        [DataMember]
        public string Url
        {
            // Url is stored as given and is never checked, so it may be null.
            get { return url; }
            set { url = value; }
        }

        /// <summary>
        /// Start time.
        /// </summary>
        [DataMember]
        public double StartTime
        {
            // StartTime and Duration are in the same unit, because Playlist.TotalTime subtracts
            // one from a sum of the other.
            get { return startTime; }
            set { startTime = value; }
        }

        /// <summary>
        /// Duration time.
        /// </summary>
        [DataMember]
        public double Duration
        {
            get { return duration; }
            set { duration = value; }
        }

        #endregion (Properties)

        #region (Constructors)

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Dalmevio.Video.Data.PlaylistElement"/> class.
        /// </summary>
        public PlaylistElement()
        {
            // These assignments restate the default of 0. On deserialization this constructor is
            // skipped and missing members also stay 0.
            StartTime = 0;
            Duration = 0;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Dalmevio.Video.Data.PlaylistElement"/> class.
        /// </summary>
        /// <param name="_url">URL.</param>
        /// <param name="starttime">Starttime.</param>
        /// <param name="dur">Duration.</param>
        public PlaylistElement(string _url, int starttime, int dur)
        {
            Url = _url;
            // The int arguments are widened to double, so offsets and durations made here are
            // whole numbers only. The parameterless constructor together with the setters allows
            // fractions.
            StartTime = starttime;
            Duration = dur;
        }

        #endregion (Constructors)
    }
}
